/*
 * Collects a single name through a small modal dialog: GetResult shows the form and turns its
 * outcome into a string, giving the text box contents on OK and the fixed marker text otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// Asks for the name of a new top-level folder.
    /// </summary>
    public class Quick_Add : Form
    {
        private Label lblFolderName;
        private Telerik.WinControls.UI.RadTextBox txtFolderName;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.ComponentModel.IContainer components = null;

        public Quick_Add()
        {
            InitializeComponent();
            // Replaces the outer size InitializeComponent derived from ClientSize, so this value,
            // borders included, is what the dialog opens at.
            this.Size = new Size(312, 103);
        }

        /// <summary>
        /// Shows the dialog modally and returns the typed name; a cancelled dialog returns the
        /// marker text "FishFileCancel" that the callers test for.
        /// </summary>
        public string GetResult()
        {
            // OK comes from btnOK or from Enter through AcceptButton; Cancel or Escape yields
            // Cancel.
            if (ShowDialog() == DialogResult.OK)
            {
                return txtFolderName.Text;
            }
            return "FishFileCancel";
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
            this.lblFolderName = new Label();
            this.txtFolderName = new Telerik.WinControls.UI.RadTextBox();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFolderName
            // 
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Font = new Font("Arial", 8.25F);
            this.lblFolderName.Location = new Point(12, 15);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.TabIndex = 0;
            this.lblFolderName.Text = "Folder Name:";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Font = new Font("Arial", 8.25F);
            this.txtFolderName.Location = new Point(90, 12);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new Size(200, 20);
            this.txtFolderName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.WhiteSmoke;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new Font("Arial", 8.25F);
            this.btnOK.Location = new Point(128, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 21);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.ThemeName = "Fishs";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.WhiteSmoke;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Arial", 8.25F);
            this.btnCancel.Location = new Point(212, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(78, 21);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.ThemeName = "Fishs";
            // 
            // Quick_Add
            // 
            this.AcceptButton = this.btnOK;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 76);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.lblFolderName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "Quick_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Quick Add Folder";
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
