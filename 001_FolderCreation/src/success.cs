/*
 * A fixed-size, top-most window with no control box that sits over the centre of the main window
 * passed in; its only built-in action is OK, which closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// Confirmation dialog; the caller puts the message in <see cref="successlabel"/> and may show
    /// <see cref="btnOpenMainDirectory"/>, which is hidden by default.
    /// </summary>
    public class success : Form
    {
        private Form2 _parent;
        public Label successlabel;
        public Telerik.WinControls.UI.RadButton btnOpenMainDirectory;
        private Telerik.WinControls.UI.RadButton btnOK;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Centres on the main window. Every caller passes false for kill.
        /// </summary>
        public success(Form2 parent, bool kill)
        {
            _parent = parent;
            InitializeComponent();
            // Size is set before the position because the centring below reads Width and Height;
            // with the parent at Left 100 and Width 800, Left becomes 100 + (800 - 320) / 2 = 340.
            this.Size = new Size(320, 147);
            this.Left = _parent.Left + (_parent.Width - this.Width) / 2;
            this.Top = _parent.Top + (_parent.Height - this.Height) / 2;
        }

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
            this.successlabel = new Label();
            this.btnOpenMainDirectory = new Telerik.WinControls.UI.RadButton();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenMainDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            this.SuspendLayout();
            // 
            // successlabel
            // 
            this.successlabel.Font = new Font("Arial", 8.25F);
            this.successlabel.Location = new Point(12, 12);
            this.successlabel.Name = "successlabel";
            this.successlabel.Size = new Size(288, 66);
            this.successlabel.TabIndex = 0;
            // 
            // btnOpenMainDirectory
            // 
            this.btnOpenMainDirectory.BackColor = Color.FromArgb(236, 233, 216);
            this.btnOpenMainDirectory.Cursor = Cursors.Hand;
            this.btnOpenMainDirectory.Font = new Font("Arial", 8.25F);
            this.btnOpenMainDirectory.Location = new Point(82, 88);
            this.btnOpenMainDirectory.Name = "btnOpenMainDirectory";
            this.btnOpenMainDirectory.Size = new Size(134, 21);
            this.btnOpenMainDirectory.TabIndex = 1;
            this.btnOpenMainDirectory.Text = "open main directory";
            this.btnOpenMainDirectory.ThemeName = "Fishs";
            this.btnOpenMainDirectory.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(236, 233, 216);
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.Font = new Font("Arial", 8.25F);
            this.btnOK.Location = new Point(222, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 21);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.ThemeName = "Fishs";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // success
            // 
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.ClientSize = new Size(312, 120);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnOpenMainDirectory);
            this.Controls.Add(this.successlabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "success";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Success";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenMainDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
