using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AsteriskPrototype;

namespace SolmeLix.Tests
{
    // The program started as Program.Main starts it (Form1, then the main window), in a home folder made by the test
    sealed class App : IDisposable
    {
        public readonly string Home;
        public Form1 Setup;
        public frmMain Main => Setup.mainfrm;

        readonly Pbx pbx;
        readonly int port;
        bool pbxEnded;

        // The PBX the program is set up for: the stand-in, or a port where nothing listens
        public App(Pbx pbx = null)
        {
            this.pbx = pbx;
            // With no PBX given, a free port between 20000 and 32000 is chosen, so the program's
            // connection attempt finds nothing listening.
            port = pbx != null ? pbx.Port : SolmeLix.Tests.Pbx.FreePort(20000, 32000);
            // Each App gets its own home folder, so tests never share settings files.
            Home = Path.Combine(Path.GetTempPath(), "solmelix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Home, "config"));
            // AppData returns this same folder, so the ini files written below land in this test's
            // home.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.CurrentDirectory = Home;
        }

        public string AppData => Path.Combine(Home, "config");
        public string CtiIni => AppData + @"\TricomVOIP\CTI.ini";
        public string UserSettingsIni => AppData + "\\SyvivikVOIP\\UserSettings.ini";

        // CTI.ini as the setup screen writes it, with the extension list
        public App Cti(string type, string user = "admin", string secret = "amp111", string extension = "100", params string[] extensions)
        {
            Directory.CreateDirectory(AppData + @"\TricomVOIP\");
            var ini = new IniFile(CtiIni);
            ini.Write("PBXType", type);
            ini.Write("PBXIP", "127.0.0.1");
            ini.Write("PBXPort", port.ToString());
            ini.Write("AMIUser", StringCipher.Encrypt(user, "<CIPHER_PASSPHRASE>"));
            ini.Write("AMIPass", StringCipher.Encrypt(secret, "<CIPHER_PASSPHRASE>"));
            ini.Write("UserExtension", extension);
            ini.Write("UserName", "Alice");
            ini.Write("UserDDI", "");
            ini.Write("UserDialString", "SIP/" + extension);
            ini.Write("AreaCode", "09");
            ini.Write("CountryCode", "64");
            // The count comes first, then Extension0 to ExtensionN-1. For example, two extensions
            // give Extensions=2, Extension0 and Extension1.
            ini.Write("Extensions", extensions.Length.ToString());
            for (int i = 0; i < extensions.Length; i++)
            {
                ini.Write("Extension" + i, extensions[i]);
            }
            return this;
        }

        // A UserSettings.ini value, as the settings dialog saves it
        public App Set(string key, string value)
        {
            Directory.CreateDirectory(AppData + "\\SyvivikVOIP\\");
            new IniFile(UserSettingsIni).Write(key, value);
            return this;
        }

        // Local.ini as SaveLocalContactList writes it (name|number|office|home|mobile|email), and the local source on
        public App Local(params string[] contacts)
        {
            Directory.CreateDirectory(AppData + @"\TricomVOIP\");
            var ini = new IniFile(AppData + @"\TricomVOIP\Local.ini");
            ini.Write("ContactCount", contacts.Length.ToString());
            for (int i = 0; i < contacts.Length; i++)
            {
                ini.Write("Contact" + i, contacts[i]);
            }
            // Writing the contacts alone is not enough: the local source must also be switched on
            // in UserSettings.ini.
            return Set("ContactsLocal", "True");
        }

        public App Start(bool waitReady = true)
        {
            // Form1 is created on the UI thread. With waitReady false, Start returns before the
            // main window exists, and Main may still be null.
            Ui.Post(() =>
            {
                Setup = new Form1();
                Setup.Show();
            });
            if (waitReady)
            {
                // Main stays null until Form1 creates it, so it is checked before the label is
                // read.
                Ui.Until(() => Main != null && Ui.Get<Label>(Main, "lblCurrentStatus").Text == "Syvivik VoIP Ready", "the main window to be ready");
            }
            return this;
        }

        public T Control<T>(string name) => Ui.Get<T>(Main, name);

        // Closes the message box the program shows (on the thread that shows it), returning its text
        public string Dismiss(DialogResult result = DialogResult.OK, int seconds = 20)
        {
            Form box = null;
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // OpenForms is copied before it is searched because the UI thread can change it
            // meanwhile. The loop polls every 100 ms and throws TimeoutException once the time is
            // up.
            while ((box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) == null)
            {
                if (DateTime.Now > end) throw new TimeoutException("No message box");
                System.Threading.Thread.Sleep(100);
            }
            // The text is read and DialogResult is set on the box's own thread; setting
            // DialogResult closes the modal box.
            return (string)box.Invoke(new Func<string>(() =>
            {
                string text = Ui.Get<string>(box, "msgbox_text");
                box.DialogResult = result;
                return text;
            }));
        }

        // Ends the PBX stand-in under the program's own connection (MyPBX path): the program says so and calls Application.Exit, refused here; returns what it said
        public string EndPbx()
        {
            string text = null;
            // This is set first, so Dispose does not end the PBX a second time.
            pbxEnded = true;
            Ui.UntilExit(() =>
            {
                pbx.Dispose();
                // Dismissing runs inside, because the message box appears only after the PBX goes
                // away.
                text = Dismiss();
            });
            return text;
        }

        // The program keeps running in this process after a test: its PBX connection is left silent and its windows hidden
        public void Dispose()
        {
            if (Main != null && Main.clientSocket != null)
            {
                if (pbx != null && !pbxEnded && Main.clientSocket.Connected) EndPbx();
                // The listener never accepts or sends anything, so the program's reads wait
                // instead of seeing the connection drop.
                Main.clientSocket = Silent();
            }
            if (pbx != null) pbx.Dispose();
            Ui.Run(() =>
            {
                if (Main != null)
                {
                    Main.ResetDefaults = true;
                    // The timers are stopped so the hidden program does nothing between tests.
                    Main._timer.Stop();
                    Main._timer2.Stop();
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    f.Hide();
                }
            });
            // The process leaves Home before deleting it; a folder left in place when files are
            // still open is ignored.
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }

        /// <summary>
        /// One listener is shared by every App in the process. It is started on first use on a free
        /// loopback port.
        /// </summary>
        static TcpListener silent;

        static Socket Silent()
        {
            if (silent == null)
            {
                silent = new TcpListener(IPAddress.Loopback, 0);
                silent.Start();
            }
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect((IPEndPoint)silent.LocalEndpoint);
            return socket;
        }
    }
}
