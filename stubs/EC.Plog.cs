// Stand-in for the EC.Plog logging library, which no registry here serves: appends lines to one
// file per log name and day in a "Log" folder beside the program, deleting that name's old files.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace EC.Plog
{
    public class LogFileOprator
    {
        private static readonly object _lock = new object();
        private readonly string _name;
        private readonly int _keepDays;
        private string _day;

        public LogFileOprator(string name) : this(name, 180)
        {
        }

        public LogFileOprator(string name, int keepDays)
        {
            _name = name;
            _keepDays = keepDays;
        }

        /// <summary>
        /// Appends one time-stamped line to Log/name_yyyyMMdd.log. On the first line of each day
        /// the name's files older than keepDays are deleted.
        /// </summary>
        public void Info(string text)
        {
            lock (_lock)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                DateTime now = DateTime.Now;
                string day = now.ToString("yyyyMMdd");
                if (day != _day)
                {
                    _day = day;
                    DeleteOld(dir, now.Date);
                }
                File.AppendAllText(Path.Combine(dir, _name + "_" + day + ".log"),
                    now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine, Encoding.UTF8);
            }
        }

        private void DeleteOld(string dir, DateTime today)
        {
            string prefix = _name + "_";
            foreach (string file in Directory.GetFiles(dir, prefix + "*.log"))
            {
                string stamp = Path.GetFileNameWithoutExtension(file).Substring(prefix.Length);
                DateTime d;
                if (DateTime.TryParseExact(stamp, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    && d < today.AddDays(-_keepDays))
                    File.Delete(file);
            }
        }
    }
}
