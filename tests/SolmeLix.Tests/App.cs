using System;
using System.IO;
using System.Linq;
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

        public App()
        {
            Home = Path.Combine(Path.GetTempPath(), "solmelix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.CurrentDirectory = Home;
        }

        public string AppData => Path.Combine(Home, "config");
        public string Cti => AppData + @"\TricomVOIP\CTI.ini";
        public string UserSettingsIni => AppData + "\\SyvivikVOIP\\UserSettings.ini";

        // CTI.ini as the setup screen writes it, with the extension list
        public App Pbx(string type, int port, string user = "admin", string secret = "amp111", string extension = "100", params string[] extensions)
        {
            Directory.CreateDirectory(AppData + @"\TricomVOIP\");
            var ini = new IniFile(Cti);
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

        public App Start(bool waitReady = true)
        {
            Setup = Ui.Run(() =>
            {
                var form = new Form1();
                form.Show();
                return form;
            });
            if (waitReady)
            {
                Ui.Until(() => Main != null && Ui.Get<Label>(Main, "lblCurrentStatus").Text == "Syvivik VoIP Ready", "the main window to be ready");
            }
            return this;
        }

        public T Control<T>(string name) => Ui.Get<T>(Main, name);

        // Closes the message box the program shows, returning its text
        public string Dismiss(DialogResult result = DialogResult.OK, int seconds = 20)
        {
            Ui.Until(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"), "a message box", seconds);
            return Ui.Run(() =>
            {
                Form box = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "MessageBoxForm");
                string text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + Ui.Get<string>(box, "msgbox_text");
                box.DialogResult = result;
                box.Close();
                return text;
            });
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is frmMain main) main.ResetDefaults = true;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    f.Dispose();
                }
            });
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }
    }
}
