/*
 * Defines ChABinfo, a plain holder for one output command: which output, how long, what value,
 * whether Change is set, and whether the item was queued as a no-read. It also defines
 * EventHandlerPackage, which raises a scan event carrying a code and an index.
 */
namespace BRARERIX.RENVETO.HardWare
{
    /// <summary>
    /// Carries the arguments of one output write from the queueing methods to the worker thread
    /// that performs it after a delay.
    /// </summary>
    public class ChABinfo
    {
        private int _index;
        private int _timeout;
        private bool _value;
        private bool _Change = false;
        private bool _bnoread = false;
        public bool bNOREAD
        {
            get
            {
                return _bnoread;
            }
            set
            {
                _bnoread = value;
            }
        }

        public int Index
        {
            get
            {
                return _index;
            }

            set
            {
                _index = value;
            }
        }

        public int Timeout
        {
            get
            {
                return _timeout;
            }

            set
            {
                _timeout = value;
            }
        }

        public bool Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }

        public bool Change
        {
            get
            {
                return _Change;
            }

            set
            {
                _Change = value;
            }
        }
    }

    public class EventHandlerPackage
    {
        public event ScanDataEventHandler ScanDataEvent;

        public void AddScanData(string ScanCode, int index)
        {
            // With no subscriber, the code is dropped silently.
            if (ScanDataEvent == null) return;
            ScanDataEvent(ScanCode, index);
        }
    }
}
