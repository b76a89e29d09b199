using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// Help on the folder-name prefix: shown beside the main window while its question mark is hovered.
    /// </summary>
    public class prefix : Form
    {
        private Label lblHelp;
        private System.ComponentModel.IContainer components = null;

        public prefix()
        {
            InitializeComponent();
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
            this.lblHelp = new Label();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Dock = DockStyle.Fill;
            this.lblHelp.Font = new Font("Arial", 8.25F);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Padding = new Padding(6);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Enter a name and tick \"Use as prefix for folder names\": every folder that is created then starts with that name and an underscore.";
            // 
            // prefix
            // 
            this.BackColor = Color.FromArgb(255, 255, 225);
            this.ClientSize = new Size(232, 110);
            this.Controls.Add(this.lblHelp);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "prefix";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
