namespace SolmeLix
{
    partial class frmCallControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCallControl));
            this.tabControlBottom = new System.Windows.Forms.TabControl();
            this.tpMystatus = new System.Windows.Forms.TabPage();
            this.lvMyStatus = new System.Windows.Forms.ListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ilCallstatus = new System.Windows.Forms.ImageList(this.components);
            this.button12 = new System.Windows.Forms.Button();
            this.panelCallControl = new System.Windows.Forms.Panel();
            this.btnCallConference = new System.Windows.Forms.Button();
            this.btnCallLookup = new System.Windows.Forms.Button();
            this.btnCallHold = new System.Windows.Forms.Button();
            this.btnCallTransfer = new System.Windows.Forms.Button();
            this.btnCallEnd = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLookupSwitch = new System.Windows.Forms.Label();
            this.lblTrans = new System.Windows.Forms.Label();
            this.lblHold = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelNormalStat = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnStarCodes = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.ilButtons = new System.Windows.Forms.ImageList(this.components);
            this.btnVoiceMail = new System.Windows.Forms.Button();
            this.tpDialer = new System.Windows.Forms.TabPage();
            this.btnClearDialer = new System.Windows.Forms.Button();
            this.btnPasteDialer = new System.Windows.Forms.Button();
            this.txtDialerNumber = new System.Windows.Forms.TextBox();
            this.btnDial = new System.Windows.Forms.Button();
            this.btnNumberHash = new System.Windows.Forms.Button();
            this.btnNumber5 = new System.Windows.Forms.Button();
            this.btnNumber0 = new System.Windows.Forms.Button();
            this.btnNumber1 = new System.Windows.Forms.Button();
            this.btnNumberStar = new System.Windows.Forms.Button();
            this.btnNumber2 = new System.Windows.Forms.Button();
            this.btnNumber9 = new System.Windows.Forms.Button();
            this.btnNumber3 = new System.Windows.Forms.Button();
            this.btnNumber8 = new System.Windows.Forms.Button();
            this.btnNumber4 = new System.Windows.Forms.Button();
            this.btnNumber7 = new System.Windows.Forms.Button();
            this.btnNumber6 = new System.Windows.Forms.Button();
            this.tpSearch = new System.Windows.Forms.TabPage();
            this.olvContactsAllFull = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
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
            this.olvAllContacts = new BrightIdeasSoftware.FastObjectListView();
            this.fnColumn = new BrightIdeasSoftware.OLVColumn();
            this.pnColumn = new BrightIdeasSoftware.OLVColumn();
            this.onColumn = new BrightIdeasSoftware.OLVColumn();
            this.hmColumn = new BrightIdeasSoftware.OLVColumn();
            this.mnColumn = new BrightIdeasSoftware.OLVColumn();
            this.eColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.btnCloseSearchExt = new System.Windows.Forms.Button();
            this.txtSearchExt = new System.Windows.Forms.TextBox();
            this.btnLaunchMain = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.contextStarCodes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControlBottom.SuspendLayout();
            this.tpMystatus.SuspendLayout();
            this.panelCallControl.SuspendLayout();
            this.panelNormalStat.SuspendLayout();
            this.tpDialer.SuspendLayout();
            this.tpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvContactsAllFull)).BeginInit();
            this.contextContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvAllContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlBottom
            // 
            this.tabControlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlBottom.Controls.Add(this.tpMystatus);
            this.tabControlBottom.Controls.Add(this.tpDialer);
            this.tabControlBottom.Controls.Add(this.tpSearch);
            this.tabControlBottom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlBottom.ImageList = this.ilCallstatus;
            this.tabControlBottom.ItemSize = new System.Drawing.Size(95, 25);
            this.tabControlBottom.Location = new System.Drawing.Point(4, 5);
            this.tabControlBottom.Name = "tabControlBottom";
            this.tabControlBottom.SelectedIndex = 0;
            this.tabControlBottom.Size = new System.Drawing.Size(219, 200);
            this.tabControlBottom.TabIndex = 53;
            this.tabControlBottom.SelectedIndexChanged += new System.EventHandler(this.tabControlBottom_SelectedIndexChanged);
            // 
            // tpMystatus
            // 
            this.tpMystatus.Controls.Add(this.lvMyStatus);
            this.tpMystatus.Controls.Add(this.button12);
            this.tpMystatus.Controls.Add(this.panelNormalStat);
            this.tpMystatus.Controls.Add(this.panelCallControl);
            this.tpMystatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpMystatus.ImageKey = "Business-Man-01.png";
            this.tpMystatus.Location = new System.Drawing.Point(4, 29);
            this.tpMystatus.Name = "tpMystatus";
            this.tpMystatus.Padding = new System.Windows.Forms.Padding(3);
            this.tpMystatus.Size = new System.Drawing.Size(211, 167);
            this.tpMystatus.TabIndex = 1;
            this.tpMystatus.UseVisualStyleBackColor = true;
            // 
            // lvMyStatus
            // 
            this.lvMyStatus.AllowDrop = true;
            this.lvMyStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lvMyStatus.AutoArrange = false;
            this.lvMyStatus.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.lvMyStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMyStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader15});
            this.lvMyStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMyStatus.LargeImageList = this.ilCallstatus;
            this.lvMyStatus.Location = new System.Drawing.Point(5, 2);
            this.lvMyStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lvMyStatus.Name = "lvMyStatus";
            this.lvMyStatus.Scrollable = false;
            this.lvMyStatus.Size = new System.Drawing.Size(201, 118);
            this.lvMyStatus.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvMyStatus.TabIndex = 23;
            this.lvMyStatus.TileSize = new System.Drawing.Size(328, 50);
            this.lvMyStatus.UseCompatibleStateImageBehavior = false;
            this.lvMyStatus.View = System.Windows.Forms.View.Tile;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 5;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 5;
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
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button12.Enabled = false;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(157, 1);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(25, 23);
            this.button12.TabIndex = 35;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Visible = false;
            // 
            // panelCallControl
            // 
            this.panelCallControl.Controls.Add(this.btnCallConference);
            this.panelCallControl.Controls.Add(this.btnCallLookup);
            this.panelCallControl.Controls.Add(this.btnCallHold);
            this.panelCallControl.Controls.Add(this.btnCallTransfer);
            this.panelCallControl.Controls.Add(this.btnCallEnd);
            this.panelCallControl.Controls.Add(this.label8);
            this.panelCallControl.Controls.Add(this.lblLookupSwitch);
            this.panelCallControl.Controls.Add(this.lblTrans);
            this.panelCallControl.Controls.Add(this.lblHold);
            this.panelCallControl.Controls.Add(this.label5);
            this.panelCallControl.Location = new System.Drawing.Point(5, 117);
            this.panelCallControl.Name = "panelCallControl";
            this.panelCallControl.Size = new System.Drawing.Size(208, 48);
            this.panelCallControl.TabIndex = 45;
            // 
            // btnCallConference
            // 
            this.btnCallConference.BackColor = System.Drawing.Color.Transparent;
            this.btnCallConference.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneConference;
            this.btnCallConference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallConference.FlatAppearance.BorderSize = 0;
            this.btnCallConference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallConference.Location = new System.Drawing.Point(88, 3);
            this.btnCallConference.Name = "btnCallConference";
            this.btnCallConference.Size = new System.Drawing.Size(32, 32);
            this.btnCallConference.TabIndex = 50;
            this.btnCallConference.UseVisualStyleBackColor = false;
            this.btnCallConference.Click += new System.EventHandler(this.btnCallConference_Click);
            // 
            // btnCallLookup
            // 
            this.btnCallLookup.BackColor = System.Drawing.Color.Transparent;
            this.btnCallLookup.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneLookup;
            this.btnCallLookup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallLookup.FlatAppearance.BorderSize = 0;
            this.btnCallLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallLookup.Location = new System.Drawing.Point(167, 3);
            this.btnCallLookup.Name = "btnCallLookup";
            this.btnCallLookup.Size = new System.Drawing.Size(32, 32);
            this.btnCallLookup.TabIndex = 48;
            this.btnCallLookup.UseVisualStyleBackColor = false;
            this.btnCallLookup.Click += new System.EventHandler(this.btnCallLookup_Click);
            // 
            // btnCallHold
            // 
            this.btnCallHold.BackColor = System.Drawing.Color.Transparent;
            this.btnCallHold.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneHold;
            this.btnCallHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCallHold.FlatAppearance.BorderSize = 0;
            this.btnCallHold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallHold.Location = new System.Drawing.Point(49, 3);
            this.btnCallHold.Name = "btnCallHold";
            this.btnCallHold.Size = new System.Drawing.Size(32, 32);
            this.btnCallHold.TabIndex = 46;
            this.btnCallHold.UseVisualStyleBackColor = false;
            this.btnCallHold.Click += new System.EventHandler(this.btnCallHold_Click);
            // 
            // btnCallTransfer
            // 
            this.btnCallTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnCallTransfer.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneTransfer;
            this.btnCallTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallTransfer.FlatAppearance.BorderSize = 0;
            this.btnCallTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallTransfer.Location = new System.Drawing.Point(127, 4);
            this.btnCallTransfer.Name = "btnCallTransfer";
            this.btnCallTransfer.Size = new System.Drawing.Size(32, 32);
            this.btnCallTransfer.TabIndex = 41;
            this.btnCallTransfer.UseVisualStyleBackColor = false;
            this.btnCallTransfer.Click += new System.EventHandler(this.btnCallTransfer_Click);
            // 
            // btnCallEnd
            // 
            this.btnCallEnd.BackColor = System.Drawing.Color.Transparent;
            this.btnCallEnd.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneHangup;
            this.btnCallEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCallEnd.FlatAppearance.BorderSize = 0;
            this.btnCallEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCallEnd.Location = new System.Drawing.Point(6, 3);
            this.btnCallEnd.Name = "btnCallEnd";
            this.btnCallEnd.Size = new System.Drawing.Size(32, 32);
            this.btnCallEnd.TabIndex = 44;
            this.btnCallEnd.UseVisualStyleBackColor = false;
            this.btnCallEnd.Click += new System.EventHandler(this.btnCallEnd_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(89, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Conf";
            // 
            // lblLookupSwitch
            // 
            this.lblLookupSwitch.AutoSize = true;
            this.lblLookupSwitch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLookupSwitch.Location = new System.Drawing.Point(161, 34);
            this.lblLookupSwitch.Name = "lblLookupSwitch";
            this.lblLookupSwitch.Size = new System.Drawing.Size(46, 13);
            this.lblLookupSwitch.TabIndex = 47;
            this.lblLookupSwitch.Text = "Lookup";
            // 
            // lblTrans
            // 
            this.lblTrans.AutoSize = true;
            this.lblTrans.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrans.Location = new System.Drawing.Point(127, 34);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(33, 13);
            this.lblTrans.TabIndex = 40;
            this.lblTrans.Text = "Trans";
            // 
            // lblHold
            // 
            this.lblHold.AutoSize = true;
            this.lblHold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHold.Location = new System.Drawing.Point(50, 34);
            this.lblHold.Name = "lblHold";
            this.lblHold.Size = new System.Drawing.Size(32, 13);
            this.lblHold.TabIndex = 45;
            this.lblHold.Text = "Hold";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-3, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Hangup";
            // 
            // panelNormalStat
            // 
            this.panelNormalStat.Controls.Add(this.label16);
            this.panelNormalStat.Controls.Add(this.label11);
            this.panelNormalStat.Controls.Add(this.label12);
            this.panelNormalStat.Controls.Add(this.btnStarCodes);
            this.panelNormalStat.Controls.Add(this.btnHistory);
            this.panelNormalStat.Controls.Add(this.btnVoiceMail);
            this.panelNormalStat.Location = new System.Drawing.Point(0, 120);
            this.panelNormalStat.Name = "panelNormalStat";
            this.panelNormalStat.Size = new System.Drawing.Size(203, 47);
            this.panelNormalStat.TabIndex = 47;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(19, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "Star Codes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(83, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = "History";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(131, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "Voicemail";
            // 
            // btnStarCodes
            // 
            this.btnStarCodes.BackColor = System.Drawing.Color.Transparent;
            this.btnStarCodes.BackgroundImage = global::SolmeLix.Properties.Resources.StarCode;
            this.btnStarCodes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStarCodes.FlatAppearance.BorderSize = 0;
            this.btnStarCodes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStarCodes.ImageKey = "(none)";
            this.btnStarCodes.Location = new System.Drawing.Point(28, -2);
            this.btnStarCodes.Name = "btnStarCodes";
            this.btnStarCodes.Size = new System.Drawing.Size(42, 37);
            this.btnStarCodes.TabIndex = 45;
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
            this.btnHistory.TabIndex = 37;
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
            this.btnVoiceMail.TabIndex = 44;
            this.btnVoiceMail.UseVisualStyleBackColor = false;
            this.btnVoiceMail.Click += new System.EventHandler(this.btnVoiceMail_Click);
            // 
            // tpDialer
            // 
            this.tpDialer.Controls.Add(this.btnClearDialer);
            this.tpDialer.Controls.Add(this.btnPasteDialer);
            this.tpDialer.Controls.Add(this.txtDialerNumber);
            this.tpDialer.Controls.Add(this.btnDial);
            this.tpDialer.Controls.Add(this.btnNumberHash);
            this.tpDialer.Controls.Add(this.btnNumber5);
            this.tpDialer.Controls.Add(this.btnNumber0);
            this.tpDialer.Controls.Add(this.btnNumber1);
            this.tpDialer.Controls.Add(this.btnNumberStar);
            this.tpDialer.Controls.Add(this.btnNumber2);
            this.tpDialer.Controls.Add(this.btnNumber9);
            this.tpDialer.Controls.Add(this.btnNumber3);
            this.tpDialer.Controls.Add(this.btnNumber8);
            this.tpDialer.Controls.Add(this.btnNumber4);
            this.tpDialer.Controls.Add(this.btnNumber7);
            this.tpDialer.Controls.Add(this.btnNumber6);
            this.tpDialer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpDialer.ImageKey = "Dial.png";
            this.tpDialer.Location = new System.Drawing.Point(4, 29);
            this.tpDialer.Name = "tpDialer";
            this.tpDialer.Size = new System.Drawing.Size(211, 167);
            this.tpDialer.TabIndex = 2;
            this.tpDialer.UseVisualStyleBackColor = true;
            // 
            // btnClearDialer
            // 
            this.btnClearDialer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearDialer.Location = new System.Drawing.Point(132, 28);
            this.btnClearDialer.Name = "btnClearDialer";
            this.btnClearDialer.Size = new System.Drawing.Size(70, 35);
            this.btnClearDialer.TabIndex = 61;
            this.btnClearDialer.Text = "Clear";
            this.btnClearDialer.UseVisualStyleBackColor = true;
            this.btnClearDialer.Click += new System.EventHandler(this.btnClearDialer_Click);
            // 
            // btnPasteDialer
            // 
            this.btnPasteDialer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPasteDialer.Location = new System.Drawing.Point(132, 62);
            this.btnPasteDialer.Name = "btnPasteDialer";
            this.btnPasteDialer.Size = new System.Drawing.Size(70, 35);
            this.btnPasteDialer.TabIndex = 60;
            this.btnPasteDialer.Text = "Paste";
            this.btnPasteDialer.UseVisualStyleBackColor = true;
            this.btnPasteDialer.Click += new System.EventHandler(this.btnPasteDialer_Click);
            // 
            // txtDialerNumber
            // 
            this.txtDialerNumber.AllowDrop = true;
            this.txtDialerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDialerNumber.Location = new System.Drawing.Point(6, 2);
            this.txtDialerNumber.Multiline = true;
            this.txtDialerNumber.Name = "txtDialerNumber";
            this.txtDialerNumber.Size = new System.Drawing.Size(196, 26);
            this.txtDialerNumber.TabIndex = 46;
            // 
            // btnDial
            // 
            this.btnDial.BackgroundImage = global::SolmeLix.Properties.Resources.Dial;
            this.btnDial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDial.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDial.Location = new System.Drawing.Point(132, 96);
            this.btnDial.Name = "btnDial";
            this.btnDial.Size = new System.Drawing.Size(70, 69);
            this.btnDial.TabIndex = 59;
            this.btnDial.Text = "Dial";
            this.btnDial.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDial.UseVisualStyleBackColor = true;
            this.btnDial.Click += new System.EventHandler(this.btnDial_Click);
            // 
            // btnNumberHash
            // 
            this.btnNumberHash.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumberHash.Location = new System.Drawing.Point(88, 130);
            this.btnNumberHash.Name = "btnNumberHash";
            this.btnNumberHash.Size = new System.Drawing.Size(41, 35);
            this.btnNumberHash.TabIndex = 58;
            this.btnNumberHash.Text = "#";
            this.btnNumberHash.UseVisualStyleBackColor = true;
            this.btnNumberHash.Click += new System.EventHandler(this.btnNumberHash_Click);
            // 
            // btnNumber5
            // 
            this.btnNumber5.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber5.Location = new System.Drawing.Point(47, 62);
            this.btnNumber5.Name = "btnNumber5";
            this.btnNumber5.Size = new System.Drawing.Size(41, 35);
            this.btnNumber5.TabIndex = 51;
            this.btnNumber5.Text = "5";
            this.btnNumber5.UseVisualStyleBackColor = true;
            this.btnNumber5.Click += new System.EventHandler(this.btnNumber5_Click);
            // 
            // btnNumber0
            // 
            this.btnNumber0.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber0.Location = new System.Drawing.Point(47, 130);
            this.btnNumber0.Name = "btnNumber0";
            this.btnNumber0.Size = new System.Drawing.Size(41, 35);
            this.btnNumber0.TabIndex = 57;
            this.btnNumber0.Text = "0";
            this.btnNumber0.UseVisualStyleBackColor = true;
            this.btnNumber0.Click += new System.EventHandler(this.btnNumber0_Click);
            // 
            // btnNumber1
            // 
            this.btnNumber1.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber1.Location = new System.Drawing.Point(6, 28);
            this.btnNumber1.Name = "btnNumber1";
            this.btnNumber1.Size = new System.Drawing.Size(41, 35);
            this.btnNumber1.TabIndex = 47;
            this.btnNumber1.Text = "1";
            this.btnNumber1.UseVisualStyleBackColor = true;
            this.btnNumber1.Click += new System.EventHandler(this.btnNumber1_Click);
            // 
            // btnNumberStar
            // 
            this.btnNumberStar.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumberStar.Location = new System.Drawing.Point(6, 130);
            this.btnNumberStar.Name = "btnNumberStar";
            this.btnNumberStar.Size = new System.Drawing.Size(41, 35);
            this.btnNumberStar.TabIndex = 56;
            this.btnNumberStar.Text = "*";
            this.btnNumberStar.UseVisualStyleBackColor = true;
            this.btnNumberStar.Click += new System.EventHandler(this.btnNumberStar_Click);
            // 
            // btnNumber2
            // 
            this.btnNumber2.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber2.Location = new System.Drawing.Point(47, 28);
            this.btnNumber2.Name = "btnNumber2";
            this.btnNumber2.Size = new System.Drawing.Size(41, 35);
            this.btnNumber2.TabIndex = 48;
            this.btnNumber2.Text = "2";
            this.btnNumber2.UseVisualStyleBackColor = true;
            this.btnNumber2.Click += new System.EventHandler(this.btnNumber2_Click);
            // 
            // btnNumber9
            // 
            this.btnNumber9.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber9.Location = new System.Drawing.Point(88, 96);
            this.btnNumber9.Name = "btnNumber9";
            this.btnNumber9.Size = new System.Drawing.Size(41, 35);
            this.btnNumber9.TabIndex = 55;
            this.btnNumber9.Text = "9";
            this.btnNumber9.UseVisualStyleBackColor = true;
            this.btnNumber9.Click += new System.EventHandler(this.btnNumber9_Click);
            // 
            // btnNumber3
            // 
            this.btnNumber3.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber3.Location = new System.Drawing.Point(88, 28);
            this.btnNumber3.Name = "btnNumber3";
            this.btnNumber3.Size = new System.Drawing.Size(41, 35);
            this.btnNumber3.TabIndex = 49;
            this.btnNumber3.Text = "3";
            this.btnNumber3.UseVisualStyleBackColor = true;
            this.btnNumber3.Click += new System.EventHandler(this.btnNumber3_Click);
            // 
            // btnNumber8
            // 
            this.btnNumber8.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber8.Location = new System.Drawing.Point(47, 96);
            this.btnNumber8.Name = "btnNumber8";
            this.btnNumber8.Size = new System.Drawing.Size(41, 35);
            this.btnNumber8.TabIndex = 54;
            this.btnNumber8.Text = "8";
            this.btnNumber8.UseVisualStyleBackColor = true;
            this.btnNumber8.Click += new System.EventHandler(this.btnNumber8_Click);
            // 
            // btnNumber4
            // 
            this.btnNumber4.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber4.Location = new System.Drawing.Point(6, 62);
            this.btnNumber4.Name = "btnNumber4";
            this.btnNumber4.Size = new System.Drawing.Size(41, 35);
            this.btnNumber4.TabIndex = 50;
            this.btnNumber4.Text = "4";
            this.btnNumber4.UseVisualStyleBackColor = true;
            this.btnNumber4.Click += new System.EventHandler(this.btnNumber4_Click);
            // 
            // btnNumber7
            // 
            this.btnNumber7.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber7.Location = new System.Drawing.Point(6, 96);
            this.btnNumber7.Name = "btnNumber7";
            this.btnNumber7.Size = new System.Drawing.Size(41, 35);
            this.btnNumber7.TabIndex = 53;
            this.btnNumber7.Text = "7";
            this.btnNumber7.UseVisualStyleBackColor = true;
            this.btnNumber7.Click += new System.EventHandler(this.btnNumber7_Click);
            // 
            // btnNumber6
            // 
            this.btnNumber6.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnNumber6.Location = new System.Drawing.Point(88, 62);
            this.btnNumber6.Name = "btnNumber6";
            this.btnNumber6.Size = new System.Drawing.Size(41, 35);
            this.btnNumber6.TabIndex = 52;
            this.btnNumber6.Text = "6";
            this.btnNumber6.UseVisualStyleBackColor = true;
            this.btnNumber6.Click += new System.EventHandler(this.btnNumber6_Click);
            // 
            // tpSearch
            // 
            this.tpSearch.Controls.Add(this.olvContactsAllFull);
            this.tpSearch.Controls.Add(this.olvAllContacts);
            this.tpSearch.Controls.Add(this.btnCloseSearchExt);
            this.tpSearch.Controls.Add(this.txtSearchExt);
            this.tpSearch.ImageIndex = 13;
            this.tpSearch.Location = new System.Drawing.Point(4, 29);
            this.tpSearch.Name = "tpSearch";
            this.tpSearch.Size = new System.Drawing.Size(211, 167);
            this.tpSearch.TabIndex = 3;
            this.tpSearch.UseVisualStyleBackColor = true;
            // 
            // olvContactsAllFull
            // 
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn1);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn2);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn4);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn5);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn6);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn7);
            this.olvContactsAllFull.AllColumns.Add(this.olvColumn8);
            this.olvContactsAllFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.olvContactsAllFull.CellEditUseWholeCell = false;
            this.olvContactsAllFull.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8});
            this.olvContactsAllFull.ContextMenuStrip = this.contextContacts;
            this.olvContactsAllFull.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvContactsAllFull.FullRowSelect = true;
            this.olvContactsAllFull.Location = new System.Drawing.Point(3, 99);
            this.olvContactsAllFull.Name = "olvContactsAllFull";
            this.olvContactsAllFull.ShowGroups = false;
            this.olvContactsAllFull.Size = new System.Drawing.Size(205, 45);
            this.olvContactsAllFull.TabIndex = 65;
            this.olvContactsAllFull.TileSize = new System.Drawing.Size(100, 20);
            this.olvContactsAllFull.UseCompatibleStateImageBehavior = false;
            this.olvContactsAllFull.View = System.Windows.Forms.View.Details;
            this.olvContactsAllFull.VirtualMode = true;
            this.olvContactsAllFull.Visible = false;
            this.olvContactsAllFull.KeyDown += new System.Windows.Forms.KeyEventHandler(this.olvContactsAllFull_KeyDown);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Name";
            this.olvColumn1.Text = "First";
            this.olvColumn1.Width = 83;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "SelectedNumber";
            this.olvColumn2.Text = "Phone";
            this.olvColumn2.Width = 69;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "HomeNumber";
            this.olvColumn4.Text = "Home Number";
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "OfficeNumber";
            this.olvColumn5.Text = "Office Number";
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "MobileNumber";
            this.olvColumn6.Text = "Mobile";
            this.olvColumn6.Width = 65;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Email";
            this.olvColumn7.Hyperlink = true;
            this.olvColumn7.Text = "Email";
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "ID";
            this.olvColumn8.Text = "ID";
            // 
            // contextContacts
            // 
            this.contextContacts.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            // 
            // tsOpenOutlook
            // 
            this.tsOpenOutlook.Name = "tsOpenOutlook";
            this.tsOpenOutlook.Size = new System.Drawing.Size(180, 22);
            this.tsOpenOutlook.Text = "Open in Outlook";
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
            this.tsEmailCont.Text = "toolStripMenuItem5";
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
            // olvAllContacts
            // 
            this.olvAllContacts.AllColumns.Add(this.fnColumn);
            this.olvAllContacts.AllColumns.Add(this.pnColumn);
            this.olvAllContacts.AllColumns.Add(this.onColumn);
            this.olvAllContacts.AllColumns.Add(this.hmColumn);
            this.olvAllContacts.AllColumns.Add(this.mnColumn);
            this.olvAllContacts.AllColumns.Add(this.eColumn);
            this.olvAllContacts.AllColumns.Add(this.olvColumn3);
            this.olvAllContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.olvAllContacts.CellEditUseWholeCell = false;
            this.olvAllContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fnColumn,
            this.pnColumn,
            this.onColumn,
            this.hmColumn,
            this.mnColumn,
            this.eColumn,
            this.olvColumn3});
            this.olvAllContacts.ContextMenuStrip = this.contextContacts;
            this.olvAllContacts.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvAllContacts.FullRowSelect = true;
            this.olvAllContacts.Location = new System.Drawing.Point(4, 26);
            this.olvAllContacts.Name = "olvAllContacts";
            this.olvAllContacts.ShowGroups = false;
            this.olvAllContacts.Size = new System.Drawing.Size(204, 145);
            this.olvAllContacts.TabIndex = 64;
            this.olvAllContacts.TileSize = new System.Drawing.Size(100, 20);
            this.olvAllContacts.UseCompatibleStateImageBehavior = false;
            this.olvAllContacts.View = System.Windows.Forms.View.Details;
            this.olvAllContacts.VirtualMode = true;
            this.olvAllContacts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.olvAllContacts_MouseClick);
            this.olvAllContacts.Enter += new System.EventHandler(this.olvAllContacts_Enter);
            this.olvAllContacts.Leave += new System.EventHandler(this.olvAllContacts_Leave);
            // 
            // fnColumn
            // 
            this.fnColumn.AspectName = "Name";
            this.fnColumn.Text = "Name";
            this.fnColumn.Width = 128;
            // 
            // pnColumn
            // 
            this.pnColumn.AspectName = "SelectedNumber";
            this.pnColumn.Text = "Phone";
            this.pnColumn.Width = 69;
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
            // mnColumn
            // 
            this.mnColumn.AspectName = "MobileNumber";
            this.mnColumn.Text = "Mobile";
            this.mnColumn.Width = 65;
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
            // btnCloseSearchExt
            // 
            this.btnCloseSearchExt.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSearchExt.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCloseSearchExt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCloseSearchExt.FlatAppearance.BorderSize = 0;
            this.btnCloseSearchExt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseSearchExt.Location = new System.Drawing.Point(187, 6);
            this.btnCloseSearchExt.Name = "btnCloseSearchExt";
            this.btnCloseSearchExt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCloseSearchExt.Size = new System.Drawing.Size(18, 16);
            this.btnCloseSearchExt.TabIndex = 57;
            this.btnCloseSearchExt.UseVisualStyleBackColor = false;
            this.btnCloseSearchExt.Visible = false;
            this.btnCloseSearchExt.Click += new System.EventHandler(this.btnCloseSearchExt_Click);
            // 
            // txtSearchExt
            // 
            this.txtSearchExt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchExt.Location = new System.Drawing.Point(4, 4);
            this.txtSearchExt.Name = "txtSearchExt";
            this.txtSearchExt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSearchExt.Size = new System.Drawing.Size(204, 23);
            this.txtSearchExt.TabIndex = 56;
            this.txtSearchExt.Text = "Search...";
            this.txtSearchExt.LocationChanged += new System.EventHandler(this.txtSearchExt_LocationChanged);
            this.txtSearchExt.TextChanged += new System.EventHandler(this.txtSearchExt_TextChanged);
            this.txtSearchExt.Enter += new System.EventHandler(this.txtSearchExt_Enter);
            this.txtSearchExt.Leave += new System.EventHandler(this.txtSearchExt_Leave);
            this.txtSearchExt.Validated += new System.EventHandler(this.txtSearchExt_Validated);
            // 
            // btnLaunchMain
            // 
            this.btnLaunchMain.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnLaunchMain.Location = new System.Drawing.Point(147, 5);
            this.btnLaunchMain.Name = "btnLaunchMain";
            this.btnLaunchMain.Size = new System.Drawing.Size(76, 27);
            this.btnLaunchMain.TabIndex = 54;
            this.btnLaunchMain.Text = "Dashboard";
            this.btnLaunchMain.UseVisualStyleBackColor = true;
            this.btnLaunchMain.Click += new System.EventHandler(this.btnLaunchMain_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(50, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Hold";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(126, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Trans";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(159, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Lookup";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(88, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 49;
            this.label4.Text = "Conf";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneTransfer;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(126, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 32);
            this.button1.TabIndex = 41;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnCallTransfer_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneHold;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(49, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(32, 32);
            this.button2.TabIndex = 46;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.btnCallHold_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneLookup;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(165, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 32);
            this.button3.TabIndex = 48;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.btnCallLookup_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = global::SolmeLix.Properties.Resources.PhoneConference;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(87, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(32, 32);
            this.button4.TabIndex = 50;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.btnCallConference_Click);
            // 
            // contextStarCodes
            // 
            this.contextStarCodes.Name = "contextStarCodes";
            this.contextStarCodes.Size = new System.Drawing.Size(61, 4);
            this.contextStarCodes.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextStarCodes_ItemClicked);
            // 
            // frmCallControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(228, 208);
            this.Controls.Add(this.btnLaunchMain);
            this.Controls.Add(this.tabControlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCallControl";
            this.Text = "Call Controller";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCallControl_FormClosing);
            this.Load += new System.EventHandler(this.frmCallControl_Load);
            this.tabControlBottom.ResumeLayout(false);
            this.tpMystatus.ResumeLayout(false);
            this.panelCallControl.ResumeLayout(false);
            this.panelCallControl.PerformLayout();
            this.panelNormalStat.ResumeLayout(false);
            this.panelNormalStat.PerformLayout();
            this.tpDialer.ResumeLayout(false);
            this.tpDialer.PerformLayout();
            this.tpSearch.ResumeLayout(false);
            this.tpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvContactsAllFull)).EndInit();
            this.contextContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvAllContacts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal frmMain Mainfrm;
        internal UserSettings userSettings;
        public System.Windows.Forms.TabControl tabControlBottom;
        public System.Windows.Forms.TabPage tpMystatus;
        internal System.Windows.Forms.ListView lvMyStatus;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Panel panelCallControl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCallConference;
        private System.Windows.Forms.Button btnCallLookup;
        private System.Windows.Forms.Label lblLookupSwitch;
        private System.Windows.Forms.Label lblTrans;
        private System.Windows.Forms.Button btnCallHold;
        private System.Windows.Forms.Label lblHold;
        private System.Windows.Forms.Button btnCallTransfer;
        private System.Windows.Forms.Button btnCallEnd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelNormalStat;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnStarCodes;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnVoiceMail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnLaunchMain;
        private System.Windows.Forms.ImageList ilCallstatus;
        private System.Windows.Forms.Button btnClearDialer;
        private System.Windows.Forms.Button btnPasteDialer;
        private System.Windows.Forms.TextBox txtDialerNumber;
        private System.Windows.Forms.Button btnDial;
        private System.Windows.Forms.Button btnNumberHash;
        private System.Windows.Forms.Button btnNumber5;
        private System.Windows.Forms.Button btnNumber0;
        private System.Windows.Forms.Button btnNumber1;
        private System.Windows.Forms.Button btnNumberStar;
        private System.Windows.Forms.Button btnNumber2;
        private System.Windows.Forms.Button btnNumber9;
        private System.Windows.Forms.Button btnNumber3;
        private System.Windows.Forms.Button btnNumber8;
        private System.Windows.Forms.Button btnNumber4;
        private System.Windows.Forms.Button btnNumber7;
        private System.Windows.Forms.Button btnNumber6;
        private System.Windows.Forms.ImageList ilButtons;
        private System.Windows.Forms.Button btnCloseSearchExt;
        private System.Windows.Forms.TextBox txtSearchExt;
        internal System.Windows.Forms.TabPage tpDialer;
        internal System.Windows.Forms.TabPage tpSearch;
        internal BrightIdeasSoftware.FastObjectListView olvAllContacts;
        private BrightIdeasSoftware.OLVColumn fnColumn;
        private BrightIdeasSoftware.OLVColumn pnColumn;
        private BrightIdeasSoftware.OLVColumn mnColumn;
        private BrightIdeasSoftware.OLVColumn eColumn;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn hmColumn;
        private BrightIdeasSoftware.OLVColumn onColumn;
        private System.Windows.Forms.ContextMenuStrip contextContacts;
        private System.Windows.Forms.ToolStripMenuItem callOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callHomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callMobileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMore;
        private System.Windows.Forms.ToolStripMenuItem tsOpenOutlook;
        private System.Windows.Forms.ToolStripMenuItem addToFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyHomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMobileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsEmailCont;
        private System.Windows.Forms.ToolStripMenuItem tsTransfer;
        private System.Windows.Forms.ToolStripMenuItem transferToOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToHomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToMobileToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        internal BrightIdeasSoftware.FastObjectListView olvContactsAllFull;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private Contacts.AllContact allContactInstance = new Contacts.AllContact();
        private System.Windows.Forms.ContextMenuStrip contextStarCodes;
    }
}
