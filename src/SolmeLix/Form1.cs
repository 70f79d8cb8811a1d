/*
 * Setup screen for the PBX connection and the user's numbers. Load fills the fields from the
 * settings file. When that file exists and mode is 0, Load opens the main window and keeps this
 * screen hidden. Save writes the fields back and either opens the main window or makes the
 * existing one reload. The AMI user name and password are kept encrypted in the file, with the
 * same passphrase for reading and writing. After saving, the screen closes in mode 1 and hides
 * otherwise.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AsteriskPrototype;
using LicenseSpot.Framework;

namespace SolmeLix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Looked up once in Load, before the settings are read.
        /// </summary>
        internal ExtendedLicense license { get; private set; }
        public frmMain mainfrm { get; set; }
        public int mode { get; set; }
        /// <summary>
        /// Set in Load and consumed once in SetVisibleCore.
        /// </summary>
        private bool startHidden = false;

        public Form1()
        {
            InitializeComponent();
        }

        private string IniPath
        {
            get
            {
                // Before the main window exists, this always gives the per-user file under the
                // roaming application data folder.
                if (mainfrm != null && mainfrm.userSettings.GlobalSettings)
                {
                    return @"C:\ProgramData\SyvivikVOIP\CTI.ini";
                }
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini";
            }
        }

        // Keeps the setup screen hidden when the main window opened straight from Load
        protected override void SetVisibleCore(bool value)
        {
            // Load runs inside the first base call, so startHidden can become true during it, and
            // the form is then hidden again at once.
            base.SetVisibleCore(value);
            if (startHidden)
            {
                startHidden = false;
                base.SetVisibleCore(false);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            license = ExtendedLicenseManager.GetLicense(typeof(Form1), this, "<RSAKeyValue><Modulus>LICENSE_PUBLIC_KEY_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
            cbPBXType.SelectedIndex = 0;
            if (File.Exists(IniPath))
            {
                IniFile CallerIDini = new IniFile(IniPath);
                cbPBXType.SelectedItem = CallerIDini.Read("PBXType");
                txtPBXIP.Text = CallerIDini.Read("PBXIP");
                txtPBXPort.Text = CallerIDini.Read("PBXPort");
                // Encrypt in btnSave_Click must use the same passphrase, or the saved credentials
                // come back unreadable.
                txtAMIUser.Text = StringCipher.Decrypt(CallerIDini.Read("AMIUser"), "<CIPHER_PASSPHRASE>");
                txtAMIPass.Text = StringCipher.Decrypt(CallerIDini.Read("AMIPass"), "<CIPHER_PASSPHRASE>");
                txtUserExtension.Text = CallerIDini.Read("UserExtension");
                txtUserName.Text = CallerIDini.Read("UserName");
                txtUserDDI.Text = CallerIDini.Read("UserDDI");
                txtDialString.Text = CallerIDini.Read("UserDialString");
                txtAreaCode.Text = CallerIDini.Read("AreaCode");
                txtCountryCode.Text = CallerIDini.Read("CountryCode");
                // Only with an existing file: on a first run the screen stays visible for setup.
                if (mode == 0)
                {
                    // Queued with BeginInvoke so the main window opens after Load and the first
                    // show have finished.
                    BeginInvoke(new MethodInvoker(OpenMain));
                    startHidden = true;
                }
            }
        }

        private void OpenMain()
        {
            frmMain main = new frmMain("");
            // Gives the main window a reference back to this screen, so it can be shown again.
            main.frm1 = this;
            main.AreaCode = txtAreaCode.Text;
            main.CountryCode = txtCountryCode.Text;
            mainfrm = main;
            main.Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The global folder too, when the main window keeps its settings there (under Mono the global path is a file name in the current folder)
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(IniPath)));
            IniFile CallerIDini = new IniFile(IniPath);
            CallerIDini.Write("PBXType", cbPBXType.Text);
            CallerIDini.Write("PBXIP", txtPBXIP.Text);
            CallerIDini.Write("PBXPort", txtPBXPort.Text);
            CallerIDini.Write("AMIUser", StringCipher.Encrypt(txtAMIUser.Text, "<CIPHER_PASSPHRASE>"));
            CallerIDini.Write("AMIPass", StringCipher.Encrypt(txtAMIPass.Text, "<CIPHER_PASSPHRASE>"));
            CallerIDini.Write("UserExtension", txtUserExtension.Text);
            CallerIDini.Write("UserName", txtUserName.Text);
            CallerIDini.Write("UserDDI", txtUserDDI.Text);
            CallerIDini.Write("UserDialString", txtDialString.Text);
            CallerIDini.Write("AreaCode", txtAreaCode.Text);
            CallerIDini.Write("CountryCode", txtCountryCode.Text);
            // Adds a default only when the key is missing, so an existing value is never
            // overwritten.
            if (CallerIDini.Read("Extensions") == "")
            {
                CallerIDini.Write("Extensions", "0");
            }

            if (mainfrm == null)
            {
                OpenMain();
            }
            else
            {
                // Order is kept: Reload is set first, then ValidateSettings and ReloadForm run on
                // the main window's existing instance.
                mainfrm.Reload = true;
                mainfrm.ValidateSettings();
                mainfrm.ReloadForm();
            }
            if (mode == 1)
            {
                Close();
            }
            else
            {
                // Hidden rather than closed, so the same instance and its fields stay available.
                Hide();
            }
        }
    }
}
