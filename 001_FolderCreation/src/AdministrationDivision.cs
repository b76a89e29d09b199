/*
 * Shows a fixed-size dialog that holds a Division_Add control above a Close button and places it
 * over the middle of the Form2 window that opened it. The constructor positions the dialog, loads
 * a theme from an embedded resource and puts focus in the category name box. Closing clears the
 * parent's show_subcat_error flag and has the parent refresh its combo boxes before the dialog
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Folder_Creation
{
    /// <summary>
    /// Forms for Administration of the Division.
    /// </summary>
    public class AdministrationDivision : Form
    {
        /// <summary>
        /// The opening window, read for centring and called back when the dialog closes.
        /// </summary>
        Form2 _parent;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Division_Add division_Add1;
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrationDivision"/> class.
        /// </summary>
        public AdministrationDivision(Form2 parent)
        {
            _parent = parent;
            InitializeComponent();
            // Centres on the main window that opened it, which is there even when no form is
            // active.
            this.Left = _parent.Left + (_parent.Width - this.Width) / 2;
            // Integer arithmetic, so a parent at Top 50 and Height 600 with a dialog Height of 400
            // gives 50 + 100 = 150; StartPosition is Manual, so the form keeps this value when
            // shown.
            this.Top = _parent.Top + (_parent.Height - this.Height) / 2;
            // Size is applied after centring, so the offsets above use the size that
            // InitializeComponent set.
            this.Size = new Size(396, 417);
            ThemeResolutionService.RegisterThemeFromStorage(ThemeStorageType.Resource, "Folder_Creation.Resources.Fishs.xml");
            this.division_Add1.txtCategoryName.Select();
        }

        #region **************************Event Button*****************************
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The flag is set before RefreshComboBoxes so the refresh sees it;
            // AdministrationFolders sets it to true instead.
            _parent.show_subcat_error = false;
            _parent.RefreshComboBoxes();
            Close();
        }
        #endregion **************************Event Button*****************************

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdministrationDivision));
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.division_Add1 = new Division_Add();
            ((ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.WhiteSmoke;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.DisplayStyle = DisplayStyle.Image;
            this.btnClose.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageAlignment = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(302, 363);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(78, 19);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnClose.TextImageRelation = TextImageRelation.Overlay;
            this.btnClose.ThemeName = "ApplicationDefault";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // division_Add1
            // 
            this.division_Add1.BackColor = Color.WhiteSmoke;
            this.division_Add1.Location = new Point(0, 0);
            this.division_Add1.Name = "division_Add1";
            this.division_Add1.Size = new Size(396, 358);
            this.division_Add1.TabIndex = 27;
            // 
            // AdministrationDivision
            // 
            this.BackColor = Color.FromArgb(226, 223, 201);
            this.ClientSize = new Size(390, 392);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.division_Add1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdministrationDivision";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Category Admin";
            ((ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
