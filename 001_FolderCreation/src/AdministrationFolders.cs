/*
 * Shows the subcategory version of the admin dialog, with a FolderStructure control and a Close
 * button, centred on the Form2 that opened it and with focus in the subcategory name box. Closing
 * sets the parent's show_subcat_error flag to true, asks the parent to refresh its combo boxes,
 * then closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Folder_Creation
{
    /// <summary>
    /// Form for administering subcategory settings.
    /// </summary>
    public class AdministrationFolders : Form
    {
        Form2 _parent;
        private Telerik.WinControls.UI.RadButton btnClose;
        private FolderStructure folderStructure1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrationFolders"/> class.
        /// </summary>
        public AdministrationFolders(Form2 parent)
        {
            _parent = parent;
            InitializeComponent();
            // Integer centring, so a parent at Left 100 and Width 800 with a 390-wide dialog gives
            // 100 + 205 = 305.
            this.Left = _parent.Left + (_parent.Width - this.Width) / 2;
            this.Top = _parent.Top + (_parent.Height - this.Height) / 2;
            this.Size = new Size(396, 417);
            this.folderStructure1.txtSubcategoryName.Select();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This is set before RefreshComboBoxes so the refresh runs with the flag already true.
            _parent.show_subcat_error = true;
            _parent.RefreshComboBoxes();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationFolders));
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.folderStructure1 = new FolderStructure();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.White;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnClose.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageAlignment = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(302, 363);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(78, 19);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnClose.TextImageRelation = TextImageRelation.Overlay;
            this.btnClose.ThemeName = "ApplicationDefault";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // folderStructure1
            // 
            this.folderStructure1.BackColor = Color.WhiteSmoke;
            this.folderStructure1.Location = new Point(0, 0);
            this.folderStructure1.Name = "folderStructure1";
            this.folderStructure1.Size = new Size(396, 353);
            this.folderStructure1.TabIndex = 28;
            // 
            // AdministrationFolders
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(226, 223, 201);
            this.ClientSize = new Size(390, 392);
            this.ControlBox = false;
            this.Controls.Add(this.folderStructure1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdministrationFolders";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Subcategory Admin";
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
