// Stand-in for the raw label-printer helper (it sent ZPL to a Windows spooler queue): each job is
// written as a new file into a folder named after the printer beside the program.
using System;
using System.IO;
using System.Text;

namespace ZenriFen
{
    public static class RawPrinterHelper
    {
        private static readonly object _lock = new object();
        private static int _counter;

        /// <summary>
        /// Writes text to printers/&lt;printerName&gt;/job-yyyyMMddHHmmssfff-N.zpl; false when the
        /// file cannot be written.
        /// </summary>
        public static bool SendStringToPrinter(string printerName, string text)
        {
            lock (_lock)
            {
                try
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers", printerName);
                    Directory.CreateDirectory(dir);
                    _counter++;
                    string file = "job-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + _counter + ".zpl";
                    File.WriteAllText(Path.Combine(dir, file), text ?? "", new UTF8Encoding(false));
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
