namespace Folder_Creation
{
	partial class Form2
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private Telerik.WinControls.RadThemeManager radThemeManager2;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.Label lblSelectOrCreate;
		private Telerik.WinControls.UI.RadComboBox cboChooseCategory;
		private System.Windows.Forms.Label lblChooseSubcategory;
		private System.Windows.Forms.Label lblGettingStarted;
		private Telerik.WinControls.UI.RadButton btnSubcategoryAdmin;
		private Telerik.WinControls.UI.RadButton btnCategoryAdmin;
		private System.Windows.Forms.Label lblChooseCategory;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label lblFinished;
		private System.Windows.Forms.Label lblRestoreTemplates;
		private System.Windows.Forms.Label lblResources;
		private Telerik.WinControls.UI.RadButton btnHelp;
		private Telerik.WinControls.UI.RadButton btnOnlineHelp;
		private Telerik.WinControls.UI.RadButton btnRecoveryCenter;
		private System.Windows.Forms.SplitContainer splitContainer5;
		private System.Windows.Forms.SplitContainer splitContainer6;
		private System.Windows.Forms.Panel panel1;
		private Telerik.WinControls.UI.RadButton btnSelectMainDirectory;
		private System.Windows.Forms.RichTextBox txtMainDirectoryPath;
		private System.Windows.Forms.Panel panel2;
		private Telerik.WinControls.UI.RadButton btnAddSubDirectory;
		private System.Windows.Forms.Label lblSubDirectories;
		public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.SplitContainer splitContainer7;
		private Telerik.WinControls.UI.RadButton btnQuickAdd;
		private Telerik.WinControls.UI.RadButton btnQuickAddSub;
		private Telerik.WinControls.UI.RadButton btnSelectAll;
		private Telerik.WinControls.UI.RadButton btnDeleteSelected;
		private Telerik.WinControls.UI.RadButton btnDeselectAll;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private Telerik.WinControls.UI.RadButton btnSaveToTemplate;
		private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private System.Windows.Forms.CheckBox chkPrefix;
        private System.Windows.Forms.Label lblTemplateStructure;
		private System.Windows.Forms.Label lblTemplateStructure_Text;
		public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.PictureBox pictureBox2;
		public Telerik.WinControls.UI.RadComboBox cboChooseSubcategory;
		public System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblGettingStarted_Text;
		private System.Windows.Forms.Label lblSubDirectories_Text;
		private System.Windows.Forms.Label lblCreate_Text;
		private System.Windows.Forms.Label lblTemplate_Instructions;
		private System.Windows.Forms.Label lblFinished_Text;
		private System.Windows.Forms.Label lblResources_Text;
		private System.Windows.Forms.Label lblRestoreTemplates_Text;
		public Telerik.WinControls.UI.RadButton btnActivate;
		public Telerik.WinControls.UI.RadButton btnPurchase;
		private Telerik.WinControls.RootRadElement object_f10b4497_6704_4384_bff9_410d265f88c4;
		private Telerik.WinControls.RootRadElement object_2464a3ce_39cc_4290_ae8a_5acb74906893;
		public Telerik.WinControls.UI.RadButton btnCreateFolders;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form2));
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.radThemeManager2 = new Telerik.WinControls.RadThemeManager(this.components);
			this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
			this.object_2464a3ce_39cc_4290_ae8a_5acb74906893 = new Telerik.WinControls.RootRadElement();
			this.object_f10b4497_6704_4384_bff9_410d265f88c4 = new Telerik.WinControls.RootRadElement();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.lblSelectOrCreate = new System.Windows.Forms.Label();
			this.cboChooseCategory = new Telerik.WinControls.UI.RadComboBox();
			this.lblChooseSubcategory = new System.Windows.Forms.Label();
			this.lblGettingStarted = new System.Windows.Forms.Label();
			this.btnSubcategoryAdmin = new Telerik.WinControls.UI.RadButton();
			this.btnCategoryAdmin = new Telerik.WinControls.UI.RadButton();
			this.lblChooseCategory = new System.Windows.Forms.Label();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.lblFinished = new System.Windows.Forms.Label();
			this.lblRestoreTemplates = new System.Windows.Forms.Label();
			this.lblResources = new System.Windows.Forms.Label();
			this.btnHelp = new Telerik.WinControls.UI.RadButton();
			this.btnOnlineHelp = new Telerik.WinControls.UI.RadButton();
			this.btnRecoveryCenter = new Telerik.WinControls.UI.RadButton();
			this.splitContainer5 = new System.Windows.Forms.SplitContainer();
			this.splitContainer6 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSelectMainDirectory = new Telerik.WinControls.UI.RadButton();
			this.txtMainDirectoryPath = new System.Windows.Forms.RichTextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnAddSubDirectory = new Telerik.WinControls.UI.RadButton();
			this.lblSubDirectories = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.splitContainer7 = new System.Windows.Forms.SplitContainer();
			this.btnQuickAdd = new Telerik.WinControls.UI.RadButton();
			this.btnQuickAddSub = new Telerik.WinControls.UI.RadButton();
			this.btnSelectAll = new Telerik.WinControls.UI.RadButton();
			this.btnDeleteSelected = new Telerik.WinControls.UI.RadButton();
			this.btnDeselectAll = new Telerik.WinControls.UI.RadButton();
			this.label11 = new System.Windows.Forms.Label();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnSaveToTemplate = new Telerik.WinControls.UI.RadButton();
			this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.chkPrefix = new System.Windows.Forms.CheckBox();
            this.lblTemplateStructure = new System.Windows.Forms.Label();
			this.lblTemplateStructure_Text = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.cboChooseSubcategory = new Telerik.WinControls.UI.RadComboBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblGettingStarted_Text = new System.Windows.Forms.Label();
			this.lblSubDirectories_Text = new System.Windows.Forms.Label();
			this.lblCreate_Text = new System.Windows.Forms.Label();
			this.lblTemplate_Instructions = new System.Windows.Forms.Label();
			this.lblFinished_Text = new System.Windows.Forms.Label();
			this.lblResources_Text = new System.Windows.Forms.Label();
			this.lblRestoreTemplates_Text = new System.Windows.Forms.Label();
			this.btnActivate = new Telerik.WinControls.UI.RadButton();
			this.btnPurchase = new Telerik.WinControls.UI.RadButton();
			this.btnCreateFolders = new Telerik.WinControls.UI.RadButton();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboChooseCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSubcategoryAdmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnCategoryAdmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOnlineHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnRecoveryCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
			this.splitContainer5.Panel1.SuspendLayout();
			this.splitContainer5.Panel2.SuspendLayout();
			this.splitContainer5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
			this.splitContainer6.Panel1.SuspendLayout();
			this.splitContainer6.Panel2.SuspendLayout();
			this.splitContainer6.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnSelectMainDirectory)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnAddSubDirectory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
			this.splitContainer7.Panel1.SuspendLayout();
			this.splitContainer7.Panel2.SuspendLayout();
			this.splitContainer7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnQuickAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnQuickAddSub)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSelectAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeleteSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeselectAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSaveToTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboChooseSubcategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnActivate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPurchase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnCreateFolders)).BeginInit();
			this.SuspendLayout();
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
			// 
			// radThemeManager2
			// 
			this.radThemeManager2.Theme = null;
			// 
			// object_2464a3ce_39cc_4290_ae8a_5acb74906893
			// 
			this.object_2464a3ce_39cc_4290_ae8a_5acb74906893.StringId = "";
			// 
			// object_f10b4497_6704_4384_bff9_410d265f88c4
			// 
			this.object_f10b4497_6704_4384_bff9_410d265f88c4.StringId = "";
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
			this.splitContainer2.Panel1MinSize = 0;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer2.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
			this.splitContainer2.Panel2MinSize = 0;
			this.splitContainer2.Size = new System.Drawing.Size(1080, 709);
			this.splitContainer2.SplitterDistance = 211;
			this.splitContainer2.SplitterWidth = 9;
			this.splitContainer2.TabIndex = 4;
			// 
			// splitContainer3
			// 
			this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.IsSplitterFixed = true;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer3.Panel1.Controls.Add(this.lblSelectOrCreate);
			this.splitContainer3.Panel1.Controls.Add(this.cboChooseCategory);
			this.splitContainer3.Panel1.Controls.Add(this.lblChooseSubcategory);
			this.splitContainer3.Panel1.Controls.Add(this.lblGettingStarted);
			this.splitContainer3.Panel1.Controls.Add(this.btnSubcategoryAdmin);
			this.splitContainer3.Panel1.Controls.Add(this.btnCategoryAdmin);
			this.splitContainer3.Panel1.Controls.Add(this.lblChooseCategory);
			this.splitContainer3.Panel1.Controls.Add(this.cboChooseSubcategory);
			this.splitContainer3.Panel1.Controls.Add(this.pictureBox3);
			this.splitContainer3.Panel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer3.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer3.Panel2.Controls.Add(this.lblTemplateStructure_Text);
			this.splitContainer3.Panel2.Controls.Add(this.radTextBox2);
			this.splitContainer3.Panel2.Controls.Add(this.chkPrefix);
			this.splitContainer3.Panel2.Controls.Add(this.pictureBox2);
			this.splitContainer3.Panel2.Padding = new System.Windows.Forms.Padding(4, 0, 12, 0);
			this.splitContainer3.Size = new System.Drawing.Size(1078, 209);
			this.splitContainer3.SplitterDistance = 108;
			this.splitContainer3.TabIndex = 0;
			// 
			// lblSelectOrCreate
			// 
			this.lblSelectOrCreate.AllowDrop = true;
			this.lblSelectOrCreate.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblSelectOrCreate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblSelectOrCreate.Location = new System.Drawing.Point(348, 21);
			this.lblSelectOrCreate.Margin = new System.Windows.Forms.Padding(0);
			this.lblSelectOrCreate.Name = "lblSelectOrCreate";
			this.lblSelectOrCreate.Size = new System.Drawing.Size(146, 23);
			this.lblSelectOrCreate.TabIndex = 7;
			this.lblSelectOrCreate.Text = "Select Category";
			this.lblSelectOrCreate.Visible = false;
			// 
			// cboChooseCategory
			// 
			this.cboChooseCategory.ItemHeight = 18;
			this.cboChooseCategory.Location = new System.Drawing.Point(160, 44);
			this.cboChooseCategory.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
			this.cboChooseCategory.Name = "cboChooseCategory";
			this.cboChooseCategory.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cboChooseCategory.Size = new System.Drawing.Size(196, 20);
			this.cboChooseCategory.TabIndex = 1;
			this.cboChooseCategory.SelectedValueChanged += new System.EventHandler(this.cboChooseCategory_SelectedValueChanged);
			// 
			// lblChooseSubcategory
			// 
			this.lblChooseSubcategory.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblChooseSubcategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblChooseSubcategory.Location = new System.Drawing.Point(9, 69);
			this.lblChooseSubcategory.Name = "lblChooseSubcategory";
			this.lblChooseSubcategory.Padding = new System.Windows.Forms.Padding(2, 8, 0, 0);
			this.lblChooseSubcategory.Size = new System.Drawing.Size(151, 19);
			this.lblChooseSubcategory.TabIndex = 3;
			this.lblChooseSubcategory.Text = "Choose Template";
			this.lblChooseSubcategory.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblGettingStarted
			// 
			this.lblGettingStarted.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblGettingStarted.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Italic);
			this.lblGettingStarted.Location = new System.Drawing.Point(0, 1);
			this.lblGettingStarted.Margin = new System.Windows.Forms.Padding(0);
			this.lblGettingStarted.Name = "lblGettingStarted";
			this.lblGettingStarted.Size = new System.Drawing.Size(356, 21);
			this.lblGettingStarted.TabIndex = 0;
			this.lblGettingStarted.Text = "STEP 1: GETTING STARTED";
			// 
			// btnSubcategoryAdmin
			// 
			this.btnSubcategoryAdmin.Location = new System.Drawing.Point(358, 67);
			this.btnSubcategoryAdmin.Name = "btnSubcategoryAdmin";
			this.btnSubcategoryAdmin.Size = new System.Drawing.Size(135, 23);
			this.btnSubcategoryAdmin.TabIndex = 5;
			this.btnSubcategoryAdmin.Text = "Template Administration";
			this.btnSubcategoryAdmin.Click += new System.EventHandler(this.btnSubcategoryAdmin_Click);
			// 
			// btnCategoryAdmin
			// 
			this.btnCategoryAdmin.Location = new System.Drawing.Point(499, 21);
			this.btnCategoryAdmin.Margin = new System.Windows.Forms.Padding(0);
			this.btnCategoryAdmin.Name = "btnCategoryAdmin";
			this.btnCategoryAdmin.Size = new System.Drawing.Size(135, 23);
			this.btnCategoryAdmin.TabIndex = 4;
			this.btnCategoryAdmin.Text = "Category Administration";
			this.btnCategoryAdmin.Click += new System.EventHandler(this.btnCategoryAdmin_Click);
			// 
			// lblChooseCategory
			// 
			this.lblChooseCategory.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblChooseCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChooseCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblChooseCategory.Location = new System.Drawing.Point(6, 43);
			this.lblChooseCategory.Name = "lblChooseCategory";
			this.lblChooseCategory.Padding = new System.Windows.Forms.Padding(3, 8, 0, 0);
			this.lblChooseCategory.Size = new System.Drawing.Size(154, 22);
			this.lblChooseCategory.TabIndex = 2;
			this.lblChooseCategory.Text = "Choose Category";
			this.lblChooseCategory.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// splitContainer4
			// 
			this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer4.IsSplitterFixed = true;
			this.splitContainer4.Location = new System.Drawing.Point(0, 9);
			this.splitContainer4.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer4.Panel1
			// 
			this.splitContainer4.Panel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer4.Panel1.Controls.Add(this.splitContainer1);
			this.splitContainer4.Panel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 3);
			// 
			// splitContainer4.Panel2
			// 
			this.splitContainer4.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
			this.splitContainer4.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 9, 0);
			this.splitContainer4.Size = new System.Drawing.Size(1071, 483);
			this.splitContainer4.SplitterDistance = 273;
			this.splitContainer4.TabIndex = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))), ((int) (((byte) (240)))), ((int) (((byte) (228)))));
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(10, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer1.Panel1.Controls.Add(this.lblFinished);
			this.splitContainer1.Panel1.Controls.Add(this.lblRestoreTemplates);
			this.splitContainer1.Panel1.Controls.Add(this.lblResources);
			this.splitContainer1.Panel1.Controls.Add(this.btnHelp);
			this.splitContainer1.Panel1.Controls.Add(this.btnOnlineHelp);
			this.splitContainer1.Panel1.Controls.Add(this.btnRecoveryCenter);
			this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer1.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Panel2.Controls.Add(this.btnSaveToTemplate);
			this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(4, 0, 12, 0);
			this.splitContainer1.Size = new System.Drawing.Size(1055, 269);
			this.splitContainer1.SplitterDistance = 47;
			this.splitContainer1.TabIndex = 0;
			// 
			// lblFinished
			// 
			this.lblFinished.Location = new System.Drawing.Point(750, 2);
			this.lblFinished.Margin = new System.Windows.Forms.Padding(0);
			this.lblFinished.Name = "lblFinished";
			this.lblFinished.Size = new System.Drawing.Size(305, 23);
			this.lblFinished.TabIndex = 5;
			this.lblFinished.Text = "STEP 4: FINISHED";
			this.lblFinished.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Italic);
			// 
			// lblRestoreTemplates
			// 
			this.lblRestoreTemplates.Name = "lblRestoreTemplates";
			this.lblRestoreTemplates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.lblRestoreTemplates.Location = new System.Drawing.Point(377, 2);
			this.lblRestoreTemplates.Margin = new System.Windows.Forms.Padding(0);
			this.lblRestoreTemplates.Size = new System.Drawing.Size(360, 22);
			this.lblRestoreTemplates.TabIndex = 6;
			this.lblRestoreTemplates.Text = "STEP 3: RESTORE TEMPLATES";
			this.lblRestoreTemplates.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Italic);
			// 
			// lblResources
			// 
			this.lblResources.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblResources.Location = new System.Drawing.Point(0, 0);
			this.lblResources.Margin = new System.Windows.Forms.Padding(0);
			this.lblResources.Name = "lblResources";
			this.lblResources.Size = new System.Drawing.Size(378, 22);
			this.lblResources.TabIndex = 4;
			this.lblResources.Text = "STEP 2: RESOURCES";
			this.lblResources.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Italic);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(854, 21);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(175, 23);
			this.btnHelp.TabIndex = 7;
			this.btnHelp.Text = "Quick Help / Restore Templates";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnOnlineHelp
			// 
			this.btnOnlineHelp.Location = new System.Drawing.Point(632, 21);
			this.btnOnlineHelp.Name = "btnOnlineHelp";
			this.btnOnlineHelp.Size = new System.Drawing.Size(117, 23);
			this.btnOnlineHelp.TabIndex = 6;
			this.btnOnlineHelp.Text = "Online Help";
			this.btnOnlineHelp.Click += new System.EventHandler(this.btnOnlineHelp_Click);
			// 
			// btnRecoveryCenter
			// 
			this.btnRecoveryCenter.Location = new System.Drawing.Point(759, 21);
			this.btnRecoveryCenter.Name = "btnRecoveryCenter";
			this.btnRecoveryCenter.Size = new System.Drawing.Size(90, 23);
			this.btnRecoveryCenter.TabIndex = 5;
			this.btnRecoveryCenter.Text = "Recovery Center";
			this.btnRecoveryCenter.Click += new System.EventHandler(this.btnRecoveryCenter_Click);
			// 
			// splitContainer5
			// 
			this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer5.IsSplitterFixed = true;
			this.splitContainer5.Location = new System.Drawing.Point(0, 0);
			this.splitContainer5.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer5.Name = "splitContainer5";
			// 
			// splitContainer5.Panel1
			// 
			this.splitContainer5.Panel1.Controls.Add(this.splitContainer6);
			this.splitContainer5.Panel1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 3);
			// 
			// splitContainer5.Panel2
			// 
			this.splitContainer5.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer5.Panel2.Controls.Add(this.splitContainer7);
			this.splitContainer5.Panel2.Padding = new System.Windows.Forms.Padding(2, 0, 9, 3);
			this.splitContainer5.Size = new System.Drawing.Size(1069, 206);
			this.splitContainer5.SplitterDistance = 269;
			this.splitContainer5.TabIndex = 0;
			// 
			// splitContainer6
			// 
			this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer6.IsSplitterFixed = true;
			this.splitContainer6.Location = new System.Drawing.Point(5, 2);
			this.splitContainer6.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer6.Name = "splitContainer6";
			this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer6.Panel1
			// 
			this.splitContainer6.Panel1.Controls.Add(this.panel1);
			this.splitContainer6.Panel1.Padding = new System.Windows.Forms.Padding(2, 3, 12, 2);
			// 
			// splitContainer6.Panel2
			// 
			this.splitContainer6.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer6.Panel2.Controls.Add(this.panel2);
			this.splitContainer6.Panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.splitContainer6.Size = new System.Drawing.Size(265, 198);
			this.splitContainer6.SplitterDistance = 88;
			this.splitContainer6.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnSelectMainDirectory);
			this.panel1.Controls.Add(this.txtMainDirectoryPath);
			this.panel1.Location = new System.Drawing.Point(1, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(248, 77);
			this.panel1.TabIndex = 2;
			// 
			// btnSelectMainDirectory
			// 
			this.btnSelectMainDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSelectMainDirectory.Location = new System.Drawing.Point(0, 0);
			this.btnSelectMainDirectory.Name = "btnSelectMainDirectory";
			this.btnSelectMainDirectory.Size = new System.Drawing.Size(248, 23);
			this.btnSelectMainDirectory.TabIndex = 8;
			this.btnSelectMainDirectory.Text = "Click to Choose Location of Main Destination Folder";
			this.btnSelectMainDirectory.Click += new System.EventHandler(this.btnSelectMainDirectory_Click);
			// 
			// txtMainDirectoryPath
			// 
			this.txtMainDirectoryPath.BackColor = System.Drawing.Color.White;
			this.txtMainDirectoryPath.Location = new System.Drawing.Point(0, 27);
			this.txtMainDirectoryPath.Multiline = false;
			this.txtMainDirectoryPath.Name = "txtMainDirectoryPath";
			this.txtMainDirectoryPath.ReadOnly = true;
			this.txtMainDirectoryPath.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txtMainDirectoryPath.Size = new System.Drawing.Size(248, 50);
			this.txtMainDirectoryPath.TabIndex = 0;
			this.txtMainDirectoryPath.Text = "";
			this.txtMainDirectoryPath.Visible = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.panel2.Controls.Add(this.btnAddSubDirectory);
			this.panel2.Controls.Add(this.lblSubDirectories);
			this.panel2.Controls.Add(this.flowLayoutPanel1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(2, 3);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			// 
			// btnAddSubDirectory
			// 
			this.btnAddSubDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnAddSubDirectory.Location = new System.Drawing.Point(0, 14);
			this.btnAddSubDirectory.Name = "btnAddSubDirectory";
			this.btnAddSubDirectory.Size = new System.Drawing.Size(261, 23);
			this.btnAddSubDirectory.TabIndex = 5;
			this.btnAddSubDirectory.Text = "Add Sub-Directory";
			this.btnAddSubDirectory.Click += new System.EventHandler(this.btnAddSubDirectory_Click);
			// 
			// lblSubDirectories
			// 
			this.lblSubDirectories.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblSubDirectories.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSubDirectories.Location = new System.Drawing.Point(0, 0);
			this.lblSubDirectories.Name = "lblSubDirectories";
			this.lblSubDirectories.Size = new System.Drawing.Size(261, 14);
			this.lblSubDirectories.TabIndex = 4;
			this.lblSubDirectories.Text = "Sub-Directories";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 41);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(259, 67);
			this.flowLayoutPanel1.TabIndex = 3;
			this.flowLayoutPanel1.TabStop = true;
			// 
			// splitContainer7
			// 
			this.splitContainer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer7.IsSplitterFixed = true;
			this.splitContainer7.Location = new System.Drawing.Point(2, 0);
			this.splitContainer7.Name = "splitContainer7";
			this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer7.Panel1
			// 
			this.splitContainer7.Panel1.Controls.Add(this.btnQuickAdd);
			this.splitContainer7.Panel1.Controls.Add(this.btnQuickAddSub);
			this.splitContainer7.Panel1.Controls.Add(this.btnSelectAll);
			this.splitContainer7.Panel1.Controls.Add(this.btnDeleteSelected);
			this.splitContainer7.Panel1.Controls.Add(this.btnDeselectAll);
			this.splitContainer7.Panel1.Controls.Add(this.label11);
			this.splitContainer7.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
			// 
			// splitContainer7.Panel2
			// 
			this.splitContainer7.Panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.splitContainer7.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer7.Panel2.Controls.Add(this.flowLayoutPanel2);
			this.splitContainer7.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 18, 0);
			this.splitContainer7.Size = new System.Drawing.Size(793, 198);
			this.splitContainer7.SplitterDistance = 28;
			this.splitContainer7.TabIndex = 0;
			// 
			// btnQuickAdd
			// 
			this.btnQuickAdd.Location = new System.Drawing.Point(8, 3);
			this.btnQuickAdd.Name = "btnQuickAdd";
			this.btnQuickAdd.Size = new System.Drawing.Size(130, 23);
			this.btnQuickAdd.TabIndex = 16;
			this.btnQuickAdd.Text = "Quick Add Folder";
			this.btnQuickAdd.Click += new System.EventHandler(this.btnQuickAdd_Click);
			// 
			// btnQuickAddSub
			// 
			this.btnQuickAddSub.Location = new System.Drawing.Point(140, 3);
			this.btnQuickAddSub.Name = "btnQuickAddSub";
			this.btnQuickAddSub.Size = new System.Drawing.Size(130, 23);
			this.btnQuickAddSub.TabIndex = 15;
			this.btnQuickAddSub.Text = "Quick Add Subfolder";
			this.btnQuickAddSub.Click += new System.EventHandler(this.btnQuickAddSub_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new System.Drawing.Point(512, 3);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(88, 23);
			this.btnSelectAll.TabIndex = 14;
			this.btnSelectAll.Text = "Select All";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnDeleteSelected
			// 
			this.btnDeleteSelected.Location = new System.Drawing.Point(646, 3);
			this.btnDeleteSelected.Name = "btnDeleteSelected";
			this.btnDeleteSelected.Size = new System.Drawing.Size(130, 23);
			this.btnDeleteSelected.TabIndex = 13;
			this.btnDeleteSelected.Text = "Delete Selected Folders";
			this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
			// 
			// btnDeselectAll
			// 
			this.btnDeselectAll.Location = new System.Drawing.Point(300, 3);
			this.btnDeselectAll.Name = "btnDeselectAll";
			this.btnDeselectAll.Size = new System.Drawing.Size(208, 23);
			this.btnDeselectAll.TabIndex = 12;
			this.btnDeselectAll.Text = "Deselect All";
			this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(399, 5);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(0, 0);
			this.label11.TabIndex = 5;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel2.AutoScroll = true;
			this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
			this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 4);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(771, 148);
			this.flowLayoutPanel2.TabIndex = 0;
			this.flowLayoutPanel2.WrapContents = false;
			this.flowLayoutPanel2.TabStop = true;
			// 
			// btnSaveToTemplate
			// 
			this.btnSaveToTemplate.Location = new System.Drawing.Point(8, 20);
			this.btnSaveToTemplate.Name = "btnSaveToTemplate";
			this.btnSaveToTemplate.Size = new System.Drawing.Size(170, 23);
			this.btnSaveToTemplate.TabIndex = 1;
			this.btnSaveToTemplate.Text = "SAVE TO MY TEMPLATES";
			this.btnSaveToTemplate.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSaveToTemplate.Click += new System.EventHandler(this.btnSaveToTemplate_Click);
			// 
			// radTextBox2
			// 
			this.radTextBox2.Location = new System.Drawing.Point(29, 40);
			this.radTextBox2.Margin = new System.Windows.Forms.Padding(0, 0, 7, 4);
			this.radTextBox2.Name = "radTextBox2";
			this.radTextBox2.Size = new System.Drawing.Size(268, 20);
			this.radTextBox2.TabIndex = 8;
			this.radTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.radTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.radTextBox2_KeyPress);
            // 
            // chkPrefix
            // 
            this.chkPrefix.Font = new System.Drawing.Font("Arial Narrow",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkPrefix.Location = new System.Drawing.Point(8,61);
            this.chkPrefix.Margin = new System.Windows.Forms.Padding(0,0,7,4);
            this.chkPrefix.Name = "chkPrefix";
            this.chkPrefix.Size = new System.Drawing.Size(300,20);
            this.chkPrefix.TabIndex = 9;
            this.chkPrefix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkPrefix.Text = "Use as prefix for folder names";
            this.chkPrefix.UseVisualStyleBackColor = true;
            // 
            // lblTemplateStructure_Text
            // 
            this.lblTemplateStructure_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblTemplateStructure_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblTemplateStructure_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblTemplateStructure_Text.Location = new System.Drawing.Point(98, 4);
			this.lblTemplateStructure_Text.Name = "lblTemplateStructure_Text";
			this.lblTemplateStructure_Text.Size = new System.Drawing.Size(200, 23);
			this.lblTemplateStructure_Text.TabIndex = 4;
			this.lblTemplateStructure_Text.TabStop = true;
			this.lblTemplateStructure_Text.Text = "label3";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Folder_Creation.Properties.Resources._2;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(127, 211);
			this.pictureBox1.TabIndex = 20;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::Folder_Creation.Properties.Resources.questionmark;
            this.pictureBox2.Location = new System.Drawing.Point(405,0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(13, 12);
			this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover_1);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave_1);
            // 
            // cboChooseSubcategory
            // 
            this.cboChooseSubcategory.ItemHeight = 18;
			this.cboChooseSubcategory.Location = new System.Drawing.Point(160, 87);
			this.cboChooseSubcategory.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cboChooseSubcategory.Name = "cboChooseSubcategory";
			this.cboChooseSubcategory.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cboChooseSubcategory.Size = new System.Drawing.Size(196, 20);
			this.cboChooseSubcategory.TabIndex = 3;
			this.cboChooseSubcategory.SelectedValueChanged += new System.EventHandler(this.cboChooseSubcategory_SelectedValueChanged);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::Folder_Creation.Properties.Resources.questionmark;
			this.pictureBox3.Location = new System.Drawing.Point(661, 21);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 23;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			// 
			// lblGettingStarted_Text
			// 
			this.lblGettingStarted_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblGettingStarted_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblGettingStarted_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblGettingStarted_Text.Location = new System.Drawing.Point(219, 1);
			this.lblGettingStarted_Text.Name = "lblGettingStarted_Text";
			this.lblGettingStarted_Text.Size = new System.Drawing.Size(337, 23);
			this.lblGettingStarted_Text.TabIndex = 4;
			this.lblGettingStarted_Text.Text = "Select Category or create new one from Category Administration";
			// 
			// lblSubDirectories_Text
			// 
			this.lblSubDirectories_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblSubDirectories_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblSubDirectories_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblSubDirectories_Text.Location = new System.Drawing.Point(401, 1);
			this.lblSubDirectories_Text.Name = "lblSubDirectories_Text";
			this.lblSubDirectories_Text.Size = new System.Drawing.Size(429, 23);
			this.lblSubDirectories_Text.TabIndex = 6;
			this.lblSubDirectories_Text.Text = "Choose a main directory and corresponding sub-directories to your folder structur" +
				"e below.";
			this.lblSubDirectories_Text.Click += new System.EventHandler(this.lblSubDirectories_Text_Click);
			// 
			// lblCreate_Text
			// 
			this.lblCreate_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblCreate_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblCreate_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblCreate_Text.Location = new System.Drawing.Point(826, 2);
			this.lblCreate_Text.Name = "lblCreate_Text";
			this.lblCreate_Text.Size = new System.Drawing.Size(226, 23);
			this.lblCreate_Text.TabIndex = 5;
			this.lblCreate_Text.Text = "Create your folder structures";
			// 
			// lblTemplate_Instructions
			// 
			this.lblTemplate_Instructions.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblTemplate_Instructions.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblTemplate_Instructions.Location = new System.Drawing.Point(8, 43);
			this.lblTemplate_Instructions.Name = "lblTemplate_Instructions";
			this.lblTemplate_Instructions.Size = new System.Drawing.Size(133, 27);
			this.lblTemplate_Instructions.TabIndex = 3;
			this.lblTemplate_Instructions.Text = "Enter your template name";
			// 
			// lblFinished_Text
			// 
			this.lblFinished_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblFinished_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblFinished_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblFinished_Text.Location = new System.Drawing.Point(747, 1);
			this.lblFinished_Text.Name = "lblFinished_Text";
			this.lblFinished_Text.Size = new System.Drawing.Size(245, 23);
			this.lblFinished_Text.TabIndex = 5;
			this.lblFinished_Text.Text = "Your folder structures are ready to go!";
			// 
			// lblResources_Text
			// 
			this.lblResources_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblResources_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblResources_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblResources_Text.Location = new System.Drawing.Point(2, 0);
			this.lblResources_Text.Name = "lblResources_Text";
			this.lblResources_Text.Size = new System.Drawing.Size(201, 23);
			this.lblResources_Text.TabIndex = 4;
			this.lblResources_Text.Text = "Click on helpful resources";
			// 
			// lblRestoreTemplates_Text
			// 
			this.lblRestoreTemplates_Text.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.lblRestoreTemplates_Text.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblRestoreTemplates_Text.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
			this.lblRestoreTemplates_Text.Location = new System.Drawing.Point(396, 1);
			this.lblRestoreTemplates_Text.Name = "lblRestoreTemplates_Text";
			this.lblRestoreTemplates_Text.Size = new System.Drawing.Size(353, 23);
			this.lblRestoreTemplates_Text.TabIndex = 5;
			this.lblRestoreTemplates_Text.Text = "Just can\'t bare to part from your previous folder structure templates?";
			// 
			// btnActivate
			// 
			this.btnActivate.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.btnActivate.Location = new System.Drawing.Point(505, 20);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(114, 22);
			this.btnActivate.TabIndex = 11;
			this.btnActivate.Text = "Enter License Key";
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// btnPurchase
			// 
            this.btnPurchase.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPurchase.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.btnPurchase.Location = new System.Drawing.Point(0, 719);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.Size = new System.Drawing.Size(1080, 48);
			this.btnPurchase.TabIndex = 12;
            this.btnPurchase.Text = "LICENCE NOT REGISTERED - Continue using the program or click here to purchase a licence";
			this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
			// 
			// btnCreateFolders
			// 
			this.btnCreateFolders.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCreateFolders.Name = "btnCreateFolders";
			this.btnCreateFolders.Location = new System.Drawing.Point(896, 686);
			this.btnCreateFolders.Size = new System.Drawing.Size(170, 28);
			this.btnCreateFolders.Text = "CREATE FOLDERS";
			this.btnCreateFolders.Click += new System.EventHandler(this.btnCreateFolders_Click);
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
			this.ClientSize = new System.Drawing.Size(1080, 767);
			this.Controls.Add(this.btnPurchase);
			this.Controls.Add(this.btnCreateFolders);
			this.Controls.Add(this.btnActivate);
			this.Controls.Add(this.splitContainer2);
			this.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(1000, 700);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "STRUCTURE Folder Generator v2.0";
			this.Shown += new System.EventHandler(this.Form2_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboChooseCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSubcategoryAdmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnCategoryAdmin)).EndInit();
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
			this.splitContainer4.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOnlineHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnRecoveryCenter)).EndInit();
			this.splitContainer5.Panel1.ResumeLayout(false);
			this.splitContainer5.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
			this.splitContainer5.ResumeLayout(false);
			this.splitContainer6.Panel1.ResumeLayout(false);
			this.splitContainer6.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
			this.splitContainer6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnSelectMainDirectory)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnAddSubDirectory)).EndInit();
			this.splitContainer7.Panel1.ResumeLayout(false);
			this.splitContainer7.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
			this.splitContainer7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnQuickAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnQuickAddSub)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSelectAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeleteSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeselectAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSaveToTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboChooseSubcategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnActivate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPurchase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnCreateFolders)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
