// Stand-in for the WPF print-server API (System.Printing), which Mono does not have: lists the
// printers System.Drawing knows about.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace System.Printing
{
    public enum EnumeratedPrintQueueTypes
    {
        Local,
        Connections,
        Shared
    }

    public class PrintQueue
    {
        internal PrintQueue(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> _queues = new List<PrintQueue>();

        internal void Add(PrintQueue q)
        {
            _queues.Add(q);
        }

        public IEnumerator<PrintQueue> GetEnumerator()
        {
            return _queues.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class LocalPrintServer
    {
        /// <summary>
        /// The installed printers, whatever the requested types; empty when they cannot be listed.
        /// </summary>
        public PrintQueueCollection GetPrintQueues(EnumeratedPrintQueueTypes[] types)
        {
            PrintQueueCollection result = new PrintQueueCollection();
            try
            {
                foreach (string name in PrinterSettings.InstalledPrinters)
                    result.Add(new PrintQueue(name));
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
