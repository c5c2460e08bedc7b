// Stand-in for the updater component, which no registry here serves: fetches the server manifest
// and counts the files it lists with a newer version than the local manifest.
// Manifest format: <AutoUpdater><Files><File Ver="1.0.1" Name="x.dll"/></Files></AutoUpdater>
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace ZenriFen
{
    public class AppUpdater
    {
        public string UpdaterUrl;

        /// <summary>
        /// Downloads the manifest at UpdaterUrl into folder, keeping its file name. Throws when the
        /// server cannot be reached.
        /// </summary>
        public void DownAutoUpdateFile(string folder)
        {
            Uri uri = new Uri(UpdaterUrl);
            Directory.CreateDirectory(folder);
            using (WebClient client = new WebClient())
                client.DownloadFile(uri, Path.Combine(folder, Path.GetFileName(uri.LocalPath)));
        }

        /// <summary>
        /// Counts the server manifest's files that are missing locally or have a newer Ver; files
        /// receives them as Name -> server Ver.
        /// </summary>
        public int CheckForUpdate(string serverXml, string localXml, out Hashtable files)
        {
            files = new Hashtable();
            XmlDocument server = new XmlDocument();
            server.Load(serverXml);
            XmlDocument local = new XmlDocument();
            local.Load(localXml);

            Hashtable localVers = new Hashtable();
            foreach (XmlElement f in local.SelectNodes("/AutoUpdater/Files/File"))
                localVers[f.GetAttribute("Name")] = f.GetAttribute("Ver");

            foreach (XmlElement f in server.SelectNodes("/AutoUpdater/Files/File"))
            {
                string name = f.GetAttribute("Name");
                string ver = f.GetAttribute("Ver");
                string localVer = localVers[name] as string;
                if (localVer == null || new Version(ver) > new Version(localVer))
                    files[name] = ver;
            }
            return files.Count;
        }
    }
}
