namespace SolmeLix
{
    partial class frmHubSpotAddUnkown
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
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLast = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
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
            this.lblTitle.Size = new System.Drawing.Size(148, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Add caller to HubSpot?";
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblNumber.Location = new System.Drawing.Point(8, 34);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(244, 20);
            this.lblNumber.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblName.Location = new System.Drawing.Point(8, 62);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(70, 17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "First Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(96, 59);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(156, 25);
            this.txtName.TabIndex = 3;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StopCountdown);
            this.txtName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StopCountdown);
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.BackColor = System.Drawing.Color.Transparent;
            this.lblLastName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblLastName.Location = new System.Drawing.Point(8, 92);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(69, 17);
            this.lblLastName.TabIndex = 0;
            this.lblLastName.Text = "Last Name";
            // 
            // txtLast
            // 
            this.txtLast.Location = new System.Drawing.Point(96, 89);
            this.txtLast.Name = "txtLast";
            this.txtLast.Size = new System.Drawing.Size(156, 25);
            this.txtLast.TabIndex = 4;
            this.txtLast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StopCountdown);
            this.txtLast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StopCountdown);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SolmeLix.Properties.Resources.User_Add_WF;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(8, 122);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 32);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = " Add";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.Image = global::SolmeLix.Properties.Resources.Wrong_Small;
            this.btnIgnore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIgnore.Location = new System.Drawing.Point(132, 122);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(120, 32);
            this.btnIgnore.TabIndex = 2;
            this.btnIgnore.Text = " Ignore";
            this.btnIgnore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIgnore.UseVisualStyleBackColor = true;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // aTimer
            // 
            this.aTimer.Interval = 1000;
            this.aTimer.Tick += new System.EventHandler(this.aTimer_Tick);
            // 
            // frmHubSpotAddUnkown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(260, 162);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtLast);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pbHubSpot);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHubSpotAddUnkown";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Add to HubSpot";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmHubSpotAddUnkown_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbHubSpot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pbHubSpot;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblName;
        internal System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblLastName;
        internal System.Windows.Forms.TextBox txtLast;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnIgnore;
        internal System.Windows.Forms.Timer aTimer;
    }
}
