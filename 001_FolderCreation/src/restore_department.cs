using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
    /// <summary>
    /// Restores one template of a category from its restore files: the template name recorded in
    /// "&lt;cat&gt;_restore.xml" goes back into "&lt;cat&gt;.xml", and its folders in
    /// "&lt;cat&gt;Folderstructure_restore.xml" replace its folders in "&lt;cat&gt;Folderstructure.xml".
    /// </summary>
    public class restore_department : Form
    {
        private Label lbl_RestoreDepartment_text;
        private RadComboBox cboCategory;
        private RadComboBox cboTemplate;
        private RadButton radButton1;
        private RadButton radButton2;
        private System.ComponentModel.IContainer components = null;
        private string d = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\preset";

        public restore_department()
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(296, 139);
            // Centred on the active form, as restore_cat is.
            this.Left = ActiveForm.Left + (ActiveForm.Width - this.Width) / 2;
            this.Top = ActiveForm.Top + (ActiveForm.Height - this.Height) / 2;
            getxmlfiles(d);
        }

        /// <summary>
        /// Lists every category that has a "_restore.xml" file and selects the first.
        /// </summary>
        public void getxmlfiles(string directory)
        {
            foreach (string fileName in Directory.GetFiles(directory))
            {
                if (fileName.ToLower().Contains("_restore") && !fileName.ToLower().Contains("folderstructure"))
                {
                    string cat_text = fileName.Substring(directory.Length + 1).Replace(".xml", "");
                    this.cboCategory.Items.Add(new RadComboBoxItem() { Text = cat_text.Replace("_restore", "") });
                }
            }
            if (cboCategory.Items.Count > 0)
                this.cboCategory.SelectedItem = this.cboCategory.Items[0].Text;
        }

        /// <summary>
        /// Lists the templates recorded in the chosen category's "_restore.xml".
        /// </summary>
        private void cboCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            cboTemplate.Items.Clear();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(d + "\\" + ((RadComboBoxItem)cboCategory.SelectedItem).Text + "_restore.xml");
            foreach (XmlNode node in doc.GetElementsByTagName("departmentname"))
            {
                cboTemplate.Items.Add(new RadComboBoxItem() { Text = node.InnerText });
            }
            if (cboTemplate.Items.Count > 0)
                this.cboTemplate.SelectedItem = this.cboTemplate.Items[0].Text;
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, "Are you sure to restore this subcategory?", "Restore Subcategory", MessageBoxButtons.YesNo);
            // With no category or template listed there is nothing to restore.
            if (result == DialogResult.Yes && cboTemplate.SelectedItem != null)
            {
                restoretemplate(((RadComboBoxItem)cboCategory.SelectedItem).Text, ((RadComboBoxItem)cboTemplate.SelectedItem).Text);
            }
            Close();
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void restoretemplate(string cat, string template)
        {
            XmlDocument catdoc = new XmlDocument();
            catdoc.XmlResolver = null;
            catdoc.Load(d + "\\" + cat + ".xml");
            bool exists = false;
            foreach (XmlNode node in catdoc.GetElementsByTagName("departmentname"))
            {
                if (node.InnerText == template)
                    exists = true;
            }
            if (!exists)
            {
                XmlElement deptable = catdoc.CreateElement("deptable");
                XmlElement departmentname = catdoc.CreateElement("departmentname");
                departmentname.AppendChild(catdoc.CreateTextNode(template));
                deptable.AppendChild(departmentname);
                catdoc.DocumentElement.AppendChild(deptable);
                catdoc.Save(d + "\\" + cat + ".xml");
            }

            XmlDocument restoredoc = new XmlDocument();
            restoredoc.XmlResolver = null;
            restoredoc.Load(d + "\\" + cat + "Folderstructure_restore.xml");
            XmlDocument folderdoc = new XmlDocument();
            folderdoc.XmlResolver = null;
            folderdoc.Load(d + "\\" + cat + "Folderstructure.xml");
            XmlElement root = folderdoc.DocumentElement;
            List<XmlNode> old = new List<XmlNode>();
            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Attributes != null && node.Attributes["name"] != null && node.Attributes["name"].Value == template)
                    old.Add(node);
            }
            foreach (XmlNode node in old)
            {
                root.RemoveChild(node);
            }
            foreach (XmlNode node in restoredoc.DocumentElement.ChildNodes)
            {
                if (node.Attributes != null && node.Attributes["name"] != null && node.Attributes["name"].Value == template)
                    root.AppendChild(folderdoc.ImportNode(node, true));
            }
            folderdoc.Save(d + "\\" + cat + "Folderstructure.xml");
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
            this.lbl_RestoreDepartment_text = new Label();
            this.cboCategory = new RadComboBox();
            this.cboTemplate = new RadComboBox();
            this.radButton1 = new RadButton();
            this.radButton2 = new RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_RestoreDepartment_text
            // 
            this.lbl_RestoreDepartment_text.AutoSize = true;
            this.lbl_RestoreDepartment_text.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_RestoreDepartment_text.Location = new System.Drawing.Point(12, 9);
            this.lbl_RestoreDepartment_text.Name = "lbl_RestoreDepartment_text";
            this.lbl_RestoreDepartment_text.TabIndex = 0;
            this.lbl_RestoreDepartment_text.Text = "Choose the category and the subcategory to restore:";
            // 
            // cboCategory
            // 
            this.cboCategory.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboCategory.Location = new System.Drawing.Point(12, 28);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(260, 20);
            this.cboCategory.TabIndex = 1;
            this.cboCategory.SelectedValueChanged += new EventHandler(this.cboCategory_SelectedValueChanged);
            // 
            // cboTemplate
            // 
            this.cboTemplate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboTemplate.Location = new System.Drawing.Point(12, 54);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(260, 20);
            this.cboTemplate.TabIndex = 2;
            // 
            // radButton1
            // 
            this.radButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton1.Cursor = Cursors.Hand;
            this.radButton1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.radButton1.Location = new System.Drawing.Point(110, 82);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(78, 21);
            this.radButton1.TabIndex = 3;
            this.radButton1.Text = "Restore";
            this.radButton1.ThemeName = "Fishs";
            this.radButton1.Click += new EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.radButton2.Cursor = Cursors.Hand;
            this.radButton2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.radButton2.Location = new System.Drawing.Point(194, 82);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(78, 21);
            this.radButton2.TabIndex = 4;
            this.radButton2.Text = "Close";
            this.radButton2.ThemeName = "Fishs";
            this.radButton2.Click += new EventHandler(this.radButton2_Click);
            // 
            // restore_department
            // 
            this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.ClientSize = new System.Drawing.Size(288, 112);
            this.ControlBox = false;
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.cboTemplate);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.lbl_RestoreDepartment_text);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "restore_department";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Restore Subcategory";
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
