namespace SolmeLix
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.cbPBXType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPBXIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPBXPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAMIUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAMIPass = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUserExtension = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUserDDI = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDialString = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAreaCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCountryCode = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "PBX Type";
            // 
            // cbPBXType
            // 
            this.cbPBXType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPBXType.Items.AddRange(new object[] {
            "Yeastar",
            "MyPBX",
            "Asterisk 11"});
            this.cbPBXType.Location = new System.Drawing.Point(110, 12);
            this.cbPBXType.Name = "cbPBXType";
            this.cbPBXType.Size = new System.Drawing.Size(160, 23);
            this.cbPBXType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "PBX IP";
            // 
            // txtPBXIP
            // 
            this.txtPBXIP.Location = new System.Drawing.Point(110, 39);
            this.txtPBXIP.Name = "txtPBXIP";
            this.txtPBXIP.Size = new System.Drawing.Size(160, 23);
            this.txtPBXIP.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "AMI Port";
            // 
            // txtPBXPort
            // 
            this.txtPBXPort.Location = new System.Drawing.Point(110, 66);
            this.txtPBXPort.Name = "txtPBXPort";
            this.txtPBXPort.Size = new System.Drawing.Size(160, 23);
            this.txtPBXPort.TabIndex = 5;
            this.txtPBXPort.Text = "5038";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "AMI User";
            // 
            // txtAMIUser
            // 
            this.txtAMIUser.Location = new System.Drawing.Point(110, 93);
            this.txtAMIUser.Name = "txtAMIUser";
            this.txtAMIUser.Size = new System.Drawing.Size(160, 23);
            this.txtAMIUser.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "AMI Password";
            // 
            // txtAMIPass
            // 
            this.txtAMIPass.Location = new System.Drawing.Point(110, 120);
            this.txtAMIPass.Name = "txtAMIPass";
            this.txtAMIPass.PasswordChar = '*';
            this.txtAMIPass.Size = new System.Drawing.Size(160, 23);
            this.txtAMIPass.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Extension";
            // 
            // txtUserExtension
            // 
            this.txtUserExtension.Location = new System.Drawing.Point(110, 147);
            this.txtUserExtension.Name = "txtUserExtension";
            this.txtUserExtension.Size = new System.Drawing.Size(160, 23);
            this.txtUserExtension.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 177);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(110, 174);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(160, 23);
            this.txtUserName.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "DDI";
            // 
            // txtUserDDI
            // 
            this.txtUserDDI.Location = new System.Drawing.Point(110, 201);
            this.txtUserDDI.Name = "txtUserDDI";
            this.txtUserDDI.Size = new System.Drawing.Size(160, 23);
            this.txtUserDDI.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(12, 231);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "Dial String";
            // 
            // txtDialString
            // 
            this.txtDialString.Location = new System.Drawing.Point(110, 228);
            this.txtDialString.Name = "txtDialString";
            this.txtDialString.Size = new System.Drawing.Size(160, 23);
            this.txtDialString.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(12, 258);
            this.label10.Name = "label10";
            this.label10.TabIndex = 18;
            this.label10.Text = "Area Code";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.Location = new System.Drawing.Point(110, 255);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.Size = new System.Drawing.Size(160, 23);
            this.txtAreaCode.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(12, 285);
            this.label11.Name = "label11";
            this.label11.TabIndex = 20;
            this.label11.Text = "Country Code";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Location = new System.Drawing.Point(110, 282);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(160, 23);
            this.txtCountryCode.TabIndex = 21;
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(110, 309);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 30);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolmeLix.Properties.Resources.sky_600;
            this.ClientSize = new System.Drawing.Size(284, 351);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtCountryCode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAreaCode);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDialString);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtUserDDI);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtUserExtension);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAMIPass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAMIUser);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPBXPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPBXIP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbPBXType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Syvivik VoIP Setup";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cbPBXType;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtPBXIP;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtPBXPort;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtAMIUser;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtAMIPass;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtUserExtension;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtUserDDI;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtDialString;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtAreaCode;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtCountryCode;
        internal System.Windows.Forms.Button btnSave;
    }
}
