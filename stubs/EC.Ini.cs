// Stand-in for the EC.Ini library, which no registry here serves: reads and writes a plain INI file
// in managed code (the Windows profile API it wrapped does not exist on Mono).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EC.Ini
{
    public class ClsIniFiles
    {
        private static readonly object _lock = new object();
        private static readonly Encoding _enc = new UTF8Encoding(false);
        private readonly string _path;

        public ClsIniFiles(string path)
        {
            _path = path;
        }

        /// <summary>
        /// The value of key in [section] (names compared ignoring case), or def when the file,
        /// section or key is missing.
        /// </summary>
        public string ReadString(string section, string key, string def)
        {
            lock (_lock)
            {
                if (!File.Exists(_path)) return def;
                bool inSection = false;
                foreach (string raw in File.ReadAllLines(_path, _enc))
                {
                    string line = raw.Trim();
                    string name = SectionOf(line);
                    if (name != null)
                    {
                        inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    if (inSection && Sets(line, key))
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                }
                return def;
            }
        }

        /// <summary>
        /// Sets key in [section], adding the key or the section when missing and creating the file
        /// when it does not exist.
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            lock (_lock)
            {
                List<string> lines = File.Exists(_path) ? new List<string>(File.ReadAllLines(_path, _enc)) : new List<string>();
                string entry = key + "=" + value;
                int start = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    if (string.Equals(SectionOf(lines[i].Trim()), section, StringComparison.OrdinalIgnoreCase))
                    {
                        start = i;
                        break;
                    }
                }
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(entry);
                }
                else
                {
                    int insertAt = start + 1;
                    bool done = false;
                    for (int i = start + 1; i < lines.Count; i++)
                    {
                        string line = lines[i].Trim();
                        if (SectionOf(line) != null) break;
                        if (line.Length > 0) insertAt = i + 1;
                        if (Sets(line, key))
                        {
                            lines[i] = entry;
                            done = true;
                            break;
                        }
                    }
                    if (!done) lines.Insert(insertAt, entry);
                }
                File.WriteAllLines(_path, lines, _enc);
            }
        }

        /// <summary>The name in a "[name]" line, or null for any other line.</summary>
        private static string SectionOf(string line)
        {
            return line.StartsWith("[") && line.EndsWith("]") ? line.Substring(1, line.Length - 2).Trim() : null;
        }

        /// <summary>Whether a "key=value" line sets key (names compared ignoring case).</summary>
        private static bool Sets(string line, string key)
        {
            int eq = line.IndexOf('=');
            return eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
