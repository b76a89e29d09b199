/*
 * Restore window that lists category snapshots from the preset folder beside the executable and,
 * after the user confirms, writes the chosen snapshot back over the live files. Each category has
 * two pairs: "<name>_restore.xml" is saved as "<name>.xml", and
 * "<name>Folderstructure_restore.xml" as "<name>Folderstructure.xml". A missing snapshot is first
 * created as an empty XmlDS document, and that empty root is then written over the live file.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
namespace Folder_Creation
{
    public partial class restore_cat : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadComboBox cboCategory;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.Label lbl_RestoreCategory_text;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Folder of the running executable plus "\preset"; for example, an executable at
        /// "&lt;dir&gt;\tool.exe" gives "&lt;dir&gt;\preset". Both restore methods build every file
        /// path from this value.
        /// </summary>
        private string d = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar)) + "\\preset";
        public restore_cat()
        {
            InitializeComponent();
            // Centers on whichever form is active at construction, using the designer size, before
            // the final 294 by 109 size is set.
            this.Left = ActiveForm.Left + (ActiveForm.Width - this.Width) / 2;
            this.Top = ActiveForm.Top + (ActiveForm.Height - this.Height) / 2;
            this.Size = new System.Drawing.Size(294, 109);
            getxmlfiles(d);
        }
        public void getxmlfiles(string directory)
        {
            this.cboCategory.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.None;
            // Process the list of files found in the directory.
            string[] fileEntries = Directory.GetFiles(directory);
            foreach (System.String fileName in fileEntries)
            {
                // Only category snapshots are listed: names containing "folderstructure" are the
                // paired folder snapshots, which restorefolderfile picks up from the category
                // name.
                if (fileName.ToLower().Contains("_restore"))
                {
                    if (!fileName.ToLower().Contains("folderstructure"))
                    {
                        // GetFiles returns full paths, so skipping directory.Length + 1 drops the
                        // folder and its separator: "<d>\Sales_restore.xml" becomes
                        // "Sales_restore", and then "Sales" in the list.
                        string cat_text = fileName.Substring(directory.Length + 1).Replace(".xml", "");
                        this.cboCategory.Items.Add(new Telerik.WinControls.UI.RadComboBoxItem() { Text = cat_text.Replace("_restore", "") });
                    }
                }
            }
            if (cboCategory.Items.Count > 0)
                this.cboCategory.SelectedItem = this.cboCategory.Items[0].Text;
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The answer is asked for modally against this window; the two restores run in this order,
        /// and each reports its own failure, so a failed category copy does not stop the folder
        /// copy. The window closes whatever the answer.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            string message = "Are you sure to restore this category?";
            string title = "Restore Category";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(this, message, title, buttons);
            // An empty preset folder leaves nothing selected, and then nothing is restored.
            if (result == DialogResult.Yes && this.cboCategory.SelectedItem != null)
            {
                restorecategoryfile(((Telerik.WinControls.UI.RadComboBoxItem)this.cboCategory.SelectedItem).Text);
                restorefolderfile(((Telerik.WinControls.UI.RadComboBoxItem)this.cboCategory.SelectedItem).Text);
            }
            Close();
        }
        private void restorecategoryfile(string f)
        {
            try
            {
                string restorefile = d + "\\" + f + "_restore.xml";
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch any external DTD or entity that the
                // snapshot refers to.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(restorefile);
                }
                catch (FileNotFoundException)
                {
                    // XmlTextWriter.Close ends the open element, so the new snapshot holds just an
                    // empty XmlDS root, which is then loaded and saved.
                    XmlTextWriter myXmlTextWriter = new XmlTextWriter(restorefile, System.Text.Encoding.UTF8);
                    myXmlTextWriter.Formatting = Formatting.Indented;
                    myXmlTextWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    myXmlTextWriter.WriteStartElement("XmlDS");
                    myXmlTextWriter.Close();
                    doc.Load(restorefile);
                }

                // Copies "<name>_restore.xml" over "<name>.xml". Any other error is reported and
                // the live file may be left unchanged.
                doc.Save(d + "\\" + f + ".xml");
            }
            catch(Exception ex)
            {
                // The error window is shown non-modally, so this method returns at once; its text
                // is filled in after Show.
                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = "The category could not be restored: " + ex.Message;
            }
        }

        private void restorefolderfile(string file)
        {
            try
            {
                // For the category "Sales", this reads "SalesFolderstructure_restore.xml" and
                // saves it as "SalesFolderstructure.xml"; there is no underscore between the name
                // and "Folderstructure".
                string restorefile = d + "\\" + file + "Folderstructure_restore.xml";
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                try
                {
                    doc.Load(restorefile);
                }
                catch (FileNotFoundException)
                {
                    XmlTextWriter myXmlTextWriter = new XmlTextWriter(restorefile, System.Text.Encoding.UTF8);
                    myXmlTextWriter.Formatting = Formatting.Indented;
                    myXmlTextWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    myXmlTextWriter.WriteStartElement("XmlDS");
                    myXmlTextWriter.Close();
                    doc.Load(restorefile);
                }

                doc.Save(d + "\\" + file + "Folderstructure.xml");
            }
            catch(Exception ex)
            {
                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = "The folders of the category could not be restored: " + ex.Message;
            }
        }

        private void cboCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
              // Character 13 is Enter, which confirms the selection the same way as the restore
              // button, including the Yes/No prompt.
              if (e.KeyChar == Convert.ToChar(13))
            {
                this.radButton1.PerformClick();
            }
        }
    }
}
