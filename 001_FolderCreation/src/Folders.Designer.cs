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
    }
}
