// Stand-in for the EC.IO card drivers (USB-4750, PCI-7230 and SYM digital IO), which no registry
// here serves: a plain device that opens and remembers each output it is told to set.
using System.Collections.Generic;

namespace EC.IO
{
    /// <summary>Declared only; the program uses it as a field type.</summary>
    public class EC_PCI7230
    {
    }
}

namespace EC.IO.SYM
{
    /// <summary>Declared only; the program uses it as a field type.</summary>
    public class EC_SYMVDIO
    {
    }
}

namespace EC.IO.EC_AD_USB4750
{
    public class EC_AD_USB4750
    {
        public delegate void InputEventHandler(int index, bool value, int changeTime, int lastChangeTime);

        /// <summary>Never raised: the stand-in has no inputs.</summary>
#pragma warning disable 67
        public event InputEventHandler InputEvent;
#pragma warning restore 67

        public string ErrDes = "";

        private readonly List<string> _log = new List<string>();

        public EC_AD_USB4750(short cardNo, bool x)
        {
        }

        public bool _Open()
        {
            return true;
        }

        public bool _Close()
        {
            return true;
        }

        /// <summary>
        /// Records the call as "index,value,timeout,change".
        /// </summary>
        public bool SetOutPut(int index, int timeout, bool value, bool change)
        {
            lock (_log)
            {
                _log.Add(index + "," + value + "," + timeout + "," + change);
            }
            return true;
        }
    }
}
