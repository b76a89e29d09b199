namespace Folder_Creation
{
    partial class FolderStructure
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblSelectCategory = new System.Windows.Forms.Label();
            this.cboSelectCategory = new Telerik.WinControls.UI.RadComboBox();
            this.lblAddSubcategory = new System.Windows.Forms.Label();
            this.lblSubcategoryName = new System.Windows.Forms.Label();
            this.txtSubcategoryName = new Telerik.WinControls.UI.RadTextBox();
            this.btnAddSubcategory = new Telerik.WinControls.UI.RadButton();
            this.lblEditSubcategories = new System.Windows.Forms.Label();
            this.lblCurrentSubcategories_Text = new System.Windows.Forms.Label();
            this.lblCurrentSubcategories = new System.Windows.Forms.Label();
            this.lblEditInstructions = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubcategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSubcategory)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblSelectCategory);
            this.splitContainer1.Panel1.Controls.Add(this.cboSelectCategory);
            this.splitContainer1.Panel1.Controls.Add(this.lblAddSubcategory);
            this.splitContainer1.Panel1.Controls.Add(this.lblSubcategoryName);
            this.splitContainer1.Panel1.Controls.Add(this.txtSubcategoryName);
            this.splitContainer1.Panel1.Controls.Add(this.btnAddSubcategory);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblEditSubcategories);
            this.splitContainer1.Panel2.Controls.Add(this.lblCurrentSubcategories_Text);
            this.splitContainer1.Panel2.Controls.Add(this.lblCurrentSubcategories);
            this.splitContainer1.Panel2.Controls.Add(this.lblEditInstructions);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(396, 353);
            this.splitContainer1.SplitterDistance = 92;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblSelectCategory
            // 
            this.lblSelectCategory.AutoSize = true;
            this.lblSelectCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelectCategory.Location = new System.Drawing.Point(10, 9);
            this.lblSelectCategory.Name = "lblSelectCategory";
            this.lblSelectCategory.TabIndex = 0;
            this.lblSelectCategory.Text = "Choose Category";
            // 
            // cboSelectCategory
            // 
            this.cboSelectCategory.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboSelectCategory.Location = new System.Drawing.Point(120, 6);
            this.cboSelectCategory.Name = "cboSelectCategory";
            this.cboSelectCategory.Size = new System.Drawing.Size(196, 20);
            this.cboSelectCategory.TabIndex = 1;
            this.cboSelectCategory.ThemeName = "Combo";
            this.cboSelectCategory.SelectedValueChanged += new System.EventHandler(this.cboSelectCategory_SelectedValueChanged);
            // 
            // lblAddSubcategory
            // 
            this.lblAddSubcategory.AutoSize = true;
            this.lblAddSubcategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAddSubcategory.Location = new System.Drawing.Point(10, 38);
            this.lblAddSubcategory.Name = "lblAddSubcategory";
            this.lblAddSubcategory.TabIndex = 2;
            this.lblAddSubcategory.Text = "Add New Template";
            // 
            // lblSubcategoryName
            // 
            this.lblSubcategoryName.AutoSize = true;
            this.lblSubcategoryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSubcategoryName.Location = new System.Drawing.Point(10, 63);
            this.lblSubcategoryName.Name = "lblSubcategoryName";
            this.lblSubcategoryName.TabIndex = 3;
            this.lblSubcategoryName.Text = "Template Name:";
            // 
            // txtSubcategoryName
            // 
            this.txtSubcategoryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSubcategoryName.Location = new System.Drawing.Point(100, 60);
            this.txtSubcategoryName.Name = "txtSubcategoryName";
            this.txtSubcategoryName.Size = new System.Drawing.Size(190, 20);
            this.txtSubcategoryName.TabIndex = 4;
            this.txtSubcategoryName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubcategoryName_KeyPress);
            // 
            // btnAddSubcategory
            // 
            this.btnAddSubcategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddSubcategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSubcategory.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnAddSubcategory.Location = new System.Drawing.Point(296, 60);
            this.btnAddSubcategory.Name = "btnAddSubcategory";
            this.btnAddSubcategory.Size = new System.Drawing.Size(78, 21);
            this.btnAddSubcategory.TabIndex = 5;
            this.btnAddSubcategory.Text = "Add";
            this.btnAddSubcategory.ThemeName = "ApplicationDefault";
            this.btnAddSubcategory.Click += new System.EventHandler(this.btnAddSubcategory_Click);
            // 
            // lblEditSubcategories
            // 
            this.lblEditSubcategories.AutoSize = true;
            this.lblEditSubcategories.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditSubcategories.Location = new System.Drawing.Point(10, 6);
            this.lblEditSubcategories.Name = "lblEditSubcategories";
            this.lblEditSubcategories.TabIndex = 0;
            this.lblEditSubcategories.Text = "Edit Templates";
            // 
            // lblCurrentSubcategories_Text
            // 
            this.lblCurrentSubcategories_Text.AutoSize = true;
            this.lblCurrentSubcategories_Text.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCurrentSubcategories_Text.Location = new System.Drawing.Point(120, 6);
            this.lblCurrentSubcategories_Text.Name = "lblCurrentSubcategories_Text";
            this.lblCurrentSubcategories_Text.TabIndex = 1;
            this.lblCurrentSubcategories_Text.Text = "Templates of:";
            // 
            // lblCurrentSubcategories
            // 
            this.lblCurrentSubcategories.AutoSize = true;
            this.lblCurrentSubcategories.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentSubcategories.ForeColor = System.Drawing.Color.Blue;
            this.lblCurrentSubcategories.Location = new System.Drawing.Point(200, 6);
            this.lblCurrentSubcategories.Name = "lblCurrentSubcategories";
            this.lblCurrentSubcategories.TabIndex = 2;
            // 
            // lblEditInstructions
            // 
            this.lblEditInstructions.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblEditInstructions.Location = new System.Drawing.Point(10, 24);
            this.lblEditInstructions.Name = "lblEditInstructions";
            this.lblEditInstructions.Size = new System.Drawing.Size(370, 28);
            this.lblEditInstructions.TabIndex = 3;
            this.lblEditInstructions.Text = "Double-click a template to rename it, then press Enter or leave the box.";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(10, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 196);
            this.panel1.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // FolderStructure
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.splitContainer1);
            this.Name = "FolderStructure";
            this.Size = new System.Drawing.Size(396, 353);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubcategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSubcategory)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
