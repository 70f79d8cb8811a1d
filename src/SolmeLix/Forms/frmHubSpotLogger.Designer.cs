namespace SolmeLix
{
    partial class frmHubSpotLogger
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
            this.pbHubSpot = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lbDuration = new System.Windows.Forms.Label();
            this.comboOutcome = new System.Windows.Forms.ComboBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.aTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbHubSpot)).BeginInit();
            this.SuspendLayout();
            // 
            // pbHubSpot
            // 
            this.pbHubSpot.BackColor = System.Drawing.Color.Transparent;
            this.pbHubSpot.Image = global::SolmeLix.Properties.Resources.HubSpotIconSmall;
            this.pbHubSpot.Location = new System.Drawing.Point(8, 8);
            this.pbHubSpot.Name = "pbHubSpot";
            this.pbHubSpot.Size = new System.Drawing.Size(20, 20);
            this.pbHubSpot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHubSpot.TabIndex = 0;
            this.pbHubSpot.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTitle.Location = new System.Drawing.Point(32, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(123, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Log call in HubSpot";
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbName.Location = new System.Drawing.Point(8, 34);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(244, 20);
            this.lbName.TabIndex = 0;
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblNumber.Location = new System.Drawing.Point(8, 56);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(150, 20);
            this.lblNumber.TabIndex = 0;
            // 
            // lbDuration
            // 
            this.lbDuration.BackColor = System.Drawing.Color.Transparent;
            this.lbDuration.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbDuration.Location = new System.Drawing.Point(160, 56);
            this.lbDuration.Name = "lbDuration";
            this.lbDuration.Size = new System.Drawing.Size(92, 20);
            this.lbDuration.TabIndex = 0;
            this.lbDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboOutcome
            // 
            this.comboOutcome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutcome.FormattingEnabled = true;
            this.comboOutcome.Items.AddRange(new object[] {
            "Connected",
            "No answer",
            "Busy",
            "Failed"});
            this.comboOutcome.Location = new System.Drawing.Point(8, 80);
            this.comboOutcome.Name = "comboOutcome";
            this.comboOutcome.Size = new System.Drawing.Size(244, 25);
            this.comboOutcome.TabIndex = 3;
            this.comboOutcome.DropDown += new System.EventHandler(this.StopCountdown);
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(8, 110);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(244, 64);
            this.txtNotes.TabIndex = 4;
            this.txtNotes.Text = "Notes...";
            this.txtNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StopCountdown);
            this.txtNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StopCountdown);
            // 
            // btnLog
            // 
            this.btnLog.Image = global::SolmeLix.Properties.Resources.Check_small;
            this.btnLog.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLog.Location = new System.Drawing.Point(8, 180);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(120, 32);
            this.btnLog.TabIndex = 1;
            this.btnLog.Text = " Log";
            this.btnLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SolmeLix.Properties.Resources.Wrong_Small;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(132, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " Don\'t log";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // aTimer
            // 
            this.aTimer.Interval = 1000;
            this.aTimer.Tick += new System.EventHandler(this.aTimer_Tick);
            // 
            // frmHubSpotLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(260, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.comboOutcome);
            this.Controls.Add(this.lbDuration);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pbHubSpot);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHubSpotLogger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "HubSpot Logger";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHubSpotLogger_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmHubSpotLogger_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbHubSpot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pbHubSpot;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lbName;
        internal System.Windows.Forms.Label lblNumber;
        internal System.Windows.Forms.Label lbDuration;
        internal System.Windows.Forms.ComboBox comboOutcome;
        internal System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Timer aTimer;
    }
}
