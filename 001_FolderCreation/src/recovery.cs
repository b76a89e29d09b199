/*
 * Recovery Center dialog opened over a Form2: each of its two restore buttons opens a separate
 * restore window, and Done clears the parent's show_subcat_error flag, refreshes the parent's
 * combo boxes and closes. The Form2 passed in is needed both for centering and for the Done
 * handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Folder_Creation
{
    public class recovery : System.Windows.Forms.Form
    {

        private Form2 _parent;
        private Telerik.WinControls.UI.RadButton btnDone;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton btnRestoreSubcategory;
        private System.Windows.Forms.Label lblRestoreSubcategory_Text;
        private System.Windows.Forms.Label lblRestoreSubcategory;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton btnRestoreCategory;
        private System.Windows.Forms.Label lblRestoreCategory_Text;
        private System.Windows.Forms.Label lblRestoreCategory;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.IContainer components = null;

        public recovery(Form2 parent)
        {
            _parent = parent;
            InitializeComponent();
            // Centering uses the size from InitializeComponent, before the 412 by 245 size is
            // applied; for example, parent Left 100, Width 800 and own Width 420 give Left 100 +
            // 190 = 290.
            this.Left = _parent.Left + (_parent.Width - this.Width) / 2;
            this.Top = _parent.Top + (_parent.Height - this.Height) / 2;
            this.Size = new System.Drawing.Size(412, 245);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the refresh runs, so RefreshComboBoxes sees it as false.
            _parent.show_subcat_error = false;
            _parent.RefreshComboBoxes();
            this.Close(); 
        }

        private void btnRestoreCategory_Click(object sender, EventArgs e)
        {
            // Opened non-modal and without an owner; restore_cat centers itself on
            // Form.ActiveForm, which is this dialog while its click is being handled.
            restore_cat r = new restore_cat();
            r.Show();
        }

        private void btnRestoreSubcategory_Click(object sender, EventArgs e)
        {
            restore_department r = new restore_department();
            r.Show(); 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(recovery));
            this.btnDone = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRestoreSubcategory = new Telerik.WinControls.UI.RadButton();
            this.lblRestoreSubcategory_Text = new System.Windows.Forms.Label();
            this.lblRestoreSubcategory = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRestoreCategory = new Telerik.WinControls.UI.RadButton();
            this.lblRestoreCategory_Text = new System.Windows.Forms.Label();
            this.lblRestoreCategory = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestoreSubcategory)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestoreCategory)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            this.btnDone.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btnDone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDone.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.btnDone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDone.Location = new System.Drawing.Point(316, 10);
            this.btnDone.Name = "btnDone";
            this.btnDone.RootElement.StringAlignment = System.Drawing.StringAlignment.Center;
            this.btnDone.Size = new System.Drawing.Size(78, 19);
            this.btnDone.TabIndex = 35;
            this.btnDone.Text = "Done";
            this.btnDone.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDone.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnDone.ThemeName = "ApplicationDefault";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);

            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btnDone.GetChildAt(0).GetChildAt(0))).BackColor4 = System.Drawing.Color.DarkSeaGreen;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btnDone.GetChildAt(0).GetChildAt(0))).BackColor3 = System.Drawing.Color.DarkSeaGreen;
            ((Telerik.WinControls.VisualElement)((Telerik.WinControls.Primitives.FillPrimitive)(this.btnDone.GetChildAt(0).GetChildAt(0)))).BackColor = System.Drawing.Color.FromArgb(221, 248, 222);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btnDone.GetChildAt(0).GetChildAt(0))).BackColor2 = System.Drawing.Color.DarkSeaGreen;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.panel2.Controls.Add(this.btnRestoreSubcategory);
            this.panel2.Controls.Add(this.lblRestoreSubcategory_Text);
            this.panel2.Controls.Add(this.lblRestoreSubcategory);
            this.panel2.Controls.Add(this.richTextBox2);
            this.panel2.Location = new System.Drawing.Point(1, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(404, 88);
            this.panel2.TabIndex = 34;
            this.btnRestoreSubcategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRestoreSubcategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestoreSubcategory.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.btnRestoreSubcategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreSubcategory.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestoreSubcategory.Location = new System.Drawing.Point(276, 59);
            this.btnRestoreSubcategory.Name = "btnRestoreSubcategory";
            this.btnRestoreSubcategory.RootElement.StringAlignment = System.Drawing.StringAlignment.Center;
            this.btnRestoreSubcategory.Size = new System.Drawing.Size(118, 19);
            this.btnRestoreSubcategory.TabIndex = 31;
            this.btnRestoreSubcategory.Text = "Restore Subcategory";
            this.btnRestoreSubcategory.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestoreSubcategory.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRestoreSubcategory.ThemeName = "ApplicationDefault";
            this.btnRestoreSubcategory.Click += new System.EventHandler(this.btnRestoreSubcategory_Click);

            this.lblRestoreSubcategory_Text.Location = new System.Drawing.Point(7, 24);
            this.lblRestoreSubcategory_Text.Name = "lblRestoreSubcategory_Text";
            this.lblRestoreSubcategory_Text.Size = new System.Drawing.Size(356, 47);
            this.lblRestoreSubcategory_Text.TabIndex = 34;

            this.lblRestoreSubcategory_Text.Text = "If you have deleted any subcategories and wish to restore them, this is the spot for you. We'll load up a new XML file and get you back on track in no time!";

            this.lblRestoreSubcategory.AutoSize = true;
            this.lblRestoreSubcategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRestoreSubcategory.Location = new System.Drawing.Point(7, 7);
            this.lblRestoreSubcategory.Name = "lblRestoreSubcategory";
            this.lblRestoreSubcategory.Size = new System.Drawing.Size(123, 14);
            this.lblRestoreSubcategory.TabIndex = 33;
            this.lblRestoreSubcategory.Text = "Restore Subcategory";
            this.richTextBox2.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.richTextBox2.ForeColor = System.Drawing.Color.Black;
            this.richTextBox2.Location = new System.Drawing.Point(24, 28);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(337, 47);
            this.richTextBox2.TabIndex = 32;

            this.richTextBox2.Text = "If you have deleted any subcategories and wish to restore them, this is the spot for you. We'll load up a new XML file and get you back on track in no time!";

            this.panel1.BackColor = System.Drawing.Color.FromArgb(226, 223, 201);
            this.panel1.Controls.Add(this.btnRestoreCategory);
            this.panel1.Controls.Add(this.lblRestoreCategory_Text);
            this.panel1.Controls.Add(this.lblRestoreCategory);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 90);
            this.panel1.TabIndex = 33;
            this.btnRestoreCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRestoreCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestoreCategory.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.btnRestoreCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreCategory.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestoreCategory.Location = new System.Drawing.Point(297, 61);
            this.btnRestoreCategory.Name = "btnRestoreCategory";
            this.btnRestoreCategory.RootElement.StringAlignment = System.Drawing.StringAlignment.Center;
            this.btnRestoreCategory.Size = new System.Drawing.Size(98, 19);
            this.btnRestoreCategory.TabIndex = 28;
            this.btnRestoreCategory.Text = "Restore Category";
            this.btnRestoreCategory.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestoreCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRestoreCategory.ThemeName = "ApplicationDefault";
            this.btnRestoreCategory.Click += new System.EventHandler(this.btnRestoreCategory_Click);

            this.lblRestoreCategory_Text.Location = new System.Drawing.Point(7, 24);
            this.lblRestoreCategory_Text.Name = "lblRestoreCategory_Text";
            this.lblRestoreCategory_Text.Size = new System.Drawing.Size(383, 47);
            this.lblRestoreCategory_Text.TabIndex = 31;
            this.lblRestoreCategory_Text.Text = "Have you removed a category that you wish to revive? Lucky for you, we have that feature! By loading a new XML file we can restore past structures that you may have lost.";

            this.lblRestoreCategory.AutoSize = true;
            this.lblRestoreCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRestoreCategory.Location = new System.Drawing.Point(7, 7);
            this.lblRestoreCategory.Name = "lblRestoreCategory";
            this.lblRestoreCategory.Size = new System.Drawing.Size(104, 14);
            this.lblRestoreCategory.TabIndex = 30;
            this.lblRestoreCategory.Text = "Restore Category";
            this.panel3.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.panel3.Controls.Add(this.btnDone);
            this.panel3.Location = new System.Drawing.Point(1, 181);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(404, 40);
            this.panel3.TabIndex = 35;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 220);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "recovery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Recovery Center";
            ((System.ComponentModel.ISupportInitialize)(this.btnDone)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestoreSubcategory)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestoreCategory)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
