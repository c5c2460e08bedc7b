// Stand-in for the EC.Tools helper library, which no registry here serves: the thread-safe queue,
// the string holders and the version-text helper this program uses.
using System.Collections.Generic;

namespace EC.Tools
{
    /// <summary>
    /// Thread-safe first-in first-out list.
    /// </summary>
    public class ListInterFace<T> where T : class
    {
        private readonly List<T> _list = new List<T>();

        public void Add(T item)
        {
            lock (_list) _list.Add(item);
        }

        public int Count
        {
            get { lock (_list) return _list.Count; }
        }

        /// <summary>
        /// Removes and returns the oldest item, or null when the list is empty.
        /// </summary>
        public T Get_Head_And_Remove()
        {
            lock (_list)
            {
                if (_list.Count == 0) return null;
                T head = _list[0];
                _list.RemoveAt(0);
                return head;
            }
        }
    }

    public class stringinfo
    {
        public string iString;
    }

    public class stringinfo_array
    {
        public string[] iString_array;
    }

    public static class FileVersion
    {
        /// <summary>
        /// The first three dot-separated parts of a version, e.g. "1.0.2.0" gives "1.0.2".
        /// </summary>
        public static string GThreehalf(string version)
        {
            string[] parts = (version ?? "").Split('.');
            return string.Join(".", parts, 0, System.Math.Min(3, parts.Length));
        }
    }
}
