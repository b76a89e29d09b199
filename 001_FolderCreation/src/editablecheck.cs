/*
 * Pairs a check box with a text box whose ReadOnly setting is cleared on double-click, and the box
 * gets a light tint to show it can be edited. Both controls are public so owning code can read or
 * set them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
    public partial class editablecheck : System.Windows.Forms.UserControl
    {
        public Telerik.WinControls.UI.RadTextBox textBox6;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        public editablecheck()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so a top of 6 replaces whatever placement the
            // designer code gave.
            this.textBox6.Top = 6;
        }

        private void textBox6_DoubleClick(object sender, EventArgs e)
        {
            this.textBox6.BackColor = Color.FromArgb(242, 240, 228);
            this.textBox6.ReadOnly = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
