using System;
using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// Small message dialog; the caller puts the message in <see cref="errorlabel"/>.
    /// </summary>
    public class error : Form
    {
        public Label errorlabel;
        private Telerik.WinControls.UI.RadButton btnOK;
        private System.ComponentModel.IContainer components = null;

        public error()
        {
            InitializeComponent();
            // Outer size, set after InitializeComponent, so it replaces the designer's 312 by 120
            // client size.
            this.Size = new Size(320, 147);
        }

        /// <summary>
        /// ControlBox is off, so this is the only close button.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            this.errorlabel = new Label();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            this.SuspendLayout();
            // 
            // errorlabel
            // 
            this.errorlabel.Font = new Font("Arial", 8.25F);
            this.errorlabel.Location = new Point(12, 12);
            this.errorlabel.Name = "errorlabel";
            this.errorlabel.Size = new Size(288, 66);
            this.errorlabel.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(236, 233, 216);
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.Font = new Font("Arial", 8.25F);
            this.btnOK.Location = new Point(222, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 21);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.ThemeName = "Fishs";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // error
            // 
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.ClientSize = new Size(312, 120);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.errorlabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "error";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
