namespace Folder_Creation
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Telerik.WinControls.ThemeSource themeSource1 = new Telerik.WinControls.ThemeSource();
            Telerik.WinControls.ThemeSource themeSource2 = new Telerik.WinControls.ThemeSource();
            Telerik.WinControls.ThemeSource themeSource3 = new Telerik.WinControls.ThemeSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radButton8 = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radButton10 = new Telerik.WinControls.UI.RadButton();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.radButton9 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radButton12 = new Telerik.WinControls.UI.RadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radThemeManager2 = new Telerik.WinControls.RadThemeManager();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radButton11 = new Telerik.WinControls.UI.RadButton();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton11)).BeginInit();
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 98);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(236)))), ((int)(((byte)(173)))));
            this.splitContainer1.Panel1.Controls.Add(this.radButton8);
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.splitContainer1.Panel2.Controls.Add(this.radButton10);
            this.splitContainer1.Panel2.Controls.Add(this.radButton6);
            this.splitContainer1.Panel2.Controls.Add(this.radButton7);
            this.splitContainer1.Panel2.Controls.Add(this.radButton9);
            this.splitContainer1.Panel2.Controls.Add(this.radButton5);
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(804, 567);
            this.splitContainer1.SplitterDistance = 264;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            // 
            // radButton8
            // 
            this.radButton8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton8.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButton8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton8.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton8.Location = new System.Drawing.Point(12, 23);
            this.radButton8.Name = "radButton8";
            this.radButton8.RootElement.ToolTipText = null;
            this.radButton8.Size = new System.Drawing.Size(104, 19);
            this.radButton8.TabIndex = 4;
            this.radButton8.Text = "Add Sub-Directory";
            this.radButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton8.ThemeName = "Fishs";
            this.radButton8.Click += new System.EventHandler(this.radButton8_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 52);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(258, 497);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // radButton10
            // 
            this.radButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.radButton10.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton10.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton10.Location = new System.Drawing.Point(440, 14);
            this.radButton10.Name = "radButton10";
            this.radButton10.RootElement.ToolTipText = null;
            this.radButton10.Size = new System.Drawing.Size(82, 19);
            this.radButton10.TabIndex = 8;
            this.radButton10.Text = "Delete Folders";
            this.radButton10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton10.ThemeName = "Fishs";
            this.radButton10.Click += new System.EventHandler(this.radButton10_Click);
            // 
            // radButton6
            // 
            this.radButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.radButton6.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton6.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton6.Location = new System.Drawing.Point(192, 14);
            this.radButton6.Name = "radButton6";
            this.radButton6.RootElement.ToolTipText = null;
            this.radButton6.Size = new System.Drawing.Size(104, 19);
            this.radButton6.TabIndex = 7;
            this.radButton6.Text = " Quick Add Folder";
            this.radButton6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton6.ThemeName = "Fishs";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // radButton7
            // 
            this.radButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.radButton7.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton7.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton7.Location = new System.Drawing.Point(103, 14);
            this.radButton7.Name = "radButton7";
            this.radButton7.RootElement.ToolTipText = null;
            this.radButton7.Size = new System.Drawing.Size(78, 19);
            this.radButton7.TabIndex = 7;
            this.radButton7.Text = "Deselect All";
            this.radButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton7.ThemeName = "Fishs";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // radButton9
            // 
            this.radButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.radButton9.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton9.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton9.Location = new System.Drawing.Point(14, 14);
            this.radButton9.Name = "radButton9";
            this.radButton9.RootElement.ToolTipText = null;
            this.radButton9.Size = new System.Drawing.Size(78, 19);
            this.radButton9.TabIndex = 7;
            this.radButton9.Text = "Select All";
            this.radButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton9.ThemeName = "Fishs";
            this.radButton9.Click += new System.EventHandler(this.radButton9_Click);
            // 
            // radButton5
            // 
            this.radButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.radButton5.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton5.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton5.Location = new System.Drawing.Point(307, 14);
            this.radButton5.Name = "radButton5";
            this.radButton5.RootElement.ToolTipText = null;
            this.radButton5.Size = new System.Drawing.Size(122, 19);
            this.radButton5.TabIndex = 7;
            this.radButton5.Text = "Quick Add Sub-Folder";
            this.radButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton5.ThemeName = "Fishs";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.radButton12);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(16, 43);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(499, 506);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // radButton12
            // 
            this.radButton12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.radButton12.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton12.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton12.Location = new System.Drawing.Point(3, 3);
            this.radButton12.Name = "radButton12";
            this.radButton12.RootElement.ToolTipText = null;
            this.radButton12.Size = new System.Drawing.Size(78, 19);
            this.radButton12.TabIndex = 8;
            this.radButton12.Text = "Save All";
            this.radButton12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton12.ThemeName = "Fishs";
            this.radButton12.Click += new System.EventHandler(this.radButton12_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(189)))));
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Choose Category";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radButton2
            // 
            this.radButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton2.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton2.Location = new System.Drawing.Point(320, 26);
            this.radButton2.Name = "radButton2";
            this.radButton2.RootElement.ToolTipText = null;
            this.radButton2.Size = new System.Drawing.Size(93, 19);
            this.radButton2.TabIndex = 6;
            this.radButton2.Text = "  Folder Admin.";
            this.radButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton2.ThemeName = "Fishs";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton3
            // 
            this.radButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton3.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton3.Location = new System.Drawing.Point(217, 26);
            this.radButton3.Name = "radButton3";
            this.radButton3.RootElement.ToolTipText = null;
            this.radButton3.Size = new System.Drawing.Size(93, 19);
            this.radButton3.TabIndex = 7;
            this.radButton3.Text = "Category Admin.";
            this.radButton3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton3.ThemeName = "Fishs";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radButton4
            // 
            this.radButton4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton4.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton4.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton4.Location = new System.Drawing.Point(436, 26);
            this.radButton4.Name = "radButton4";
            this.radButton4.RootElement.ToolTipText = null;
            this.radButton4.Size = new System.Drawing.Size(87, 19);
            this.radButton4.TabIndex = 8;
            this.radButton4.Text = "   Online HELP!";
            this.radButton4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton4.ThemeName = "Fishs";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 9;
            this.label3.Visible = false;
            // 
            // radThemeManager2
            // 
            themeSource1.StorageType = Telerik.WinControls.ThemeStorageType.EmbeddedResource;
            themeSource1.ThemeLocation = "D:\\Subversion Projects\\WA_FolderCreation\\Folder Creation\\Folder Creation\\Resources" +
                "\\Fishs.xml";
            themeSource2.StorageType = Telerik.WinControls.ThemeStorageType.EmbeddedResource;
            themeSource2.ThemeLocation = "D:\\Subversion Projects\\FolderGenerator\\Resources\\Combo.xml";
            themeSource3.StorageType = Telerik.WinControls.ThemeStorageType.EmbeddedResource;
            themeSource3.ThemeLocation = "D:\\Subversion Projects\\FolderGenerator\\Resources\\Tabs.xml";
            this.radThemeManager2.LoadedThemes.AddRange(new Telerik.WinControls.ThemeSource[] {
            themeSource1,
            themeSource2,
            themeSource3});
            // 
            // radButton1
            // 
            this.radButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton1.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(11, 9);
            this.radButton1.Name = "radButton1";
            this.radButton1.RootElement.ToolTipText = null;
            this.radButton1.Size = new System.Drawing.Size(117, 19);
            this.radButton1.TabIndex = 3;
            this.radButton1.Text = " Select Main Directory";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton1.ThemeName = "Fishs";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(189)))));
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 40);
            this.label1.MaximumSize = new System.Drawing.Size(200, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 4;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(173)))), ((int)(((byte)(151)))));
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel1.Controls.Add(this.radButton1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(190)))));
            this.splitContainer2.Panel2.Controls.Add(this.radComboBox1);
            this.splitContainer2.Panel2.Controls.Add(this.radComboBox2);
            this.splitContainer2.Panel2.Controls.Add(this.label7);
            this.splitContainer2.Panel2.Controls.Add(this.label6);
            this.splitContainer2.Panel2.Controls.Add(this.label5);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            this.splitContainer2.Panel2.Controls.Add(this.radButton11);
            this.splitContainer2.Panel2.Controls.Add(this.radButton2);
            this.splitContainer2.Panel2.Controls.Add(this.radButton4);
            this.splitContainer2.Panel2.Controls.Add(this.radButton3);
            this.splitContainer2.Panel2.Controls.Add(this.label2);
            this.splitContainer2.Size = new System.Drawing.Size(804, 98);
            this.splitContainer2.SplitterDistance = 264;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 10;
            // 
            // radComboBox1
            // 
            this.radComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.radComboBox1.BackColor = System.Drawing.Color.White;
            this.radComboBox1.DropDownSizingMode = ((Telerik.WinControls.UI.SizingMode)((Telerik.WinControls.UI.SizingMode.UpDownAndRightBottom | Telerik.WinControls.UI.SizingMode.RightBottom)));
            this.radComboBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.radComboBox1.Location = new System.Drawing.Point(10, 68);
            this.radComboBox1.Margin = new System.Windows.Forms.Padding(8);
            this.radComboBox1.MaxLength = 32767;
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox1.Size = new System.Drawing.Size(180, 19);
            this.radComboBox1.TabIndex = 19;
            this.radComboBox1.ThemeName = "Combo";
            this.radComboBox1.DropDownOpened += new System.EventHandler(this.radComboBox1_DropDownOpened);
            this.radComboBox1.DropDownClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radComboBox1_DropDownClosed);
            // 
            // radComboBox2
            // 
            this.radComboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.radComboBox2.BackColor = System.Drawing.Color.White;
            this.radComboBox2.DropDownSizingMode = ((Telerik.WinControls.UI.SizingMode)((Telerik.WinControls.UI.SizingMode.UpDownAndRightBottom | Telerik.WinControls.UI.SizingMode.RightBottom)));
            this.radComboBox2.Font = new System.Drawing.Font("Arial", 8F);
            this.radComboBox2.Location = new System.Drawing.Point(10, 26);
            this.radComboBox2.Margin = new System.Windows.Forms.Padding(8);
            this.radComboBox2.MaxLength = 32767;
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox2.Size = new System.Drawing.Size(180, 19);
            this.radComboBox2.TabIndex = 18;
            this.radComboBox2.ThemeName = "Combo";
            this.radComboBox2.DropDownOpened += new System.EventHandler(this.radComboBox2_DropDownOpened);
            this.radComboBox2.DropDownClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radComboBox2_DropDownClosed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(189)))));
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.label7.Location = new System.Drawing.Point(217, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "STEP #1";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(189)))));
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.label6.Location = new System.Drawing.Point(320, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "STEP #2";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(189)))));
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "Choose Subcategory";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(249, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 12;
            // 
            // radButton11
            // 
            this.radButton11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton11.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButton11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton11.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton11.Location = new System.Drawing.Point(436, 55);
            this.radButton11.Name = "radButton11";
            this.radButton11.RootElement.ToolTipText = null;
            this.radButton11.Size = new System.Drawing.Size(87, 19);
            this.radButton11.TabIndex = 9;
            this.radButton11.Text = "HELP!";
            this.radButton11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radButton11.ThemeName = "Fishs";
            this.radButton11.Click += new System.EventHandler(this.radButton11_Click);
            // 
            // folderBrowserDialog2
            // 
            this.folderBrowserDialog2.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(190)))));
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(804, 98);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(212)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(804, 665);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitter1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(25, 25);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "SYLETRA File Maker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton8;
        public System.Windows.Forms.Label label3;
        private Telerik.WinControls.RadThemeManager radThemeManager2;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private Telerik.WinControls.UI.RadButton radButton11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadButton radButton10;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton radButton9;
        private Telerik.WinControls.UI.RadButton radButton5;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private System.Windows.Forms.Splitter splitter1;
        private Telerik.WinControls.UI.RadButton radButton12;
    }
}
