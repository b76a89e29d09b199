/*
 * User control holding one text box and a button captioned "Remove", both public so the containing
 * form can read the text and attach the button's click handler, which this control never wires
 * itself.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Folder_Creation
{
    public partial class Folders : UserControl
    {

        public Button button1;
        public Telerik.WinControls.UI.RadTextBox textBox6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        public Folders()
        {
            InitializeComponent();
            this.textBox6.Select();
            this.Select();
        }

        private void InitializeComponent()
        {
            this.textBox6 = new Telerik.WinControls.UI.RadTextBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox6
            // 
            this.textBox6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBox6.Location = new System.Drawing.Point(3, 3);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(190, 20);
            this.textBox6.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button1.Location = new System.Drawing.Point(197, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 22);
            this.button1.TabIndex = 1;
            this.button1.Text = "Remove";
            // 
            // Folders
            // 
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox6);
            this.Name = "Folders";
            this.Size = new System.Drawing.Size(255, 26);
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
