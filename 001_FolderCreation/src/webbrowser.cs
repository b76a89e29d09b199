using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// The Quick Help / Restore Templates window: a browser pane for the help pages, which are not
    /// part of this program, so it opens blank.
    /// </summary>
    public class webbrowser : Form
    {
        private WebBrowser webBrowser1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every caller passes false for kill.
        /// </summary>
        public webbrowser(bool kill)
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
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.TabIndex = 0;
            // 
            // webbrowser
            // 
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.webBrowser1);
            this.Name = "webbrowser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quick Help / Restore Templates";
            this.ResumeLayout(false);
        }
    }
}
