namespace Folder_Creation
{
    partial class register
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblExpiration = new System.Windows.Forms.Label();
            this.lblActivate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.licensekey = new System.Windows.Forms.Label();
            this.lblActivateNote = new System.Windows.Forms.Label();
            this.lblKill = new System.Windows.Forms.Label();
            this.tbfirstname = new Telerik.WinControls.UI.RadTextBox();
            this.tblastname = new Telerik.WinControls.UI.RadTextBox();
            this.tbemail = new Telerik.WinControls.UI.RadTextBox();
            this.tbserialnr = new Telerik.WinControls.UI.RadTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbfirstname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbserialnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExpiration
            // 
            this.lblExpiration.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblExpiration.Location = new System.Drawing.Point(10, 8);
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.Size = new System.Drawing.Size(270, 45);
            // 
            // lblActivate
            // 
            this.lblActivate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblActivate.Location = new System.Drawing.Point(10, 8);
            this.lblActivate.Name = "lblActivate";
            this.lblActivate.Size = new System.Drawing.Size(270, 40);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.Location = new System.Drawing.Point(10, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 14);
            this.label1.Text = "First Name:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.Location = new System.Drawing.Point(10, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.Text = "Last Name:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label3.Location = new System.Drawing.Point(10, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 14);
            this.label3.Text = "Email:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label4.Location = new System.Drawing.Point(10, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 14);
            this.label4.Text = "Serial Number:";
            // 
            // licensekey
            // 
            this.licensekey.Font = new System.Drawing.Font("Arial", 8.25F);
            this.licensekey.ForeColor = System.Drawing.Color.Red;
            this.licensekey.Location = new System.Drawing.Point(10, 160);
            this.licensekey.Name = "licensekey";
            this.licensekey.Size = new System.Drawing.Size(270, 30);
            this.licensekey.Visible = false;
            // 
            // lblActivateNote
            // 
            this.lblActivateNote.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblActivateNote.Location = new System.Drawing.Point(10, 192);
            this.lblActivateNote.Name = "lblActivateNote";
            this.lblActivateNote.Size = new System.Drawing.Size(270, 40);
            // 
            // lblKill
            // 
            this.lblKill.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblKill.Location = new System.Drawing.Point(10, 238);
            this.lblKill.Name = "lblKill";
            this.lblKill.Size = new System.Drawing.Size(40, 14);
            // 
            // tbfirstname
            // 
            this.tbfirstname.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tbfirstname.Location = new System.Drawing.Point(100, 55);
            this.tbfirstname.Name = "tbfirstname";
            this.tbfirstname.Size = new System.Drawing.Size(180, 20);
            this.tbfirstname.TabIndex = 0;
            // 
            // tblastname
            // 
            this.tblastname.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblastname.Location = new System.Drawing.Point(100, 81);
            this.tblastname.Name = "tblastname";
            this.tblastname.Size = new System.Drawing.Size(180, 20);
            this.tblastname.TabIndex = 1;
            // 
            // tbemail
            // 
            this.tbemail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tbemail.Location = new System.Drawing.Point(100, 107);
            this.tbemail.Name = "tbemail";
            this.tbemail.Size = new System.Drawing.Size(180, 20);
            this.tbemail.TabIndex = 2;
            // 
            // tbserialnr
            // 
            this.tbserialnr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tbserialnr.Location = new System.Drawing.Point(100, 133);
            this.tbserialnr.Name = "tbserialnr";
            this.tbserialnr.Size = new System.Drawing.Size(180, 20);
            this.tbserialnr.TabIndex = 3;
            // 
            // radButton1
            // 
            this.radButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.radButton1.Location = new System.Drawing.Point(120, 235);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(78, 21);
            this.radButton1.TabIndex = 4;
            this.radButton1.Text = "Activate";
            this.radButton1.ThemeName = "Fishs";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.radButton2.Location = new System.Drawing.Point(204, 235);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(78, 21);
            this.radButton2.TabIndex = 5;
            this.radButton2.Text = "Cancel";
            this.radButton2.ThemeName = "Fishs";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // register
            // 
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.CancelButton = this.radButton2;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.tbserialnr);
            this.Controls.Add(this.tbemail);
            this.Controls.Add(this.tblastname);
            this.Controls.Add(this.tbfirstname);
            this.Controls.Add(this.lblKill);
            this.Controls.Add(this.lblActivateNote);
            this.Controls.Add(this.licensekey);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblActivate);
            this.Controls.Add(this.lblExpiration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter License Key";
            ((System.ComponentModel.ISupportInitialize)(this.tbfirstname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbserialnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
