using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
    /// <summary>
    /// One row of the category and template administration lists: the name and its delete button.
    /// The name is read-only in beige until it is double-clicked; it is then white and editable, and
    /// white is what the administration controls test for a row being edited.
    /// </summary>
    public class listings : UserControl
    {
        public RadTextBox txtListingCategory;
        /// <summary>
        /// No Click handler is attached here; the owning list wires delete itself.
        /// </summary>
        public RadButton btnListingDelete;
        private System.ComponentModel.IContainer components = null;

        public listings()
        {
            InitializeComponent();
        }

        private void txtListingCategory_DoubleClick(object sender, EventArgs e)
        {
            // Nothing here restores beige or ReadOnly; the row stays editable until its owner
            // resets it.
            this.txtListingCategory.BackColor = Color.White;
            this.txtListingCategory.ReadOnly = false;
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
            this.txtListingCategory = new RadTextBox();
            this.btnListingDelete = new RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtListingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnListingDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // txtListingCategory
            // 
            this.txtListingCategory.BackColor = Color.FromArgb(213, 210, 193);
            this.txtListingCategory.Font = new Font("Arial", 8.25F);
            this.txtListingCategory.Location = new Point(3, 3);
            this.txtListingCategory.Name = "txtListingCategory";
            this.txtListingCategory.ReadOnly = true;
            this.txtListingCategory.Size = new Size(270, 20);
            this.txtListingCategory.TabIndex = 0;
            this.txtListingCategory.DoubleClick += new EventHandler(this.txtListingCategory_DoubleClick);
            // 
            // btnListingDelete
            // 
            this.btnListingDelete.BackColor = Color.WhiteSmoke;
            this.btnListingDelete.Cursor = Cursors.Hand;
            this.btnListingDelete.Font = new Font("Arial", 8.25F);
            this.btnListingDelete.Location = new Point(279, 2);
            this.btnListingDelete.Name = "btnListingDelete";
            this.btnListingDelete.Size = new Size(62, 21);
            this.btnListingDelete.TabIndex = 1;
            this.btnListingDelete.Text = "Delete";
            this.btnListingDelete.ThemeName = "ApplicationDefault";
            // 
            // listings
            // 
            this.Controls.Add(this.btnListingDelete);
            this.Controls.Add(this.txtListingCategory);
            this.Margin = new Padding(0);
            this.Name = "listings";
            this.Size = new Size(346, 26);
            ((System.ComponentModel.ISupportInitialize)(this.txtListingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnListingDelete)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
