// Stand-in for the SharpUpdate update library. The update XML at UpdateXmlLocation reads:
// <sharpUpdate><update appId="ID"><version>2.1.0.0</version><url>installer URL</url><fileName>setup.exe</fileName></update></sharpUpdate>
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace SharpUpdate
{
    public interface ISharpUpdatable
    {
        string ApplicationName { get; }
        string ApplicationID { get; }
        Assembly ApplicationAssembly { get; }
        Icon ApplicationIcon { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
    }

    public class SharpUpdater
    {
        private readonly ISharpUpdatable app;

        public SharpUpdater(ISharpUpdatable app)
        {
            this.app = app;
        }

        public bool CheckUpdate()
        {
            return NewerUpdate() != null;
        }

        /// <summary>
        /// Unlike SharpUpdate, which asks the user before updating and checks the download's MD5
        /// hash, this stub downloads the installer into the temp folder and starts it with no
        /// prompt or hash check.
        /// </summary>
        public void DoUpdate()
        {
            XElement update;
            try
            {
                update = NewerUpdate();
            }
            catch (WebException)
            {
                return; // the update XML cannot be read: there is no update to do
            }
            if (update == null)
            {
                return;
            }
            string path = Path.Combine(Path.GetTempPath(), (string)update.Element("fileName"));
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(new Uri(app.UpdateXmlLocation, (string)update.Element("url")), path);
            }
            Process.Start(path);
        }

        private XElement NewerUpdate()
        {
            string xml;
            WebRequest request = WebRequest.Create(app.UpdateXmlLocation);
            request.Timeout = 5000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                xml = reader.ReadToEnd();
            }
            XElement update = XDocument.Parse(xml).Root.Elements("update").FirstOrDefault(u => (string)u.Attribute("appId") == app.ApplicationID);
            if (update == null || new Version((string)update.Element("version")) <= app.ApplicationAssembly.GetName().Version)
            {
                return null;
            }
            return update;
        }
    }
}
