namespace SolmeLix
{
    partial class frmTransfer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransfer));
            this.lvStatus = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.ilCallstatus = new System.Windows.Forms.ImageList(this.components);
            this.txtDialerNumber = new System.Windows.Forms.TextBox();
            this.btnCloseTransferSearch = new System.Windows.Forms.Button();
            this.olvContactsAllFull = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvAllContacts = new BrightIdeasSoftware.FastObjectListView();
            this.fnColumn = new BrightIdeasSoftware.OLVColumn();
            this.pnColumn = new BrightIdeasSoftware.OLVColumn();
            this.onColumn = new BrightIdeasSoftware.OLVColumn();
            this.hmColumn = new BrightIdeasSoftware.OLVColumn();
            this.mnColumn = new BrightIdeasSoftware.OLVColumn();
            this.eColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.contextContacts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.transferToOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToHomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToMobileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.olvContactsAllFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvAllContacts)).BeginInit();
            this.contextContacts.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvStatus
            // 
            this.lvStatus.AllowDrop = true;
            this.lvStatus.AutoArrange = false;
            this.lvStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9});
            this.lvStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvStatus.LargeImageList = this.ilCallstatus;
            this.lvStatus.Location = new System.Drawing.Point(5, 17);
            this.lvStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lvStatus.MultiSelect = false;
            this.lvStatus.Name = "lvStatus";
            this.lvStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lvStatus.Size = new System.Drawing.Size(153, 123);
            this.lvStatus.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvStatus.TabIndex = 7;
            this.lvStatus.TileSize = new System.Drawing.Size(100, 38);
            this.lvStatus.UseCompatibleStateImageBehavior = false;
            this.lvStatus.View = System.Windows.Forms.View.Tile;
            this.lvStatus.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvStatus_DrawItem);
            this.lvStatus.SelectedIndexChanged += new System.EventHandler(this.lvStatus_SelectedIndexChanged);
            this.lvStatus.DoubleClick += new System.EventHandler(this.lvStatus_DoubleClick);
            this.lvStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvStatus_MouseClick);
            this.lvStatus.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvStatus_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 5;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 5;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader9
            // 
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // txtDialerNumber
            // 
            this.txtDialerNumber.AllowDrop = true;
            this.txtDialerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDialerNumber.Location = new System.Drawing.Point(5, 343);
            this.txtDialerNumber.Name = "txtDialerNumber";
            this.txtDialerNumber.Size = new System.Drawing.Size(163, 22);
            this.txtDialerNumber.TabIndex = 42;
            this.txtDialerNumber.Text = "Search...";
            this.txtDialerNumber.TextChanged += new System.EventHandler(this.txtDialerNumber_TextChanged);
            this.txtDialerNumber.Enter += new System.EventHandler(this.txtDialerNumber_Enter);
            this.txtDialerNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDialerNumber_KeyDown);
            this.txtDialerNumber.Leave += new System.EventHandler(this.txtDialerNumber_Leave);
            // 
            // btnCloseTransferSearch
            // 
            this.btnCloseTransferSearch.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnCloseTransferSearch.BackgroundImage = global::SolmeLix.Properties.Resources.Cross_Close;
            this.btnCloseTransferSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseTransferSearch.FlatAppearance.BorderSize = 0;
            this.btnCloseTransferSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseTransferSearch.Location = new System.Drawing.Point(147, 346);
            this.btnCloseTransferSearch.Name = "btnCloseTransferSearch";
            this.btnCloseTransferSearch.Size = new System.Drawing.Size(18, 16);
            this.btnCloseTransferSearch.TabIndex = 68;
            this.btnCloseTransferSearch.UseVisualStyleBackColor = false;
            this.btnCloseTransferSearch.Visible = false;
            this.btnCloseTransferSearch.Click += new System.EventHandler(this.btnCloseTransferSearch_Click);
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
            this.olvContactsAllFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvContactsAllFull.CellEditUseWholeCell = false;
            this.olvContactsAllFull.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8});
            this.olvContactsAllFull.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvContactsAllFull.FullRowSelect = true;
            this.olvContactsAllFull.Location = new System.Drawing.Point(-3, 84);
            this.olvContactsAllFull.Name = "olvContactsAllFull";
            this.olvContactsAllFull.ShowGroups = false;
            this.olvContactsAllFull.Size = new System.Drawing.Size(160, 45);
            this.olvContactsAllFull.TabIndex = 70;
            this.olvContactsAllFull.TileSize = new System.Drawing.Size(100, 20);
            this.olvContactsAllFull.UseCompatibleStateImageBehavior = false;
            this.olvContactsAllFull.View = System.Windows.Forms.View.Details;
            this.olvContactsAllFull.VirtualMode = true;
            this.olvContactsAllFull.Visible = false;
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
            // olvAllContacts
            // 
            this.olvAllContacts.AllColumns.Add(this.fnColumn);
            this.olvAllContacts.AllColumns.Add(this.pnColumn);
            this.olvAllContacts.AllColumns.Add(this.onColumn);
            this.olvAllContacts.AllColumns.Add(this.hmColumn);
            this.olvAllContacts.AllColumns.Add(this.mnColumn);
            this.olvAllContacts.AllColumns.Add(this.eColumn);
            this.olvAllContacts.AllColumns.Add(this.olvColumn3);
            this.olvAllContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvAllContacts.CellEditUseWholeCell = false;
            this.olvAllContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fnColumn,
            this.pnColumn,
            this.onColumn,
            this.hmColumn,
            this.mnColumn,
            this.eColumn});
            this.olvAllContacts.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvAllContacts.FullRowSelect = true;
            this.olvAllContacts.LargeImageList = this.ilCallstatus;
            this.olvAllContacts.Location = new System.Drawing.Point(5, 18);
            this.olvAllContacts.Name = "olvAllContacts";
            this.olvAllContacts.ShowGroups = false;
            this.olvAllContacts.Size = new System.Drawing.Size(153, 168);
            this.olvAllContacts.SmallImageList = this.ilCallstatus;
            this.olvAllContacts.TabIndex = 69;
            this.olvAllContacts.TileSize = new System.Drawing.Size(100, 20);
            this.olvAllContacts.UseCompatibleStateImageBehavior = false;
            this.olvAllContacts.View = System.Windows.Forms.View.Details;
            this.olvAllContacts.VirtualMode = true;
            this.olvAllContacts.SelectedIndexChanged += new System.EventHandler(this.olvAllContacts_SelectedIndexChanged);
            this.olvAllContacts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.olvAllContacts_MouseClick);
            // 
            // fnColumn
            // 
            this.fnColumn.AspectName = "Name";
            this.fnColumn.ShowTextInHeader = false;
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
            this.olvColumn3.DisplayIndex = 6;
            this.olvColumn3.IsVisible = false;
            this.olvColumn3.Text = "ID";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.Image = global::SolmeLix.Properties.Resources.Trans_Small;
            this.btnTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransfer.Location = new System.Drawing.Point(5, 365);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(163, 36);
            this.btnTransfer.TabIndex = 55;
            this.btnTransfer.Text = " Transfer";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // contextContacts
            // 
            this.contextContacts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferToOfficeToolStripMenuItem,
            this.transferToHomeToolStripMenuItem,
            this.transferToMobileToolStripMenuItem});
            this.contextContacts.Name = "contextContacts";
            this.contextContacts.Size = new System.Drawing.Size(171, 70);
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
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lvStatus);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Location = new System.Drawing.Point(5, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 145);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Internal";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.olvContactsAllFull);
            this.groupBox2.Controls.Add(this.olvAllContacts);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox2.Location = new System.Drawing.Point(5, 149);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(163, 192);
            this.groupBox2.TabIndex = 72;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "External";
            // 
            // frmTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(172, 402);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCloseTransferSearch);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.txtDialerNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTransfer";
            this.Text = "Transfer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.olvContactsAllFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvAllContacts)).EndInit();
            this.contextContacts.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.TextBox txtDialerNumber;
        private System.Windows.Forms.ImageList ilCallstatus;
        private System.Windows.Forms.Button btnCloseTransferSearch;
        internal BrightIdeasSoftware.FastObjectListView olvContactsAllFull;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        internal BrightIdeasSoftware.FastObjectListView olvAllContacts;
        private BrightIdeasSoftware.OLVColumn fnColumn;
        private BrightIdeasSoftware.OLVColumn pnColumn;
        private BrightIdeasSoftware.OLVColumn onColumn;
        private BrightIdeasSoftware.OLVColumn hmColumn;
        private BrightIdeasSoftware.OLVColumn mnColumn;
        private BrightIdeasSoftware.OLVColumn eColumn;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.ContextMenuStrip contextContacts;
        private System.Windows.Forms.ToolStripMenuItem transferToOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToHomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToMobileToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
