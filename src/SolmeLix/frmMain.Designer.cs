namespace SolmeLix
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblSyvivikVoIP = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.tabBottom2 = new System.Windows.Forms.TabControl();
            this.ilTabcontrol2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControlBottom = new System.Windows.Forms.TabControl();
            this.tpDialer = new System.Windows.Forms.TabPage();
            this.txtDialerNumber = new System.Windows.Forms.TextBox();
            this.btnNumber1 = new System.Windows.Forms.Button();
            this.btnNumber2 = new System.Windows.Forms.Button();
            this.btnNumber3 = new System.Windows.Forms.Button();
            this.btnNumber4 = new System.Windows.Forms.Button();
            this.btnNumber5 = new System.Windows.Forms.Button();
            this.btnNumber6 = new System.Windows.Forms.Button();
            this.btnNumber7 = new System.Windows.Forms.Button();
            this.btnNumber8 = new System.Windows.Forms.Button();
            this.btnNumber9 = new System.Windows.Forms.Button();
            this.btnNumberStar = new System.Windows.Forms.Button();
            this.btnNumber0 = new System.Windows.Forms.Button();
            this.btnNumberHash = new System.Windows.Forms.Button();
            this.btnClearDialer = new System.Windows.Forms.Button();
            this.btnPasteDialer = new System.Windows.Forms.Button();
            this.btnDial = new System.Windows.Forms.Button();
            this.tpMystatus = new System.Windows.Forms.TabPage();
            this.lvMyStatus = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.ilCallstatus = new System.Windows.Forms.ImageList(this.components);
            this.contextMyStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addContactToLocalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addContactToOutlookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addContactToHubSpotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button12 = new System.Windows.Forms.Button();
            this.panelNormalStat = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnStarCodes = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.ilButtons = new System.Windows.Forms.ImageList(this.components);
            this.btnVoiceMail = new System.Windows.Forms.Button();
            this.panelCallControl = new System.Windows.Forms.Panel();
            this.btnCallEnd = new System.Windows.Forms.Button();
            this.btnCallHold = new System.Windows.Forms.Button();
            this.btnCallConference = new System.Windows.Forms.Button();
            this.btnCallTransfer = new System.Windows.Forms.Button();
            this.btnCallLookup = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblHold = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTrans = new System.Windows.Forms.Label();
            this.lblLookupSwitch = new System.Windows.Forms.Label();
            this.btnCallHangUp = new System.Windows.Forms.Button();
            this.btnCallAdd = new System.Windows.Forms.Button();
            this.btnCallTrans = new System.Windows.Forms.Button();
            this.tabControlTop = new System.Windows.Forms.TabControl();
            this.ilTabcontrol1 = new System.Windows.Forms.ImageList(this.components);
            this.tpStatus = new System.Windows.Forms.TabPage();
            this.btnCloseSearchExt = new System.Windows.Forms.Button();
            this.txtSearchExt = new System.Windows.Forms.TextBox();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lvStatus = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnSaveExt2 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnContactSource = new System.Windows.Forms.Button();
            this.tabControlContacts = new System.Windows.Forms.TabControl();
            this.ilContacts = new System.Windows.Forms.ImageList(this.components);
            this.tpLocal = new System.Windows.Forms.TabPage();
            this.btnLocalClose = new System.Windows.Forms.Button();
            this.btnSearchClose = new System.Windows.Forms.Button();
            this.txtSearchLocal = new System.Windows.Forms.TextBox();
            this.panelContactControl = new System.Windows.Forms.Panel();
            this.btnLocalAdd = new System.Windows.Forms.Button();
            this.btnLocalEdit = new System.Windows.Forms.Button();
            this.btnLocalRemove = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lvContactsLocal = new System.Windows.Forms.ListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.tpLDAP = new System.Windows.Forms.TabPage();
            this.btnSearchCloseLDAP = new System.Windows.Forms.Button();
            this.txtSearchLDAP = new System.Windows.Forms.TextBox();
            this.panelContactControl2 = new System.Windows.Forms.Panel();
            this.btnLDAPAdd = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tcLDAP = new System.Windows.Forms.TabControl();
            this.tpLDAP1 = new System.Windows.Forms.TabPage();
            this.btnCancelLDAP1 = new System.Windows.Forms.Button();
            this.txtSearchLDAP1 = new System.Windows.Forms.TextBox();
            this.lvContactsLDAP = new System.Windows.Forms.ListView();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.tpLDAP2 = new System.Windows.Forms.TabPage();
            this.btnCancelLDAP2 = new System.Windows.Forms.Button();
            this.txtSearchLDAP2 = new System.Windows.Forms.TextBox();
            this.lvContactsLDAP2 = new System.Windows.Forms.ListView();
            this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
            this.tpLDAP3 = new System.Windows.Forms.TabPage();
            this.btnCancelLDAP3 = new System.Windows.Forms.Button();
            this.txtSearchLDAP3 = new System.Windows.Forms.TextBox();
            this.lvContactsLDAP3 = new System.Windows.Forms.ListView();
            this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader77 = new System.Windows.Forms.ColumnHeader();
            this.tpLDAP4 = new System.Windows.Forms.TabPage();
            this.btnCancelLDAP4 = new System.Windows.Forms.Button();
            this.txtSearchLDAP4 = new System.Windows.Forms.TextBox();
            this.lvContactsLDAP4 = new System.Windows.Forms.ListView();
            this.columnHeader78 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader79 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader80 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader83 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader84 = new System.Windows.Forms.ColumnHeader();
            this.tpOutlook = new System.Windows.Forms.TabPage();
            this.btnReloadOutlook = new System.Windows.Forms.Button();
            this.btnLocalCloseOutlook = new System.Windows.Forms.Button();
            this.btnSearchCloseOutlook = new System.Windows.Forms.Button();
            this.txtSearchOutlook = new System.Windows.Forms.TextBox();
            this.lvContactsOutlook = new System.Windows.Forms.ListView();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.tpHubSpot = new System.Windows.Forms.TabPage();
            this.tabHubSpot = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnSearchCloseHubCont = new System.Windows.Forms.Button();
            this.txtSearchHubCont = new System.Windows.Forms.TextBox();
            this.panelContactConHubCon = new System.Windows.Forms.Panel();
            this.btnAddHubcont = new System.Windows.Forms.Button();
            this.btnHubSpotContEdit = new System.Windows.Forms.Button();
            this.btnHubSpotContDel = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.olvHubSpotContactsFull = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvHubSpotContacts = new BrightIdeasSoftware.FastObjectListView();
            this.fnColumn = new BrightIdeasSoftware.OLVColumn();
            this.lnColumn = new BrightIdeasSoftware.OLVColumn();
            this.pnColumn = new BrightIdeasSoftware.OLVColumn();
            this.mnColumn = new BrightIdeasSoftware.OLVColumn();
            this.eColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.contextHubCont = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOpenInHubSpot = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnCloseSearchHubComp = new System.Windows.Forms.Button();
            this.btnAddHubComp = new System.Windows.Forms.Button();
            this.txtSearchHubComp = new System.Windows.Forms.TextBox();
            this.olvHubSpotCompFull = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvHubSpotCompanies = new BrightIdeasSoftware.FastObjectListView();
            this.cnColumn = new BrightIdeasSoftware.OLVColumn();
            this.cpnColumn = new BrightIdeasSoftware.OLVColumn();
            this.cdColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.contextHubComp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsPhoneComp = new System.Windows.Forms.ToolStripMenuItem();
            this.TSOpenWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOpenInHubSpotComp = new System.Windows.Forms.ToolStripMenuItem();
            this.button13 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tpAll = new System.Windows.Forms.TabPage();
            this.btnCloseSearchAll = new System.Windows.Forms.Button();
            this.txtSearchAll = new System.Windows.Forms.TextBox();
            this.olvContactsAllFull = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.olvAllContacts = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn13 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.onColumn = new BrightIdeasSoftware.OLVColumn();
            this.hmColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn15 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn16 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn17 = new BrightIdeasSoftware.OLVColumn();
            this.tpBGOffice = new System.Windows.Forms.TabPage();
            this.tpMYOB = new System.Windows.Forms.TabPage();
            this.tpHistory = new System.Windows.Forms.TabPage();
            this.tcHistory = new System.Windows.Forms.TabControl();
            this.ilHistory = new System.Windows.Forms.ImageList(this.components);
            this.tpHistoryAll = new System.Windows.Forms.TabPage();
            this.btnHistoryAllCancel = new System.Windows.Forms.Button();
            this.txtSearchHistoryAll = new System.Windows.Forms.TextBox();
            this.lvHistory = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.contextHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.callToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToFavoritesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIHubSpot = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.tpHistoryMissed = new System.Windows.Forms.TabPage();
            this.btnHistoryMissedCancel = new System.Windows.Forms.Button();
            this.txtSearchHistoryMissed = new System.Windows.Forms.TextBox();
            this.lvHistoryMissed = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.tpHistoryOut = new System.Windows.Forms.TabPage();
            this.btnHistoryOutCancel = new System.Windows.Forms.Button();
            this.txtSearchHistoryOut = new System.Windows.Forms.TextBox();
            this.lvHistoryOut = new System.Windows.Forms.ListView();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
            this.tpHistoryIn = new System.Windows.Forms.TabPage();
            this.btnHistoryInCancel = new System.Windows.Forms.Button();
            this.txtSearchHistoryIn = new System.Windows.Forms.TextBox();
            this.lvHistopryIn = new System.Windows.Forms.ListView();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.lblver = new System.Windows.Forms.Label();
            this.lblversion = new System.Windows.Forms.Label();
            this.pbUpdateGood = new System.Windows.Forms.PictureBox();
            this.pbUpdateAv = new System.Windows.Forms.PictureBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnUpdateCheck = new System.Windows.Forms.Button();
            this.btnActivate = new System.Windows.Forms.Button();
            this.btnAdvRefresh = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdvSettings = new System.Windows.Forms.Button();
            this.btnMonitor = new System.Windows.Forms.Button();
            this.btnAdvance = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.btnExtStat = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.panelResize = new System.Windows.Forms.Panel();
            this.ilSettings = new System.Windows.Forms.ImageList(this.components);
            this.ilSettingsButtons = new System.Windows.Forms.ImageList(this.components);
            this.ilUpdate = new System.Windows.Forms.ImageList(this.components);
            this.contextStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripDial = new System.Windows.Forms.ToolStripMenuItem();
            this.transferCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddtoFav = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCallController = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.contextContacts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.callOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callHomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callMobileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOpenOutlook = new System.Windows.Forms.ToolStripMenuItem();
            this.addToFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMobileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEmailCont = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToHomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToMobileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextStarCodes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.tabControlBottom.SuspendLayout();
            this.tpDialer.SuspendLayout();
            this.tpMystatus.SuspendLayout();
            this.contextMyStatus.SuspendLayout();
            this.panelNormalStat.SuspendLayout();
            this.panelCallControl.SuspendLayout();
            this.tabControlTop.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControlContacts.SuspendLayout();
            this.tpLocal.SuspendLayout();
            this.panelContactControl.SuspendLayout();
            this.tpLDAP.SuspendLayout();
            this.panelContactControl2.SuspendLayout();
            this.tcLDAP.SuspendLayout();
            this.tpLDAP1.SuspendLayout();
            this.tpLDAP2.SuspendLayout();
            this.tpLDAP3.SuspendLayout();
            this.tpLDAP4.SuspendLayout();
            this.tpOutlook.SuspendLayout();
            this.tpHubSpot.SuspendLayout();
            this.tabHubSpot.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelContactConHubCon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotContactsFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotContacts)).BeginInit();
            this.contextHubCont.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotCompFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotCompanies)).BeginInit();
            this.contextHubComp.SuspendLayout();
            this.tpAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvContactsAllFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvAllContacts)).BeginInit();
            this.tpHistory.SuspendLayout();
            this.tcHistory.SuspendLayout();
            this.tpHistoryAll.SuspendLayout();
            this.contextHistory.SuspendLayout();
            this.tpHistoryMissed.SuspendLayout();
            this.tpHistoryOut.SuspendLayout();
            this.tpHistoryIn.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdateGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdateAv)).BeginInit();
            this.contextStatus.SuspendLayout();
            this.contextContacts.SuspendLayout();
            this.contextMenuTrayIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(188, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHide
            // 
            this.btnHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHide.BackColor = System.Drawing.Color.Transparent;
            this.btnHide.FlatAppearance.BorderSize = 0;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.ForeColor = System.Drawing.Color.White;
            this.btnHide.Location = new System.Drawing.Point(137, 8);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(49, 16);
            this.btnHide.TabIndex = 3;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.BackColor = System.Drawing.Color.Transparent;
            this.lblWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebsite.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebsite.ForeColor = System.Drawing.Color.White;
            this.lblWebsite.Location = new System.Drawing.Point(29, 16);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(62, 12);
            this.lblWebsite.TabIndex = 4;
            this.lblWebsite.Text = "Visit website";
            this.lblWebsite.Click += new System.EventHandler(this.lblWebsite_Click);
            // 
            // lblSyvivikVoIP
            // 
            this.lblSyvivikVoIP.AutoSize = true;
            this.lblSyvivikVoIP.BackColor = System.Drawing.Color.Transparent;
            this.lblSyvivikVoIP.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyvivikVoIP.ForeColor = System.Drawing.Color.White;
            this.lblSyvivikVoIP.Location = new System.Drawing.Point(28, 1);
            this.lblSyvivikVoIP.Name = "lblSyvivikVoIP";
            this.lblSyvivikVoIP.Size = new System.Drawing.Size(82, 17);
            this.lblSyvivikVoIP.TabIndex = 5;
            this.lblSyvivikVoIP.Text = "Syvivik VoIP";
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::SolmeLix.Properties.Resources.SyvivikVoIPSmall;
            this.pbLogo.Location = new System.Drawing.Point(4, 4);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(22, 22);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 6;
            this.pbLogo.TabStop = false;
            // 
            // tabBottom2
            // 
            this.tabBottom2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabBottom2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabBottom2.ImageList = this.ilTabcontrol2;
            this.tabBottom2.Location = new System.Drawing.Point(208, 390);
            this.tabBottom2.Name = "tabBottom2";
            this.tabBottom2.SelectedIndex = 0;
            this.tabBottom2.Size = new System.Drawing.Size(204, 200);
            this.tabBottom2.TabIndex = 7;
            this.tabBottom2.Visible = false;
            // 
            // ilTabcontrol2
            // 
            this.ilTabcontrol2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTabcontrol2.ImageStream")));
            this.ilTabcontrol2.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTabcontrol2.Images.SetKeyName(0, "Dial.png");
            this.ilTabcontrol2.Images.SetKeyName(1, "Business-Man-01.png");
            // 
            // tabControlBottom
            // 
            this.tabControlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlBottom.Controls.Add(this.tpDialer);
            this.tabControlBottom.Controls.Add(this.tpMystatus);
            this.tabControlBottom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlBottom.ImageList = this.ilTabcontrol2;
            this.tabControlBottom.Location = new System.Drawing.Point(2, 390);
            this.tabControlBottom.Name = "tabControlBottom";
            this.tabControlBottom.SelectedIndex = 0;
            this.tabControlBottom.Size = new System.Drawing.Size(204, 200);
            this.tabControlBottom.TabIndex = 1;
            this.tabControlBottom.SelectedIndexChanged += new System.EventHandler(this.tabControlBottom_SelectedIndexChanged);
            // 
            // tpDialer
            // 
            this.tpDialer.Controls.Add(this.txtDialerNumber);
            this.tpDialer.Controls.Add(this.btnNumber1);
            this.tpDialer.Controls.Add(this.btnNumber2);
            this.tpDialer.Controls.Add(this.btnNumber3);
            this.tpDialer.Controls.Add(this.btnNumber4);
            this.tpDialer.Controls.Add(this.btnNumber5);
            this.tpDialer.Controls.Add(this.btnNumber6);
            this.tpDialer.Controls.Add(this.btnNumber7);
            this.tpDialer.Controls.Add(this.btnNumber8);
            this.tpDialer.Controls.Add(this.btnNumber9);
            this.tpDialer.Controls.Add(this.btnNumberStar);
            this.tpDialer.Controls.Add(this.btnNumber0);
            this.tpDialer.Controls.Add(this.btnNumberHash);
            this.tpDialer.Controls.Add(this.btnClearDialer);
            this.tpDialer.Controls.Add(this.btnPasteDialer);
            this.tpDialer.Controls.Add(this.btnDial);
            this.tpDialer.ImageKey = "Dial.png";
            this.tpDialer.Location = new System.Drawing.Point(4, 23);
            this.tpDialer.Name = "tpDialer";
            this.tpDialer.Size = new System.Drawing.Size(196, 173);
            this.tpDialer.TabIndex = 0;
            this.tpDialer.Text = "Dialer";
            this.tpDialer.UseVisualStyleBackColor = true;
            // 
            // txtDialerNumber
            // 
            this.txtDialerNumber.AllowDrop = true;
            this.txtDialerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDialerNumber.Location = new System.Drawing.Point(6, 2);
            this.txtDialerNumber.Name = "txtDialerNumber";
            this.txtDialerNumber.Size = new System.Drawing.Size(184, 22);
            this.txtDialerNumber.TabIndex = 0;
            // 
            // btnNumber1
            // 
            this.btnNumber1.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber1.Location = new System.Drawing.Point(6, 28);
            this.btnNumber1.Name = "btnNumber1";
            this.btnNumber1.Size = new System.Drawing.Size(41, 35);
            this.btnNumber1.TabIndex = 1;
            this.btnNumber1.Text = "1";
            this.btnNumber1.UseVisualStyleBackColor = true;
            this.btnNumber1.Click += new System.EventHandler(this.btnNumber1_Click);
            // 
            // btnNumber2
            // 
            this.btnNumber2.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber2.Location = new System.Drawing.Point(47, 28);
            this.btnNumber2.Name = "btnNumber2";
            this.btnNumber2.Size = new System.Drawing.Size(41, 35);
            this.btnNumber2.TabIndex = 2;
            this.btnNumber2.Text = "2";
            this.btnNumber2.UseVisualStyleBackColor = true;
            this.btnNumber2.Click += new System.EventHandler(this.btnNumber2_Click);
            // 
            // btnNumber3
            // 
            this.btnNumber3.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber3.Location = new System.Drawing.Point(88, 28);
            this.btnNumber3.Name = "btnNumber3";
            this.btnNumber3.Size = new System.Drawing.Size(41, 35);
            this.btnNumber3.TabIndex = 3;
            this.btnNumber3.Text = "3";
            this.btnNumber3.UseVisualStyleBackColor = true;
            this.btnNumber3.Click += new System.EventHandler(this.btnNumber3_Click);
            // 
            // btnNumber4
            // 
            this.btnNumber4.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber4.Location = new System.Drawing.Point(6, 62);
            this.btnNumber4.Name = "btnNumber4";
            this.btnNumber4.Size = new System.Drawing.Size(41, 35);
            this.btnNumber4.TabIndex = 4;
            this.btnNumber4.Text = "4";
            this.btnNumber4.UseVisualStyleBackColor = true;
            this.btnNumber4.Click += new System.EventHandler(this.btnNumber4_Click);
            // 
            // btnNumber5
            // 
            this.btnNumber5.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber5.Location = new System.Drawing.Point(47, 62);
            this.btnNumber5.Name = "btnNumber5";
            this.btnNumber5.Size = new System.Drawing.Size(41, 35);
            this.btnNumber5.TabIndex = 5;
            this.btnNumber5.Text = "5";
            this.btnNumber5.UseVisualStyleBackColor = true;
            this.btnNumber5.Click += new System.EventHandler(this.btnNumber5_Click);
            // 
            // btnNumber6
            // 
            this.btnNumber6.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber6.Location = new System.Drawing.Point(88, 62);
            this.btnNumber6.Name = "btnNumber6";
            this.btnNumber6.Size = new System.Drawing.Size(41, 35);
            this.btnNumber6.TabIndex = 6;
            this.btnNumber6.Text = "6";
            this.btnNumber6.UseVisualStyleBackColor = true;
            this.btnNumber6.Click += new System.EventHandler(this.btnNumber6_Click);
            // 
            // btnNumber7
            // 
            this.btnNumber7.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber7.Location = new System.Drawing.Point(6, 96);
            this.btnNumber7.Name = "btnNumber7";
            this.btnNumber7.Size = new System.Drawing.Size(41, 35);
            this.btnNumber7.TabIndex = 7;
            this.btnNumber7.Text = "7";
            this.btnNumber7.UseVisualStyleBackColor = true;
            this.btnNumber7.Click += new System.EventHandler(this.btnNumber7_Click);
            // 
            // btnNumber8
            // 
            this.btnNumber8.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber8.Location = new System.Drawing.Point(47, 96);
            this.btnNumber8.Name = "btnNumber8";
            this.btnNumber8.Size = new System.Drawing.Size(41, 35);
            this.btnNumber8.TabIndex = 8;
            this.btnNumber8.Text = "8";
            this.btnNumber8.UseVisualStyleBackColor = true;
            this.btnNumber8.Click += new System.EventHandler(this.btnNumber8_Click);
            // 
            // btnNumber9
            // 
            this.btnNumber9.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber9.Location = new System.Drawing.Point(88, 96);
            this.btnNumber9.Name = "btnNumber9";
            this.btnNumber9.Size = new System.Drawing.Size(41, 35);
            this.btnNumber9.TabIndex = 9;
            this.btnNumber9.Text = "9";
            this.btnNumber9.UseVisualStyleBackColor = true;
            this.btnNumber9.Click += new System.EventHandler(this.btnNumber9_Click);
            // 
            // btnNumberStar
            // 
            this.btnNumberStar.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumberStar.Location = new System.Drawing.Point(6, 130);
            this.btnNumberStar.Name = "btnNumberStar";
            this.btnNumberStar.Size = new System.Drawing.Size(41, 35);
            this.btnNumberStar.TabIndex = 10;
            this.btnNumberStar.Text = "*";
            this.btnNumberStar.UseVisualStyleBackColor = true;
            this.btnNumberStar.Click += new System.EventHandler(this.btnNumberStar_Click);
            // 
            // btnNumber0
            // 
            this.btnNumber0.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber0.Location = new System.Drawing.Point(47, 130);
            this.btnNumber0.Name = "btnNumber0";
            this.btnNumber0.Size = new System.Drawing.Size(41, 35);
            this.btnNumber0.TabIndex = 11;
            this.btnNumber0.Text = "0";
            this.btnNumber0.UseVisualStyleBackColor = true;
            this.btnNumber0.Click += new System.EventHandler(this.btnNumber0_Click);
            // 
            // btnNumberHash
            // 
            this.btnNumberHash.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumberHash.Location = new System.Drawing.Point(88, 130);
            this.btnNumberHash.Name = "btnNumberHash";
            this.btnNumberHash.Size = new System.Drawing.Size(41, 35);
            this.btnNumberHash.TabIndex = 12;
            this.btnNumberHash.Text = "#";
            this.btnNumberHash.UseVisualStyleBackColor = true;
            this.btnNumberHash.Click += new System.EventHandler(this.btnNumberHash_Click);
            // 
            // btnClearDialer
            // 
            this.btnClearDialer.Location = new System.Drawing.Point(130, 28);
            this.btnClearDialer.Name = "btnClearDialer";
            this.btnClearDialer.Size = new System.Drawing.Size(60, 35);
            this.btnClearDialer.TabIndex = 13;
            this.btnClearDialer.Text = "Clear";
            this.btnClearDialer.UseVisualStyleBackColor = true;
            this.btnClearDialer.Click += new System.EventHandler(this.btnClearDialer_Click);
            // 
            // btnPasteDialer
            // 
            this.btnPasteDialer.Location = new System.Drawing.Point(130, 62);
            this.btnPasteDialer.Name = "btnPasteDialer";
            this.btnPasteDialer.Size = new System.Drawing.Size(60, 35);
            this.btnPasteDialer.TabIndex = 14;
            this.btnPasteDialer.Text = "Paste";
            this.btnPasteDialer.UseVisualStyleBackColor = true;
            this.btnPasteDialer.Click += new System.EventHandler(this.btnPasteDialer_Click);
            // 
            // btnDial
            // 
            this.btnDial.BackgroundImage = global::SolmeLix.Properties.Resources.Dial;
            this.btnDial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDial.Location = new System.Drawing.Point(130, 96);
            this.btnDial.Name = "btnDial";
            this.btnDial.Size = new System.Drawing.Size(60, 69);
            this.btnDial.TabIndex = 15;
            this.btnDial.Text = "Dial";
            this.btnDial.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDial.UseVisualStyleBackColor = true;
            this.btnDial.Click += new System.EventHandler(this.btnDial_Click);
            // 
            // tpMystatus
            // 
            this.tpMystatus.Controls.Add(this.lvMyStatus);
            this.tpMystatus.Controls.Add(this.button12);
            this.tpMystatus.Controls.Add(this.panelNormalStat);
            this.tpMystatus.Controls.Add(this.panelCallControl);
            this.tpMystatus.Controls.Add(this.btnCallHangUp);
            this.tpMystatus.Controls.Add(this.btnCallAdd);
            this.tpMystatus.Controls.Add(this.btnCallTrans);
            this.tpMystatus.ImageKey = "Business-Man-01.png";
            this.tpMystatus.Location = new System.Drawing.Point(4, 23);
            this.tpMystatus.Name = "tpMystatus";
            this.tpMystatus.Size = new System.Drawing.Size(196, 173);
            this.tpMystatus.TabIndex = 1;
            this.tpMystatus.Text = "My Status";
            this.tpMystatus.UseVisualStyleBackColor = true;
            // 
            // lvMyStatus
            // 
            this.lvMyStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvMyStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMyStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader15});
            this.lvMyStatus.ContextMenuStrip = this.contextMyStatus;
            this.lvMyStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMyStatus.FullRowSelect = true;
            this.lvMyStatus.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvMyStatus.Location = new System.Drawing.Point(3, 3);
            this.lvMyStatus.Name = "lvMyStatus";
            this.lvMyStatus.Scrollable = false;
            this.lvMyStatus.Size = new System.Drawing.Size(190, 118);
            this.lvMyStatus.SmallImageList = this.ilCallstatus;
            this.lvMyStatus.TabIndex = 0;
            this.lvMyStatus.UseCompatibleStateImageBehavior = false;
            this.lvMyStatus.View = System.Windows.Forms.View.Details;
            this.lvMyStatus.SelectedIndexChanged += new System.EventHandler(this.lvMyStatus_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 75;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 75;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 40;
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
            this.ilCallstatus.Images.SetKeyName(10, "callhold.png");
            this.ilCallstatus.Images.SetKeyName(11, "Dial.png");
            this.ilCallstatus.Images.SetKeyName(12, "Lookup.png");
            this.ilCallstatus.Images.SetKeyName(13, "Search-Find.png");
            // 
            // contextMyStatus
            // 
            this.contextMyStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addContactToLocalToolStripMenuItem,
            this.addContactToOutlookToolStripMenuItem,
            this.addContactToHubSpotToolStripMenuItem});
            this.contextMyStatus.Name = "contextMyStatus";
            this.contextMyStatus.Size = new System.Drawing.Size(211, 70);
            // 
            // addContactToLocalToolStripMenuItem
            // 
            this.addContactToLocalToolStripMenuItem.Name = "addContactToLocalToolStripMenuItem";
            this.addContactToLocalToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addContactToLocalToolStripMenuItem.Text = "Add contact to Local";
            // 
            // addContactToOutlookToolStripMenuItem
            // 
            this.addContactToOutlookToolStripMenuItem.Name = "addContactToOutlookToolStripMenuItem";
            this.addContactToOutlookToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addContactToOutlookToolStripMenuItem.Text = "Add contact to Outlook";
            // 
            // addContactToHubSpotToolStripMenuItem
            // 
            this.addContactToHubSpotToolStripMenuItem.Name = "addContactToHubSpotToolStripMenuItem";
            this.addContactToHubSpotToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addContactToHubSpotToolStripMenuItem.Text = "Add contact to HubSpot";
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.Enabled = false;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(157, 1);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(25, 23);
            this.button12.TabIndex = 1;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Visible = false;
            // 
            // panelNormalStat
            // 
            this.panelNormalStat.Controls.Add(this.label16);
            this.panelNormalStat.Controls.Add(this.label11);
            this.panelNormalStat.Controls.Add(this.label12);
            this.panelNormalStat.Controls.Add(this.btnStarCodes);
            this.panelNormalStat.Controls.Add(this.btnHistory);
            this.panelNormalStat.Controls.Add(this.btnVoiceMail);
            this.panelNormalStat.Location = new System.Drawing.Point(0, 124);
            this.panelNormalStat.Name = "panelNormalStat";
            this.panelNormalStat.Size = new System.Drawing.Size(196, 48);
            this.panelNormalStat.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Star Codes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(82, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "History";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(130, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Voicemail";
            // 
            // btnStarCodes
            // 
            this.btnStarCodes.BackColor = System.Drawing.Color.Transparent;
            this.btnStarCodes.BackgroundImage = global::SolmeLix.Properties.Resources.StarCode;
            this.btnStarCodes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStarCodes.FlatAppearance.BorderSize = 0;
            this.btnStarCodes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStarCodes.Location = new System.Drawing.Point(28, -2);
            this.btnStarCodes.Name = "btnStarCodes";
            this.btnStarCodes.Size = new System.Drawing.Size(42, 37);
            this.btnStarCodes.TabIndex = 3;
            this.btnStarCodes.UseVisualStyleBackColor = false;
            this.btnStarCodes.Click += new System.EventHandler(this.btnStarCodes_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHistory.FlatAppearance.BorderSize = 0;
            this.btnHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistory.ImageKey = "Phonebook .png";
            this.btnHistory.ImageList = this.ilButtons;
            this.btnHistory.Location = new System.Drawing.Point(86, 1);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(30, 30);
            this.btnHistory.TabIndex = 4;
            this.btnHistory.UseVisualStyleBackColor = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // ilButtons
            // 
            this.ilButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtons.ImageStream")));
            this.ilButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilButtons.Images.SetKeyName(0, "Data-Export.png");
            this.ilButtons.Images.SetKeyName(1, "Dial.png");
            this.ilButtons.Images.SetKeyName(2, "Circle Pause.png");
            this.ilButtons.Images.SetKeyName(3, "Telephone -03.png");
            this.ilButtons.Images.SetKeyName(4, "Phonebook .png");
            this.ilButtons.Images.SetKeyName(5, "Mail.png");
            this.ilButtons.Images.SetKeyName(6, "Lookup.png");
            // 
            // btnVoiceMail
            // 
            this.btnVoiceMail.BackColor = System.Drawing.Color.Transparent;
            this.btnVoiceMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVoiceMail.FlatAppearance.BorderSize = 0;
            this.btnVoiceMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVoiceMail.ImageKey = "Mail.png";
            this.btnVoiceMail.ImageList = this.ilButtons;
            this.btnVoiceMail.Location = new System.Drawing.Point(143, 5);
            this.btnVoiceMail.Name = "btnVoiceMail";
            this.btnVoiceMail.Size = new System.Drawing.Size(25, 25);
            this.btnVoiceMail.TabIndex = 5;
            this.btnVoiceMail.UseVisualStyleBackColor = false;
            this.btnVoiceMail.Click += new System.EventHandler(this.btnVoiceMail_Click_1);
            // 
            // panelCallControl
            // 
            this.panelCallControl.Controls.Add(this.btnCallEnd);
            this.panelCallControl.Controls.Add(this.btnCallHold);
            this.panelCallControl.Controls.Add(this.btnCallConference);
            this.panelCallControl.Controls.Add(this.btnCallTransfer);
            this.panelCallControl.Controls.Add(this.btnCallLookup);
            this.panelCallControl.Controls.Add(this.label5);
            this.panelCallControl.Controls.Add(this.lblHold);
            this.panelCallControl.Controls.Add(this.label8);
            this.panelCallControl.Controls.Add(this.lblTrans);
            this.panelCallControl.Controls.Add(this.lblLookupSwitch);
            this.panelCallControl.Location = new System.Drawing.Point(0, 124);
            this.panelCallControl.Name = "panelCallControl";
            this.panelCallControl.Size = new System.Drawing.Size(196, 48);
            this.panelCallControl.TabIndex = 3;
            this.panelCallControl.Visible = false;
            // 
            // btnCallEnd
            // 
            this.btnCallEnd.BackColor = System.Drawing.Color.Transparent;
            this.btnCallEnd.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneHangup;
            this.btnCallEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallEnd.FlatAppearance.BorderSize = 0;
            this.btnCallEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallEnd.Location = new System.Drawing.Point(5, 3);
            this.btnCallEnd.Name = "btnCallEnd";
            this.btnCallEnd.Size = new System.Drawing.Size(32, 32);
            this.btnCallEnd.TabIndex = 0;
            this.btnCallEnd.UseVisualStyleBackColor = false;
            this.btnCallEnd.Click += new System.EventHandler(this.btnCallEnd_Click);
            // 
            // btnCallHold
            // 
            this.btnCallHold.BackColor = System.Drawing.Color.Transparent;
            this.btnCallHold.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneHold;
            this.btnCallHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCallHold.FlatAppearance.BorderSize = 0;
            this.btnCallHold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallHold.Location = new System.Drawing.Point(43, 3);
            this.btnCallHold.Name = "btnCallHold";
            this.btnCallHold.Size = new System.Drawing.Size(32, 32);
            this.btnCallHold.TabIndex = 1;
            this.btnCallHold.UseVisualStyleBackColor = false;
            this.btnCallHold.Click += new System.EventHandler(this.btnCallHold_Click);
            // 
            // btnCallConference
            // 
            this.btnCallConference.BackColor = System.Drawing.Color.Transparent;
            this.btnCallConference.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneConference;
            this.btnCallConference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallConference.FlatAppearance.BorderSize = 0;
            this.btnCallConference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallConference.Location = new System.Drawing.Point(81, 3);
            this.btnCallConference.Name = "btnCallConference";
            this.btnCallConference.Size = new System.Drawing.Size(32, 32);
            this.btnCallConference.TabIndex = 2;
            this.btnCallConference.UseVisualStyleBackColor = false;
            this.btnCallConference.Click += new System.EventHandler(this.btnCallConference_Click_1);
            // 
            // btnCallTransfer
            // 
            this.btnCallTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnCallTransfer.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneTransfer;
            this.btnCallTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallTransfer.FlatAppearance.BorderSize = 0;
            this.btnCallTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallTransfer.Location = new System.Drawing.Point(119, 3);
            this.btnCallTransfer.Name = "btnCallTransfer";
            this.btnCallTransfer.Size = new System.Drawing.Size(32, 32);
            this.btnCallTransfer.TabIndex = 3;
            this.btnCallTransfer.UseVisualStyleBackColor = false;
            this.btnCallTransfer.Click += new System.EventHandler(this.btnCallTransfer_Click);
            // 
            // btnCallLookup
            // 
            this.btnCallLookup.BackColor = System.Drawing.Color.Transparent;
            this.btnCallLookup.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneLookup;
            this.btnCallLookup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallLookup.FlatAppearance.BorderSize = 0;
            this.btnCallLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallLookup.Location = new System.Drawing.Point(157, 3);
            this.btnCallLookup.Name = "btnCallLookup";
            this.btnCallLookup.Size = new System.Drawing.Size(32, 32);
            this.btnCallLookup.TabIndex = 4;
            this.btnCallLookup.UseVisualStyleBackColor = false;
            this.btnCallLookup.Click += new System.EventHandler(this.btnCallLookup_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-2, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Hangup";
            // 
            // lblHold
            // 
            this.lblHold.AutoSize = true;
            this.lblHold.Location = new System.Drawing.Point(43, 34);
            this.lblHold.Name = "lblHold";
            this.lblHold.Size = new System.Drawing.Size(32, 13);
            this.lblHold.TabIndex = 6;
            this.lblHold.Text = "Hold";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(82, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Conf";
            // 
            // lblTrans
            // 
            this.lblTrans.AutoSize = true;
            this.lblTrans.Location = new System.Drawing.Point(119, 34);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(33, 13);
            this.lblTrans.TabIndex = 8;
            this.lblTrans.Text = "Trans";
            // 
            // lblLookupSwitch
            // 
            this.lblLookupSwitch.AutoSize = true;
            this.lblLookupSwitch.Location = new System.Drawing.Point(151, 34);
            this.lblLookupSwitch.Name = "lblLookupSwitch";
            this.lblLookupSwitch.Size = new System.Drawing.Size(46, 13);
            this.lblLookupSwitch.TabIndex = 9;
            this.lblLookupSwitch.Text = "Lookup";
            // 
            // btnCallHangUp
            // 
            this.btnCallHangUp.Location = new System.Drawing.Point(0, 124);
            this.btnCallHangUp.Name = "btnCallHangUp";
            this.btnCallHangUp.Size = new System.Drawing.Size(75, 23);
            this.btnCallHangUp.TabIndex = 4;
            this.btnCallHangUp.Visible = false;
            // 
            // btnCallAdd
            // 
            this.btnCallAdd.Location = new System.Drawing.Point(0, 124);
            this.btnCallAdd.Name = "btnCallAdd";
            this.btnCallAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCallAdd.TabIndex = 5;
            this.btnCallAdd.Visible = false;
            // 
            // btnCallTrans
            // 
            this.btnCallTrans.Location = new System.Drawing.Point(0, 124);
            this.btnCallTrans.Name = "btnCallTrans";
            this.btnCallTrans.Size = new System.Drawing.Size(75, 23);
            this.btnCallTrans.TabIndex = 6;
            this.btnCallTrans.Visible = false;
            // 
            // tabControlTop
            // 
            this.tabControlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlTop.Controls.Add(this.tpStatus);
            this.tabControlTop.Controls.Add(this.tabPage5);
            this.tabControlTop.Controls.Add(this.tpHistory);
            this.tabControlTop.Controls.Add(this.tabPage7);
            this.tabControlTop.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlTop.ImageList = this.ilTabcontrol1;
            this.tabControlTop.Location = new System.Drawing.Point(2, 28);
            this.tabControlTop.Name = "tabControlTop";
            this.tabControlTop.SelectedIndex = 0;
            this.tabControlTop.Size = new System.Drawing.Size(204, 360);
            this.tabControlTop.TabIndex = 0;
            this.tabControlTop.SelectedIndexChanged += new System.EventHandler(this.tabControlTop_SelectedIndexChanged);
            // 
            // ilTabcontrol1
            // 
            this.ilTabcontrol1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTabcontrol1.ImageStream")));
            this.ilTabcontrol1.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTabcontrol1.Images.SetKeyName(0, "Telephone.png");
            this.ilTabcontrol1.Images.SetKeyName(1, "Phonebook.png");
            this.ilTabcontrol1.Images.SetKeyName(2, "History.png");
            this.ilTabcontrol1.Images.SetKeyName(3, "Settings.png");
            // 
            // tpStatus
            // 
            this.tpStatus.Controls.Add(this.btnCloseSearchExt);
            this.tpStatus.Controls.Add(this.txtSearchExt);
            this.tpStatus.Controls.Add(this.lblCurrentStatus);
            this.tpStatus.Controls.Add(this.progressBar1);
            this.tpStatus.Controls.Add(this.lvStatus);
            this.tpStatus.Controls.Add(this.button9);
            this.tpStatus.Controls.Add(this.button8);
            this.tpStatus.Controls.Add(this.btnSaveExt2);
            this.tpStatus.Controls.Add(this.button2);
            this.tpStatus.Controls.Add(this.btnRefresh);
            this.tpStatus.ImageKey = "Telephone.png";
            this.tpStatus.Location = new System.Drawing.Point(4, 23);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(196, 333);
            this.tpStatus.TabIndex = 0;
            this.tpStatus.Text = "Ext";
            this.tpStatus.UseVisualStyleBackColor = true;
            // 
            // btnCloseSearchExt
            // 
            this.btnCloseSearchExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseSearchExt.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSearchExt.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCloseSearchExt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCloseSearchExt.FlatAppearance.BorderSize = 0;
            this.btnCloseSearchExt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseSearchExt.Location = new System.Drawing.Point(173, 5);
            this.btnCloseSearchExt.Name = "btnCloseSearchExt";
            this.btnCloseSearchExt.Size = new System.Drawing.Size(18, 16);
            this.btnCloseSearchExt.TabIndex = 0;
            this.btnCloseSearchExt.UseVisualStyleBackColor = false;
            this.btnCloseSearchExt.Visible = false;
            this.btnCloseSearchExt.Click += new System.EventHandler(this.btnCloseSearchExt_Click);
            // 
            // txtSearchExt
            // 
            this.txtSearchExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchExt.Location = new System.Drawing.Point(3, 3);
            this.txtSearchExt.Name = "txtSearchExt";
            this.txtSearchExt.Size = new System.Drawing.Size(190, 20);
            this.txtSearchExt.TabIndex = 1;
            this.txtSearchExt.Text = "Search...";
            this.txtSearchExt.Enter += new System.EventHandler(this.txtSearchExt_Enter);
            this.txtSearchExt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchExt_KeyDown);
            this.txtSearchExt.Leave += new System.EventHandler(this.txtSearchExt_Leave);
            this.txtSearchExt.TextChanged += new System.EventHandler(this.txtSearchExt_TextChanged);
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentStatus.AutoSize = true;
            this.lblCurrentStatus.Location = new System.Drawing.Point(3, 310);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Size = new System.Drawing.Size(56, 13);
            this.lblCurrentStatus.TabIndex = 2;
            this.lblCurrentStatus.Text = "Loading...";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(3, 325);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(190, 6);
            this.progressBar1.TabIndex = 3;
            // 
            // lvStatus
            // 
            this.lvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9});
            this.lvStatus.FullRowSelect = true;
            this.lvStatus.Location = new System.Drawing.Point(3, 27);
            this.lvStatus.MultiSelect = false;
            this.lvStatus.Name = "lvStatus";
            this.lvStatus.Size = new System.Drawing.Size(190, 280);
            this.lvStatus.SmallImageList = this.ilCallstatus;
            this.lvStatus.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvStatus.TabIndex = 4;
            this.lvStatus.UseCompatibleStateImageBehavior = false;
            this.lvStatus.View = System.Windows.Forms.View.Details;
            this.lvStatus.SelectedIndexChanged += new System.EventHandler(this.lvStatus_SelectedIndexChanged);
            this.lvStatus.DoubleClick += new System.EventHandler(this.lvStatus_DoubleClick);
            this.lvStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvStatus_KeyPress);
            this.lvStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvStatus_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Ext";
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 95;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 45;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(3, 306);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 5;
            this.button9.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(3, 306);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 6;
            this.button8.Visible = false;
            // 
            // btnSaveExt2
            // 
            this.btnSaveExt2.Location = new System.Drawing.Point(3, 306);
            this.btnSaveExt2.Name = "btnSaveExt2";
            this.btnSaveExt2.Size = new System.Drawing.Size(75, 23);
            this.btnSaveExt2.TabIndex = 7;
            this.btnSaveExt2.Visible = false;
            this.btnSaveExt2.Click += new System.EventHandler(this.btnSaveExt2_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 306);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(3, 306);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnContactSource);
            this.tabPage5.Controls.Add(this.tabControlContacts);
            this.tabPage5.ImageKey = "Phonebook.png";
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(196, 333);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Contacts";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btnContactSource
            // 
            this.btnContactSource.Location = new System.Drawing.Point(20, 60);
            this.btnContactSource.Name = "btnContactSource";
            this.btnContactSource.Size = new System.Drawing.Size(156, 40);
            this.btnContactSource.TabIndex = 0;
            this.btnContactSource.Text = "Choose contact sources";
            this.btnContactSource.UseVisualStyleBackColor = true;
            this.btnContactSource.Click += new System.EventHandler(this.btnContactSource_Click);
            // 
            // tabControlContacts
            // 
            this.tabControlContacts.Controls.Add(this.tpLocal);
            this.tabControlContacts.Controls.Add(this.tpLDAP);
            this.tabControlContacts.Controls.Add(this.tpOutlook);
            this.tabControlContacts.Controls.Add(this.tpHubSpot);
            this.tabControlContacts.Controls.Add(this.tpAll);
            this.tabControlContacts.Controls.Add(this.tpBGOffice);
            this.tabControlContacts.Controls.Add(this.tpMYOB);
            this.tabControlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContacts.ImageList = this.ilContacts;
            this.tabControlContacts.Location = new System.Drawing.Point(0, 0);
            this.tabControlContacts.Name = "tabControlContacts";
            this.tabControlContacts.SelectedIndex = 0;
            this.tabControlContacts.Size = new System.Drawing.Size(196, 333);
            this.tabControlContacts.TabIndex = 1;
            this.tabControlContacts.SelectedIndexChanged += new System.EventHandler(this.tabControlContacts_SelectedIndexChanged);
            // 
            // ilContacts
            // 
            this.ilContacts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilContacts.ImageStream")));
            this.ilContacts.TransparentColor = System.Drawing.Color.Transparent;
            this.ilContacts.Images.SetKeyName(0, "Business-Man-01.png");
            this.ilContacts.Images.SetKeyName(1, "LDAP.png");
            this.ilContacts.Images.SetKeyName(2, "Outlook.png");
            this.ilContacts.Images.SetKeyName(3, "HubSpot.png");
            this.ilContacts.Images.SetKeyName(4, "All.png");
            // 
            // tpLocal
            // 
            this.tpLocal.Controls.Add(this.btnLocalClose);
            this.tpLocal.Controls.Add(this.btnSearchClose);
            this.tpLocal.Controls.Add(this.txtSearchLocal);
            this.tpLocal.Controls.Add(this.panelContactControl);
            this.tpLocal.Controls.Add(this.lvContactsLocal);
            this.tpLocal.ImageIndex = 0;
            this.tpLocal.Location = new System.Drawing.Point(4, 23);
            this.tpLocal.Name = "tpLocal";
            this.tpLocal.Size = new System.Drawing.Size(188, 306);
            this.tpLocal.TabIndex = 0;
            this.tpLocal.Text = "Local";
            this.tpLocal.UseVisualStyleBackColor = true;
            // 
            // btnLocalClose
            // 
            this.btnLocalClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocalClose.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalClose.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnLocalClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalClose.FlatAppearance.BorderSize = 0;
            this.btnLocalClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalClose.Location = new System.Drawing.Point(165, 5);
            this.btnLocalClose.Name = "btnLocalClose";
            this.btnLocalClose.Size = new System.Drawing.Size(18, 16);
            this.btnLocalClose.TabIndex = 0;
            this.btnLocalClose.UseVisualStyleBackColor = false;
            this.btnLocalClose.Visible = false;
            this.btnLocalClose.Click += new System.EventHandler(this.btnLocalClose_Click);
            // 
            // btnSearchClose
            // 
            this.btnSearchClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchClose.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchClose.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnSearchClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchClose.FlatAppearance.BorderSize = 0;
            this.btnSearchClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchClose.Location = new System.Drawing.Point(165, 5);
            this.btnSearchClose.Name = "btnSearchClose";
            this.btnSearchClose.Size = new System.Drawing.Size(18, 16);
            this.btnSearchClose.TabIndex = 1;
            this.btnSearchClose.UseVisualStyleBackColor = false;
            this.btnSearchClose.Visible = false;
            // 
            // txtSearchLocal
            // 
            this.txtSearchLocal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchLocal.Location = new System.Drawing.Point(3, 3);
            this.txtSearchLocal.Name = "txtSearchLocal";
            this.txtSearchLocal.Size = new System.Drawing.Size(182, 20);
            this.txtSearchLocal.TabIndex = 2;
            this.txtSearchLocal.Text = "Search...";
            this.txtSearchLocal.Enter += new System.EventHandler(this.txtSearchLocal_Enter);
            this.txtSearchLocal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLocal_KeyDown);
            this.txtSearchLocal.Leave += new System.EventHandler(this.txtSearchLocal_Leave);
            this.txtSearchLocal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSearchLocal_MouseClick);
            this.txtSearchLocal.TextChanged += new System.EventHandler(this.txtSearchLocal_TextChanged);
            // 
            // panelContactControl
            // 
            this.panelContactControl.BackColor = System.Drawing.Color.Transparent;
            this.panelContactControl.Controls.Add(this.btnLocalAdd);
            this.panelContactControl.Controls.Add(this.btnLocalEdit);
            this.panelContactControl.Controls.Add(this.btnLocalRemove);
            this.panelContactControl.Controls.Add(this.label6);
            this.panelContactControl.Controls.Add(this.label3);
            this.panelContactControl.Controls.Add(this.label4);
            this.panelContactControl.Location = new System.Drawing.Point(5, 255);
            this.panelContactControl.Name = "panelContactControl";
            this.panelContactControl.Size = new System.Drawing.Size(178, 45);
            this.panelContactControl.TabIndex = 3;
            // 
            // btnLocalAdd
            // 
            this.btnLocalAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalAdd.BackgroundImage = global::SolmeLix.Properties.Resources.User_Add_WF;
            this.btnLocalAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLocalAdd.FlatAppearance.BorderSize = 0;
            this.btnLocalAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalAdd.Location = new System.Drawing.Point(14, 0);
            this.btnLocalAdd.Name = "btnLocalAdd";
            this.btnLocalAdd.Size = new System.Drawing.Size(28, 28);
            this.btnLocalAdd.TabIndex = 0;
            this.btnLocalAdd.UseVisualStyleBackColor = false;
            this.btnLocalAdd.Click += new System.EventHandler(this.btnLocalAdd_Click);
            // 
            // btnLocalEdit
            // 
            this.btnLocalEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalEdit.BackgroundImage = global::SolmeLix.Properties.Resources.User_Edit_02_WF;
            this.btnLocalEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLocalEdit.FlatAppearance.BorderSize = 0;
            this.btnLocalEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalEdit.Location = new System.Drawing.Point(75, 0);
            this.btnLocalEdit.Name = "btnLocalEdit";
            this.btnLocalEdit.Size = new System.Drawing.Size(28, 28);
            this.btnLocalEdit.TabIndex = 1;
            this.btnLocalEdit.UseVisualStyleBackColor = false;
            this.btnLocalEdit.Click += new System.EventHandler(this.btnLocalEdit_Click);
            // 
            // btnLocalRemove
            // 
            this.btnLocalRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalRemove.BackgroundImage = global::SolmeLix.Properties.Resources.User_Delete_02_WF;
            this.btnLocalRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLocalRemove.FlatAppearance.BorderSize = 0;
            this.btnLocalRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalRemove.Location = new System.Drawing.Point(136, 0);
            this.btnLocalRemove.Name = "btnLocalRemove";
            this.btnLocalRemove.Size = new System.Drawing.Size(28, 28);
            this.btnLocalRemove.TabIndex = 2;
            this.btnLocalRemove.UseVisualStyleBackColor = false;
            this.btnLocalRemove.Click += new System.EventHandler(this.btnLocalRemove_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Add";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Edit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(128, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Remove";
            // 
            // lvContactsLocal
            // 
            this.lvContactsLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContactsLocal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30});
            this.lvContactsLocal.FullRowSelect = true;
            this.lvContactsLocal.Location = new System.Drawing.Point(3, 27);
            this.lvContactsLocal.Name = "lvContactsLocal";
            this.lvContactsLocal.Size = new System.Drawing.Size(182, 222);
            this.lvContactsLocal.SmallImageList = this.ilContacts;
            this.lvContactsLocal.TabIndex = 4;
            this.lvContactsLocal.UseCompatibleStateImageBehavior = false;
            this.lvContactsLocal.View = System.Windows.Forms.View.Details;
            this.lvContactsLocal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLocal_MouseClick);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Name";
            this.columnHeader24.Width = 100;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Number";
            this.columnHeader25.Width = 80;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Office";
            this.columnHeader26.Width = 80;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Home";
            this.columnHeader27.Width = 80;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Mobile";
            this.columnHeader28.Width = 80;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Email";
            this.columnHeader29.Width = 120;
            // 
            // tpLDAP
            // 
            this.tpLDAP.Controls.Add(this.btnSearchCloseLDAP);
            this.tpLDAP.Controls.Add(this.txtSearchLDAP);
            this.tpLDAP.Controls.Add(this.panelContactControl2);
            this.tpLDAP.Controls.Add(this.tcLDAP);
            this.tpLDAP.ImageIndex = 1;
            this.tpLDAP.Location = new System.Drawing.Point(4, 23);
            this.tpLDAP.Name = "tpLDAP";
            this.tpLDAP.Size = new System.Drawing.Size(188, 306);
            this.tpLDAP.TabIndex = 1;
            this.tpLDAP.Text = "LDAP";
            this.tpLDAP.UseVisualStyleBackColor = true;
            // 
            // btnSearchCloseLDAP
            // 
            this.btnSearchCloseLDAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchCloseLDAP.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchCloseLDAP.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnSearchCloseLDAP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchCloseLDAP.FlatAppearance.BorderSize = 0;
            this.btnSearchCloseLDAP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchCloseLDAP.Location = new System.Drawing.Point(165, 5);
            this.btnSearchCloseLDAP.Name = "btnSearchCloseLDAP";
            this.btnSearchCloseLDAP.Size = new System.Drawing.Size(18, 16);
            this.btnSearchCloseLDAP.TabIndex = 0;
            this.btnSearchCloseLDAP.UseVisualStyleBackColor = false;
            this.btnSearchCloseLDAP.Visible = false;
            this.btnSearchCloseLDAP.Click += new System.EventHandler(this.btnSearchCloseLDAP_Click);
            // 
            // txtSearchLDAP
            // 
            this.txtSearchLDAP.Location = new System.Drawing.Point(3, 3);
            this.txtSearchLDAP.Name = "txtSearchLDAP";
            this.txtSearchLDAP.Size = new System.Drawing.Size(182, 20);
            this.txtSearchLDAP.TabIndex = 1;
            this.txtSearchLDAP.Text = "Search...";
            this.txtSearchLDAP.Visible = false;
            this.txtSearchLDAP.Enter += new System.EventHandler(this.txtSearchLDAP_Enter);
            this.txtSearchLDAP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLDAP_KeyDown);
            this.txtSearchLDAP.Leave += new System.EventHandler(this.txtSearchLDAP_Leave);
            this.txtSearchLDAP.TextChanged += new System.EventHandler(this.txtSearchLDAP_TextChanged);
            // 
            // panelContactControl2
            // 
            this.panelContactControl2.BackColor = System.Drawing.Color.Transparent;
            this.panelContactControl2.Controls.Add(this.btnLDAPAdd);
            this.panelContactControl2.Controls.Add(this.button6);
            this.panelContactControl2.Controls.Add(this.button7);
            this.panelContactControl2.Controls.Add(this.label1);
            this.panelContactControl2.Controls.Add(this.label2);
            this.panelContactControl2.Controls.Add(this.label7);
            this.panelContactControl2.Location = new System.Drawing.Point(5, 255);
            this.panelContactControl2.Name = "panelContactControl2";
            this.panelContactControl2.Size = new System.Drawing.Size(178, 45);
            this.panelContactControl2.TabIndex = 2;
            this.panelContactControl2.Visible = false;
            // 
            // btnLDAPAdd
            // 
            this.btnLDAPAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnLDAPAdd.BackgroundImage = global::SolmeLix.Properties.Resources.User_Add_WF;
            this.btnLDAPAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLDAPAdd.FlatAppearance.BorderSize = 0;
            this.btnLDAPAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLDAPAdd.Location = new System.Drawing.Point(14, 0);
            this.btnLDAPAdd.Name = "btnLDAPAdd";
            this.btnLDAPAdd.Size = new System.Drawing.Size(28, 28);
            this.btnLDAPAdd.TabIndex = 0;
            this.btnLDAPAdd.UseVisualStyleBackColor = false;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImage = global::SolmeLix.Properties.Resources.User_Edit_02_WF;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(75, 0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(28, 28);
            this.button6.TabIndex = 1;
            this.button6.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Transparent;
            this.button7.BackgroundImage = global::SolmeLix.Properties.Resources.User_Delete_02_WF;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(136, 0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 28);
            this.button7.TabIndex = 2;
            this.button7.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Add";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Edit";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(128, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Remove";
            // 
            // tcLDAP
            // 
            this.tcLDAP.Controls.Add(this.tpLDAP1);
            this.tcLDAP.Controls.Add(this.tpLDAP2);
            this.tcLDAP.Controls.Add(this.tpLDAP3);
            this.tcLDAP.Controls.Add(this.tpLDAP4);
            this.tcLDAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLDAP.Location = new System.Drawing.Point(0, 0);
            this.tcLDAP.Name = "tcLDAP";
            this.tcLDAP.SelectedIndex = 0;
            this.tcLDAP.Size = new System.Drawing.Size(188, 306);
            this.tcLDAP.TabIndex = 3;
            this.tcLDAP.SelectedIndexChanged += new System.EventHandler(this.tcLDAP_SelectedIndexChanged);
            // 
            // tpLDAP1
            // 
            this.tpLDAP1.Controls.Add(this.btnCancelLDAP1);
            this.tpLDAP1.Controls.Add(this.txtSearchLDAP1);
            this.tpLDAP1.Controls.Add(this.lvContactsLDAP);
            this.tpLDAP1.Location = new System.Drawing.Point(4, 22);
            this.tpLDAP1.Name = "tpLDAP1";
            this.tpLDAP1.Size = new System.Drawing.Size(180, 280);
            this.tpLDAP1.TabIndex = 0;
            this.tpLDAP1.Text = "LDAP 1";
            this.tpLDAP1.UseVisualStyleBackColor = true;
            // 
            // btnCancelLDAP1
            // 
            this.btnCancelLDAP1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelLDAP1.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelLDAP1.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCancelLDAP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelLDAP1.FlatAppearance.BorderSize = 0;
            this.btnCancelLDAP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelLDAP1.Location = new System.Drawing.Point(157, 5);
            this.btnCancelLDAP1.Name = "btnCancelLDAP1";
            this.btnCancelLDAP1.Size = new System.Drawing.Size(18, 16);
            this.btnCancelLDAP1.TabIndex = 0;
            this.btnCancelLDAP1.UseVisualStyleBackColor = false;
            this.btnCancelLDAP1.Visible = false;
            this.btnCancelLDAP1.Click += new System.EventHandler(this.btnCancelLDAP1_Click);
            // 
            // txtSearchLDAP1
            // 
            this.txtSearchLDAP1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchLDAP1.Location = new System.Drawing.Point(3, 3);
            this.txtSearchLDAP1.Name = "txtSearchLDAP1";
            this.txtSearchLDAP1.Size = new System.Drawing.Size(174, 20);
            this.txtSearchLDAP1.TabIndex = 1;
            this.txtSearchLDAP1.Text = "Search...";
            this.txtSearchLDAP1.Enter += new System.EventHandler(this.txtSearchLDAP1_Enter);
            this.txtSearchLDAP1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLDAP1_KeyDown);
            this.txtSearchLDAP1.Leave += new System.EventHandler(this.txtSearchLDAP1_Leave);
            this.txtSearchLDAP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSearchLDAP1_MouseDown);
            this.txtSearchLDAP1.TextChanged += new System.EventHandler(this.txtSearchLDAP1_TextChanged);
            // 
            // lvContactsLDAP
            // 
            this.lvContactsLDAP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContactsLDAP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
            this.lvContactsLDAP.FullRowSelect = true;
            this.lvContactsLDAP.Location = new System.Drawing.Point(3, 27);
            this.lvContactsLDAP.Name = "lvContactsLDAP";
            this.lvContactsLDAP.Size = new System.Drawing.Size(174, 250);
            this.lvContactsLDAP.SmallImageList = this.ilContacts;
            this.lvContactsLDAP.TabIndex = 2;
            this.lvContactsLDAP.UseCompatibleStateImageBehavior = false;
            this.lvContactsLDAP.View = System.Windows.Forms.View.Details;
            this.lvContactsLDAP.Click += new System.EventHandler(this.lvContactsLDAP_Click);
            this.lvContactsLDAP.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvContactsLDAP_ColumnClick);
            this.lvContactsLDAP.DoubleClick += new System.EventHandler(this.lvContactsLDAP_DoubleClick);
            this.lvContactsLDAP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP_MouseClick);
            this.lvContactsLDAP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP_MouseDoubleClick);
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Name";
            this.columnHeader16.Width = 100;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Number";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Office";
            this.columnHeader18.Width = 80;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Home";
            this.columnHeader19.Width = 80;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Mobile";
            this.columnHeader20.Width = 80;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Email";
            this.columnHeader21.Width = 120;
            // 
            // tpLDAP2
            // 
            this.tpLDAP2.Controls.Add(this.btnCancelLDAP2);
            this.tpLDAP2.Controls.Add(this.txtSearchLDAP2);
            this.tpLDAP2.Controls.Add(this.lvContactsLDAP2);
            this.tpLDAP2.Location = new System.Drawing.Point(4, 22);
            this.tpLDAP2.Name = "tpLDAP2";
            this.tpLDAP2.Size = new System.Drawing.Size(180, 280);
            this.tpLDAP2.TabIndex = 1;
            this.tpLDAP2.Text = "LDAP 2";
            this.tpLDAP2.UseVisualStyleBackColor = true;
            // 
            // btnCancelLDAP2
            // 
            this.btnCancelLDAP2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelLDAP2.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelLDAP2.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCancelLDAP2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelLDAP2.FlatAppearance.BorderSize = 0;
            this.btnCancelLDAP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelLDAP2.Location = new System.Drawing.Point(157, 5);
            this.btnCancelLDAP2.Name = "btnCancelLDAP2";
            this.btnCancelLDAP2.Size = new System.Drawing.Size(18, 16);
            this.btnCancelLDAP2.TabIndex = 0;
            this.btnCancelLDAP2.UseVisualStyleBackColor = false;
            this.btnCancelLDAP2.Visible = false;
            this.btnCancelLDAP2.Click += new System.EventHandler(this.btnCancelLDAP2_Click);
            // 
            // txtSearchLDAP2
            // 
            this.txtSearchLDAP2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchLDAP2.Location = new System.Drawing.Point(3, 3);
            this.txtSearchLDAP2.Name = "txtSearchLDAP2";
            this.txtSearchLDAP2.Size = new System.Drawing.Size(174, 20);
            this.txtSearchLDAP2.TabIndex = 1;
            this.txtSearchLDAP2.Text = "Search...";
            this.txtSearchLDAP2.Click += new System.EventHandler(this.txtSearchLDAP2_Click);
            this.txtSearchLDAP2.Enter += new System.EventHandler(this.txtSearchLDAP2_Enter);
            this.txtSearchLDAP2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLDAP2_KeyDown);
            this.txtSearchLDAP2.Leave += new System.EventHandler(this.txtSearchLDAP2_Leave);
            this.txtSearchLDAP2.TextChanged += new System.EventHandler(this.txtSearchLDAP2_TextChanged);
            // 
            // lvContactsLDAP2
            // 
            this.lvContactsLDAP2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContactsLDAP2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader64,
            this.columnHeader65,
            this.columnHeader66,
            this.columnHeader67,
            this.columnHeader68,
            this.columnHeader69,
            this.columnHeader70});
            this.lvContactsLDAP2.FullRowSelect = true;
            this.lvContactsLDAP2.Location = new System.Drawing.Point(3, 27);
            this.lvContactsLDAP2.Name = "lvContactsLDAP2";
            this.lvContactsLDAP2.Size = new System.Drawing.Size(174, 250);
            this.lvContactsLDAP2.SmallImageList = this.ilContacts;
            this.lvContactsLDAP2.TabIndex = 2;
            this.lvContactsLDAP2.UseCompatibleStateImageBehavior = false;
            this.lvContactsLDAP2.View = System.Windows.Forms.View.Details;
            this.lvContactsLDAP2.SelectedIndexChanged += new System.EventHandler(this.lvContactsLDAP2_SelectedIndexChanged);
            this.lvContactsLDAP2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP2_MouseClick);
            this.lvContactsLDAP2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP2_MouseDoubleClick);
            // 
            // columnHeader64
            // 
            this.columnHeader64.Text = "Name";
            this.columnHeader64.Width = 100;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "Number";
            this.columnHeader65.Width = 80;
            // 
            // columnHeader66
            // 
            this.columnHeader66.Text = "Office";
            this.columnHeader66.Width = 80;
            // 
            // columnHeader67
            // 
            this.columnHeader67.Text = "Home";
            this.columnHeader67.Width = 80;
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "Mobile";
            this.columnHeader68.Width = 80;
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "Email";
            this.columnHeader69.Width = 120;
            // 
            // tpLDAP3
            // 
            this.tpLDAP3.Controls.Add(this.btnCancelLDAP3);
            this.tpLDAP3.Controls.Add(this.txtSearchLDAP3);
            this.tpLDAP3.Controls.Add(this.lvContactsLDAP3);
            this.tpLDAP3.Location = new System.Drawing.Point(4, 22);
            this.tpLDAP3.Name = "tpLDAP3";
            this.tpLDAP3.Size = new System.Drawing.Size(180, 280);
            this.tpLDAP3.TabIndex = 2;
            this.tpLDAP3.Text = "LDAP 3";
            this.tpLDAP3.UseVisualStyleBackColor = true;
            // 
            // btnCancelLDAP3
            // 
            this.btnCancelLDAP3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelLDAP3.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelLDAP3.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCancelLDAP3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelLDAP3.FlatAppearance.BorderSize = 0;
            this.btnCancelLDAP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelLDAP3.Location = new System.Drawing.Point(157, 5);
            this.btnCancelLDAP3.Name = "btnCancelLDAP3";
            this.btnCancelLDAP3.Size = new System.Drawing.Size(18, 16);
            this.btnCancelLDAP3.TabIndex = 0;
            this.btnCancelLDAP3.UseVisualStyleBackColor = false;
            this.btnCancelLDAP3.Visible = false;
            this.btnCancelLDAP3.Click += new System.EventHandler(this.btnCancelLDAP3_Click);
            // 
            // txtSearchLDAP3
            // 
            this.txtSearchLDAP3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchLDAP3.Location = new System.Drawing.Point(3, 3);
            this.txtSearchLDAP3.Name = "txtSearchLDAP3";
            this.txtSearchLDAP3.Size = new System.Drawing.Size(174, 20);
            this.txtSearchLDAP3.TabIndex = 1;
            this.txtSearchLDAP3.Text = "Search...";
            this.txtSearchLDAP3.Click += new System.EventHandler(this.txtSearchLDAP3_Click);
            this.txtSearchLDAP3.Enter += new System.EventHandler(this.txtSearchLDAP3_Enter);
            this.txtSearchLDAP3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLDAP3_KeyDown);
            this.txtSearchLDAP3.Leave += new System.EventHandler(this.txtSearchLDAP3_Leave);
            this.txtSearchLDAP3.TextChanged += new System.EventHandler(this.txtSearchLDAP3_TextChanged);
            // 
            // lvContactsLDAP3
            // 
            this.lvContactsLDAP3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContactsLDAP3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader71,
            this.columnHeader72,
            this.columnHeader73,
            this.columnHeader74,
            this.columnHeader75,
            this.columnHeader76,
            this.columnHeader77});
            this.lvContactsLDAP3.FullRowSelect = true;
            this.lvContactsLDAP3.Location = new System.Drawing.Point(3, 27);
            this.lvContactsLDAP3.Name = "lvContactsLDAP3";
            this.lvContactsLDAP3.Size = new System.Drawing.Size(174, 250);
            this.lvContactsLDAP3.SmallImageList = this.ilContacts;
            this.lvContactsLDAP3.TabIndex = 2;
            this.lvContactsLDAP3.UseCompatibleStateImageBehavior = false;
            this.lvContactsLDAP3.View = System.Windows.Forms.View.Details;
            this.lvContactsLDAP3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP3_MouseClick);
            this.lvContactsLDAP3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP3_MouseDoubleClick);
            // 
            // columnHeader71
            // 
            this.columnHeader71.Text = "Name";
            this.columnHeader71.Width = 100;
            // 
            // columnHeader72
            // 
            this.columnHeader72.Text = "Number";
            this.columnHeader72.Width = 80;
            // 
            // columnHeader73
            // 
            this.columnHeader73.Text = "Office";
            this.columnHeader73.Width = 80;
            // 
            // columnHeader74
            // 
            this.columnHeader74.Text = "Home";
            this.columnHeader74.Width = 80;
            // 
            // columnHeader75
            // 
            this.columnHeader75.Text = "Mobile";
            this.columnHeader75.Width = 80;
            // 
            // columnHeader76
            // 
            this.columnHeader76.Text = "Email";
            this.columnHeader76.Width = 120;
            // 
            // tpLDAP4
            // 
            this.tpLDAP4.Controls.Add(this.btnCancelLDAP4);
            this.tpLDAP4.Controls.Add(this.txtSearchLDAP4);
            this.tpLDAP4.Controls.Add(this.lvContactsLDAP4);
            this.tpLDAP4.Location = new System.Drawing.Point(4, 22);
            this.tpLDAP4.Name = "tpLDAP4";
            this.tpLDAP4.Size = new System.Drawing.Size(180, 280);
            this.tpLDAP4.TabIndex = 3;
            this.tpLDAP4.Text = "LDAP 4";
            this.tpLDAP4.UseVisualStyleBackColor = true;
            // 
            // btnCancelLDAP4
            // 
            this.btnCancelLDAP4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelLDAP4.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelLDAP4.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCancelLDAP4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelLDAP4.FlatAppearance.BorderSize = 0;
            this.btnCancelLDAP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelLDAP4.Location = new System.Drawing.Point(157, 5);
            this.btnCancelLDAP4.Name = "btnCancelLDAP4";
            this.btnCancelLDAP4.Size = new System.Drawing.Size(18, 16);
            this.btnCancelLDAP4.TabIndex = 0;
            this.btnCancelLDAP4.UseVisualStyleBackColor = false;
            this.btnCancelLDAP4.Visible = false;
            this.btnCancelLDAP4.Click += new System.EventHandler(this.btnCancelLDAP4_Click);
            // 
            // txtSearchLDAP4
            // 
            this.txtSearchLDAP4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchLDAP4.Location = new System.Drawing.Point(3, 3);
            this.txtSearchLDAP4.Name = "txtSearchLDAP4";
            this.txtSearchLDAP4.Size = new System.Drawing.Size(174, 20);
            this.txtSearchLDAP4.TabIndex = 1;
            this.txtSearchLDAP4.Text = "Search...";
            this.txtSearchLDAP4.Click += new System.EventHandler(this.txtSearchLDAP4_Click);
            this.txtSearchLDAP4.Enter += new System.EventHandler(this.txtSearchLDAP4_Enter);
            this.txtSearchLDAP4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLDAP4_KeyDown);
            this.txtSearchLDAP4.Leave += new System.EventHandler(this.txtSearchLDAP4_Leave);
            this.txtSearchLDAP4.TextChanged += new System.EventHandler(this.txtSearchLDAP4_TextChanged);
            // 
            // lvContactsLDAP4
            // 
            this.lvContactsLDAP4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContactsLDAP4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader78,
            this.columnHeader79,
            this.columnHeader80,
            this.columnHeader81,
            this.columnHeader82,
            this.columnHeader83,
            this.columnHeader84});
            this.lvContactsLDAP4.FullRowSelect = true;
            this.lvContactsLDAP4.Location = new System.Drawing.Point(3, 27);
            this.lvContactsLDAP4.Name = "lvContactsLDAP4";
            this.lvContactsLDAP4.Size = new System.Drawing.Size(174, 250);
            this.lvContactsLDAP4.SmallImageList = this.ilContacts;
            this.lvContactsLDAP4.TabIndex = 2;
            this.lvContactsLDAP4.UseCompatibleStateImageBehavior = false;
            this.lvContactsLDAP4.View = System.Windows.Forms.View.Details;
            this.lvContactsLDAP4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP4_MouseClick);
            this.lvContactsLDAP4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsLDAP4_MouseDoubleClick);
            // 
            // columnHeader78
            // 
            this.columnHeader78.Text = "Name";
            this.columnHeader78.Width = 100;
            // 
            // columnHeader79
            // 
            this.columnHeader79.Text = "Number";
            this.columnHeader79.Width = 80;
            // 
            // columnHeader80
            // 
            this.columnHeader80.Text = "Office";
            this.columnHeader80.Width = 80;
            // 
            // columnHeader81
            // 
            this.columnHeader81.Text = "Home";
            this.columnHeader81.Width = 80;
            // 
            // columnHeader82
            // 
            this.columnHeader82.Text = "Mobile";
            this.columnHeader82.Width = 80;
            // 
            // columnHeader83
            // 
            this.columnHeader83.Text = "Email";
            this.columnHeader83.Width = 120;
            // 
            // tpOutlook
            // 
            this.tpOutlook.Controls.Add(this.btnReloadOutlook);
            this.tpOutlook.Controls.Add(this.btnLocalCloseOutlook);
            this.tpOutlook.Controls.Add(this.btnSearchCloseOutlook);
            this.tpOutlook.Controls.Add(this.txtSearchOutlook);
            this.tpOutlook.Controls.Add(this.lvContactsOutlook);
            this.tpOutlook.ImageIndex = 2;
            this.tpOutlook.Location = new System.Drawing.Point(4, 23);
            this.tpOutlook.Name = "tpOutlook";
            this.tpOutlook.Size = new System.Drawing.Size(188, 306);
            this.tpOutlook.TabIndex = 2;
            this.tpOutlook.Text = "Outlook";
            this.tpOutlook.UseVisualStyleBackColor = true;
            // 
            // btnReloadOutlook
            // 
            this.btnReloadOutlook.Location = new System.Drawing.Point(44, 120);
            this.btnReloadOutlook.Name = "btnReloadOutlook";
            this.btnReloadOutlook.Size = new System.Drawing.Size(100, 28);
            this.btnReloadOutlook.TabIndex = 0;
            this.btnReloadOutlook.Text = "Reload Outlook";
            this.btnReloadOutlook.UseVisualStyleBackColor = true;
            this.btnReloadOutlook.Visible = false;
            this.btnReloadOutlook.Click += new System.EventHandler(this.btnReloadOutlook_Click);
            // 
            // btnLocalCloseOutlook
            // 
            this.btnLocalCloseOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocalCloseOutlook.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalCloseOutlook.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnLocalCloseOutlook.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalCloseOutlook.FlatAppearance.BorderSize = 0;
            this.btnLocalCloseOutlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalCloseOutlook.Location = new System.Drawing.Point(165, 5);
            this.btnLocalCloseOutlook.Name = "btnLocalCloseOutlook";
            this.btnLocalCloseOutlook.Size = new System.Drawing.Size(18, 16);
            this.btnLocalCloseOutlook.TabIndex = 1;
            this.btnLocalCloseOutlook.UseVisualStyleBackColor = false;
            this.btnLocalCloseOutlook.Visible = false;
            this.btnLocalCloseOutlook.Click += new System.EventHandler(this.btnLocalCloseOutlook_Click);
            // 
            // btnSearchCloseOutlook
            // 
            this.btnSearchCloseOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchCloseOutlook.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchCloseOutlook.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnSearchCloseOutlook.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchCloseOutlook.FlatAppearance.BorderSize = 0;
            this.btnSearchCloseOutlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchCloseOutlook.Location = new System.Drawing.Point(165, 5);
            this.btnSearchCloseOutlook.Name = "btnSearchCloseOutlook";
            this.btnSearchCloseOutlook.Size = new System.Drawing.Size(18, 16);
            this.btnSearchCloseOutlook.TabIndex = 2;
            this.btnSearchCloseOutlook.UseVisualStyleBackColor = false;
            this.btnSearchCloseOutlook.Visible = false;
            this.btnSearchCloseOutlook.Click += new System.EventHandler(this.btnSearchCloseOutlook_Click);
            // 
            // txtSearchOutlook
            // 
            this.txtSearchOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchOutlook.Location = new System.Drawing.Point(3, 3);
            this.txtSearchOutlook.Name = "txtSearchOutlook";
            this.txtSearchOutlook.Size = new System.Drawing.Size(182, 20);
            this.txtSearchOutlook.TabIndex = 3;
            this.txtSearchOutlook.Text = "Search...";
            this.txtSearchOutlook.Enter += new System.EventHandler(this.txtSearchOutlook_Enter);
            this.txtSearchOutlook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchOutlook_KeyDown);
            this.txtSearchOutlook.Leave += new System.EventHandler(this.txtSearchOutlook_Leave);
            this.txtSearchOutlook.TextChanged += new System.EventHandler(this.txtSearchOutlook_TextChanged);
            // 
            // lvContactsOutlook
            // 
            this.lvContactsOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContactsOutlook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37});
            this.lvContactsOutlook.FullRowSelect = true;
            this.lvContactsOutlook.Location = new System.Drawing.Point(3, 27);
            this.lvContactsOutlook.Name = "lvContactsOutlook";
            this.lvContactsOutlook.Size = new System.Drawing.Size(182, 276);
            this.lvContactsOutlook.SmallImageList = this.ilContacts;
            this.lvContactsOutlook.TabIndex = 4;
            this.lvContactsOutlook.UseCompatibleStateImageBehavior = false;
            this.lvContactsOutlook.View = System.Windows.Forms.View.Details;
            this.lvContactsOutlook.SelectedIndexChanged += new System.EventHandler(this.lvContactsOutlook_SelectedIndexChanged);
            this.lvContactsOutlook.DoubleClick += new System.EventHandler(this.lvContactsOutlook_DoubleClick);
            this.lvContactsOutlook.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvContactsOutlook_MouseClick);
            this.lvContactsOutlook.Resize += new System.EventHandler(this.lvContactsOutlook_Resize);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Name";
            this.columnHeader31.Width = 100;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Number";
            this.columnHeader32.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Office";
            this.columnHeader33.Width = 80;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Home";
            this.columnHeader34.Width = 80;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Mobile";
            this.columnHeader35.Width = 80;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Email";
            this.columnHeader36.Width = 120;
            // 
            // tpHubSpot
            // 
            this.tpHubSpot.Controls.Add(this.tabHubSpot);
            this.tpHubSpot.ImageIndex = 3;
            this.tpHubSpot.Location = new System.Drawing.Point(4, 23);
            this.tpHubSpot.Name = "tpHubSpot";
            this.tpHubSpot.Size = new System.Drawing.Size(188, 306);
            this.tpHubSpot.TabIndex = 3;
            this.tpHubSpot.Text = "HubSpot";
            this.tpHubSpot.UseVisualStyleBackColor = true;
            // 
            // tabHubSpot
            // 
            this.tabHubSpot.Controls.Add(this.tabPage3);
            this.tabHubSpot.Controls.Add(this.tabPage4);
            this.tabHubSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHubSpot.Location = new System.Drawing.Point(0, 0);
            this.tabHubSpot.Name = "tabHubSpot";
            this.tabHubSpot.SelectedIndex = 0;
            this.tabHubSpot.Size = new System.Drawing.Size(188, 306);
            this.tabHubSpot.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnSearchCloseHubCont);
            this.tabPage3.Controls.Add(this.txtSearchHubCont);
            this.tabPage3.Controls.Add(this.panelContactConHubCon);
            this.tabPage3.Controls.Add(this.olvHubSpotContactsFull);
            this.tabPage3.Controls.Add(this.olvHubSpotContacts);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(180, 280);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Contacts";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnSearchCloseHubCont
            // 
            this.btnSearchCloseHubCont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchCloseHubCont.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchCloseHubCont.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnSearchCloseHubCont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchCloseHubCont.FlatAppearance.BorderSize = 0;
            this.btnSearchCloseHubCont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchCloseHubCont.Location = new System.Drawing.Point(157, 5);
            this.btnSearchCloseHubCont.Name = "btnSearchCloseHubCont";
            this.btnSearchCloseHubCont.Size = new System.Drawing.Size(18, 16);
            this.btnSearchCloseHubCont.TabIndex = 0;
            this.btnSearchCloseHubCont.UseVisualStyleBackColor = false;
            this.btnSearchCloseHubCont.Visible = false;
            this.btnSearchCloseHubCont.Click += new System.EventHandler(this.btnSearchCloseHubCont_Click);
            // 
            // txtSearchHubCont
            // 
            this.txtSearchHubCont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchHubCont.Location = new System.Drawing.Point(3, 3);
            this.txtSearchHubCont.Name = "txtSearchHubCont";
            this.txtSearchHubCont.Size = new System.Drawing.Size(174, 20);
            this.txtSearchHubCont.TabIndex = 1;
            this.txtSearchHubCont.Text = "Search...";
            this.txtSearchHubCont.TextChanged += new System.EventHandler(this.txtSearchHubCont_TextChanged);
            this.txtSearchHubCont.Enter += new System.EventHandler(this.txtSearchHubCont_Enter);
            this.txtSearchHubCont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchHubCont_KeyDown);
            this.txtSearchHubCont.Leave += new System.EventHandler(this.txtSearchHubCont_Leave);
            // 
            // panelContactConHubCon
            // 
            this.panelContactConHubCon.BackColor = System.Drawing.Color.Transparent;
            this.panelContactConHubCon.Controls.Add(this.btnAddHubcont);
            this.panelContactConHubCon.Controls.Add(this.btnHubSpotContEdit);
            this.panelContactConHubCon.Controls.Add(this.btnHubSpotContDel);
            this.panelContactConHubCon.Controls.Add(this.button11);
            this.panelContactConHubCon.Controls.Add(this.label13);
            this.panelContactConHubCon.Controls.Add(this.label14);
            this.panelContactConHubCon.Controls.Add(this.label15);
            this.panelContactConHubCon.Controls.Add(this.label19);
            this.panelContactConHubCon.Location = new System.Drawing.Point(2, 230);
            this.panelContactConHubCon.Name = "panelContactConHubCon";
            this.panelContactConHubCon.Size = new System.Drawing.Size(176, 45);
            this.panelContactConHubCon.TabIndex = 2;
            // 
            // btnAddHubcont
            // 
            this.btnAddHubcont.BackColor = System.Drawing.Color.Transparent;
            this.btnAddHubcont.BackgroundImage = global::SolmeLix.Properties.Resources.User_Add_WF;
            this.btnAddHubcont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddHubcont.FlatAppearance.BorderSize = 0;
            this.btnAddHubcont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddHubcont.Location = new System.Drawing.Point(14, 0);
            this.btnAddHubcont.Name = "btnAddHubcont";
            this.btnAddHubcont.Size = new System.Drawing.Size(28, 28);
            this.btnAddHubcont.TabIndex = 0;
            this.btnAddHubcont.UseVisualStyleBackColor = false;
            this.btnAddHubcont.Click += new System.EventHandler(this.btnAddHubcont_Click);
            // 
            // btnHubSpotContEdit
            // 
            this.btnHubSpotContEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnHubSpotContEdit.BackgroundImage = global::SolmeLix.Properties.Resources.User_Edit_02_WF;
            this.btnHubSpotContEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHubSpotContEdit.FlatAppearance.BorderSize = 0;
            this.btnHubSpotContEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHubSpotContEdit.Location = new System.Drawing.Point(75, 0);
            this.btnHubSpotContEdit.Name = "btnHubSpotContEdit";
            this.btnHubSpotContEdit.Size = new System.Drawing.Size(28, 28);
            this.btnHubSpotContEdit.TabIndex = 1;
            this.btnHubSpotContEdit.UseVisualStyleBackColor = false;
            this.btnHubSpotContEdit.Click += new System.EventHandler(this.btnHubSpotContEdit_Click);
            // 
            // btnHubSpotContDel
            // 
            this.btnHubSpotContDel.BackColor = System.Drawing.Color.Transparent;
            this.btnHubSpotContDel.BackgroundImage = global::SolmeLix.Properties.Resources.User_Delete_02_WF;
            this.btnHubSpotContDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHubSpotContDel.FlatAppearance.BorderSize = 0;
            this.btnHubSpotContDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHubSpotContDel.Location = new System.Drawing.Point(136, 0);
            this.btnHubSpotContDel.Name = "btnHubSpotContDel";
            this.btnHubSpotContDel.Size = new System.Drawing.Size(28, 28);
            this.btnHubSpotContDel.TabIndex = 2;
            this.btnHubSpotContDel.UseVisualStyleBackColor = false;
            this.btnHubSpotContDel.Click += new System.EventHandler(this.btnHubSpotContDel_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(0, 0);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 3;
            this.button11.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Add";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(76, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Edit";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(131, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Delete";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(0, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 13);
            this.label19.TabIndex = 7;
            this.label19.Visible = false;
            // 
            // olvHubSpotContactsFull
            // 
            this.olvHubSpotContactsFull.AllColumns.Add(this.olvColumn1);
            this.olvHubSpotContactsFull.AllColumns.Add(this.olvColumn2);
            this.olvHubSpotContactsFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvHubSpotContactsFull.CellEditUseWholeCell = false;
            this.olvHubSpotContactsFull.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.olvHubSpotContactsFull.FullRowSelect = true;
            this.olvHubSpotContactsFull.Location = new System.Drawing.Point(3, 82);
            this.olvHubSpotContactsFull.Name = "olvHubSpotContactsFull";
            this.olvHubSpotContactsFull.ShowGroups = false;
            this.olvHubSpotContactsFull.Size = new System.Drawing.Size(174, 45);
            this.olvHubSpotContactsFull.TabIndex = 3;
            this.olvHubSpotContactsFull.UseCompatibleStateImageBehavior = false;
            this.olvHubSpotContactsFull.View = System.Windows.Forms.View.Details;
            this.olvHubSpotContactsFull.VirtualMode = true;
            this.olvHubSpotContactsFull.Visible = false;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "FirstName";
            this.olvColumn1.Text = "First";
            this.olvColumn1.Width = 83;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "LastName";
            this.olvColumn2.Text = "Last";
            this.olvColumn2.Width = 83;
            // 
            // olvHubSpotContacts
            // 
            this.olvHubSpotContacts.AllColumns.Add(this.fnColumn);
            this.olvHubSpotContacts.AllColumns.Add(this.lnColumn);
            this.olvHubSpotContacts.AllColumns.Add(this.pnColumn);
            this.olvHubSpotContacts.AllColumns.Add(this.mnColumn);
            this.olvHubSpotContacts.AllColumns.Add(this.eColumn);
            this.olvHubSpotContacts.AllColumns.Add(this.olvColumn3);
            this.olvHubSpotContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvHubSpotContacts.CellEditUseWholeCell = false;
            this.olvHubSpotContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fnColumn,
            this.lnColumn,
            this.pnColumn,
            this.mnColumn,
            this.eColumn,
            this.olvColumn3});
            this.olvHubSpotContacts.ContextMenuStrip = this.contextHubCont;
            this.olvHubSpotContacts.FullRowSelect = true;
            this.olvHubSpotContacts.Location = new System.Drawing.Point(3, 27);
            this.olvHubSpotContacts.Name = "olvHubSpotContacts";
            this.olvHubSpotContacts.ShowGroups = false;
            this.olvHubSpotContacts.Size = new System.Drawing.Size(174, 185);
            this.olvHubSpotContacts.TabIndex = 4;
            this.olvHubSpotContacts.UseCompatibleStateImageBehavior = false;
            this.olvHubSpotContacts.View = System.Windows.Forms.View.Details;
            this.olvHubSpotContacts.VirtualMode = true;
            this.olvHubSpotContacts.SelectedIndexChanged += new System.EventHandler(this.olvHubSpotContacts_SelectionChanged);
            this.olvHubSpotContacts.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.olvHubSpotContacts_ItemSelectionChanged);
            this.olvHubSpotContacts.Click += new System.EventHandler(this.olvHubSpotContacts_Click);
            this.olvHubSpotContacts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvHubSpotContacts_MouseDoubleClick);
            this.olvHubSpotContacts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.olvHubSpotContacts_MouseDown);
            // 
            // fnColumn
            // 
            this.fnColumn.AspectName = "FirstName";
            this.fnColumn.Text = "First";
            this.fnColumn.Width = 70;
            // 
            // lnColumn
            // 
            this.lnColumn.AspectName = "LastName";
            this.lnColumn.Text = "Last";
            this.lnColumn.Width = 70;
            // 
            // pnColumn
            // 
            this.pnColumn.AspectName = "PhoneNumber";
            this.pnColumn.Text = "Phone";
            this.pnColumn.Width = 80;
            // 
            // mnColumn
            // 
            this.mnColumn.AspectName = "MobileNumber";
            this.mnColumn.Text = "Mobile";
            this.mnColumn.Width = 80;
            // 
            // eColumn
            // 
            this.eColumn.AspectName = "Email";
            this.eColumn.Hyperlink = true;
            this.eColumn.Text = "Email";
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "ID";
            this.olvColumn3.Text = "ID";
            // 
            // contextHubCont
            // 
            this.contextHubCont.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPhone,
            this.tsMobile,
            this.tsEmail,
            this.tsOpenInHubSpot});
            this.contextHubCont.Name = "contextHubCont";
            this.contextHubCont.Size = new System.Drawing.Size(171, 92);
            this.contextHubCont.Opening += new System.ComponentModel.CancelEventHandler(this.contextHubCont_Opening);
            this.contextHubCont.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextHubCont_ItemClicked);
            // 
            // tsPhone
            // 
            this.tsPhone.Name = "tsPhone";
            this.tsPhone.Size = new System.Drawing.Size(170, 22);
            this.tsPhone.Text = "Call Phone";
            this.tsPhone.Click += new System.EventHandler(this.tsPhone_Click);
            // 
            // tsMobile
            // 
            this.tsMobile.Name = "tsMobile";
            this.tsMobile.Size = new System.Drawing.Size(170, 22);
            this.tsMobile.Text = "Call Mobile";
            // 
            // tsEmail
            // 
            this.tsEmail.Name = "tsEmail";
            this.tsEmail.Size = new System.Drawing.Size(170, 22);
            this.tsEmail.Text = "Email";
            this.tsEmail.Click += new System.EventHandler(this.tsEmail_Click);
            // 
            // tsOpenInHubSpot
            // 
            this.tsOpenInHubSpot.Name = "tsOpenInHubSpot";
            this.tsOpenInHubSpot.Size = new System.Drawing.Size(170, 22);
            this.tsOpenInHubSpot.Text = "Open in HubSpot";
            this.tsOpenInHubSpot.Click += new System.EventHandler(this.tsOpenInHubSpot_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnCloseSearchHubComp);
            this.tabPage4.Controls.Add(this.btnAddHubComp);
            this.tabPage4.Controls.Add(this.txtSearchHubComp);
            this.tabPage4.Controls.Add(this.olvHubSpotCompFull);
            this.tabPage4.Controls.Add(this.olvHubSpotCompanies);
            this.tabPage4.Controls.Add(this.button13);
            this.tabPage4.Controls.Add(this.textBox2);
            this.tabPage4.Controls.Add(this.button1);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(180, 280);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Companies";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnCloseSearchHubComp
            // 
            this.btnCloseSearchHubComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseSearchHubComp.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSearchHubComp.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCloseSearchHubComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCloseSearchHubComp.FlatAppearance.BorderSize = 0;
            this.btnCloseSearchHubComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseSearchHubComp.Location = new System.Drawing.Point(133, 5);
            this.btnCloseSearchHubComp.Name = "btnCloseSearchHubComp";
            this.btnCloseSearchHubComp.Size = new System.Drawing.Size(18, 16);
            this.btnCloseSearchHubComp.TabIndex = 0;
            this.btnCloseSearchHubComp.UseVisualStyleBackColor = false;
            this.btnCloseSearchHubComp.Visible = false;
            this.btnCloseSearchHubComp.Click += new System.EventHandler(this.btnCloseSearchHubComp_Click);
            // 
            // btnAddHubComp
            // 
            this.btnAddHubComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddHubComp.BackColor = System.Drawing.Color.Transparent;
            this.btnAddHubComp.BackgroundImage = global::SolmeLix.Properties.Resources.Add_New;
            this.btnAddHubComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddHubComp.FlatAppearance.BorderSize = 0;
            this.btnAddHubComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddHubComp.Location = new System.Drawing.Point(155, 2);
            this.btnAddHubComp.Name = "btnAddHubComp";
            this.btnAddHubComp.Size = new System.Drawing.Size(22, 22);
            this.btnAddHubComp.TabIndex = 1;
            this.btnAddHubComp.UseVisualStyleBackColor = false;
            this.btnAddHubComp.Click += new System.EventHandler(this.btnAddHubComp_Click);
            // 
            // txtSearchHubComp
            // 
            this.txtSearchHubComp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchHubComp.Location = new System.Drawing.Point(3, 3);
            this.txtSearchHubComp.Name = "txtSearchHubComp";
            this.txtSearchHubComp.Size = new System.Drawing.Size(150, 20);
            this.txtSearchHubComp.TabIndex = 2;
            this.txtSearchHubComp.Text = "Search...";
            this.txtSearchHubComp.Enter += new System.EventHandler(this.txtSearchHubComp_Enter);
            this.txtSearchHubComp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchHubComp_KeyDown);
            this.txtSearchHubComp.Leave += new System.EventHandler(this.txtSearchHubComp_Leave);
            this.txtSearchHubComp.TextChanged += new System.EventHandler(this.txtSearchHubComp_TextChanged);
            // 
            // olvHubSpotCompFull
            // 
            this.olvHubSpotCompFull.AllColumns.Add(this.olvColumn4);
            this.olvHubSpotCompFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvHubSpotCompFull.CellEditUseWholeCell = false;
            this.olvHubSpotCompFull.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn4});
            this.olvHubSpotCompFull.FullRowSelect = true;
            this.olvHubSpotCompFull.Location = new System.Drawing.Point(3, 82);
            this.olvHubSpotCompFull.Name = "olvHubSpotCompFull";
            this.olvHubSpotCompFull.ShowGroups = false;
            this.olvHubSpotCompFull.Size = new System.Drawing.Size(174, 45);
            this.olvHubSpotCompFull.TabIndex = 3;
            this.olvHubSpotCompFull.UseCompatibleStateImageBehavior = false;
            this.olvHubSpotCompFull.View = System.Windows.Forms.View.Details;
            this.olvHubSpotCompFull.VirtualMode = true;
            this.olvHubSpotCompFull.Visible = false;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Name";
            this.olvColumn4.Text = "Name";
            this.olvColumn4.Width = 120;
            // 
            // olvHubSpotCompanies
            // 
            this.olvHubSpotCompanies.AllColumns.Add(this.cnColumn);
            this.olvHubSpotCompanies.AllColumns.Add(this.cpnColumn);
            this.olvHubSpotCompanies.AllColumns.Add(this.cdColumn);
            this.olvHubSpotCompanies.AllColumns.Add(this.olvColumn9);
            this.olvHubSpotCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvHubSpotCompanies.CellEditUseWholeCell = false;
            this.olvHubSpotCompanies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cnColumn,
            this.cpnColumn,
            this.cdColumn,
            this.olvColumn9});
            this.olvHubSpotCompanies.ContextMenuStrip = this.contextHubComp;
            this.olvHubSpotCompanies.FullRowSelect = true;
            this.olvHubSpotCompanies.Location = new System.Drawing.Point(3, 27);
            this.olvHubSpotCompanies.Name = "olvHubSpotCompanies";
            this.olvHubSpotCompanies.ShowGroups = false;
            this.olvHubSpotCompanies.Size = new System.Drawing.Size(174, 250);
            this.olvHubSpotCompanies.TabIndex = 4;
            this.olvHubSpotCompanies.UseCompatibleStateImageBehavior = false;
            this.olvHubSpotCompanies.View = System.Windows.Forms.View.Details;
            this.olvHubSpotCompanies.VirtualMode = true;
            this.olvHubSpotCompanies.SelectedIndexChanged += new System.EventHandler(this.olvHubSpotCompanies_SelectionChanged);
            // 
            // cnColumn
            // 
            this.cnColumn.AspectName = "Name";
            this.cnColumn.Text = "Name";
            this.cnColumn.Width = 100;
            // 
            // cpnColumn
            // 
            this.cpnColumn.AspectName = "PhoneNumber";
            this.cpnColumn.Text = "Phone";
            this.cpnColumn.Width = 80;
            // 
            // cdColumn
            // 
            this.cdColumn.AspectName = "Domain";
            this.cdColumn.Hyperlink = true;
            this.cdColumn.Text = "Website";
            this.cdColumn.Width = 100;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "ID";
            this.olvColumn9.Text = "ID";
            // 
            // contextHubComp
            // 
            this.contextHubComp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPhoneComp,
            this.TSOpenWebsite,
            this.tsOpenInHubSpotComp});
            this.contextHubComp.Name = "contextHubComp";
            this.contextHubComp.Size = new System.Drawing.Size(171, 70);
            this.contextHubComp.Opening += new System.ComponentModel.CancelEventHandler(this.contextHubComp_Opening);
            this.contextHubComp.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextHubComp_ItemClicked);
            this.contextHubComp.Click += new System.EventHandler(this.contextHubComp_Click);
            this.contextHubComp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.contextHubComp_MouseClick);
            // 
            // tsPhoneComp
            // 
            this.tsPhoneComp.Name = "tsPhoneComp";
            this.tsPhoneComp.Size = new System.Drawing.Size(170, 22);
            this.tsPhoneComp.Text = "Phone";
            // 
            // TSOpenWebsite
            // 
            this.TSOpenWebsite.Name = "TSOpenWebsite";
            this.TSOpenWebsite.Size = new System.Drawing.Size(170, 22);
            this.TSOpenWebsite.Text = "Open Website";
            this.TSOpenWebsite.Click += new System.EventHandler(this.TSOpenWebsite_Click);
            // 
            // tsOpenInHubSpotComp
            // 
            this.tsOpenInHubSpotComp.Name = "tsOpenInHubSpotComp";
            this.tsOpenInHubSpotComp.Size = new System.Drawing.Size(170, 22);
            this.tsOpenInHubSpotComp.Text = "Open in HubSpot";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(3, 82);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 5;
            this.button13.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(3, 82);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 6;
            this.textBox2.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 82);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 8;
            this.label9.Visible = false;
            // 
            // tpAll
            // 
            this.tpAll.Controls.Add(this.btnCloseSearchAll);
            this.tpAll.Controls.Add(this.txtSearchAll);
            this.tpAll.Controls.Add(this.olvContactsAllFull);
            this.tpAll.Controls.Add(this.olvAllContacts);
            this.tpAll.ImageIndex = 4;
            this.tpAll.Location = new System.Drawing.Point(4, 23);
            this.tpAll.Name = "tpAll";
            this.tpAll.Size = new System.Drawing.Size(188, 306);
            this.tpAll.TabIndex = 4;
            this.tpAll.Text = "All";
            this.tpAll.UseVisualStyleBackColor = true;
            // 
            // btnCloseSearchAll
            // 
            this.btnCloseSearchAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseSearchAll.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSearchAll.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCloseSearchAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCloseSearchAll.FlatAppearance.BorderSize = 0;
            this.btnCloseSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseSearchAll.Location = new System.Drawing.Point(165, 5);
            this.btnCloseSearchAll.Name = "btnCloseSearchAll";
            this.btnCloseSearchAll.Size = new System.Drawing.Size(18, 16);
            this.btnCloseSearchAll.TabIndex = 0;
            this.btnCloseSearchAll.UseVisualStyleBackColor = false;
            this.btnCloseSearchAll.Visible = false;
            this.btnCloseSearchAll.Click += new System.EventHandler(this.btnCloseSearchAll_Click);
            // 
            // txtSearchAll
            // 
            this.txtSearchAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchAll.Location = new System.Drawing.Point(3, 3);
            this.txtSearchAll.Name = "txtSearchAll";
            this.txtSearchAll.Size = new System.Drawing.Size(182, 20);
            this.txtSearchAll.TabIndex = 1;
            this.txtSearchAll.Text = "Search...";
            this.txtSearchAll.Enter += new System.EventHandler(this.txtSearchAll_Enter);
            this.txtSearchAll.Leave += new System.EventHandler(this.txtSearchAll_Leave);
            this.txtSearchAll.TextChanged += new System.EventHandler(this.txtSearchAll_TextChanged);
            // 
            // olvContactsAllFull
            // 
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn5);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn6);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn7);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn8);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn10);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn11);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn12);
            this.olvContactsAllFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvContactsAllFull.CellEditUseWholeCell = false;
            this.olvContactsAllFull.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn10,
            this.olvColumn11,
            this.olvColumn12});
            this.olvContactsAllFull.FullRowSelect = true;
            this.olvContactsAllFull.Location = new System.Drawing.Point(3, 82);
            this.olvContactsAllFull.Name = "olvContactsAllFull";
            this.olvContactsAllFull.ShowGroups = false;
            this.olvContactsAllFull.Size = new System.Drawing.Size(182, 45);
            this.olvContactsAllFull.TabIndex = 2;
            this.olvContactsAllFull.UseCompatibleStateImageBehavior = false;
            this.olvContactsAllFull.View = System.Windows.Forms.View.Details;
            this.olvContactsAllFull.VirtualMode = true;
            this.olvContactsAllFull.Visible = false;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Name";
            this.olvColumn5.Text = "First";
            this.olvColumn5.Width = 83;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "SelectedNumber";
            this.olvColumn6.Text = "Phone";
            this.olvColumn6.Width = 69;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "HomeNumber";
            this.olvColumn7.Text = "Home Number";
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "OfficeNumber";
            this.olvColumn8.Text = "Office Number";
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "MobileNumber";
            this.olvColumn10.Text = "Mobile";
            this.olvColumn10.Width = 65;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "Email";
            this.olvColumn11.Hyperlink = true;
            this.olvColumn11.Text = "Email";
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "ID";
            this.olvColumn12.Text = "ID";
            // 
            // olvAllContacts
            // 
            this.olvAllContacts.AllColumns.Add(this.olvColumn13);
            this.olvAllContacts.AllColumns.Add(this.olvColumn14);
            this.olvAllContacts.AllColumns.Add(this.onColumn);
            this.olvAllContacts.AllColumns.Add(this.hmColumn);
            this.olvAllContacts.AllColumns.Add(this.olvColumn15);
            this.olvAllContacts.AllColumns.Add(this.olvColumn16);
            this.olvAllContacts.AllColumns.Add(this.olvColumn17);
            this.olvAllContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvAllContacts.CellEditUseWholeCell = false;
            this.olvAllContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn13,
            this.olvColumn14,
            this.onColumn,
            this.hmColumn,
            this.olvColumn15,
            this.olvColumn16,
            this.olvColumn17});
            this.olvAllContacts.FullRowSelect = true;
            this.olvAllContacts.Location = new System.Drawing.Point(3, 27);
            this.olvAllContacts.Name = "olvAllContacts";
            this.olvAllContacts.ShowGroups = false;
            this.olvAllContacts.Size = new System.Drawing.Size(182, 276);
            this.olvAllContacts.TabIndex = 3;
            this.olvAllContacts.UseCompatibleStateImageBehavior = false;
            this.olvAllContacts.View = System.Windows.Forms.View.Details;
            this.olvAllContacts.VirtualMode = true;
            this.olvAllContacts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.olvAllContacts_MouseClick);
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "Name";
            this.olvColumn13.Text = "Name";
            this.olvColumn13.Width = 110;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "SelectedNumber";
            this.olvColumn14.Text = "Phone";
            this.olvColumn14.Width = 69;
            // 
            // onColumn
            // 
            this.onColumn.AspectName = "OfficeNumber";
            this.onColumn.Text = "Office Number";
            // 
            // hmColumn
            // 
            this.hmColumn.AspectName = "HomeNumber";
            this.hmColumn.Text = "Home Number";
            // 
            // olvColumn15
            // 
            this.olvColumn15.AspectName = "MobileNumber";
            this.olvColumn15.Text = "Mobile";
            this.olvColumn15.Width = 65;
            // 
            // olvColumn16
            // 
            this.olvColumn16.AspectName = "Email";
            this.olvColumn16.Hyperlink = true;
            this.olvColumn16.Text = "Email";
            // 
            // olvColumn17
            // 
            this.olvColumn17.AspectName = "ID";
            this.olvColumn17.Text = "ID";
            // 
            // tpBGOffice
            // 
            this.tpBGOffice.Location = new System.Drawing.Point(4, 23);
            this.tpBGOffice.Name = "tpBGOffice";
            this.tpBGOffice.Size = new System.Drawing.Size(188, 306);
            this.tpBGOffice.TabIndex = 5;
            this.tpBGOffice.Text = "BG Office";
            this.tpBGOffice.UseVisualStyleBackColor = true;
            // 
            // tpMYOB
            // 
            this.tpMYOB.Location = new System.Drawing.Point(4, 23);
            this.tpMYOB.Name = "tpMYOB";
            this.tpMYOB.Size = new System.Drawing.Size(188, 306);
            this.tpMYOB.TabIndex = 6;
            this.tpMYOB.Text = "MYOB";
            this.tpMYOB.UseVisualStyleBackColor = true;
            // 
            // tpHistory
            // 
            this.tpHistory.Controls.Add(this.tcHistory);
            this.tpHistory.ImageKey = "History.png";
            this.tpHistory.Location = new System.Drawing.Point(4, 23);
            this.tpHistory.Name = "tpHistory";
            this.tpHistory.Size = new System.Drawing.Size(196, 333);
            this.tpHistory.TabIndex = 2;
            this.tpHistory.Text = "History";
            this.tpHistory.UseVisualStyleBackColor = true;
            // 
            // tcHistory
            // 
            this.tcHistory.Controls.Add(this.tpHistoryAll);
            this.tcHistory.Controls.Add(this.tpHistoryMissed);
            this.tcHistory.Controls.Add(this.tpHistoryOut);
            this.tcHistory.Controls.Add(this.tpHistoryIn);
            this.tcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHistory.ImageList = this.ilHistory;
            this.tcHistory.Location = new System.Drawing.Point(0, 0);
            this.tcHistory.Name = "tcHistory";
            this.tcHistory.SelectedIndex = 0;
            this.tcHistory.Size = new System.Drawing.Size(196, 333);
            this.tcHistory.TabIndex = 0;
            this.tcHistory.SelectedIndexChanged += new System.EventHandler(this.tcHistory_SelectedIndexChanged);
            // 
            // ilHistory
            // 
            this.ilHistory.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilHistory.ImageStream")));
            this.ilHistory.TransparentColor = System.Drawing.Color.Transparent;
            this.ilHistory.Images.SetKeyName(0, "Call-Out.png");
            this.ilHistory.Images.SetKeyName(1, "Call-In.png");
            this.ilHistory.Images.SetKeyName(2, "Call-Missed.png");
            // 
            // tpHistoryAll
            // 
            this.tpHistoryAll.Controls.Add(this.btnHistoryAllCancel);
            this.tpHistoryAll.Controls.Add(this.txtSearchHistoryAll);
            this.tpHistoryAll.Controls.Add(this.lvHistory);
            this.tpHistoryAll.Controls.Add(this.listView2);
            this.tpHistoryAll.Location = new System.Drawing.Point(4, 23);
            this.tpHistoryAll.Name = "tpHistoryAll";
            this.tpHistoryAll.Size = new System.Drawing.Size(188, 306);
            this.tpHistoryAll.TabIndex = 0;
            this.tpHistoryAll.Text = "All";
            this.tpHistoryAll.UseVisualStyleBackColor = true;
            this.tpHistoryAll.Click += new System.EventHandler(this.tpHistoryAll_Click);
            // 
            // btnHistoryAllCancel
            // 
            this.btnHistoryAllCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistoryAllCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnHistoryAllCancel.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnHistoryAllCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHistoryAllCancel.FlatAppearance.BorderSize = 0;
            this.btnHistoryAllCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryAllCancel.Location = new System.Drawing.Point(165, 5);
            this.btnHistoryAllCancel.Name = "btnHistoryAllCancel";
            this.btnHistoryAllCancel.Size = new System.Drawing.Size(18, 16);
            this.btnHistoryAllCancel.TabIndex = 0;
            this.btnHistoryAllCancel.UseVisualStyleBackColor = false;
            this.btnHistoryAllCancel.Visible = false;
            this.btnHistoryAllCancel.Click += new System.EventHandler(this.btnHistoryAllCancel_Click);
            // 
            // txtSearchHistoryAll
            // 
            this.txtSearchHistoryAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchHistoryAll.Location = new System.Drawing.Point(3, 3);
            this.txtSearchHistoryAll.Name = "txtSearchHistoryAll";
            this.txtSearchHistoryAll.Size = new System.Drawing.Size(182, 20);
            this.txtSearchHistoryAll.TabIndex = 1;
            this.txtSearchHistoryAll.Text = "Search...";
            this.txtSearchHistoryAll.Enter += new System.EventHandler(this.txtSearchHistoryAll_Enter);
            this.txtSearchHistoryAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchHistoryAll_KeyDown);
            this.txtSearchHistoryAll.Leave += new System.EventHandler(this.txtSearchHistoryAll_Leave);
            this.txtSearchHistoryAll.TextChanged += new System.EventHandler(this.txtSearchHistoryAll_TextChanged);
            // 
            // lvHistory
            // 
            this.lvHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lvHistory.ContextMenuStrip = this.contextHistory;
            this.lvHistory.FullRowSelect = true;
            this.lvHistory.Location = new System.Drawing.Point(3, 27);
            this.lvHistory.Name = "lvHistory";
            this.lvHistory.Size = new System.Drawing.Size(182, 276);
            this.lvHistory.SmallImageList = this.ilHistory;
            this.lvHistory.TabIndex = 2;
            this.lvHistory.UseCompatibleStateImageBehavior = false;
            this.lvHistory.View = System.Windows.Forms.View.Details;
            this.lvHistory.DoubleClick += new System.EventHandler(this.lvHistory_DoubleClick);
            this.lvHistory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvHistory_MouseDoubleClick);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Date/Time";
            this.columnHeader10.Width = 110;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Name/Number";
            this.columnHeader11.Width = 130;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Duration";
            this.columnHeader12.Width = 60;
            // 
            // contextHistory
            // 
            this.contextHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callToolStripMenuItem,
            this.addToFavoritesToolStripMenuItem1,
            this.toolStripMIHubSpot,
            this.removeToolStripMenuItem});
            this.contextHistory.Name = "contextHistory";
            this.contextHistory.Size = new System.Drawing.Size(166, 92);
            this.contextHistory.Opening += new System.ComponentModel.CancelEventHandler(this.contextHistory_Opening);
            // 
            // callToolStripMenuItem
            // 
            this.callToolStripMenuItem.Name = "callToolStripMenuItem";
            this.callToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.callToolStripMenuItem.Text = "Call";
            this.callToolStripMenuItem.Click += new System.EventHandler(this.callToolStripMenuItem_Click);
            // 
            // addToFavoritesToolStripMenuItem1
            // 
            this.addToFavoritesToolStripMenuItem1.Name = "addToFavoritesToolStripMenuItem1";
            this.addToFavoritesToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.addToFavoritesToolStripMenuItem1.Text = "Add to Favorites";
            this.addToFavoritesToolStripMenuItem1.Click += new System.EventHandler(this.addToFavoritesToolStripMenuItem1_Click);
            // 
            // toolStripMIHubSpot
            // 
            this.toolStripMIHubSpot.Name = "toolStripMIHubSpot";
            this.toolStripMIHubSpot.Size = new System.Drawing.Size(165, 22);
            this.toolStripMIHubSpot.Text = "Add to HubSpot";
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53});
            this.listView2.Location = new System.Drawing.Point(3, 27);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(182, 97);
            this.listView2.TabIndex = 3;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Visible = false;
            // 
            // tpHistoryMissed
            // 
            this.tpHistoryMissed.Controls.Add(this.btnHistoryMissedCancel);
            this.tpHistoryMissed.Controls.Add(this.txtSearchHistoryMissed);
            this.tpHistoryMissed.Controls.Add(this.lvHistoryMissed);
            this.tpHistoryMissed.ImageIndex = 2;
            this.tpHistoryMissed.Location = new System.Drawing.Point(4, 23);
            this.tpHistoryMissed.Name = "tpHistoryMissed";
            this.tpHistoryMissed.Size = new System.Drawing.Size(188, 306);
            this.tpHistoryMissed.TabIndex = 1;
            this.tpHistoryMissed.Text = "Missed";
            this.tpHistoryMissed.UseVisualStyleBackColor = true;
            // 
            // btnHistoryMissedCancel
            // 
            this.btnHistoryMissedCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistoryMissedCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnHistoryMissedCancel.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnHistoryMissedCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHistoryMissedCancel.FlatAppearance.BorderSize = 0;
            this.btnHistoryMissedCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryMissedCancel.Location = new System.Drawing.Point(165, 5);
            this.btnHistoryMissedCancel.Name = "btnHistoryMissedCancel";
            this.btnHistoryMissedCancel.Size = new System.Drawing.Size(18, 16);
            this.btnHistoryMissedCancel.TabIndex = 0;
            this.btnHistoryMissedCancel.UseVisualStyleBackColor = false;
            this.btnHistoryMissedCancel.Visible = false;
            this.btnHistoryMissedCancel.Click += new System.EventHandler(this.btnHistoryMissedCancel_Click);
            // 
            // txtSearchHistoryMissed
            // 
            this.txtSearchHistoryMissed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchHistoryMissed.Location = new System.Drawing.Point(3, 3);
            this.txtSearchHistoryMissed.Name = "txtSearchHistoryMissed";
            this.txtSearchHistoryMissed.Size = new System.Drawing.Size(182, 20);
            this.txtSearchHistoryMissed.TabIndex = 1;
            this.txtSearchHistoryMissed.Text = "Search...";
            this.txtSearchHistoryMissed.Enter += new System.EventHandler(this.txtSearchHistoryMissed_Enter);
            this.txtSearchHistoryMissed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchHistoryMissed_KeyDown);
            this.txtSearchHistoryMissed.Leave += new System.EventHandler(this.txtSearchHistoryMissed_Leave);
            this.txtSearchHistoryMissed.TextChanged += new System.EventHandler(this.txtSearchHistoryMissed_TextChanged);
            // 
            // lvHistoryMissed
            // 
            this.lvHistoryMissed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvHistoryMissed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48});
            this.lvHistoryMissed.ContextMenuStrip = this.contextHistory;
            this.lvHistoryMissed.FullRowSelect = true;
            this.lvHistoryMissed.Location = new System.Drawing.Point(3, 27);
            this.lvHistoryMissed.Name = "lvHistoryMissed";
            this.lvHistoryMissed.Size = new System.Drawing.Size(182, 276);
            this.lvHistoryMissed.SmallImageList = this.ilHistory;
            this.lvHistoryMissed.TabIndex = 2;
            this.lvHistoryMissed.UseCompatibleStateImageBehavior = false;
            this.lvHistoryMissed.View = System.Windows.Forms.View.Details;
            this.lvHistoryMissed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvHistoryMissed_MouseDoubleClick);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Date/Time";
            this.columnHeader44.Width = 110;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "Name/Number";
            this.columnHeader45.Width = 130;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Duration";
            this.columnHeader46.Width = 60;
            // 
            // tpHistoryOut
            // 
            this.tpHistoryOut.Controls.Add(this.btnHistoryOutCancel);
            this.tpHistoryOut.Controls.Add(this.txtSearchHistoryOut);
            this.tpHistoryOut.Controls.Add(this.lvHistoryOut);
            this.tpHistoryOut.ImageIndex = 0;
            this.tpHistoryOut.Location = new System.Drawing.Point(4, 23);
            this.tpHistoryOut.Name = "tpHistoryOut";
            this.tpHistoryOut.Size = new System.Drawing.Size(188, 306);
            this.tpHistoryOut.TabIndex = 2;
            this.tpHistoryOut.Text = "Out";
            this.tpHistoryOut.UseVisualStyleBackColor = true;
            // 
            // btnHistoryOutCancel
            // 
            this.btnHistoryOutCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistoryOutCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnHistoryOutCancel.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnHistoryOutCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHistoryOutCancel.FlatAppearance.BorderSize = 0;
            this.btnHistoryOutCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryOutCancel.Location = new System.Drawing.Point(165, 5);
            this.btnHistoryOutCancel.Name = "btnHistoryOutCancel";
            this.btnHistoryOutCancel.Size = new System.Drawing.Size(18, 16);
            this.btnHistoryOutCancel.TabIndex = 0;
            this.btnHistoryOutCancel.UseVisualStyleBackColor = false;
            this.btnHistoryOutCancel.Visible = false;
            this.btnHistoryOutCancel.Click += new System.EventHandler(this.btnHistoryOutCancel_Click);
            // 
            // txtSearchHistoryOut
            // 
            this.txtSearchHistoryOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchHistoryOut.Location = new System.Drawing.Point(3, 3);
            this.txtSearchHistoryOut.Name = "txtSearchHistoryOut";
            this.txtSearchHistoryOut.Size = new System.Drawing.Size(182, 20);
            this.txtSearchHistoryOut.TabIndex = 1;
            this.txtSearchHistoryOut.Text = "Search...";
            this.txtSearchHistoryOut.Enter += new System.EventHandler(this.txtSearchHistoryOut_Enter);
            this.txtSearchHistoryOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchHistoryOut_KeyDown);
            this.txtSearchHistoryOut.Leave += new System.EventHandler(this.txtSearchHistoryOut_Leave);
            this.txtSearchHistoryOut.TextChanged += new System.EventHandler(this.txtSearchHistoryOut_TextChanged);
            // 
            // lvHistoryOut
            // 
            this.lvHistoryOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvHistoryOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader54,
            this.columnHeader55,
            this.columnHeader56,
            this.columnHeader57,
            this.columnHeader58});
            this.lvHistoryOut.ContextMenuStrip = this.contextHistory;
            this.lvHistoryOut.FullRowSelect = true;
            this.lvHistoryOut.Location = new System.Drawing.Point(3, 27);
            this.lvHistoryOut.Name = "lvHistoryOut";
            this.lvHistoryOut.Size = new System.Drawing.Size(182, 276);
            this.lvHistoryOut.SmallImageList = this.ilHistory;
            this.lvHistoryOut.TabIndex = 2;
            this.lvHistoryOut.UseCompatibleStateImageBehavior = false;
            this.lvHistoryOut.View = System.Windows.Forms.View.Details;
            this.lvHistoryOut.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvHistoryOut_MouseDoubleClick);
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "Date/Time";
            this.columnHeader54.Width = 110;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "Name/Number";
            this.columnHeader55.Width = 130;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Duration";
            this.columnHeader56.Width = 60;
            // 
            // tpHistoryIn
            // 
            this.tpHistoryIn.Controls.Add(this.btnHistoryInCancel);
            this.tpHistoryIn.Controls.Add(this.txtSearchHistoryIn);
            this.tpHistoryIn.Controls.Add(this.lvHistopryIn);
            this.tpHistoryIn.ImageIndex = 1;
            this.tpHistoryIn.Location = new System.Drawing.Point(4, 23);
            this.tpHistoryIn.Name = "tpHistoryIn";
            this.tpHistoryIn.Size = new System.Drawing.Size(188, 306);
            this.tpHistoryIn.TabIndex = 3;
            this.tpHistoryIn.Text = "In";
            this.tpHistoryIn.UseVisualStyleBackColor = true;
            // 
            // btnHistoryInCancel
            // 
            this.btnHistoryInCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistoryInCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnHistoryInCancel.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnHistoryInCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHistoryInCancel.FlatAppearance.BorderSize = 0;
            this.btnHistoryInCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryInCancel.Location = new System.Drawing.Point(165, 5);
            this.btnHistoryInCancel.Name = "btnHistoryInCancel";
            this.btnHistoryInCancel.Size = new System.Drawing.Size(18, 16);
            this.btnHistoryInCancel.TabIndex = 0;
            this.btnHistoryInCancel.UseVisualStyleBackColor = false;
            this.btnHistoryInCancel.Visible = false;
            this.btnHistoryInCancel.Click += new System.EventHandler(this.btnHistoryInCancel_Click);
            // 
            // txtSearchHistoryIn
            // 
            this.txtSearchHistoryIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchHistoryIn.Location = new System.Drawing.Point(3, 3);
            this.txtSearchHistoryIn.Name = "txtSearchHistoryIn";
            this.txtSearchHistoryIn.Size = new System.Drawing.Size(182, 20);
            this.txtSearchHistoryIn.TabIndex = 1;
            this.txtSearchHistoryIn.Text = "Search...";
            this.txtSearchHistoryIn.Enter += new System.EventHandler(this.txtSearchHistoryIn_Enter);
            this.txtSearchHistoryIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchHistoryIn_KeyDown);
            this.txtSearchHistoryIn.Leave += new System.EventHandler(this.txtSearchHistoryIn_Leave);
            this.txtSearchHistoryIn.TextChanged += new System.EventHandler(this.txtSearchHistoryIn_TextChanged);
            // 
            // lvHistopryIn
            // 
            this.lvHistopryIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvHistopryIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader59,
            this.columnHeader60,
            this.columnHeader61,
            this.columnHeader62,
            this.columnHeader63});
            this.lvHistopryIn.ContextMenuStrip = this.contextHistory;
            this.lvHistopryIn.FullRowSelect = true;
            this.lvHistopryIn.Location = new System.Drawing.Point(3, 27);
            this.lvHistopryIn.Name = "lvHistopryIn";
            this.lvHistopryIn.Size = new System.Drawing.Size(182, 276);
            this.lvHistopryIn.SmallImageList = this.ilHistory;
            this.lvHistopryIn.TabIndex = 2;
            this.lvHistopryIn.UseCompatibleStateImageBehavior = false;
            this.lvHistopryIn.View = System.Windows.Forms.View.Details;
            this.lvHistopryIn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvHistopryIn_MouseDoubleClick);
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "Date/Time";
            this.columnHeader59.Width = 110;
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "Name/Number";
            this.columnHeader60.Width = 130;
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "Duration";
            this.columnHeader61.Width = 60;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.lblver);
            this.tabPage7.Controls.Add(this.lblversion);
            this.tabPage7.Controls.Add(this.pbUpdateGood);
            this.tabPage7.Controls.Add(this.pbUpdateAv);
            this.tabPage7.Controls.Add(this.lblUpdate);
            this.tabPage7.Controls.Add(this.btnUpdateCheck);
            this.tabPage7.Controls.Add(this.btnActivate);
            this.tabPage7.Controls.Add(this.btnAdvRefresh);
            this.tabPage7.Controls.Add(this.btnEdit);
            this.tabPage7.Controls.Add(this.btnAdvSettings);
            this.tabPage7.Controls.Add(this.btnMonitor);
            this.tabPage7.Controls.Add(this.btnAdvance);
            this.tabPage7.Controls.Add(this.button4);
            this.tabPage7.Controls.Add(this.button10);
            this.tabPage7.Controls.Add(this.btnExtStat);
            this.tabPage7.Controls.Add(this.btnCancel);
            this.tabPage7.Controls.Add(this.button3);
            this.tabPage7.Controls.Add(this.textBox1);
            this.tabPage7.Controls.Add(this.txtPort);
            this.tabPage7.ImageKey = "Settings.png";
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(196, 333);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "More";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Click += new System.EventHandler(this.tabPage7_Click);
            // 
            // lblver
            // 
            this.lblver.AutoSize = true;
            this.lblver.Location = new System.Drawing.Point(8, 8);
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(45, 13);
            this.lblver.TabIndex = 0;
            this.lblver.Text = "Version";
            // 
            // lblversion
            // 
            this.lblversion.AutoSize = true;
            this.lblversion.Location = new System.Drawing.Point(60, 8);
            this.lblversion.Name = "lblversion";
            this.lblversion.Size = new System.Drawing.Size(43, 13);
            this.lblversion.TabIndex = 1;
            this.lblversion.Text = "0.0.0.0";
            // 
            // pbUpdateGood
            // 
            this.pbUpdateGood.BackColor = System.Drawing.Color.Transparent;
            this.pbUpdateGood.Image = global::SolmeLix.Properties.Resources.Check;
            this.pbUpdateGood.Location = new System.Drawing.Point(8, 28);
            this.pbUpdateGood.Name = "pbUpdateGood";
            this.pbUpdateGood.Size = new System.Drawing.Size(16, 16);
            this.pbUpdateGood.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpdateGood.TabIndex = 2;
            this.pbUpdateGood.TabStop = false;
            this.pbUpdateGood.Click += new System.EventHandler(this.pbUpdateGood_Click);
            // 
            // pbUpdateAv
            // 
            this.pbUpdateAv.BackColor = System.Drawing.Color.Transparent;
            this.pbUpdateAv.Image = global::SolmeLix.Properties.Resources.Software_update;
            this.pbUpdateAv.Location = new System.Drawing.Point(8, 28);
            this.pbUpdateAv.Name = "pbUpdateAv";
            this.pbUpdateAv.Size = new System.Drawing.Size(16, 16);
            this.pbUpdateAv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpdateAv.TabIndex = 3;
            this.pbUpdateAv.TabStop = false;
            this.pbUpdateAv.Visible = false;
            this.pbUpdateAv.Click += new System.EventHandler(this.pbUpdateAv_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpdate.Location = new System.Drawing.Point(28, 30);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(108, 13);
            this.lblUpdate.TabIndex = 4;
            this.lblUpdate.Text = "Checking for updates";
            this.lblUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
            // 
            // btnUpdateCheck
            // 
            this.btnUpdateCheck.Location = new System.Drawing.Point(8, 50);
            this.btnUpdateCheck.Name = "btnUpdateCheck";
            this.btnUpdateCheck.Size = new System.Drawing.Size(180, 28);
            this.btnUpdateCheck.TabIndex = 5;
            this.btnUpdateCheck.Text = "Update";
            this.btnUpdateCheck.UseVisualStyleBackColor = true;
            this.btnUpdateCheck.Click += new System.EventHandler(this.btnUpdateCheck_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(8, 82);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(180, 28);
            this.btnActivate.TabIndex = 6;
            this.btnActivate.Text = "Activate";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Visible = false;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnAdvRefresh
            // 
            this.btnAdvRefresh.Location = new System.Drawing.Point(8, 114);
            this.btnAdvRefresh.Name = "btnAdvRefresh";
            this.btnAdvRefresh.Size = new System.Drawing.Size(180, 28);
            this.btnAdvRefresh.TabIndex = 7;
            this.btnAdvRefresh.Text = "Refresh Contacts";
            this.btnAdvRefresh.UseVisualStyleBackColor = true;
            this.btnAdvRefresh.Click += new System.EventHandler(this.btnAdvRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(8, 146);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(180, 28);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "Edit Setup";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdvSettings
            // 
            this.btnAdvSettings.Location = new System.Drawing.Point(8, 210);
            this.btnAdvSettings.Name = "btnAdvSettings";
            this.btnAdvSettings.Size = new System.Drawing.Size(180, 28);
            this.btnAdvSettings.TabIndex = 18;
            this.btnAdvSettings.Text = "Settings";
            this.btnAdvSettings.UseVisualStyleBackColor = true;
            this.btnAdvSettings.Click += new System.EventHandler(this.btnAdvSettings_Click);
            // 
            // btnMonitor
            // 
            this.btnMonitor.Location = new System.Drawing.Point(8, 178);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new System.Drawing.Size(180, 28);
            this.btnMonitor.TabIndex = 9;
            this.btnMonitor.Text = "Monitor";
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // btnAdvance
            // 
            this.btnAdvance.Location = new System.Drawing.Point(8, 210);
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.Size = new System.Drawing.Size(75, 23);
            this.btnAdvance.TabIndex = 10;
            this.btnAdvance.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(8, 210);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 11;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(8, 210);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 12;
            this.button10.Visible = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // btnExtStat
            // 
            this.btnExtStat.Location = new System.Drawing.Point(8, 210);
            this.btnExtStat.Name = "btnExtStat";
            this.btnExtStat.Size = new System.Drawing.Size(75, 23);
            this.btnExtStat.TabIndex = 13;
            this.btnExtStat.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(8, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(8, 210);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 15;
            this.button3.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 210);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 16;
            this.textBox1.Visible = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(8, 210);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 20);
            this.txtPort.TabIndex = 17;
            this.txtPort.Visible = false;
            // 
            // panelResize
            // 
            this.panelResize.BackColor = System.Drawing.Color.Transparent;
            this.panelResize.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panelResize.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelResize.Location = new System.Drawing.Point(0, 594);
            this.panelResize.Name = "panelResize";
            this.panelResize.Size = new System.Drawing.Size(208, 6);
            this.panelResize.TabIndex = 8;
            this.panelResize.Paint += new System.Windows.Forms.PaintEventHandler(this.panelResize_Paint);
            this.panelResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelResize_MouseDown);
            this.panelResize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelResize_MouseMove);
            this.panelResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelResize_MouseUp);
            // 
            // ilSettings
            // 
            this.ilSettings.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilSettings.ImageSize = new System.Drawing.Size(16, 16);
            this.ilSettings.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilSettingsButtons
            // 
            this.ilSettingsButtons.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilSettingsButtons.ImageSize = new System.Drawing.Size(16, 16);
            this.ilSettingsButtons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilUpdate
            // 
            this.ilUpdate.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilUpdate.ImageSize = new System.Drawing.Size(16, 16);
            this.ilUpdate.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextStatus
            // 
            this.contextStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDial,
            this.transferCallToolStripMenuItem,
            this.tsAddtoFav,
            this.tsCallController,
            this.toolStripMenuRemove});
            this.contextStatus.Name = "contextStatus";
            this.contextStatus.Size = new System.Drawing.Size(161, 114);
            // 
            // toolStripDial
            // 
            this.toolStripDial.Name = "toolStripDial";
            this.toolStripDial.Size = new System.Drawing.Size(160, 22);
            this.toolStripDial.Text = "Dial";
            this.toolStripDial.Click += new System.EventHandler(this.toolStripDial_Click);
            // 
            // transferCallToolStripMenuItem
            // 
            this.transferCallToolStripMenuItem.Name = "transferCallToolStripMenuItem";
            this.transferCallToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.transferCallToolStripMenuItem.Text = "Transfer Call";
            this.transferCallToolStripMenuItem.Click += new System.EventHandler(this.transferCallToolStripMenuItem_Click);
            // 
            // tsAddtoFav
            // 
            this.tsAddtoFav.Name = "tsAddtoFav";
            this.tsAddtoFav.Size = new System.Drawing.Size(160, 22);
            this.tsAddtoFav.Text = "Add to Favorites";
            this.tsAddtoFav.Click += new System.EventHandler(this.tsAddtoFav_Click);
            // 
            // tsCallController
            // 
            this.tsCallController.Name = "tsCallController";
            this.tsCallController.Size = new System.Drawing.Size(160, 22);
            this.tsCallController.Text = "Call Controller";
            this.tsCallController.Click += new System.EventHandler(this.tsCallController_Click);
            // 
            // toolStripMenuRemove
            // 
            this.toolStripMenuRemove.Name = "toolStripMenuRemove";
            this.toolStripMenuRemove.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuRemove.Text = "Remove";
            this.toolStripMenuRemove.Click += new System.EventHandler(this.toolStripMenuRemove_Click);
            // 
            // contextContacts
            // 
            this.contextContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callOfficeToolStripMenuItem,
            this.callHomeToolStripMenuItem,
            this.callMobileToolStripMenuItem,
            this.tsMore,
            this.tsTransfer});
            this.contextContacts.Name = "contextContacts";
            this.contextContacts.Size = new System.Drawing.Size(140, 114);
            this.contextContacts.Opening += new System.ComponentModel.CancelEventHandler(this.contextContacts_Opening);
            this.contextContacts.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextContacts_ItemClicked);
            this.contextContacts.Click += new System.EventHandler(this.contextContacts_Click);
            // 
            // callOfficeToolStripMenuItem
            // 
            this.callOfficeToolStripMenuItem.Name = "callOfficeToolStripMenuItem";
            this.callOfficeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.callOfficeToolStripMenuItem.Text = "Call Office:";
            // 
            // callHomeToolStripMenuItem
            // 
            this.callHomeToolStripMenuItem.Name = "callHomeToolStripMenuItem";
            this.callHomeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.callHomeToolStripMenuItem.Text = "Call Home:";
            // 
            // callMobileToolStripMenuItem
            // 
            this.callMobileToolStripMenuItem.Name = "callMobileToolStripMenuItem";
            this.callMobileToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.callMobileToolStripMenuItem.Text = "Call Mobile:";
            // 
            // tsMore
            // 
            this.tsMore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOpenOutlook,
            this.addToFavoritesToolStripMenuItem,
            this.copyOfficeToolStripMenuItem,
            this.copyHomeToolStripMenuItem,
            this.copyMobileToolStripMenuItem,
            this.tsEmailCont});
            this.tsMore.Name = "tsMore";
            this.tsMore.Size = new System.Drawing.Size(139, 22);
            this.tsMore.Text = "More...";
            this.tsMore.Click += new System.EventHandler(this.tsMore_Click);
            // 
            // tsOpenOutlook
            // 
            this.tsOpenOutlook.Name = "tsOpenOutlook";
            this.tsOpenOutlook.Size = new System.Drawing.Size(180, 22);
            this.tsOpenOutlook.Text = "Open in Outlook";
            this.tsOpenOutlook.Click += new System.EventHandler(this.tsOpenOutlook_Click);
            // 
            // addToFavoritesToolStripMenuItem
            // 
            this.addToFavoritesToolStripMenuItem.Name = "addToFavoritesToolStripMenuItem";
            this.addToFavoritesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addToFavoritesToolStripMenuItem.Text = "Add to Favorites";
            this.addToFavoritesToolStripMenuItem.Click += new System.EventHandler(this.addToFavoritesToolStripMenuItem_Click);
            // 
            // copyOfficeToolStripMenuItem
            // 
            this.copyOfficeToolStripMenuItem.Name = "copyOfficeToolStripMenuItem";
            this.copyOfficeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyOfficeToolStripMenuItem.Text = "Copy Office";
            this.copyOfficeToolStripMenuItem.Click += new System.EventHandler(this.copyOfficeToolStripMenuItem_Click);
            // 
            // copyHomeToolStripMenuItem
            // 
            this.copyHomeToolStripMenuItem.Name = "copyHomeToolStripMenuItem";
            this.copyHomeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyHomeToolStripMenuItem.Text = "Copy Home";
            this.copyHomeToolStripMenuItem.Click += new System.EventHandler(this.copyHomeToolStripMenuItem_Click);
            // 
            // copyMobileToolStripMenuItem
            // 
            this.copyMobileToolStripMenuItem.Name = "copyMobileToolStripMenuItem";
            this.copyMobileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyMobileToolStripMenuItem.Text = "Copy Mobile";
            this.copyMobileToolStripMenuItem.Click += new System.EventHandler(this.copyMobileToolStripMenuItem_Click);
            // 
            // tsEmailCont
            // 
            this.tsEmailCont.Name = "tsEmailCont";
            this.tsEmailCont.Size = new System.Drawing.Size(180, 22);
            this.tsEmailCont.Text = "Email";
            this.tsEmailCont.Click += new System.EventHandler(this.tsEmailCont_Click);
            // 
            // tsTransfer
            // 
            this.tsTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferToOfficeToolStripMenuItem,
            this.transferToHomeToolStripMenuItem,
            this.transferToMobileToolStripMenuItem});
            this.tsTransfer.Name = "tsTransfer";
            this.tsTransfer.Size = new System.Drawing.Size(139, 22);
            this.tsTransfer.Text = "Transfer Call";
            // 
            // transferToOfficeToolStripMenuItem
            // 
            this.transferToOfficeToolStripMenuItem.Name = "transferToOfficeToolStripMenuItem";
            this.transferToOfficeToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.transferToOfficeToolStripMenuItem.Text = "Transfer to Office";
            this.transferToOfficeToolStripMenuItem.Click += new System.EventHandler(this.transferToOfficeToolStripMenuItem_Click);
            // 
            // transferToHomeToolStripMenuItem
            // 
            this.transferToHomeToolStripMenuItem.Name = "transferToHomeToolStripMenuItem";
            this.transferToHomeToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.transferToHomeToolStripMenuItem.Text = "Transfer to Home";
            this.transferToHomeToolStripMenuItem.Click += new System.EventHandler(this.transferToHomeToolStripMenuItem_Click);
            // 
            // transferToMobileToolStripMenuItem
            // 
            this.transferToMobileToolStripMenuItem.Name = "transferToMobileToolStripMenuItem";
            this.transferToMobileToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.transferToMobileToolStripMenuItem.Text = "Transfer to Mobile";
            this.transferToMobileToolStripMenuItem.Click += new System.EventHandler(this.transferToMobileToolStripMenuItem_Click);
            // 
            // contextStarCodes
            // 
            this.contextStarCodes.Name = "contextStarCodes";
            this.contextStarCodes.Size = new System.Drawing.Size(61, 4);
            this.contextStarCodes.Opening += new System.ComponentModel.CancelEventHandler(this.contextStarCodes_Opening);
            this.contextStarCodes.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextStarCodes_ItemClicked);
            // 
            // contextMenuTrayIcon
            // 
            this.contextMenuTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuTrayIcon.Name = "contextMenuTrayIcon";
            this.contextMenuTrayIcon.Size = new System.Drawing.Size(117, 70);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // TrayIcon
            // 
            this.TrayIcon.ContextMenuStrip = this.contextMenuTrayIcon;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "Syvivik VoIP";
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_Click);
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(208, 600);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.lblWebsite);
            this.Controls.Add(this.lblSyvivikVoIP);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.tabBottom2);
            this.Controls.Add(this.tabControlBottom);
            this.Controls.Add(this.tabControlTop);
            this.Controls.Add(this.panelResize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Syvivik VoIP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseUp);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.tabControlBottom.ResumeLayout(false);
            this.tpDialer.ResumeLayout(false);
            this.tpDialer.PerformLayout();
            this.tpMystatus.ResumeLayout(false);
            this.contextMyStatus.ResumeLayout(false);
            this.panelNormalStat.ResumeLayout(false);
            this.panelNormalStat.PerformLayout();
            this.panelCallControl.ResumeLayout(false);
            this.panelCallControl.PerformLayout();
            this.tabControlTop.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            this.tpStatus.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabControlContacts.ResumeLayout(false);
            this.tpLocal.ResumeLayout(false);
            this.tpLocal.PerformLayout();
            this.panelContactControl.ResumeLayout(false);
            this.panelContactControl.PerformLayout();
            this.tpLDAP.ResumeLayout(false);
            this.tpLDAP.PerformLayout();
            this.panelContactControl2.ResumeLayout(false);
            this.panelContactControl2.PerformLayout();
            this.tcLDAP.ResumeLayout(false);
            this.tpLDAP1.ResumeLayout(false);
            this.tpLDAP1.PerformLayout();
            this.tpLDAP2.ResumeLayout(false);
            this.tpLDAP2.PerformLayout();
            this.tpLDAP3.ResumeLayout(false);
            this.tpLDAP3.PerformLayout();
            this.tpLDAP4.ResumeLayout(false);
            this.tpLDAP4.PerformLayout();
            this.tpOutlook.ResumeLayout(false);
            this.tpOutlook.PerformLayout();
            this.tpHubSpot.ResumeLayout(false);
            this.tabHubSpot.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panelContactConHubCon.ResumeLayout(false);
            this.panelContactConHubCon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotContactsFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotContacts)).EndInit();
            this.contextHubCont.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotCompFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvHubSpotCompanies)).EndInit();
            this.contextHubComp.ResumeLayout(false);
            this.tpAll.ResumeLayout(false);
            this.tpAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvContactsAllFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvAllContacts)).EndInit();
            this.tpHistory.ResumeLayout(false);
            this.tcHistory.ResumeLayout(false);
            this.tpHistoryAll.ResumeLayout(false);
            this.tpHistoryAll.PerformLayout();
            this.contextHistory.ResumeLayout(false);
            this.tpHistoryMissed.ResumeLayout(false);
            this.tpHistoryMissed.PerformLayout();
            this.tpHistoryOut.ResumeLayout(false);
            this.tpHistoryOut.PerformLayout();
            this.tpHistoryIn.ResumeLayout(false);
            this.tpHistoryIn.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdateGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdateAv)).EndInit();
            this.contextStatus.ResumeLayout(false);
            this.contextContacts.ResumeLayout(false);
            this.contextMenuTrayIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Button btnAdvSettings;
    }
}
