namespace SolmeLix
{
    partial class frmCallerID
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCallerIDname = new System.Windows.Forms.Label();
            this.lblCallerIDnum = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
            this.btnLookup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SolmeLix.Properties.Resources.Telephone;
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.frmCallerID_Click);
            // 
            // lblCallerIDname
            // 
            this.lblCallerIDname.AutoEllipsis = true;
            this.lblCallerIDname.BackColor = System.Drawing.Color.Transparent;
            this.lblCallerIDname.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCallerIDname.Location = new System.Drawing.Point(62, 8);
            this.lblCallerIDname.Name = "lblCallerIDname";
            this.lblCallerIDname.Size = new System.Drawing.Size(230, 24);
            this.lblCallerIDname.TabIndex = 1;
            this.lblCallerIDname.Click += new System.EventHandler(this.frmCallerID_Click);
            // 
            // lblCallerIDnum
            // 
            this.lblCallerIDnum.AutoEllipsis = true;
            this.lblCallerIDnum.BackColor = System.Drawing.Color.Transparent;
            this.lblCallerIDnum.Location = new System.Drawing.Point(63, 34);
            this.lblCallerIDnum.Name = "lblCallerIDnum";
            this.lblCallerIDnum.Size = new System.Drawing.Size(229, 20);
            this.lblCallerIDnum.TabIndex = 2;
            this.lblCallerIDnum.Click += new System.EventHandler(this.frmCallerID_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransfer.Image = global::SolmeLix.Properties.Resources.Trans_Small;
            this.btnTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.Location = new System.Drawing.Point(62, 62);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(74, 26);
            this.btnTransfer.TabIndex = 3;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIgnore.Image = global::SolmeLix.Properties.Resources.Wrong_Small;
            this.btnIgnore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIgnore.Location = new System.Drawing.Point(140, 62);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(74, 26);
            this.btnIgnore.TabIndex = 4;
            this.btnIgnore.Text = "Ignore";
            this.btnIgnore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIgnore.UseVisualStyleBackColor = true;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // btnLookup
            // 
            this.btnLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookup.Image = global::SolmeLix.Properties.Resources.Lookup_Small;
            this.btnLookup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLookup.Location = new System.Drawing.Point(218, 62);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(74, 26);
            this.btnLookup.TabIndex = 5;
            this.btnLookup.Text = "Lookup";
            this.btnLookup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // frmCallerID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(300, 96);
            this.Controls.Add(this.btnLookup);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.lblCallerIDnum);
            this.Controls.Add(this.lblCallerIDname);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCallerID";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Caller ID";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.frmCallerID_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label lblCallerIDname;
        internal System.Windows.Forms.Label lblCallerIDnum;
        internal System.Windows.Forms.Button btnTransfer;
        internal System.Windows.Forms.Button btnIgnore;
        internal System.Windows.Forms.Button btnLookup;
    }
}
