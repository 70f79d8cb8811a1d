namespace SolmeLix
{
    partial class frmSettings
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Local", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("LDAP", 1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Outlook", 2);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Favorites", 3);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("HubSpot", 4);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("All", 5);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tpPBX = new System.Windows.Forms.TabPage();
            this.label65 = new System.Windows.Forms.Label();
            this.lvStatus = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.btnGetExt = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cbHide = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtExtension = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtDDI = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.tpTheme = new System.Windows.Forms.TabPage();
            this.label63 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NumOpac = new System.Windows.Forms.NumericUpDown();
            this.cbAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.cbDialer = new System.Windows.Forms.CheckBox();
            this.cbMyStatus = new System.Windows.Forms.CheckBox();
            this.cbClose2Tray = new System.Windows.Forms.CheckBox();
            this.btnResetSize = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.cbLaunchonStart = new System.Windows.Forms.CheckBox();
            this.cbAutoUpdate = new System.Windows.Forms.CheckBox();
            this.tpContacts = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.lvSourceContacts = new System.Windows.Forms.ListView();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.btnSourceUp = new System.Windows.Forms.Button();
            this.btnSourceDown = new System.Windows.Forms.Button();
            this.btnGetMore = new System.Windows.Forms.Button();
            this.tpLookup = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.radioLocal = new System.Windows.Forms.RadioButton();
            this.radioLDAP = new System.Windows.Forms.RadioButton();
            this.radioOutlook = new System.Windows.Forms.RadioButton();
            this.radioHubspot = new System.Windows.Forms.RadioButton();
            this.radioBG = new System.Windows.Forms.RadioButton();
            this.radioMYOB = new System.Windows.Forms.RadioButton();
            this.cbLookupCallout = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tpPopup = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.NumOpacPopup = new System.Windows.Forms.NumericUpDown();
            this.cbEnableCaller = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.linkTextColor = new System.Windows.Forms.LinkLabel();
            this.linkBackgroundColor = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCallerIDname = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCallerIDnum = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
            this.btnLookup = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tpRegion = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.txtAreaCode = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCountryCode = new System.Windows.Forms.TextBox();
            this.cbAreaCodeAdd = new System.Windows.Forms.CheckBox();
            this.cbCountryRemove = new System.Windows.Forms.CheckBox();
            this.cbReplacePlus = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnEditNumbers = new System.Windows.Forms.Button();
            this.tpStarCodes = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label81 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.tpIntegrations = new System.Windows.Forms.TabPage();
            this.tabAddons = new System.Windows.Forms.TabControl();
            this.tpHome = new System.Windows.Forms.TabPage();
            this.btnHubSpot = new System.Windows.Forms.Button();
            this.btnOutlook = new System.Windows.Forms.Button();
            this.btnYeastar = new System.Windows.Forms.Button();
            this.btnClick2Dial = new System.Windows.Forms.Button();
            this.btnYealink = new System.Windows.Forms.Button();
            this.btnDebugger = new System.Windows.Forms.Button();
            this.btnRequest = new System.Windows.Forms.Button();
            this.tpHubSpot = new System.Windows.Forms.TabPage();
            this.tcHubSpot = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbEnableHubSpot = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHubSpotAPI = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHubCompanyID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboOwners = new System.Windows.Forms.ComboBox();
            this.btnGetOwners = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbHubSpotLogger = new System.Windows.Forms.CheckBox();
            this.cbHSLogInc = new System.Windows.Forms.CheckBox();
            this.cbHSLogOut = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.udLogger = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cbAddUnkown = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.udAddNumber = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.llHelpHubSpot = new System.Windows.Forms.LinkLabel();
            this.tpCapsule = new System.Windows.Forms.TabPage();
            this.label44 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.tpClick2Dial = new System.Windows.Forms.TabPage();
            this.label38 = new System.Windows.Forms.Label();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.llinstallgoogle = new System.Windows.Forms.LinkLabel();
            this.label40 = new System.Windows.Forms.Label();
            this.llInstallFire = new System.Windows.Forms.LinkLabel();
            this.llHelpClick2Dial = new System.Windows.Forms.LinkLabel();
            this.tpYealink = new System.Windows.Forms.TabPage();
            this.cbYealinkIntegration = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtYealinkIPAddress = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtPhoneUser = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtPhonePass = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtYealinkDelay = new System.Windows.Forms.TextBox();
            this.cbYealinkAutoAnswer = new System.Windows.Forms.CheckBox();
            this.cbYealinkAnswerButton = new System.Windows.Forms.CheckBox();
            this.btnTestYealink = new System.Windows.Forms.Button();
            this.btnPhoneWebPage = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.lblUsersIPAddress = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.tpYeastarLDAP = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.tcLDAP = new System.Windows.Forms.TabControl();
            this.tpLDAPCon1 = new System.Windows.Forms.TabPage();
            this.cbLDAPint = new System.Windows.Forms.CheckBox();
            this.label89 = new System.Windows.Forms.Label();
            this.txtLDAPdisplay1 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtLDAPip = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtLDAPdn = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtLDAPuser = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtLDAPpass = new System.Windows.Forms.TextBox();
            this.btnTestLDAP = new System.Windows.Forms.Button();
            this.tpLDAPCon2 = new System.Windows.Forms.TabPage();
            this.cbLDAPint2 = new System.Windows.Forms.CheckBox();
            this.label90 = new System.Windows.Forms.Label();
            this.txtLDAPdisplay2 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtLDAPip2 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtLDAPdn2 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtLDAPuser2 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtLDAPpass2 = new System.Windows.Forms.TextBox();
            this.btnTestLDAP2 = new System.Windows.Forms.Button();
            this.tpLDAPCon3 = new System.Windows.Forms.TabPage();
            this.cbLDAPint3 = new System.Windows.Forms.CheckBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtLDAPdisplay3 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtLDAPip3 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.txtLDAPdn3 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.txtLDAPuser3 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.txtLDAPpass3 = new System.Windows.Forms.TextBox();
            this.btnTestLDAP3 = new System.Windows.Forms.Button();
            this.tpLDAPCon4 = new System.Windows.Forms.TabPage();
            this.cbLDAPint4 = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.txtLDAPdisplay4 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txtLDAPip4 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtLDAPdn4 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtLDAPuser4 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtLDAPpass4 = new System.Windows.Forms.TextBox();
            this.btnTestLDAP4 = new System.Windows.Forms.Button();
            this.tpAddLDAP = new System.Windows.Forms.TabPage();
            this.label88 = new System.Windows.Forms.Label();
            this.lLLHelpLDAP = new System.Windows.Forms.LinkLabel();
            this.label35 = new System.Windows.Forms.Label();
            this.tpOutlook = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.btnOutlookGet = new System.Windows.Forms.Button();
            this.comboOutlookFolders = new System.Windows.Forms.ComboBox();
            this.btnOutlookLoad = new System.Windows.Forms.Button();
            this.tpDebugger = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.btnStartStop = new System.Windows.Forms.Button();
            this.btnResetLog = new System.Windows.Forms.Button();
            this.btnExportLog = new System.Windows.Forms.Button();
            this.txtDebugger = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnSaveAddons = new System.Windows.Forms.Button();
            this.tpDefaults = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.cbApplySettingsAll = new System.Windows.Forms.CheckBox();
            this.label106 = new System.Windows.Forms.Label();
            this.tpHelp = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ilTabSettings = new System.Windows.Forms.ImageList(this.components);
            this.ilSettingsButtons = new System.Windows.Forms.ImageList(this.components);
            this.ilCallstatus = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.colorDialogBackground = new System.Windows.Forms.ColorDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControlSettings.SuspendLayout();
            this.tpPBX.SuspendLayout();
            this.tpTheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOpac)).BeginInit();
            this.tpContacts.SuspendLayout();
            this.tpLookup.SuspendLayout();
            this.tpPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOpacPopup)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpRegion.SuspendLayout();
            this.tpStarCodes.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tpIntegrations.SuspendLayout();
            this.tabAddons.SuspendLayout();
            this.tpHome.SuspendLayout();
            this.tpHubSpot.SuspendLayout();
            this.tcHubSpot.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLogger)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAddNumber)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tpCapsule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tpClick2Dial.SuspendLayout();
            this.tpYealink.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tpYeastarLDAP.SuspendLayout();
            this.tcLDAP.SuspendLayout();
            this.tpLDAPCon1.SuspendLayout();
            this.tpLDAPCon2.SuspendLayout();
            this.tpLDAPCon3.SuspendLayout();
            this.tpLDAPCon4.SuspendLayout();
            this.tpAddLDAP.SuspendLayout();
            this.tpOutlook.SuspendLayout();
            this.tpDebugger.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpDefaults.SuspendLayout();
            this.tpHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilTabSettings
            // 
            this.ilTabSettings.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTabSettings.ImageStream")));
            this.ilTabSettings.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTabSettings.Images.SetKeyName(0, "Business-Man-01.png");
            this.ilTabSettings.Images.SetKeyName(1, "AnswerPhone.png");
            this.ilTabSettings.Images.SetKeyName(2, "Eye-02-WF.png");
            this.ilTabSettings.Images.SetKeyName(3, "Settings.png");
            this.ilTabSettings.Images.SetKeyName(4, "Data-Export.png");
            this.ilTabSettings.Images.SetKeyName(5, "Lookup.png");
            this.ilTabSettings.Images.SetKeyName(6, "Add-New.png");
            this.ilTabSettings.Images.SetKeyName(7, "cellphone.png");
            this.ilTabSettings.Images.SetKeyName(8, "StarCode.png");
            this.ilTabSettings.Images.SetKeyName(9, "Telephone.png");
            this.ilTabSettings.Images.SetKeyName(10, "User-Help-02-WF.png");
            // 
            // ilSettingsButtons
            // 
            this.ilSettingsButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSettingsButtons.ImageStream")));
            this.ilSettingsButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSettingsButtons.Images.SetKeyName(0, "UserName.png");
            this.ilSettingsButtons.Images.SetKeyName(1, "Yeastar.png");
            this.ilSettingsButtons.Images.SetKeyName(2, "OutlookSmall.png");
            this.ilSettingsButtons.Images.SetKeyName(3, "Check-Box.png");
            this.ilSettingsButtons.Images.SetKeyName(4, "HubSpotIconSmall.png");
            this.ilSettingsButtons.Images.SetKeyName(5, "Binoculars.png");
            // 
            // ilCallstatus
            // 
            this.ilCallstatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCallstatus.ImageStream")));
            this.ilCallstatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCallstatus.Images.SetKeyName(0, "PhoneAv.png");
            this.ilCallstatus.Images.SetKeyName(1, "PhoneBz.png");
            this.ilCallstatus.Images.SetKeyName(2, "PhoneDc.png");
            this.ilCallstatus.Images.SetKeyName(3, "PhoneRn.png");
            this.ilCallstatus.Images.SetKeyName(4, "PhoneDc.png");
            this.ilCallstatus.Images.SetKeyName(5, "PhoneRn.png");
            this.ilCallstatus.Images.SetKeyName(6, "PhoneRn.png");
            this.ilCallstatus.Images.SetKeyName(7, "PhoneRn.png");
            this.ilCallstatus.Images.SetKeyName(8, "PhoneRn.png");
            this.ilCallstatus.Images.SetKeyName(9, "Business-Man-01.png");
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlSettings.Controls.Add(this.tpPBX);
            this.tabControlSettings.Controls.Add(this.tpTheme);
            this.tabControlSettings.Controls.Add(this.tpContacts);
            this.tabControlSettings.Controls.Add(this.tpLookup);
            this.tabControlSettings.Controls.Add(this.tpPopup);
            this.tabControlSettings.Controls.Add(this.tpRegion);
            this.tabControlSettings.Controls.Add(this.tpStarCodes);
            this.tabControlSettings.Controls.Add(this.tpIntegrations);
            this.tabControlSettings.Controls.Add(this.tpDefaults);
            this.tabControlSettings.Controls.Add(this.tpHelp);
            this.tabControlSettings.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlSettings.ItemSize = new System.Drawing.Size(30, 150);
            this.tabControlSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControlSettings.Multiline = true;
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.Size = new System.Drawing.Size(650, 400);
            this.tabControlSettings.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlSettings.TabIndex = 0;
            this.tabControlSettings.SelectedIndexChanged += new System.EventHandler(this.tabControlSettings_SelectedIndexChanged);
            this.tabControlSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControlSettings_MouseClick);
            // 
            // tpPBX
            // 
            this.tpPBX.Controls.Add(this.label65);
            this.tpPBX.Controls.Add(this.lvStatus);
            this.tpPBX.Controls.Add(this.btnGetExt);
            this.tpPBX.Controls.Add(this.btnAdd);
            this.tpPBX.Controls.Add(this.btnEdit);
            this.tpPBX.Controls.Add(this.btnDelete);
            this.tpPBX.Controls.Add(this.cbHide);
            this.tpPBX.Controls.Add(this.checkBox6);
            this.tpPBX.Controls.Add(this.label21);
            this.tpPBX.Controls.Add(this.txtExtension);
            this.tpPBX.Controls.Add(this.label64);
            this.tpPBX.Controls.Add(this.txtDDI);
            this.tpPBX.Controls.Add(this.label66);
            this.tpPBX.Controls.Add(this.txtName);
            this.tpPBX.Location = new System.Drawing.Point(154, 4);
            this.tpPBX.Name = "tpPBX";
            this.tpPBX.Size = new System.Drawing.Size(492, 392);
            this.tpPBX.TabIndex = 0;
            this.tpPBX.Text = "Extensions";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 8);
            this.label65.Name = "label65";
            this.label65.TabIndex = 0;
            this.label65.Text = "Extensions shown in the main window:";
            // 
            // lvStatus
            // 
            this.lvStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9});
            this.lvStatus.FullRowSelect = true;
            this.lvStatus.HideSelection = false;
            this.lvStatus.Location = new System.Drawing.Point(9, 27);
            this.lvStatus.Name = "lvStatus";
            this.lvStatus.Size = new System.Drawing.Size(300, 280);
            this.lvStatus.SmallImageList = this.ilCallstatus;
            this.lvStatus.TabIndex = 1;
            this.lvStatus.UseCompatibleStateImageBehavior = false;
            this.lvStatus.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Extension";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 140;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "";
            this.columnHeader9.Width = 0;
            // 
            // btnGetExt
            // 
            this.btnGetExt.Location = new System.Drawing.Point(318, 27);
            this.btnGetExt.Name = "btnGetExt";
            this.btnGetExt.Size = new System.Drawing.Size(160, 28);
            this.btnGetExt.TabIndex = 2;
            this.btnGetExt.Text = "Get from PBX";
            this.btnGetExt.Click += new System.EventHandler(this.btnGetExt_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SolmeLix.Properties.Resources.User_Add_WF;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(318, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(160, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add...";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::SolmeLix.Properties.Resources.User_Edit_02_WF;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(318, 95);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(160, 28);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit...";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SolmeLix.Properties.Resources.User_Delete_02_WF;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(318, 129);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(160, 28);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cbHide
            // 
            this.cbHide.AutoSize = true;
            this.cbHide.Location = new System.Drawing.Point(321, 170);
            this.cbHide.Name = "cbHide";
            this.cbHide.TabIndex = 6;
            this.cbHide.Text = "Hide disconnected extensions";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(321, 193);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 7;
            this.checkBox6.Text = "Show extension numbers";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 321);
            this.label21.Name = "label21";
            this.label21.TabIndex = 8;
            this.label21.Text = "Your extension";
            // 
            // txtExtension
            // 
            this.txtExtension.Location = new System.Drawing.Point(100, 318);
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(80, 20);
            this.txtExtension.TabIndex = 9;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(190, 321);
            this.label64.Name = "label64";
            this.label64.TabIndex = 10;
            this.label64.Text = "DDI";
            // 
            // txtDDI
            // 
            this.txtDDI.Location = new System.Drawing.Point(222, 318);
            this.txtDDI.Name = "txtDDI";
            this.txtDDI.Size = new System.Drawing.Size(100, 20);
            this.txtDDI.TabIndex = 11;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 347);
            this.label66.Name = "label66";
            this.label66.TabIndex = 12;
            this.label66.Text = "Your name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 344);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(222, 20);
            this.txtName.TabIndex = 13;
            // 
            // tpTheme
            // 
            this.tpTheme.Controls.Add(this.label63);
            this.tpTheme.Controls.Add(this.label12);
            this.tpTheme.Controls.Add(this.NumOpac);
            this.tpTheme.Controls.Add(this.cbAlwaysOnTop);
            this.tpTheme.Controls.Add(this.cbDialer);
            this.tpTheme.Controls.Add(this.cbMyStatus);
            this.tpTheme.Controls.Add(this.cbClose2Tray);
            this.tpTheme.Controls.Add(this.btnResetSize);
            this.tpTheme.Controls.Add(this.label23);
            this.tpTheme.Controls.Add(this.cbLaunchonStart);
            this.tpTheme.Controls.Add(this.cbAutoUpdate);
            this.tpTheme.Location = new System.Drawing.Point(154, 4);
            this.tpTheme.Name = "tpTheme";
            this.tpTheme.Size = new System.Drawing.Size(492, 392);
            this.tpTheme.TabIndex = 1;
            this.tpTheme.Text = "Window";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 8);
            this.label63.Name = "label63";
            this.label63.TabIndex = 0;
            this.label63.Text = "Main window";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 33);
            this.label12.Name = "label12";
            this.label12.TabIndex = 1;
            this.label12.Text = "Opacity %";
            // 
            // NumOpac
            // 
            this.NumOpac.Location = new System.Drawing.Point(110, 31);
            this.NumOpac.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumOpac.Name = "NumOpac";
            this.NumOpac.Size = new System.Drawing.Size(60, 20);
            this.NumOpac.TabIndex = 2;
            this.NumOpac.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // cbAlwaysOnTop
            // 
            this.cbAlwaysOnTop.AutoSize = true;
            this.cbAlwaysOnTop.Location = new System.Drawing.Point(9, 60);
            this.cbAlwaysOnTop.Name = "cbAlwaysOnTop";
            this.cbAlwaysOnTop.TabIndex = 3;
            this.cbAlwaysOnTop.Text = "Always on top";
            // 
            // cbDialer
            // 
            this.cbDialer.AutoSize = true;
            this.cbDialer.Location = new System.Drawing.Point(9, 83);
            this.cbDialer.Name = "cbDialer";
            this.cbDialer.TabIndex = 4;
            this.cbDialer.Text = "Show the dialer";
            // 
            // cbMyStatus
            // 
            this.cbMyStatus.AutoSize = true;
            this.cbMyStatus.Location = new System.Drawing.Point(9, 106);
            this.cbMyStatus.Name = "cbMyStatus";
            this.cbMyStatus.TabIndex = 5;
            this.cbMyStatus.Text = "Show My Status";
            // 
            // cbClose2Tray
            // 
            this.cbClose2Tray.AutoSize = true;
            this.cbClose2Tray.Location = new System.Drawing.Point(9, 129);
            this.cbClose2Tray.Name = "cbClose2Tray";
            this.cbClose2Tray.TabIndex = 6;
            this.cbClose2Tray.Text = "Close to the tray";
            // 
            // btnResetSize
            // 
            this.btnResetSize.Location = new System.Drawing.Point(9, 155);
            this.btnResetSize.Name = "btnResetSize";
            this.btnResetSize.Size = new System.Drawing.Size(140, 25);
            this.btnResetSize.TabIndex = 7;
            this.btnResetSize.Text = "Reset window size";
            this.btnResetSize.Click += new System.EventHandler(this.btnResetSize_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 195);
            this.label23.Name = "label23";
            this.label23.TabIndex = 8;
            this.label23.Text = "Start up";
            // 
            // cbLaunchonStart
            // 
            this.cbLaunchonStart.AutoSize = true;
            this.cbLaunchonStart.Location = new System.Drawing.Point(9, 215);
            this.cbLaunchonStart.Name = "cbLaunchonStart";
            this.cbLaunchonStart.TabIndex = 9;
            this.cbLaunchonStart.Text = "Launch when Windows starts";
            // 
            // cbAutoUpdate
            // 
            this.cbAutoUpdate.AutoSize = true;
            this.cbAutoUpdate.Location = new System.Drawing.Point(9, 238);
            this.cbAutoUpdate.Name = "cbAutoUpdate";
            this.cbAutoUpdate.TabIndex = 10;
            this.cbAutoUpdate.Text = "Check for updates";
            // 
            // tpContacts
            // 
            this.tpContacts.Controls.Add(this.label6);
            this.tpContacts.Controls.Add(this.lvSourceContacts);
            this.tpContacts.Controls.Add(this.btnSourceUp);
            this.tpContacts.Controls.Add(this.btnSourceDown);
            this.tpContacts.Controls.Add(this.btnGetMore);
            this.tpContacts.Location = new System.Drawing.Point(154, 4);
            this.tpContacts.Name = "tpContacts";
            this.tpContacts.Size = new System.Drawing.Size(492, 392);
            this.tpContacts.TabIndex = 2;
            this.tpContacts.Text = "Contacts";
            this.tpContacts.Click += new System.EventHandler(this.tpContacts_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 8);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Tick the contact sources to show in the main window:";
            // 
            // lvSourceContacts
            // 
            this.lvSourceContacts.CheckBoxes = true;
            this.lvSourceContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23});
            this.lvSourceContacts.FullRowSelect = true;
            this.lvSourceContacts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSourceContacts.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6});
            this.lvSourceContacts.Location = new System.Drawing.Point(9, 28);
            this.lvSourceContacts.MultiSelect = false;
            this.lvSourceContacts.Name = "lvSourceContacts";
            this.lvSourceContacts.Size = new System.Drawing.Size(220, 150);
            this.lvSourceContacts.SmallImageList = this.ilSettingsButtons;
            this.lvSourceContacts.TabIndex = 1;
            this.lvSourceContacts.UseCompatibleStateImageBehavior = false;
            this.lvSourceContacts.View = System.Windows.Forms.View.Details;
            this.lvSourceContacts.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvSourceContacts_ItemCheck);
            this.lvSourceContacts.SelectedIndexChanged += new System.EventHandler(this.lvSourceContacts_SelectedIndexChanged);
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Source";
            this.columnHeader23.Width = 200;
            // 
            // btnSourceUp
            // 
            this.btnSourceUp.Location = new System.Drawing.Point(235, 28);
            this.btnSourceUp.Name = "btnSourceUp";
            this.btnSourceUp.Size = new System.Drawing.Size(50, 25);
            this.btnSourceUp.TabIndex = 2;
            this.btnSourceUp.Text = "Up";
            // 
            // btnSourceDown
            // 
            this.btnSourceDown.Location = new System.Drawing.Point(235, 59);
            this.btnSourceDown.Name = "btnSourceDown";
            this.btnSourceDown.Size = new System.Drawing.Size(50, 25);
            this.btnSourceDown.TabIndex = 3;
            this.btnSourceDown.Text = "Down";
            // 
            // btnGetMore
            // 
            this.btnGetMore.Location = new System.Drawing.Point(9, 190);
            this.btnGetMore.Name = "btnGetMore";
            this.btnGetMore.Size = new System.Drawing.Size(140, 28);
            this.btnGetMore.TabIndex = 4;
            this.btnGetMore.Text = "Get more sources";
            this.btnGetMore.Click += new System.EventHandler(this.btnGetMore_Click);
            // 
            // tpLookup
            // 
            this.tpLookup.Controls.Add(this.label4);
            this.tpLookup.Controls.Add(this.radioLocal);
            this.tpLookup.Controls.Add(this.radioLDAP);
            this.tpLookup.Controls.Add(this.radioOutlook);
            this.tpLookup.Controls.Add(this.radioHubspot);
            this.tpLookup.Controls.Add(this.radioBG);
            this.tpLookup.Controls.Add(this.radioMYOB);
            this.tpLookup.Controls.Add(this.cbLookupCallout);
            this.tpLookup.Controls.Add(this.label8);
            this.tpLookup.Controls.Add(this.linkLabel1);
            this.tpLookup.Location = new System.Drawing.Point(154, 4);
            this.tpLookup.Name = "tpLookup";
            this.tpLookup.Size = new System.Drawing.Size(492, 392);
            this.tpLookup.TabIndex = 3;
            this.tpLookup.Text = "Lookup";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 8);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Look up callers in:";
            // 
            // radioLocal
            // 
            this.radioLocal.AutoSize = true;
            this.radioLocal.Location = new System.Drawing.Point(9, 30);
            this.radioLocal.Name = "radioLocal";
            this.radioLocal.TabIndex = 1;
            this.radioLocal.Text = "Local contacts";
            this.radioLocal.CheckedChanged += new System.EventHandler(this.radioLocal_CheckedChanged);
            // 
            // radioLDAP
            // 
            this.radioLDAP.AutoSize = true;
            this.radioLDAP.Location = new System.Drawing.Point(9, 53);
            this.radioLDAP.Name = "radioLDAP";
            this.radioLDAP.TabIndex = 2;
            this.radioLDAP.Text = "LDAP";
            this.radioLDAP.CheckedChanged += new System.EventHandler(this.radioLDAP_CheckedChanged);
            // 
            // radioOutlook
            // 
            this.radioOutlook.AutoSize = true;
            this.radioOutlook.Location = new System.Drawing.Point(9, 76);
            this.radioOutlook.Name = "radioOutlook";
            this.radioOutlook.TabIndex = 3;
            this.radioOutlook.Text = "Outlook";
            this.radioOutlook.CheckedChanged += new System.EventHandler(this.radioOutlook_CheckedChanged);
            // 
            // radioHubspot
            // 
            this.radioHubspot.AutoSize = true;
            this.radioHubspot.Location = new System.Drawing.Point(9, 99);
            this.radioHubspot.Name = "radioHubspot";
            this.radioHubspot.TabIndex = 4;
            this.radioHubspot.Text = "HubSpot";
            this.radioHubspot.CheckedChanged += new System.EventHandler(this.radioHubspot_CheckedChanged);
            // 
            // radioBG
            // 
            this.radioBG.AutoSize = true;
            this.radioBG.Location = new System.Drawing.Point(9, 122);
            this.radioBG.Name = "radioBG";
            this.radioBG.TabIndex = 5;
            this.radioBG.Text = "BG Office";
            // 
            // radioMYOB
            // 
            this.radioMYOB.AutoSize = true;
            this.radioMYOB.Location = new System.Drawing.Point(9, 145);
            this.radioMYOB.Name = "radioMYOB";
            this.radioMYOB.TabIndex = 6;
            this.radioMYOB.Text = "MYOB";
            // 
            // cbLookupCallout
            // 
            this.cbLookupCallout.AutoSize = true;
            this.cbLookupCallout.Location = new System.Drawing.Point(9, 180);
            this.cbLookupCallout.Name = "cbLookupCallout";
            this.cbLookupCallout.TabIndex = 7;
            this.cbLookupCallout.Text = "Also look up the numbers I call";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 210);
            this.label8.Name = "label8";
            this.label8.TabIndex = 8;
            this.label8.Text = "The name found is shown in the caller ID popup and in the history.";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 232);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.Text = "About lookups";
            // 
            // tpPopup
            // 
            this.tpPopup.Controls.Add(this.label5);
            this.tpPopup.Controls.Add(this.NumOpacPopup);
            this.tpPopup.Controls.Add(this.cbEnableCaller);
            this.tpPopup.Controls.Add(this.checkBox5);
            this.tpPopup.Controls.Add(this.label10);
            this.tpPopup.Controls.Add(this.linkTextColor);
            this.tpPopup.Controls.Add(this.linkBackgroundColor);
            this.tpPopup.Controls.Add(this.groupBox2);
            this.tpPopup.Controls.Add(this.btnPreview);
            this.tpPopup.Controls.Add(this.label14);
            this.tpPopup.Location = new System.Drawing.Point(154, 4);
            this.tpPopup.Name = "tpPopup";
            this.tpPopup.Size = new System.Drawing.Size(492, 392);
            this.tpPopup.TabIndex = 4;
            this.tpPopup.Text = "Caller ID popup";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 8);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Popup opacity %";
            // 
            // NumOpacPopup
            // 
            this.NumOpacPopup.Location = new System.Drawing.Point(110, 6);
            this.NumOpacPopup.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumOpacPopup.Name = "NumOpacPopup";
            this.NumOpacPopup.Size = new System.Drawing.Size(60, 20);
            this.NumOpacPopup.TabIndex = 1;
            this.NumOpacPopup.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // cbEnableCaller
            // 
            this.cbEnableCaller.AutoSize = true;
            this.cbEnableCaller.Checked = true;
            this.cbEnableCaller.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableCaller.Location = new System.Drawing.Point(9, 34);
            this.cbEnableCaller.Name = "cbEnableCaller";
            this.cbEnableCaller.TabIndex = 2;
            this.cbEnableCaller.Text = "Show the caller ID popup";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(9, 57);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Text = "Keep the popup on top";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 84);
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            this.label10.Text = "Colours:";
            // 
            // linkTextColor
            // 
            this.linkTextColor.AutoSize = true;
            this.linkTextColor.Location = new System.Drawing.Point(60, 84);
            this.linkTextColor.Name = "linkTextColor";
            this.linkTextColor.TabIndex = 5;
            this.linkTextColor.Text = "Text colour";
            // 
            // linkBackgroundColor
            // 
            this.linkBackgroundColor.AutoSize = true;
            this.linkBackgroundColor.Location = new System.Drawing.Point(140, 84);
            this.linkBackgroundColor.Name = "linkBackgroundColor";
            this.linkBackgroundColor.TabIndex = 6;
            this.linkBackgroundColor.Text = "Background colour";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.lblCallerIDname);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblCallerIDnum);
            this.groupBox2.Controls.Add(this.btnTransfer);
            this.groupBox2.Controls.Add(this.btnIgnore);
            this.groupBox2.Controls.Add(this.btnLookup);
            this.groupBox2.Location = new System.Drawing.Point(6, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 150);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.Text = "Preview";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolmeLix.Properties.Resources.Business_Man_01;
            this.pictureBox1.Location = new System.Drawing.Point(10, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(66, 20);
            this.label7.Name = "label7";
            this.label7.TabIndex = 1;
            this.label7.Text = "Incoming call";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(66, 40);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "Name:";
            // 
            // lblCallerIDname
            // 
            this.lblCallerIDname.AutoSize = true;
            this.lblCallerIDname.Location = new System.Drawing.Point(116, 40);
            this.lblCallerIDname.Name = "lblCallerIDname";
            this.lblCallerIDname.TabIndex = 3;
            this.lblCallerIDname.Text = "Syvivik Systems Ltd";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(66, 60);
            this.label16.Name = "label16";
            this.label16.TabIndex = 4;
            this.label16.Text = "Number:";
            // 
            // lblCallerIDnum
            // 
            this.lblCallerIDnum.AutoSize = true;
            this.lblCallerIDnum.Location = new System.Drawing.Point(116, 60);
            this.lblCallerIDnum.Name = "lblCallerIDnum";
            this.lblCallerIDnum.TabIndex = 5;
            this.lblCallerIDnum.Text = "0800000000";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Image = global::SolmeLix.Properties.Resources.Trans_Small;
            this.btnTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransfer.Location = new System.Drawing.Point(10, 100);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(90, 36);
            this.btnTransfer.TabIndex = 6;
            this.btnTransfer.Text = " Transfer";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIgnore
            // 
            this.btnIgnore.Image = global::SolmeLix.Properties.Resources.Wrong_Small;
            this.btnIgnore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIgnore.Location = new System.Drawing.Point(105, 100);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(90, 36);
            this.btnIgnore.TabIndex = 7;
            this.btnIgnore.Text = " Ignore";
            this.btnIgnore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLookup
            // 
            this.btnLookup.Image = global::SolmeLix.Properties.Resources.Lookup_Small;
            this.btnLookup.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLookup.Location = new System.Drawing.Point(200, 100);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(90, 36);
            this.btnLookup.TabIndex = 8;
            this.btnLookup.Text = " Lookup";
            this.btnLookup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(316, 116);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(120, 28);
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(316, 150);
            this.label14.Name = "label14";
            this.label14.TabIndex = 9;
            this.label14.Text = "Shows a test popup.";
            // 
            // tpRegion
            // 
            this.tpRegion.Controls.Add(this.label28);
            this.tpRegion.Controls.Add(this.txtAreaCode);
            this.tpRegion.Controls.Add(this.label29);
            this.tpRegion.Controls.Add(this.txtCountryCode);
            this.tpRegion.Controls.Add(this.cbAreaCodeAdd);
            this.tpRegion.Controls.Add(this.cbCountryRemove);
            this.tpRegion.Controls.Add(this.cbReplacePlus);
            this.tpRegion.Controls.Add(this.label30);
            this.tpRegion.Controls.Add(this.label31);
            this.tpRegion.Controls.Add(this.btnEditNumbers);
            this.tpRegion.Location = new System.Drawing.Point(154, 4);
            this.tpRegion.Name = "tpRegion";
            this.tpRegion.Size = new System.Drawing.Size(492, 392);
            this.tpRegion.TabIndex = 5;
            this.tpRegion.Text = "Numbers";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 11);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Area code";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.Location = new System.Drawing.Point(100, 8);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.Size = new System.Drawing.Size(60, 20);
            this.txtAreaCode.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 37);
            this.label29.Name = "label29";
            this.label29.TabIndex = 2;
            this.label29.Text = "Country code";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Location = new System.Drawing.Point(100, 34);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(60, 20);
            this.txtCountryCode.TabIndex = 3;
            // 
            // cbAreaCodeAdd
            // 
            this.cbAreaCodeAdd.AutoSize = true;
            this.cbAreaCodeAdd.Location = new System.Drawing.Point(9, 64);
            this.cbAreaCodeAdd.Name = "cbAreaCodeAdd";
            this.cbAreaCodeAdd.TabIndex = 4;
            this.cbAreaCodeAdd.Text = "Add the area code to local numbers";
            // 
            // cbCountryRemove
            // 
            this.cbCountryRemove.AutoSize = true;
            this.cbCountryRemove.Location = new System.Drawing.Point(9, 87);
            this.cbCountryRemove.Name = "cbCountryRemove";
            this.cbCountryRemove.TabIndex = 5;
            this.cbCountryRemove.Text = "Replace the country code with 0";
            // 
            // cbReplacePlus
            // 
            this.cbReplacePlus.AutoSize = true;
            this.cbReplacePlus.Location = new System.Drawing.Point(9, 110);
            this.cbReplacePlus.Name = "cbReplacePlus";
            this.cbReplacePlus.TabIndex = 6;
            this.cbReplacePlus.Text = "Replace + with 00";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 140);
            this.label30.Name = "label30";
            this.label30.TabIndex = 7;
            this.label30.Text = "These rules are applied to numbers before dialling and lookup.";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 170);
            this.label31.Name = "label31";
            this.label31.TabIndex = 8;
            this.label31.Text = "Other numbers of yours to watch for incoming calls:";
            // 
            // btnEditNumbers
            // 
            this.btnEditNumbers.Location = new System.Drawing.Point(9, 190);
            this.btnEditNumbers.Name = "btnEditNumbers";
            this.btnEditNumbers.Size = new System.Drawing.Size(160, 28);
            this.btnEditNumbers.TabIndex = 9;
            this.btnEditNumbers.Text = "Monitored numbers...";
            this.btnEditNumbers.Click += new System.EventHandler(this.btnEditNumbers_Click);
            // 
            // tpStarCodes
            // 
            this.tpStarCodes.Controls.Add(this.label22);
            this.tpStarCodes.Controls.Add(this.checkBox1);
            this.tpStarCodes.Controls.Add(this.label55);
            this.tpStarCodes.Controls.Add(this.textBox1);
            this.tpStarCodes.Controls.Add(this.label57);
            this.tpStarCodes.Controls.Add(this.textBox2);
            this.tpStarCodes.Controls.Add(this.label58);
            this.tpStarCodes.Controls.Add(this.textBox4);
            this.tpStarCodes.Controls.Add(this.label60);
            this.tpStarCodes.Controls.Add(this.textBox5);
            this.tpStarCodes.Controls.Add(this.label61);
            this.tpStarCodes.Controls.Add(this.textBox6);
            this.tpStarCodes.Controls.Add(this.label62);
            this.tpStarCodes.Controls.Add(this.textBox7);
            this.tpStarCodes.Controls.Add(this.label3);
            this.tpStarCodes.Controls.Add(this.textBox9);
            this.tpStarCodes.Controls.Add(this.label13);
            this.tpStarCodes.Controls.Add(this.textBox10);
            this.tpStarCodes.Controls.Add(this.button2);
            this.tpStarCodes.Controls.Add(this.tabControl1);
            this.tpStarCodes.Location = new System.Drawing.Point(154, 4);
            this.tpStarCodes.Name = "tpStarCodes";
            this.tpStarCodes.Size = new System.Drawing.Size(492, 392);
            this.tpStarCodes.TabIndex = 6;
            this.tpStarCodes.Text = "Star codes";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 8);
            this.label22.Name = "label22";
            this.label22.TabIndex = 0;
            this.label22.Text = "Feature codes of your PBX";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(330, 7);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Yeastar defaults";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 35);
            this.label55.Name = "label55";
            this.label55.TabIndex = 2;
            this.label55.Text = "Voicemail";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(116, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 20);
            this.textBox1.TabIndex = 3;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(250, 35);
            this.label57.Name = "label57";
            this.label57.TabIndex = 4;
            this.label57.Text = "Call pickup";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(360, 32);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(110, 20);
            this.textBox2.TabIndex = 5;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 61);
            this.label58.Name = "label58";
            this.label58.TabIndex = 6;
            this.label58.Text = "Extension pickup";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(116, 58);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(110, 20);
            this.textBox4.TabIndex = 7;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(250, 61);
            this.label60.Name = "label60";
            this.label60.TabIndex = 8;
            this.label60.Text = "Call park";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(360, 58);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(110, 20);
            this.textBox5.TabIndex = 9;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 87);
            this.label61.Name = "label61";
            this.label61.TabIndex = 10;
            this.label61.Text = "Paging";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(116, 84);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(110, 20);
            this.textBox6.TabIndex = 11;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(250, 87);
            this.label62.Name = "label62";
            this.label62.TabIndex = 12;
            this.label62.Text = "Call back";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(360, 84);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(110, 20);
            this.textBox7.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 113);
            this.label3.Name = "label3";
            this.label3.TabIndex = 14;
            this.label3.Text = "Hot desking";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(116, 110);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(110, 20);
            this.textBox9.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(250, 113);
            this.label13.Name = "label13";
            this.label13.TabIndex = 16;
            this.label13.Text = "Wake-up call";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(360, 110);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(110, 20);
            this.textBox10.TabIndex = 17;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(390, 136);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 25);
            this.button2.TabIndex = 18;
            this.button2.Text = "Save";
            this.button2.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Location = new System.Drawing.Point(6, 140);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(476, 240);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label81);
            this.tabPage6.Controls.Add(this.textBox21);
            this.tabPage6.Controls.Add(this.label82);
            this.tabPage6.Controls.Add(this.textBox22);
            this.tabPage6.Controls.Add(this.label83);
            this.tabPage6.Controls.Add(this.textBox23);
            this.tabPage6.Controls.Add(this.label84);
            this.tabPage6.Controls.Add(this.textBox24);
            this.tabPage6.Controls.Add(this.label85);
            this.tabPage6.Controls.Add(this.textBox25);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(468, 214);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Forward";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 11);
            this.label81.Name = "label81";
            this.label81.TabIndex = 0;
            this.label81.Text = "Always on";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(120, 8);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(110, 20);
            this.textBox21.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 37);
            this.label82.Name = "label82";
            this.label82.TabIndex = 2;
            this.label82.Text = "Always off";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(120, 34);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(110, 20);
            this.textBox22.TabIndex = 3;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 63);
            this.label83.Name = "label83";
            this.label83.TabIndex = 4;
            this.label83.Text = "Busy on";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(120, 60);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(110, 20);
            this.textBox23.TabIndex = 5;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 89);
            this.label84.Name = "label84";
            this.label84.TabIndex = 6;
            this.label84.Text = "Busy off";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(120, 86);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(110, 20);
            this.textBox24.TabIndex = 7;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 115);
            this.label85.Name = "label85";
            this.label85.TabIndex = 8;
            this.label85.Text = "No answer on";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(120, 112);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(110, 20);
            this.textBox25.TabIndex = 9;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(468, 214);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "General";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label86);
            this.tabPage8.Controls.Add(this.textBox26);
            this.tabPage8.Controls.Add(this.label87);
            this.tabPage8.Controls.Add(this.textBox27);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(468, 214);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "DND";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 11);
            this.label86.Name = "label86";
            this.label86.TabIndex = 0;
            this.label86.Text = "DND on";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(120, 8);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(110, 20);
            this.textBox26.TabIndex = 1;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 37);
            this.label87.Name = "label87";
            this.label87.TabIndex = 2;
            this.label87.Text = "DND off";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(120, 34);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(110, 20);
            this.textBox27.TabIndex = 3;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label69);
            this.tabPage9.Controls.Add(this.label70);
            this.tabPage9.Controls.Add(this.textBox13);
            this.tabPage9.Controls.Add(this.label71);
            this.tabPage9.Controls.Add(this.textBox14);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(468, 214);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "Monitor";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 8);
            this.label69.Name = "label69";
            this.label69.TabIndex = 0;
            this.label69.Text = "Listen to a call";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 33);
            this.label70.Name = "label70";
            this.label70.TabIndex = 1;
            this.label70.Text = "Listen";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(120, 30);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(110, 20);
            this.textBox13.TabIndex = 2;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 59);
            this.label71.Name = "label71";
            this.label71.TabIndex = 3;
            this.label71.Text = "Whisper";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(120, 56);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(110, 20);
            this.textBox14.TabIndex = 4;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label9);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(468, 214);
            this.tabPage15.TabIndex = 4;
            this.tabPage15.Text = "Info";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 8);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Enter the codes as set in your PBX.";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label68);
            this.tabPage10.Controls.Add(this.label67);
            this.tabPage10.Controls.Add(this.textBox12);
            this.tabPage10.Controls.Add(this.label17);
            this.tabPage10.Controls.Add(this.textBox8);
            this.tabPage10.Controls.Add(this.label56);
            this.tabPage10.Controls.Add(this.textBox11);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(468, 214);
            this.tabPage10.TabIndex = 5;
            this.tabPage10.Text = "Conference";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 8);
            this.label68.Name = "label68";
            this.label68.TabIndex = 0;
            this.label68.Text = "Conference rooms";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 33);
            this.label67.Name = "label67";
            this.label67.TabIndex = 1;
            this.label67.Text = "Start";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(120, 30);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(110, 20);
            this.textBox12.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 59);
            this.label17.Name = "label17";
            this.label17.TabIndex = 3;
            this.label17.Text = "Join";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(120, 56);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(110, 20);
            this.textBox8.TabIndex = 4;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 85);
            this.label56.Name = "label56";
            this.label56.TabIndex = 5;
            this.label56.Text = "Leave";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(120, 82);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(110, 20);
            this.textBox11.TabIndex = 6;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label76);
            this.tabPage11.Controls.Add(this.label75);
            this.tabPage11.Controls.Add(this.textBox17);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(468, 214);
            this.tabPage11.TabIndex = 6;
            this.tabPage11.Text = "Recording";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 8);
            this.label76.Name = "label76";
            this.label76.TabIndex = 0;
            this.label76.Text = "Record a call";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 33);
            this.label75.Name = "label75";
            this.label75.TabIndex = 1;
            this.label75.Text = "Record";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(120, 30);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(110, 20);
            this.textBox17.TabIndex = 2;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label59);
            this.tabPage12.Controls.Add(this.label72);
            this.tabPage12.Controls.Add(this.textBox3);
            this.tabPage12.Controls.Add(this.label73);
            this.tabPage12.Controls.Add(this.textBox15);
            this.tabPage12.Controls.Add(this.label74);
            this.tabPage12.Controls.Add(this.textBox16);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(468, 214);
            this.tabPage12.TabIndex = 7;
            this.tabPage12.Text = "Transfer";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 8);
            this.label59.Name = "label59";
            this.label59.TabIndex = 0;
            this.label59.Text = "Transfer during a call";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 33);
            this.label72.Name = "label72";
            this.label72.TabIndex = 1;
            this.label72.Text = "Blind";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(120, 30);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(110, 20);
            this.textBox3.TabIndex = 2;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 59);
            this.label73.Name = "label73";
            this.label73.TabIndex = 3;
            this.label73.Text = "Attended";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(120, 56);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(110, 20);
            this.textBox15.TabIndex = 4;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 85);
            this.label74.Name = "label74";
            this.label74.TabIndex = 5;
            this.label74.Text = "To voicemail";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(120, 82);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(110, 20);
            this.textBox16.TabIndex = 6;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label77);
            this.tabPage13.Controls.Add(this.textBox18);
            this.tabPage13.Controls.Add(this.label78);
            this.tabPage13.Controls.Add(this.textBox19);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(468, 214);
            this.tabPage13.TabIndex = 8;
            this.tabPage13.Text = "Queue";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 11);
            this.label77.Name = "label77";
            this.label77.TabIndex = 0;
            this.label77.Text = "Log in";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(120, 8);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(110, 20);
            this.textBox18.TabIndex = 1;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 37);
            this.label78.Name = "label78";
            this.label78.TabIndex = 2;
            this.label78.Text = "Log out";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(120, 34);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(110, 20);
            this.textBox19.TabIndex = 3;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.label80);
            this.tabPage14.Controls.Add(this.label79);
            this.tabPage14.Controls.Add(this.textBox20);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(468, 214);
            this.tabPage14.TabIndex = 9;
            this.tabPage14.Text = "Intercom";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 8);
            this.label80.Name = "label80";
            this.label80.TabIndex = 0;
            this.label80.Text = "Call an extension on speaker";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 33);
            this.label79.Name = "label79";
            this.label79.TabIndex = 1;
            this.label79.Text = "Intercom";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(120, 30);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(110, 20);
            this.textBox20.TabIndex = 2;
            // 
            // tpIntegrations
            // 
            this.tpIntegrations.Controls.Add(this.tabAddons);
            this.tpIntegrations.Controls.Add(this.btnHome);
            this.tpIntegrations.Controls.Add(this.btnSaveAddons);
            this.tpIntegrations.Location = new System.Drawing.Point(154, 4);
            this.tpIntegrations.Name = "tpIntegrations";
            this.tpIntegrations.Size = new System.Drawing.Size(492, 392);
            this.tpIntegrations.TabIndex = 7;
            this.tpIntegrations.Text = "Add-ons";
            // 
            // tabAddons
            // 
            this.tabAddons.Controls.Add(this.tpHome);
            this.tabAddons.Controls.Add(this.tpHubSpot);
            this.tabAddons.Controls.Add(this.tpCapsule);
            this.tabAddons.Controls.Add(this.tpClick2Dial);
            this.tabAddons.Controls.Add(this.tpYealink);
            this.tabAddons.Controls.Add(this.tabPage5);
            this.tabAddons.Controls.Add(this.tpYeastarLDAP);
            this.tabAddons.Controls.Add(this.tpOutlook);
            this.tabAddons.Controls.Add(this.tpDebugger);
            this.tabAddons.Location = new System.Drawing.Point(0, 0);
            this.tabAddons.Name = "tabAddons";
            this.tabAddons.Size = new System.Drawing.Size(492, 356);
            this.tabAddons.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabAddons.TabIndex = 0;
            this.tabAddons.TabIndexChanged += new System.EventHandler(this.tabAddons_TabIndexChanged);
            // 
            // tpHome
            // 
            this.tpHome.Controls.Add(this.btnHubSpot);
            this.tpHome.Controls.Add(this.btnOutlook);
            this.tpHome.Controls.Add(this.btnYeastar);
            this.tpHome.Controls.Add(this.btnClick2Dial);
            this.tpHome.Controls.Add(this.btnYealink);
            this.tpHome.Controls.Add(this.btnDebugger);
            this.tpHome.Controls.Add(this.btnRequest);
            this.tpHome.Location = new System.Drawing.Point(4, 22);
            this.tpHome.Name = "tpHome";
            this.tpHome.Size = new System.Drawing.Size(484, 330);
            this.tpHome.TabIndex = 0;
            this.tpHome.Text = "Home";
            // 
            // btnHubSpot
            // 
            this.btnHubSpot.Image = global::SolmeLix.Properties.Resources.HubSpotIconSmall;
            this.btnHubSpot.Location = new System.Drawing.Point(10, 10);
            this.btnHubSpot.Name = "btnHubSpot";
            this.btnHubSpot.Size = new System.Drawing.Size(148, 90);
            this.btnHubSpot.TabIndex = 0;
            this.btnHubSpot.Text = "HubSpot";
            this.btnHubSpot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHubSpot.Click += new System.EventHandler(this.btnHubSpot_Click);
            // 
            // btnOutlook
            // 
            this.btnOutlook.Image = global::SolmeLix.Properties.Resources.OutlookSmall;
            this.btnOutlook.Location = new System.Drawing.Point(168, 10);
            this.btnOutlook.Name = "btnOutlook";
            this.btnOutlook.Size = new System.Drawing.Size(148, 90);
            this.btnOutlook.TabIndex = 1;
            this.btnOutlook.Text = "Outlook";
            this.btnOutlook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOutlook.Click += new System.EventHandler(this.btnOutlook_Click);
            // 
            // btnYeastar
            // 
            this.btnYeastar.Image = global::SolmeLix.Properties.Resources.Yeastar;
            this.btnYeastar.Location = new System.Drawing.Point(326, 10);
            this.btnYeastar.Name = "btnYeastar";
            this.btnYeastar.Size = new System.Drawing.Size(148, 90);
            this.btnYeastar.TabIndex = 2;
            this.btnYeastar.Text = "Yeastar LDAP";
            this.btnYeastar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnYeastar.Click += new System.EventHandler(this.btnYeastar_Click);
            // 
            // btnClick2Dial
            // 
            this.btnClick2Dial.Image = global::SolmeLix.Properties.Resources.Click2DialSmall;
            this.btnClick2Dial.Location = new System.Drawing.Point(10, 108);
            this.btnClick2Dial.Name = "btnClick2Dial";
            this.btnClick2Dial.Size = new System.Drawing.Size(148, 90);
            this.btnClick2Dial.TabIndex = 3;
            this.btnClick2Dial.Text = "Click 2 Dial";
            this.btnClick2Dial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClick2Dial.Click += new System.EventHandler(this.btnClick2Dial_Click);
            // 
            // btnYealink
            // 
            this.btnYealink.Image = global::SolmeLix.Properties.Resources.Yealink_logo_small;
            this.btnYealink.Location = new System.Drawing.Point(168, 108);
            this.btnYealink.Name = "btnYealink";
            this.btnYealink.Size = new System.Drawing.Size(148, 90);
            this.btnYealink.TabIndex = 4;
            this.btnYealink.Text = "Yealink phone";
            this.btnYealink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnYealink.Click += new System.EventHandler(this.btnYealink_Click);
            // 
            // btnDebugger
            // 
            this.btnDebugger.Image = global::SolmeLix.Properties.Resources.Settings;
            this.btnDebugger.Location = new System.Drawing.Point(326, 108);
            this.btnDebugger.Name = "btnDebugger";
            this.btnDebugger.Size = new System.Drawing.Size(148, 90);
            this.btnDebugger.TabIndex = 5;
            this.btnDebugger.Text = "Debugger";
            this.btnDebugger.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDebugger.Click += new System.EventHandler(this.btnDebugger_Click);
            // 
            // btnRequest
            // 
            this.btnRequest.Image = global::SolmeLix.Properties.Resources.Add_New;
            this.btnRequest.Location = new System.Drawing.Point(10, 206);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(148, 90);
            this.btnRequest.TabIndex = 6;
            this.btnRequest.Text = "Request an add-on";
            this.btnRequest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // tpHubSpot
            // 
            this.tpHubSpot.Controls.Add(this.tcHubSpot);
            this.tpHubSpot.Location = new System.Drawing.Point(4, 22);
            this.tpHubSpot.Name = "tpHubSpot";
            this.tpHubSpot.Size = new System.Drawing.Size(484, 330);
            this.tpHubSpot.TabIndex = 1;
            this.tpHubSpot.Text = "HubSpot";
            // 
            // tcHubSpot
            // 
            this.tcHubSpot.Controls.Add(this.tabPage1);
            this.tcHubSpot.Controls.Add(this.tabPage2);
            this.tcHubSpot.Controls.Add(this.tabPage3);
            this.tcHubSpot.Controls.Add(this.tabPage4);
            this.tcHubSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHubSpot.Location = new System.Drawing.Point(0, 0);
            this.tcHubSpot.Name = "tcHubSpot";
            this.tcHubSpot.Size = new System.Drawing.Size(484, 330);
            this.tcHubSpot.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbEnableHubSpot);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtHubSpotAPI);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtHubCompanyID);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.comboOwners);
            this.tabPage1.Controls.Add(this.btnGetOwners);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(476, 304);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Connection";
            // 
            // cbEnableHubSpot
            // 
            this.cbEnableHubSpot.AutoSize = true;
            this.cbEnableHubSpot.Location = new System.Drawing.Point(9, 9);
            this.cbEnableHubSpot.Name = "cbEnableHubSpot";
            this.cbEnableHubSpot.TabIndex = 0;
            this.cbEnableHubSpot.Text = "Enable the HubSpot integration";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 40);
            this.label18.Name = "label18";
            this.label18.TabIndex = 1;
            this.label18.Text = "API key";
            // 
            // txtHubSpotAPI
            // 
            this.txtHubSpotAPI.Location = new System.Drawing.Point(100, 37);
            this.txtHubSpotAPI.Name = "txtHubSpotAPI";
            this.txtHubSpotAPI.Size = new System.Drawing.Size(250, 20);
            this.txtHubSpotAPI.TabIndex = 2;
            this.txtHubSpotAPI.TextChanged += new System.EventHandler(this.txtHubSpotAPI_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 66);
            this.label19.Name = "label19";
            this.label19.TabIndex = 3;
            this.label19.Text = "Company ID";
            // 
            // txtHubCompanyID
            // 
            this.txtHubCompanyID.Location = new System.Drawing.Point(100, 63);
            this.txtHubCompanyID.Name = "txtHubCompanyID";
            this.txtHubCompanyID.Size = new System.Drawing.Size(120, 20);
            this.txtHubCompanyID.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 92);
            this.label20.Name = "label20";
            this.label20.TabIndex = 5;
            this.label20.Text = "Owner";
            // 
            // comboOwners
            // 
            this.comboOwners.Location = new System.Drawing.Point(100, 89);
            this.comboOwners.Name = "comboOwners";
            this.comboOwners.Size = new System.Drawing.Size(250, 21);
            this.comboOwners.TabIndex = 6;
            this.comboOwners.Text = "Choose...";
            this.comboOwners.DropDown += new System.EventHandler(this.comboOwners_DropDown);
            this.comboOwners.Enter += new System.EventHandler(this.comboOwners_Enter);
            // 
            // btnGetOwners
            // 
            this.btnGetOwners.Location = new System.Drawing.Point(356, 88);
            this.btnGetOwners.Name = "btnGetOwners";
            this.btnGetOwners.Size = new System.Drawing.Size(100, 23);
            this.btnGetOwners.TabIndex = 7;
            this.btnGetOwners.Text = "Get owners";
            this.btnGetOwners.Click += new System.EventHandler(this.btnGetOwners_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 125);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "Calls and new contacts are given to this owner.";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cbHubSpotLogger);
            this.tabPage2.Controls.Add(this.cbHSLogInc);
            this.tabPage2.Controls.Add(this.cbHSLogOut);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.udLogger);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(476, 304);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Call logger";
            // 
            // cbHubSpotLogger
            // 
            this.cbHubSpotLogger.AutoSize = true;
            this.cbHubSpotLogger.Location = new System.Drawing.Point(9, 9);
            this.cbHubSpotLogger.Name = "cbHubSpotLogger";
            this.cbHubSpotLogger.TabIndex = 0;
            this.cbHubSpotLogger.Text = "Log calls to HubSpot";
            // 
            // cbHSLogInc
            // 
            this.cbHSLogInc.AutoSize = true;
            this.cbHSLogInc.Location = new System.Drawing.Point(9, 32);
            this.cbHSLogInc.Name = "cbHSLogInc";
            this.cbHSLogInc.TabIndex = 1;
            this.cbHSLogInc.Text = "Log incoming calls";
            // 
            // cbHSLogOut
            // 
            this.cbHSLogOut.AutoSize = true;
            this.cbHSLogOut.Location = new System.Drawing.Point(9, 55);
            this.cbHSLogOut.Name = "cbHSLogOut";
            this.cbHSLogOut.TabIndex = 2;
            this.cbHSLogOut.Text = "Log outgoing calls";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 86);
            this.label24.Name = "label24";
            this.label24.TabIndex = 3;
            this.label24.Text = "Close the logger after";
            // 
            // udLogger
            // 
            this.udLogger.Location = new System.Drawing.Point(130, 84);
            this.udLogger.Name = "udLogger";
            this.udLogger.Size = new System.Drawing.Size(50, 20);
            this.udLogger.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(186, 86);
            this.label25.Name = "label25";
            this.label25.TabIndex = 5;
            this.label25.Text = "seconds";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 115);
            this.label37.Name = "label37";
            this.label37.TabIndex = 6;
            this.label37.Text = "Calls are logged as engagements of the contact.";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cbAddUnkown);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.udAddNumber);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(476, 304);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Unknown callers";
            // 
            // cbAddUnkown
            // 
            this.cbAddUnkown.AutoSize = true;
            this.cbAddUnkown.Location = new System.Drawing.Point(9, 9);
            this.cbAddUnkown.Name = "cbAddUnkown";
            this.cbAddUnkown.TabIndex = 0;
            this.cbAddUnkown.Text = "Offer to add unknown callers";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 40);
            this.label26.Name = "label26";
            this.label26.TabIndex = 1;
            this.label26.Text = "Close the window after";
            // 
            // udAddNumber
            // 
            this.udAddNumber.Location = new System.Drawing.Point(130, 38);
            this.udAddNumber.Name = "udAddNumber";
            this.udAddNumber.Size = new System.Drawing.Size(50, 20);
            this.udAddNumber.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(186, 40);
            this.label27.Name = "label27";
            this.label27.TabIndex = 3;
            this.label27.Text = "seconds";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.llHelpHubSpot);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(476, 304);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Help";
            // 
            // llHelpHubSpot
            // 
            this.llHelpHubSpot.AutoSize = true;
            this.llHelpHubSpot.Location = new System.Drawing.Point(6, 9);
            this.llHelpHubSpot.Name = "llHelpHubSpot";
            this.llHelpHubSpot.TabIndex = 0;
            this.llHelpHubSpot.Text = "How to enable the HubSpot integration";
            this.llHelpHubSpot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelpHubSpot_LinkClicked);
            // 
            // tpCapsule
            // 
            this.tpCapsule.Controls.Add(this.label44);
            this.tpCapsule.Controls.Add(this.checkBox2);
            this.tpCapsule.Controls.Add(this.checkBox4);
            this.tpCapsule.Controls.Add(this.label42);
            this.tpCapsule.Controls.Add(this.numericUpDown1);
            this.tpCapsule.Controls.Add(this.label43);
            this.tpCapsule.Controls.Add(this.label45);
            this.tpCapsule.Controls.Add(this.linkLabel2);
            this.tpCapsule.Controls.Add(this.linkLabel4);
            this.tpCapsule.Location = new System.Drawing.Point(4, 22);
            this.tpCapsule.Name = "tpCapsule";
            this.tpCapsule.Size = new System.Drawing.Size(484, 330);
            this.tpCapsule.TabIndex = 2;
            this.tpCapsule.Text = "Capsule";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 8);
            this.label44.Name = "label44";
            this.label44.TabIndex = 0;
            this.label44.Text = "Capsule CRM";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(9, 30);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Enable the Capsule CRM integration";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(9, 53);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 2;
            this.checkBox4.Text = "Log calls";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 83);
            this.label42.Name = "label42";
            this.label42.TabIndex = 3;
            this.label42.Text = "Close the logger after";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(130, 81);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown1.TabIndex = 4;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(186, 83);
            this.label43.Name = "label43";
            this.label43.TabIndex = 5;
            this.label43.Text = "seconds";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 112);
            this.label45.Name = "label45";
            this.label45.TabIndex = 6;
            this.label45.Text = "Get your API token from the Capsule settings.";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 135);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabIndex = 7;
            this.linkLabel2.Text = "Open Capsule CRM";
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(6, 158);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.TabIndex = 8;
            this.linkLabel4.Text = "How to enable Capsule CRM";
            // 
            // tpClick2Dial
            // 
            this.tpClick2Dial.Controls.Add(this.label38);
            this.tpClick2Dial.Controls.Add(this.checkBox8);
            this.tpClick2Dial.Controls.Add(this.label39);
            this.tpClick2Dial.Controls.Add(this.llinstallgoogle);
            this.tpClick2Dial.Controls.Add(this.label40);
            this.tpClick2Dial.Controls.Add(this.llInstallFire);
            this.tpClick2Dial.Controls.Add(this.llHelpClick2Dial);
            this.tpClick2Dial.Location = new System.Drawing.Point(4, 22);
            this.tpClick2Dial.Name = "tpClick2Dial";
            this.tpClick2Dial.Size = new System.Drawing.Size(484, 330);
            this.tpClick2Dial.TabIndex = 3;
            this.tpClick2Dial.Text = "Click 2 Dial";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 8);
            this.label38.Name = "label38";
            this.label38.TabIndex = 0;
            this.label38.Text = "Click 2 Dial dials the phone numbers you click in your browser.";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(9, 30);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 1;
            this.checkBox8.Text = "Enable Click 2 Dial";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 60);
            this.label39.Name = "label39";
            this.label39.TabIndex = 2;
            this.label39.Text = "Google Chrome:";
            // 
            // llinstallgoogle
            // 
            this.llinstallgoogle.AutoSize = true;
            this.llinstallgoogle.Location = new System.Drawing.Point(110, 60);
            this.llinstallgoogle.Name = "llinstallgoogle";
            this.llinstallgoogle.TabIndex = 3;
            this.llinstallgoogle.Text = "Install the extension";
            this.llinstallgoogle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llinstallgoogle_LinkClicked);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 83);
            this.label40.Name = "label40";
            this.label40.TabIndex = 4;
            this.label40.Text = "Mozilla Firefox:";
            // 
            // llInstallFire
            // 
            this.llInstallFire.AutoSize = true;
            this.llInstallFire.Location = new System.Drawing.Point(110, 83);
            this.llInstallFire.Name = "llInstallFire";
            this.llInstallFire.TabIndex = 5;
            this.llInstallFire.Text = "Install the add-on";
            this.llInstallFire.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInstallFire_LinkClicked);
            // 
            // llHelpClick2Dial
            // 
            this.llHelpClick2Dial.AutoSize = true;
            this.llHelpClick2Dial.Location = new System.Drawing.Point(6, 113);
            this.llHelpClick2Dial.Name = "llHelpClick2Dial";
            this.llHelpClick2Dial.TabIndex = 6;
            this.llHelpClick2Dial.Text = "How to use Click 2 Dial";
            this.llHelpClick2Dial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelpClick2Dial_LinkClicked);
            // 
            // tpYealink
            // 
            this.tpYealink.Controls.Add(this.cbYealinkIntegration);
            this.tpYealink.Controls.Add(this.label48);
            this.tpYealink.Controls.Add(this.txtYealinkIPAddress);
            this.tpYealink.Controls.Add(this.label49);
            this.tpYealink.Controls.Add(this.txtPhoneUser);
            this.tpYealink.Controls.Add(this.label50);
            this.tpYealink.Controls.Add(this.txtPhonePass);
            this.tpYealink.Controls.Add(this.label105);
            this.tpYealink.Controls.Add(this.txtYealinkDelay);
            this.tpYealink.Controls.Add(this.cbYealinkAutoAnswer);
            this.tpYealink.Controls.Add(this.cbYealinkAnswerButton);
            this.tpYealink.Controls.Add(this.btnTestYealink);
            this.tpYealink.Controls.Add(this.btnPhoneWebPage);
            this.tpYealink.Controls.Add(this.label46);
            this.tpYealink.Controls.Add(this.lblUsersIPAddress);
            this.tpYealink.Location = new System.Drawing.Point(4, 22);
            this.tpYealink.Name = "tpYealink";
            this.tpYealink.Size = new System.Drawing.Size(484, 330);
            this.tpYealink.TabIndex = 4;
            this.tpYealink.Text = "Yealink";
            this.tpYealink.Click += new System.EventHandler(this.tpYealink_Click);
            // 
            // cbYealinkIntegration
            // 
            this.cbYealinkIntegration.AutoSize = true;
            this.cbYealinkIntegration.Location = new System.Drawing.Point(9, 9);
            this.cbYealinkIntegration.Name = "cbYealinkIntegration";
            this.cbYealinkIntegration.TabIndex = 0;
            this.cbYealinkIntegration.Text = "Enable the Yealink integration";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 40);
            this.label48.Name = "label48";
            this.label48.TabIndex = 1;
            this.label48.Text = "Phone IP address";
            // 
            // txtYealinkIPAddress
            // 
            this.txtYealinkIPAddress.Location = new System.Drawing.Point(130, 37);
            this.txtYealinkIPAddress.Name = "txtYealinkIPAddress";
            this.txtYealinkIPAddress.Size = new System.Drawing.Size(140, 20);
            this.txtYealinkIPAddress.TabIndex = 2;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 66);
            this.label49.Name = "label49";
            this.label49.TabIndex = 3;
            this.label49.Text = "User name";
            // 
            // txtPhoneUser
            // 
            this.txtPhoneUser.Location = new System.Drawing.Point(130, 63);
            this.txtPhoneUser.Name = "txtPhoneUser";
            this.txtPhoneUser.Size = new System.Drawing.Size(140, 20);
            this.txtPhoneUser.TabIndex = 4;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 92);
            this.label50.Name = "label50";
            this.label50.TabIndex = 5;
            this.label50.Text = "Password";
            // 
            // txtPhonePass
            // 
            this.txtPhonePass.Location = new System.Drawing.Point(130, 89);
            this.txtPhonePass.Name = "txtPhonePass";
            this.txtPhonePass.Size = new System.Drawing.Size(140, 20);
            this.txtPhonePass.TabIndex = 6;
            this.txtPhonePass.UseSystemPasswordChar = true;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(6, 118);
            this.label105.Name = "label105";
            this.label105.TabIndex = 7;
            this.label105.Text = "Auto answer delay (ms)";
            // 
            // txtYealinkDelay
            // 
            this.txtYealinkDelay.Location = new System.Drawing.Point(130, 115);
            this.txtYealinkDelay.Name = "txtYealinkDelay";
            this.txtYealinkDelay.Size = new System.Drawing.Size(60, 20);
            this.txtYealinkDelay.TabIndex = 8;
            // 
            // cbYealinkAutoAnswer
            // 
            this.cbYealinkAutoAnswer.AutoSize = true;
            this.cbYealinkAutoAnswer.Location = new System.Drawing.Point(9, 145);
            this.cbYealinkAutoAnswer.Name = "cbYealinkAutoAnswer";
            this.cbYealinkAutoAnswer.TabIndex = 9;
            this.cbYealinkAutoAnswer.Text = "Auto answer";
            this.cbYealinkAutoAnswer.CheckedChanged += new System.EventHandler(this.cbYealinkAutoAnswer_CheckedChanged);
            // 
            // cbYealinkAnswerButton
            // 
            this.cbYealinkAnswerButton.AutoSize = true;
            this.cbYealinkAnswerButton.Location = new System.Drawing.Point(9, 168);
            this.cbYealinkAnswerButton.Name = "cbYealinkAnswerButton";
            this.cbYealinkAnswerButton.TabIndex = 10;
            this.cbYealinkAnswerButton.Text = "Answer with the phone's answer key";
            // 
            // btnTestYealink
            // 
            this.btnTestYealink.Location = new System.Drawing.Point(280, 35);
            this.btnTestYealink.Name = "btnTestYealink";
            this.btnTestYealink.Size = new System.Drawing.Size(120, 25);
            this.btnTestYealink.TabIndex = 11;
            this.btnTestYealink.Text = "Test";
            this.btnTestYealink.Click += new System.EventHandler(this.btnTestYealink_Click);
            // 
            // btnPhoneWebPage
            // 
            this.btnPhoneWebPage.Location = new System.Drawing.Point(280, 61);
            this.btnPhoneWebPage.Name = "btnPhoneWebPage";
            this.btnPhoneWebPage.Size = new System.Drawing.Size(120, 25);
            this.btnPhoneWebPage.TabIndex = 12;
            this.btnPhoneWebPage.Text = "Open phone web page";
            this.btnPhoneWebPage.Click += new System.EventHandler(this.btnPhoneWebPage_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 200);
            this.label46.Name = "label46";
            this.label46.TabIndex = 13;
            this.label46.Text = "Allow this PC's IP address in the phone's remote control settings:";
            // 
            // lblUsersIPAddress
            // 
            this.lblUsersIPAddress.AutoSize = true;
            this.lblUsersIPAddress.Location = new System.Drawing.Point(6, 220);
            this.lblUsersIPAddress.Name = "lblUsersIPAddress";
            this.lblUsersIPAddress.TabIndex = 14;
            this.lblUsersIPAddress.Text = "0.0.0.0";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label53);
            this.tabPage5.Controls.Add(this.checkBox3);
            this.tabPage5.Controls.Add(this.label54);
            this.tabPage5.Controls.Add(this.numericUpDown2);
            this.tabPage5.Controls.Add(this.linkLabel6);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(484, 330);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "MYOB";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 8);
            this.label53.Name = "label53";
            this.label53.TabIndex = 0;
            this.label53.Text = "MYOB";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(9, 30);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "Enable the MYOB integration";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 60);
            this.label54.Name = "label54";
            this.label54.TabIndex = 2;
            this.label54.Text = "Sync every (minutes)";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(130, 58);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown2.TabIndex = 3;
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(6, 90);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.TabIndex = 4;
            this.linkLabel6.Text = "How to enable MYOB";
            // 
            // tpYeastarLDAP
            // 
            this.tpYeastarLDAP.Controls.Add(this.label32);
            this.tpYeastarLDAP.Controls.Add(this.tcLDAP);
            this.tpYeastarLDAP.Controls.Add(this.lLLHelpLDAP);
            this.tpYeastarLDAP.Controls.Add(this.label35);
            this.tpYeastarLDAP.Location = new System.Drawing.Point(4, 22);
            this.tpYeastarLDAP.Name = "tpYeastarLDAP";
            this.tpYeastarLDAP.Size = new System.Drawing.Size(484, 330);
            this.tpYeastarLDAP.TabIndex = 6;
            this.tpYeastarLDAP.Text = "Yeastar LDAP";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 8);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Yeastar LDAP phonebooks (up to four servers)";
            // 
            // tcLDAP
            // 
            this.tcLDAP.Controls.Add(this.tpLDAPCon1);
            this.tcLDAP.Controls.Add(this.tpLDAPCon2);
            this.tcLDAP.Controls.Add(this.tpLDAPCon3);
            this.tcLDAP.Controls.Add(this.tpLDAPCon4);
            this.tcLDAP.Controls.Add(this.tpAddLDAP);
            this.tcLDAP.Location = new System.Drawing.Point(6, 28);
            this.tcLDAP.Name = "tcLDAP";
            this.tcLDAP.Size = new System.Drawing.Size(472, 250);
            this.tcLDAP.TabIndex = 1;
            this.tcLDAP.SelectedIndexChanged += new System.EventHandler(this.tcLDAP_SelectedIndexChanged);
            // 
            // tpLDAPCon1
            // 
            this.tpLDAPCon1.Controls.Add(this.cbLDAPint);
            this.tpLDAPCon1.Controls.Add(this.label89);
            this.tpLDAPCon1.Controls.Add(this.txtLDAPdisplay1);
            this.tpLDAPCon1.Controls.Add(this.label51);
            this.tpLDAPCon1.Controls.Add(this.txtLDAPip);
            this.tpLDAPCon1.Controls.Add(this.label36);
            this.tpLDAPCon1.Controls.Add(this.txtLDAPdn);
            this.tpLDAPCon1.Controls.Add(this.label34);
            this.tpLDAPCon1.Controls.Add(this.txtLDAPuser);
            this.tpLDAPCon1.Controls.Add(this.label33);
            this.tpLDAPCon1.Controls.Add(this.txtLDAPpass);
            this.tpLDAPCon1.Controls.Add(this.btnTestLDAP);
            this.tpLDAPCon1.Location = new System.Drawing.Point(4, 22);
            this.tpLDAPCon1.Name = "tpLDAPCon1";
            this.tpLDAPCon1.Size = new System.Drawing.Size(464, 224);
            this.tpLDAPCon1.TabIndex = 0;
            this.tpLDAPCon1.Text = "Connection 1";
            // 
            // cbLDAPint
            // 
            this.cbLDAPint.AutoSize = true;
            this.cbLDAPint.Location = new System.Drawing.Point(9, 9);
            this.cbLDAPint.Name = "cbLDAPint";
            this.cbLDAPint.TabIndex = 0;
            this.cbLDAPint.Text = "Enable this connection";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 38);
            this.label89.Name = "label89";
            this.label89.TabIndex = 1;
            this.label89.Text = "Display name";
            // 
            // txtLDAPdisplay1
            // 
            this.txtLDAPdisplay1.Location = new System.Drawing.Point(110, 35);
            this.txtLDAPdisplay1.Name = "txtLDAPdisplay1";
            this.txtLDAPdisplay1.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPdisplay1.TabIndex = 2;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 64);
            this.label51.Name = "label51";
            this.label51.TabIndex = 3;
            this.label51.Text = "Server IP";
            // 
            // txtLDAPip
            // 
            this.txtLDAPip.Location = new System.Drawing.Point(110, 61);
            this.txtLDAPip.Name = "txtLDAPip";
            this.txtLDAPip.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPip.TabIndex = 4;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 90);
            this.label36.Name = "label36";
            this.label36.TabIndex = 5;
            this.label36.Text = "Base DN";
            // 
            // txtLDAPdn
            // 
            this.txtLDAPdn.Location = new System.Drawing.Point(110, 87);
            this.txtLDAPdn.Name = "txtLDAPdn";
            this.txtLDAPdn.Size = new System.Drawing.Size(300, 20);
            this.txtLDAPdn.TabIndex = 6;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 116);
            this.label34.Name = "label34";
            this.label34.TabIndex = 7;
            this.label34.Text = "User";
            // 
            // txtLDAPuser
            // 
            this.txtLDAPuser.Location = new System.Drawing.Point(110, 113);
            this.txtLDAPuser.Name = "txtLDAPuser";
            this.txtLDAPuser.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPuser.TabIndex = 8;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 142);
            this.label33.Name = "label33";
            this.label33.TabIndex = 9;
            this.label33.Text = "Password";
            // 
            // txtLDAPpass
            // 
            this.txtLDAPpass.Location = new System.Drawing.Point(110, 139);
            this.txtLDAPpass.Name = "txtLDAPpass";
            this.txtLDAPpass.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPpass.TabIndex = 10;
            this.txtLDAPpass.UseSystemPasswordChar = true;
            // 
            // btnTestLDAP
            // 
            this.btnTestLDAP.Location = new System.Drawing.Point(110, 166);
            this.btnTestLDAP.Name = "btnTestLDAP";
            this.btnTestLDAP.Size = new System.Drawing.Size(100, 25);
            this.btnTestLDAP.TabIndex = 11;
            this.btnTestLDAP.Text = "Test";
            this.btnTestLDAP.Click += new System.EventHandler(this.btnTestLDAP_Click_1);
            // 
            // tpLDAPCon2
            // 
            this.tpLDAPCon2.Controls.Add(this.cbLDAPint2);
            this.tpLDAPCon2.Controls.Add(this.label90);
            this.tpLDAPCon2.Controls.Add(this.txtLDAPdisplay2);
            this.tpLDAPCon2.Controls.Add(this.label91);
            this.tpLDAPCon2.Controls.Add(this.txtLDAPip2);
            this.tpLDAPCon2.Controls.Add(this.label94);
            this.tpLDAPCon2.Controls.Add(this.txtLDAPdn2);
            this.tpLDAPCon2.Controls.Add(this.label92);
            this.tpLDAPCon2.Controls.Add(this.txtLDAPuser2);
            this.tpLDAPCon2.Controls.Add(this.label93);
            this.tpLDAPCon2.Controls.Add(this.txtLDAPpass2);
            this.tpLDAPCon2.Controls.Add(this.btnTestLDAP2);
            this.tpLDAPCon2.Location = new System.Drawing.Point(4, 22);
            this.tpLDAPCon2.Name = "tpLDAPCon2";
            this.tpLDAPCon2.Size = new System.Drawing.Size(464, 224);
            this.tpLDAPCon2.TabIndex = 1;
            this.tpLDAPCon2.Text = "Connection 2";
            // 
            // cbLDAPint2
            // 
            this.cbLDAPint2.AutoSize = true;
            this.cbLDAPint2.Location = new System.Drawing.Point(9, 9);
            this.cbLDAPint2.Name = "cbLDAPint2";
            this.cbLDAPint2.TabIndex = 0;
            this.cbLDAPint2.Text = "Enable this connection";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 38);
            this.label90.Name = "label90";
            this.label90.TabIndex = 1;
            this.label90.Text = "Display name";
            // 
            // txtLDAPdisplay2
            // 
            this.txtLDAPdisplay2.Location = new System.Drawing.Point(110, 35);
            this.txtLDAPdisplay2.Name = "txtLDAPdisplay2";
            this.txtLDAPdisplay2.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPdisplay2.TabIndex = 2;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 64);
            this.label91.Name = "label91";
            this.label91.TabIndex = 3;
            this.label91.Text = "Server IP";
            // 
            // txtLDAPip2
            // 
            this.txtLDAPip2.Location = new System.Drawing.Point(110, 61);
            this.txtLDAPip2.Name = "txtLDAPip2";
            this.txtLDAPip2.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPip2.TabIndex = 4;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 90);
            this.label94.Name = "label94";
            this.label94.TabIndex = 5;
            this.label94.Text = "Base DN";
            // 
            // txtLDAPdn2
            // 
            this.txtLDAPdn2.Location = new System.Drawing.Point(110, 87);
            this.txtLDAPdn2.Name = "txtLDAPdn2";
            this.txtLDAPdn2.Size = new System.Drawing.Size(300, 20);
            this.txtLDAPdn2.TabIndex = 6;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 116);
            this.label92.Name = "label92";
            this.label92.TabIndex = 7;
            this.label92.Text = "User";
            // 
            // txtLDAPuser2
            // 
            this.txtLDAPuser2.Location = new System.Drawing.Point(110, 113);
            this.txtLDAPuser2.Name = "txtLDAPuser2";
            this.txtLDAPuser2.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPuser2.TabIndex = 8;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 142);
            this.label93.Name = "label93";
            this.label93.TabIndex = 9;
            this.label93.Text = "Password";
            // 
            // txtLDAPpass2
            // 
            this.txtLDAPpass2.Location = new System.Drawing.Point(110, 139);
            this.txtLDAPpass2.Name = "txtLDAPpass2";
            this.txtLDAPpass2.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPpass2.TabIndex = 10;
            this.txtLDAPpass2.UseSystemPasswordChar = true;
            // 
            // btnTestLDAP2
            // 
            this.btnTestLDAP2.Location = new System.Drawing.Point(110, 166);
            this.btnTestLDAP2.Name = "btnTestLDAP2";
            this.btnTestLDAP2.Size = new System.Drawing.Size(100, 25);
            this.btnTestLDAP2.TabIndex = 11;
            this.btnTestLDAP2.Text = "Test";
            this.btnTestLDAP2.Click += new System.EventHandler(this.btnTestLDAP2_Click);
            // 
            // tpLDAPCon3
            // 
            this.tpLDAPCon3.Controls.Add(this.cbLDAPint3);
            this.tpLDAPCon3.Controls.Add(this.label95);
            this.tpLDAPCon3.Controls.Add(this.txtLDAPdisplay3);
            this.tpLDAPCon3.Controls.Add(this.label96);
            this.tpLDAPCon3.Controls.Add(this.txtLDAPip3);
            this.tpLDAPCon3.Controls.Add(this.label99);
            this.tpLDAPCon3.Controls.Add(this.txtLDAPdn3);
            this.tpLDAPCon3.Controls.Add(this.label97);
            this.tpLDAPCon3.Controls.Add(this.txtLDAPuser3);
            this.tpLDAPCon3.Controls.Add(this.label98);
            this.tpLDAPCon3.Controls.Add(this.txtLDAPpass3);
            this.tpLDAPCon3.Controls.Add(this.btnTestLDAP3);
            this.tpLDAPCon3.Location = new System.Drawing.Point(4, 22);
            this.tpLDAPCon3.Name = "tpLDAPCon3";
            this.tpLDAPCon3.Size = new System.Drawing.Size(464, 224);
            this.tpLDAPCon3.TabIndex = 2;
            this.tpLDAPCon3.Text = "Connection 3";
            // 
            // cbLDAPint3
            // 
            this.cbLDAPint3.AutoSize = true;
            this.cbLDAPint3.Location = new System.Drawing.Point(9, 9);
            this.cbLDAPint3.Name = "cbLDAPint3";
            this.cbLDAPint3.TabIndex = 0;
            this.cbLDAPint3.Text = "Enable this connection";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 38);
            this.label95.Name = "label95";
            this.label95.TabIndex = 1;
            this.label95.Text = "Display name";
            // 
            // txtLDAPdisplay3
            // 
            this.txtLDAPdisplay3.Location = new System.Drawing.Point(110, 35);
            this.txtLDAPdisplay3.Name = "txtLDAPdisplay3";
            this.txtLDAPdisplay3.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPdisplay3.TabIndex = 2;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 64);
            this.label96.Name = "label96";
            this.label96.TabIndex = 3;
            this.label96.Text = "Server IP";
            // 
            // txtLDAPip3
            // 
            this.txtLDAPip3.Location = new System.Drawing.Point(110, 61);
            this.txtLDAPip3.Name = "txtLDAPip3";
            this.txtLDAPip3.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPip3.TabIndex = 4;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(6, 90);
            this.label99.Name = "label99";
            this.label99.TabIndex = 5;
            this.label99.Text = "Base DN";
            // 
            // txtLDAPdn3
            // 
            this.txtLDAPdn3.Location = new System.Drawing.Point(110, 87);
            this.txtLDAPdn3.Name = "txtLDAPdn3";
            this.txtLDAPdn3.Size = new System.Drawing.Size(300, 20);
            this.txtLDAPdn3.TabIndex = 6;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(6, 116);
            this.label97.Name = "label97";
            this.label97.TabIndex = 7;
            this.label97.Text = "User";
            // 
            // txtLDAPuser3
            // 
            this.txtLDAPuser3.Location = new System.Drawing.Point(110, 113);
            this.txtLDAPuser3.Name = "txtLDAPuser3";
            this.txtLDAPuser3.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPuser3.TabIndex = 8;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 142);
            this.label98.Name = "label98";
            this.label98.TabIndex = 9;
            this.label98.Text = "Password";
            // 
            // txtLDAPpass3
            // 
            this.txtLDAPpass3.Location = new System.Drawing.Point(110, 139);
            this.txtLDAPpass3.Name = "txtLDAPpass3";
            this.txtLDAPpass3.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPpass3.TabIndex = 10;
            this.txtLDAPpass3.UseSystemPasswordChar = true;
            // 
            // btnTestLDAP3
            // 
            this.btnTestLDAP3.Location = new System.Drawing.Point(110, 166);
            this.btnTestLDAP3.Name = "btnTestLDAP3";
            this.btnTestLDAP3.Size = new System.Drawing.Size(100, 25);
            this.btnTestLDAP3.TabIndex = 11;
            this.btnTestLDAP3.Text = "Test";
            this.btnTestLDAP3.Click += new System.EventHandler(this.btnTestLDAP3_Click);
            // 
            // tpLDAPCon4
            // 
            this.tpLDAPCon4.Controls.Add(this.cbLDAPint4);
            this.tpLDAPCon4.Controls.Add(this.label100);
            this.tpLDAPCon4.Controls.Add(this.txtLDAPdisplay4);
            this.tpLDAPCon4.Controls.Add(this.label101);
            this.tpLDAPCon4.Controls.Add(this.txtLDAPip4);
            this.tpLDAPCon4.Controls.Add(this.label104);
            this.tpLDAPCon4.Controls.Add(this.txtLDAPdn4);
            this.tpLDAPCon4.Controls.Add(this.label102);
            this.tpLDAPCon4.Controls.Add(this.txtLDAPuser4);
            this.tpLDAPCon4.Controls.Add(this.label103);
            this.tpLDAPCon4.Controls.Add(this.txtLDAPpass4);
            this.tpLDAPCon4.Controls.Add(this.btnTestLDAP4);
            this.tpLDAPCon4.Location = new System.Drawing.Point(4, 22);
            this.tpLDAPCon4.Name = "tpLDAPCon4";
            this.tpLDAPCon4.Size = new System.Drawing.Size(464, 224);
            this.tpLDAPCon4.TabIndex = 3;
            this.tpLDAPCon4.Text = "Connection 4";
            // 
            // cbLDAPint4
            // 
            this.cbLDAPint4.AutoSize = true;
            this.cbLDAPint4.Location = new System.Drawing.Point(9, 9);
            this.cbLDAPint4.Name = "cbLDAPint4";
            this.cbLDAPint4.TabIndex = 0;
            this.cbLDAPint4.Text = "Enable this connection";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 38);
            this.label100.Name = "label100";
            this.label100.TabIndex = 1;
            this.label100.Text = "Display name";
            // 
            // txtLDAPdisplay4
            // 
            this.txtLDAPdisplay4.Location = new System.Drawing.Point(110, 35);
            this.txtLDAPdisplay4.Name = "txtLDAPdisplay4";
            this.txtLDAPdisplay4.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPdisplay4.TabIndex = 2;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 64);
            this.label101.Name = "label101";
            this.label101.TabIndex = 3;
            this.label101.Text = "Server IP";
            // 
            // txtLDAPip4
            // 
            this.txtLDAPip4.Location = new System.Drawing.Point(110, 61);
            this.txtLDAPip4.Name = "txtLDAPip4";
            this.txtLDAPip4.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPip4.TabIndex = 4;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 90);
            this.label104.Name = "label104";
            this.label104.TabIndex = 5;
            this.label104.Text = "Base DN";
            // 
            // txtLDAPdn4
            // 
            this.txtLDAPdn4.Location = new System.Drawing.Point(110, 87);
            this.txtLDAPdn4.Name = "txtLDAPdn4";
            this.txtLDAPdn4.Size = new System.Drawing.Size(300, 20);
            this.txtLDAPdn4.TabIndex = 6;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 116);
            this.label102.Name = "label102";
            this.label102.TabIndex = 7;
            this.label102.Text = "User";
            // 
            // txtLDAPuser4
            // 
            this.txtLDAPuser4.Location = new System.Drawing.Point(110, 113);
            this.txtLDAPuser4.Name = "txtLDAPuser4";
            this.txtLDAPuser4.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPuser4.TabIndex = 8;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 142);
            this.label103.Name = "label103";
            this.label103.TabIndex = 9;
            this.label103.Text = "Password";
            // 
            // txtLDAPpass4
            // 
            this.txtLDAPpass4.Location = new System.Drawing.Point(110, 139);
            this.txtLDAPpass4.Name = "txtLDAPpass4";
            this.txtLDAPpass4.Size = new System.Drawing.Size(200, 20);
            this.txtLDAPpass4.TabIndex = 10;
            this.txtLDAPpass4.UseSystemPasswordChar = true;
            // 
            // btnTestLDAP4
            // 
            this.btnTestLDAP4.Location = new System.Drawing.Point(110, 166);
            this.btnTestLDAP4.Name = "btnTestLDAP4";
            this.btnTestLDAP4.Size = new System.Drawing.Size(100, 25);
            this.btnTestLDAP4.TabIndex = 11;
            this.btnTestLDAP4.Text = "Test";
            this.btnTestLDAP4.Click += new System.EventHandler(this.btnTestLDAP4_Click);
            // 
            // tpAddLDAP
            // 
            this.tpAddLDAP.Controls.Add(this.label88);
            this.tpAddLDAP.Location = new System.Drawing.Point(4, 22);
            this.tpAddLDAP.Name = "tpAddLDAP";
            this.tpAddLDAP.Size = new System.Drawing.Size(464, 224);
            this.tpAddLDAP.TabIndex = 4;
            this.tpAddLDAP.Text = "+";
            this.tpAddLDAP.Click += new System.EventHandler(this.tpAddLDAP_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 9);
            this.label88.Name = "label88";
            this.label88.TabIndex = 0;
            this.label88.Text = "Add a connection";
            // 
            // lLLHelpLDAP
            // 
            this.lLLHelpLDAP.AutoSize = true;
            this.lLLHelpLDAP.Location = new System.Drawing.Point(6, 285);
            this.lLLHelpLDAP.Name = "lLLHelpLDAP";
            this.lLLHelpLDAP.TabIndex = 2;
            this.lLLHelpLDAP.Text = "How to set up LDAP";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 308);
            this.label35.Name = "label35";
            this.label35.TabIndex = 3;
            this.label35.Text = "Enabled connections are shown as tabs of the LDAP contacts.";
            // 
            // tpOutlook
            // 
            this.tpOutlook.Controls.Add(this.label47);
            this.tpOutlook.Controls.Add(this.checkBox7);
            this.tpOutlook.Controls.Add(this.btnOutlookGet);
            this.tpOutlook.Controls.Add(this.comboOutlookFolders);
            this.tpOutlook.Controls.Add(this.btnOutlookLoad);
            this.tpOutlook.Location = new System.Drawing.Point(4, 22);
            this.tpOutlook.Name = "tpOutlook";
            this.tpOutlook.Size = new System.Drawing.Size(484, 330);
            this.tpOutlook.TabIndex = 7;
            this.tpOutlook.Text = "Outlook";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 8);
            this.label47.Name = "label47";
            this.label47.TabIndex = 0;
            this.label47.Text = "Outlook contacts are read while Outlook is running.";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(9, 30);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 1;
            this.checkBox7.Text = "Use the default contacts folder";
            // 
            // btnOutlookGet
            // 
            this.btnOutlookGet.Location = new System.Drawing.Point(6, 60);
            this.btnOutlookGet.Name = "btnOutlookGet";
            this.btnOutlookGet.Size = new System.Drawing.Size(120, 25);
            this.btnOutlookGet.TabIndex = 2;
            this.btnOutlookGet.Text = "Get folders";
            this.btnOutlookGet.Click += new System.EventHandler(this.btnOutlookGet_Click);
            // 
            // comboOutlookFolders
            // 
            this.comboOutlookFolders.Location = new System.Drawing.Point(132, 62);
            this.comboOutlookFolders.Name = "comboOutlookFolders";
            this.comboOutlookFolders.Size = new System.Drawing.Size(250, 21);
            this.comboOutlookFolders.TabIndex = 3;
            // 
            // btnOutlookLoad
            // 
            this.btnOutlookLoad.Location = new System.Drawing.Point(388, 60);
            this.btnOutlookLoad.Name = "btnOutlookLoad";
            this.btnOutlookLoad.Size = new System.Drawing.Size(90, 25);
            this.btnOutlookLoad.TabIndex = 4;
            this.btnOutlookLoad.Text = "Load";
            this.btnOutlookLoad.Click += new System.EventHandler(this.btnOutlookLoad_Click);
            // 
            // tpDebugger
            // 
            this.tpDebugger.Controls.Add(this.label41);
            this.tpDebugger.Controls.Add(this.btnStartStop);
            this.tpDebugger.Controls.Add(this.btnResetLog);
            this.tpDebugger.Controls.Add(this.btnExportLog);
            this.tpDebugger.Controls.Add(this.txtDebugger);
            this.tpDebugger.Controls.Add(this.groupBox1);
            this.tpDebugger.Location = new System.Drawing.Point(4, 22);
            this.tpDebugger.Name = "tpDebugger";
            this.tpDebugger.Size = new System.Drawing.Size(484, 330);
            this.tpDebugger.TabIndex = 8;
            this.tpDebugger.Text = "Debugger";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 8);
            this.label41.Name = "label41";
            this.label41.TabIndex = 0;
            this.label41.Text = "Shows the PBX events this PC receives.";
            // 
            // btnStartStop
            // 
            this.btnStartStop.Location = new System.Drawing.Point(6, 28);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Size = new System.Drawing.Size(90, 25);
            this.btnStartStop.TabIndex = 1;
            this.btnStartStop.Text = "Start";
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // btnResetLog
            // 
            this.btnResetLog.Location = new System.Drawing.Point(102, 28);
            this.btnResetLog.Name = "btnResetLog";
            this.btnResetLog.Size = new System.Drawing.Size(90, 25);
            this.btnResetLog.TabIndex = 2;
            this.btnResetLog.Text = "Clear";
            this.btnResetLog.Click += new System.EventHandler(this.btnResetLog_Click);
            // 
            // btnExportLog
            // 
            this.btnExportLog.Location = new System.Drawing.Point(198, 28);
            this.btnExportLog.Name = "btnExportLog";
            this.btnExportLog.Size = new System.Drawing.Size(90, 25);
            this.btnExportLog.TabIndex = 3;
            this.btnExportLog.Text = "Export...";
            this.btnExportLog.Click += new System.EventHandler(this.btnExportLog_Click);
            // 
            // txtDebugger
            // 
            this.txtDebugger.Location = new System.Drawing.Point(6, 59);
            this.txtDebugger.Multiline = true;
            this.txtDebugger.Name = "txtDebugger";
            this.txtDebugger.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebugger.Size = new System.Drawing.Size(472, 214);
            this.txtDebugger.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Location = new System.Drawing.Point(6, 278);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 48);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.Text = "Logging";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 16);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 25);
            this.button4.TabIndex = 0;
            this.button4.Text = "Start / Stop";
            this.button4.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(112, 22);
            this.label52.Name = "label52";
            this.label52.TabIndex = 1;
            this.label52.Text = "Starts or stops the log.";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(250, 16);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(50, 25);
            this.button3.TabIndex = 2;
            this.button3.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(304, 16);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(50, 25);
            this.button5.TabIndex = 3;
            this.button5.Visible = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(358, 16);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(50, 25);
            this.button6.TabIndex = 4;
            this.button6.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(412, 16);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(50, 25);
            this.button7.TabIndex = 5;
            this.button7.Visible = false;
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(6, 362);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(120, 25);
            this.btnHome.TabIndex = 1;
            this.btnHome.Text = "Add-ons home";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnSaveAddons
            // 
            this.btnSaveAddons.Location = new System.Drawing.Point(132, 362);
            this.btnSaveAddons.Name = "btnSaveAddons";
            this.btnSaveAddons.Size = new System.Drawing.Size(90, 25);
            this.btnSaveAddons.TabIndex = 2;
            this.btnSaveAddons.Text = "Save";
            this.btnSaveAddons.Visible = false;
            // 
            // tpDefaults
            // 
            this.tpDefaults.Controls.Add(this.label15);
            this.tpDefaults.Controls.Add(this.btnExport);
            this.tpDefaults.Controls.Add(this.btnImport);
            this.tpDefaults.Controls.Add(this.btnReset);
            this.tpDefaults.Controls.Add(this.cbApplySettingsAll);
            this.tpDefaults.Controls.Add(this.label106);
            this.tpDefaults.Location = new System.Drawing.Point(154, 4);
            this.tpDefaults.Name = "tpDefaults";
            this.tpDefaults.Size = new System.Drawing.Size(492, 392);
            this.tpDefaults.TabIndex = 8;
            this.tpDefaults.Text = "Backup";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 8);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Export or import your settings, contacts and history, or reset everything.";
            // 
            // btnExport
            // 
            this.btnExport.Image = global::SolmeLix.Properties.Resources.Data_Export;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(9, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(140, 28);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(155, 30);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(140, 28);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import...";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(301, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(140, 28);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset to defaults";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cbApplySettingsAll
            // 
            this.cbApplySettingsAll.AutoSize = true;
            this.cbApplySettingsAll.Location = new System.Drawing.Point(9, 75);
            this.cbApplySettingsAll.Name = "cbApplySettingsAll";
            this.cbApplySettingsAll.TabIndex = 4;
            this.cbApplySettingsAll.Text = "Apply these settings to all users of this PC";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 98);
            this.label106.Name = "label106";
            this.label106.TabIndex = 5;
            this.label106.Text = "The settings are then kept in the shared program data folder.";
            // 
            // tpHelp
            // 
            this.tpHelp.Controls.Add(this.label1);
            this.tpHelp.Controls.Add(this.btnHelp);
            this.tpHelp.Location = new System.Drawing.Point(154, 4);
            this.tpHelp.Name = "tpHelp";
            this.tpHelp.Size = new System.Drawing.Size(492, 392);
            this.tpHelp.TabIndex = 9;
            this.tpHelp.Text = "Help";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Guides and answers are on the Syvivik support forum.";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::SolmeLix.Properties.Resources.User_Help_02_WF;
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(9, 30);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(160, 28);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Support forum";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(540, 406);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 440);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.tabControlSettings.ResumeLayout(false);
            this.tpPBX.ResumeLayout(false);
            this.tpPBX.PerformLayout();
            this.tpTheme.ResumeLayout(false);
            this.tpTheme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOpac)).EndInit();
            this.tpContacts.ResumeLayout(false);
            this.tpContacts.PerformLayout();
            this.tpLookup.ResumeLayout(false);
            this.tpLookup.PerformLayout();
            this.tpPopup.ResumeLayout(false);
            this.tpPopup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOpacPopup)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpRegion.ResumeLayout(false);
            this.tpRegion.PerformLayout();
            this.tpStarCodes.ResumeLayout(false);
            this.tpStarCodes.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tpIntegrations.ResumeLayout(false);
            this.tabAddons.ResumeLayout(false);
            this.tpHome.ResumeLayout(false);
            this.tpHubSpot.ResumeLayout(false);
            this.tcHubSpot.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLogger)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAddNumber)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tpCapsule.ResumeLayout(false);
            this.tpCapsule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tpClick2Dial.ResumeLayout(false);
            this.tpClick2Dial.PerformLayout();
            this.tpYealink.ResumeLayout(false);
            this.tpYealink.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.tpYeastarLDAP.ResumeLayout(false);
            this.tpYeastarLDAP.PerformLayout();
            this.tcLDAP.ResumeLayout(false);
            this.tpLDAPCon1.ResumeLayout(false);
            this.tpLDAPCon1.PerformLayout();
            this.tpLDAPCon2.ResumeLayout(false);
            this.tpLDAPCon2.PerformLayout();
            this.tpLDAPCon3.ResumeLayout(false);
            this.tpLDAPCon3.PerformLayout();
            this.tpLDAPCon4.ResumeLayout(false);
            this.tpLDAPCon4.PerformLayout();
            this.tpAddLDAP.ResumeLayout(false);
            this.tpAddLDAP.PerformLayout();
            this.tpOutlook.ResumeLayout(false);
            this.tpOutlook.PerformLayout();
            this.tpDebugger.ResumeLayout(false);
            this.tpDebugger.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpDefaults.ResumeLayout(false);
            this.tpDefaults.PerformLayout();
            this.tpHelp.ResumeLayout(false);
            this.tpHelp.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
