/*
 * Topmost reminder window, centered on its Form2, telling the user to add folders to the structure
 * before going on. OK or Enter closes it, and nothing is sent back to the parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Folder_Creation
{
    public class subcategory_error : System.Windows.Forms.Form
    {

        private Form2 _parent;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.RichTextBox txtReminder;
        private System.ComponentModel.IContainer components = null;

        public subcategory_error(Form2 parent)
        {
            _parent = parent;
            InitializeComponent();
            // The size is set before centering, so the offsets use the final 320 by 152 size: a
            // parent at Left 0 with Width 800 gives Left 240.
            this.Size = new System.Drawing.Size(320, 152);
            this.Left = _parent.Left + (_parent.Width - this.Width) / 2;
            this.Top = _parent.Top + (_parent.Height - this.Height) / 2;
            this.Focus();
            this.txtReminder.Text = "Before moving forward, you need to add some folders to this structure.  Please select \"Quick Add Folder\" to get started.";
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void subcategory_error_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so Enter reaches this handler whichever control has focus, and it
            // acts as OK.
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.radButton1.PerformClick();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(subcategory_error));
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.txtReminder = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            this.SuspendLayout();
            this.radButton1.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton1.Location = new System.Drawing.Point(222, 94);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(78, 19);
            this.radButton1.TabIndex = 19;
            this.radButton1.Text = "OK";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton1.ThemeName = "Fishs";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);

            this.txtReminder.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtReminder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReminder.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtReminder.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtReminder.ForeColor = System.Drawing.Color.Black;
            this.txtReminder.Location = new System.Drawing.Point(12, 12);
            this.txtReminder.Name = "txtReminder";
            this.txtReminder.ReadOnly = true;
            this.txtReminder.Size = new System.Drawing.Size(288, 66);
            this.txtReminder.TabIndex = 20;
            this.txtReminder.Text = "";
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.ClientSize = new System.Drawing.Size(312, 125);
            this.ControlBox = false;
            this.Controls.Add(this.txtReminder);
            this.Controls.Add(this.radButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "subcategory_error";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Reminder";
            this.TopMost = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subcategory_error_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
