/*
 * Gathers a new subfolder name plus a parent chosen from a combo box the caller fills before
 * showing it; after GetSubResult returns, the getters read the selected item's text, left margin
 * and value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
    /// <summary>
    /// Asks for the name of a new subfolder and the parent it goes under; the caller fills
    /// <see cref="cboFolder"/> with the parents.
    /// </summary>
    public class Quick_Add_Subfolder : Form
    {
        private Label lblTemplate;
        private Label lblParent;
        /// <summary>
        /// Public so the caller can add RadComboBoxItem entries; the getters cast SelectedItem to
        /// that type.
        /// </summary>
        public RadComboBox cboFolder;
        private Label lblFolderName;
        private RadTextBox txtFolderName;
        private RadButton btnOK;
        private RadButton btnCancel;
        private System.ComponentModel.IContainer components = null;

        public Quick_Add_Subfolder(string template)
        {
            InitializeComponent();
            this.Size = new Size(312, 153);
            // Runs after InitializeComponent, which creates lblTemplate; for a template named
            // Reports the label reads "Template: Reports".
            lblTemplate.Text = "Template: " + template;
        }

        /// <summary>
        /// Shows the dialog modally and returns the typed name, or "FishFileCancel" when cancelled.
        /// </summary>
        public string GetSubResult()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                return txtFolderName.Text;
            }
            return "FishFileCancel";
        }

        /// <summary>
        /// The chosen parent's text.
        /// </summary>
        public string getdrop()
        {
            // Needs a selected item: with none, SelectedItem is null and reading Text throws; the
            // same holds for the two getters below.
            return ((RadComboBoxItem)cboFolder.SelectedItem).Text;
        }

        /// <summary>
        /// The chosen parent's indent in the list.
        /// </summary>
        public int getdropmargin()
        {
            return ((RadComboBoxItem)cboFolder.SelectedItem).Margin.Left;
        }

        /// <summary>
        /// The chosen parent's full path.
        /// </summary>
        public string getitemvalue()
        {
            // Convert.ToString turns a null Value into an empty string.
            return Convert.ToString(((RadComboBoxItem)cboFolder.SelectedItem).Value);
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
            this.lblTemplate = new Label();
            this.lblParent = new Label();
            this.cboFolder = new RadComboBox();
            this.lblFolderName = new Label();
            this.txtFolderName = new RadTextBox();
            this.btnOK = new RadButton();
            this.btnCancel = new RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.lblTemplate.Location = new Point(12, 10);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.TabIndex = 0;
            // 
            // lblParent
            // 
            this.lblParent.AutoSize = true;
            this.lblParent.Font = new Font("Arial", 8.25F);
            this.lblParent.Location = new Point(12, 37);
            this.lblParent.Name = "lblParent";
            this.lblParent.TabIndex = 1;
            this.lblParent.Text = "Add under:";
            // 
            // cboFolder
            // 
            this.cboFolder.Font = new Font("Arial", 8.25F);
            this.cboFolder.Location = new Point(90, 34);
            this.cboFolder.Name = "cboFolder";
            this.cboFolder.Size = new Size(200, 20);
            this.cboFolder.TabIndex = 2;
            // 
            // lblFolderName
            // 
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Font = new Font("Arial", 8.25F);
            this.lblFolderName.Location = new Point(12, 65);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.TabIndex = 3;
            this.lblFolderName.Text = "Folder Name:";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Font = new Font("Arial", 8.25F);
            this.txtFolderName.Location = new Point(90, 62);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new Size(200, 20);
            this.txtFolderName.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.WhiteSmoke;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new Font("Arial", 8.25F);
            this.btnOK.Location = new Point(128, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 21);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.ThemeName = "Fishs";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.WhiteSmoke;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Arial", 8.25F);
            this.btnCancel.Location = new Point(212, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(78, 21);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.ThemeName = "Fishs";
            // 
            // Quick_Add_Subfolder
            // 
            this.AcceptButton = this.btnOK;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 126);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.lblFolderName);
            this.Controls.Add(this.cboFolder);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.lblTemplate);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "Quick_Add_Subfolder";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Quick Add Subfolder";
            ((System.ComponentModel.ISupportInitialize)(this.cboFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
