/*
 * Shows a borderless, topmost, pale yellow window filled by one docked label; the public
 * constructor passes fixed category help text to the protected one, which subclasses can call with
 * their own text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// Help on categories: shown beside the main window while its question mark is hovered.
    /// The main window's other hover help windows are made the same way with their own text.
    /// </summary>
    public class category_help : Form
    {
        private Label lblHelp;
        private System.ComponentModel.IContainer components = null;

        public category_help()
            : this("A category holds your templates. Add, rename or delete categories with Category Administration, and their templates with Template Administration.")
        {
        }

        protected category_help(string text)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lblHelp.
            this.lblHelp.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets StartPosition to Manual, so the window appears wherever the caller's Location puts
        /// it.
        /// </summary>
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
            // 
            // category_help
            // 
            this.BackColor = Color.FromArgb(255, 255, 225);
            this.ClientSize = new Size(232, 110);
            this.Controls.Add(this.lblHelp);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "category_help";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
