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
        private Telerik.WinControls.UI.RadButton radButton9;
        private FolderStructure folderStructure1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrationFolders"/> class.
        /// </summary>
        public AdministrationFolders(Form2 parent)
        {
            _parent = parent;
            InitializeComponent();
            // Centring uses this form's designer size, so it must follow InitializeComponent; with
            // ClientSize 390x392 the outer size includes the border, and Size is only set to
            // 396x417 afterwards, so the centring is computed from the earlier size.
            this.Left = _parent.Left + (_parent.Width - this.Width) / 2;
            this.Top = _parent.Top + (_parent.Height - this.Height) / 2;
            this.Size = new Size(396, 417);
            this.folderStructure1.txtSubcategoryName.Select();
        }
        private void vistaButton4_Click(object sender, EventArgs e)
        {
            // Closing this dialog turns subcategory errors on before the lists are refreshed.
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
            this.radButton9 = new Telerik.WinControls.UI.RadButton();
            this.folderStructure1 = new FolderStructure();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).BeginInit();
            this.SuspendLayout();
            // 
            // radButton9
            // 
            this.radButton9.BackColor = Color.White;
            this.radButton9.Cursor = Cursors.Hand;
            this.radButton9.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButton9.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radButton9.ImageAlignment = ContentAlignment.MiddleLeft;
            this.radButton9.Location = new Point(302, 363);
            this.radButton9.Name = "radButton9";
            this.radButton9.Size = new Size(78, 19);
            this.radButton9.TabIndex = 27;
            this.radButton9.Text = "Close";
            this.radButton9.TextAlignment = ContentAlignment.MiddleCenter;
            this.radButton9.TextImageRelation = TextImageRelation.Overlay;
            this.radButton9.ThemeName = "ApplicationDefault";
            this.radButton9.Click += new EventHandler(this.vistaButton4_Click);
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
            this.Controls.Add(this.radButton9);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdministrationFolders";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Subcategory Admin";
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
