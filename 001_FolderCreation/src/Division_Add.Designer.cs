namespace Folder_Creation
{
    partial class Division_Add
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblAddNewCategory = new System.Windows.Forms.Label();
            this.lblCategoryName = new System.Windows.Forms.Label();
            this.txtCategoryName = new Telerik.WinControls.UI.RadTextBox();
            this.btnAddNewCategory = new Telerik.WinControls.UI.RadButton();
            this.lblEditCategories = new System.Windows.Forms.Label();
            this.lblEditCategories_Text = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNewCategory)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.lblAddNewCategory);
            this.splitContainer1.Panel1.Controls.Add(this.lblCategoryName);
            this.splitContainer1.Panel1.Controls.Add(this.txtCategoryName);
            this.splitContainer1.Panel1.Controls.Add(this.btnAddNewCategory);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblEditCategories);
            this.splitContainer1.Panel2.Controls.Add(this.lblEditCategories_Text);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(396, 358);
            this.splitContainer1.SplitterDistance = 70;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblAddNewCategory
            // 
            this.lblAddNewCategory.AutoSize = true;
            this.lblAddNewCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAddNewCategory.Location = new System.Drawing.Point(10, 8);
            this.lblAddNewCategory.Name = "lblAddNewCategory";
            this.lblAddNewCategory.TabIndex = 0;
            this.lblAddNewCategory.Text = "Add New Category";
            // 
            // lblCategoryName
            // 
            this.lblCategoryName.AutoSize = true;
            this.lblCategoryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCategoryName.Location = new System.Drawing.Point(10, 36);
            this.lblCategoryName.Name = "lblCategoryName";
            this.lblCategoryName.TabIndex = 1;
            this.lblCategoryName.Text = "Category Name:";
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtCategoryName.Location = new System.Drawing.Point(100, 33);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(190, 20);
            this.txtCategoryName.TabIndex = 2;
            this.txtCategoryName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCategoryName_KeyPress);
            // 
            // btnAddNewCategory
            // 
            this.btnAddNewCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddNewCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNewCategory.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnAddNewCategory.Location = new System.Drawing.Point(296, 33);
            this.btnAddNewCategory.Name = "btnAddNewCategory";
            this.btnAddNewCategory.Size = new System.Drawing.Size(78, 21);
            this.btnAddNewCategory.TabIndex = 3;
            this.btnAddNewCategory.Text = "Add";
            this.btnAddNewCategory.ThemeName = "ApplicationDefault";
            this.btnAddNewCategory.Click += new System.EventHandler(this.btnAddNewCategory_Click);
            // 
            // lblEditCategories
            // 
            this.lblEditCategories.AutoSize = true;
            this.lblEditCategories.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditCategories.Location = new System.Drawing.Point(10, 6);
            this.lblEditCategories.Name = "lblEditCategories";
            this.lblEditCategories.TabIndex = 0;
            this.lblEditCategories.Text = "Edit Categories";
            // 
            // lblEditCategories_Text
            // 
            this.lblEditCategories_Text.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblEditCategories_Text.Location = new System.Drawing.Point(10, 24);
            this.lblEditCategories_Text.Name = "lblEditCategories_Text";
            this.lblEditCategories_Text.Size = new System.Drawing.Size(370, 28);
            this.lblEditCategories_Text.TabIndex = 1;
            this.lblEditCategories_Text.Text = "Double-click a category to rename it, then press Enter or leave the box.";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(10, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 220);
            this.panel1.TabIndex = 2;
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
            // Division_Add
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Division_Add";
            this.Size = new System.Drawing.Size(396, 358);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNewCategory)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
