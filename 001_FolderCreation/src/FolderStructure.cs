/*
 * Manages the subcategory lists that are kept as XML preset files in a "preset" folder beside the
 * executable. The constructor fills the combo box with category files. Choosing a category
 * rebuilds the panel of listings rows, one row per sorted text value in <category>.xml. Adding
 * appends a deptable entry and puts a new row on top. Deleting asks for confirmation, showing a
 * count of folders from <category>Folderstructure.xml, and then removes the entry from both files;
 * renaming a row in edit mode rewrites both files. Every file operation reads the currently
 * selected combo item, and the rename path relies on the shared oldsubcategoryname captured when a
 * row's color changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Folder_Creation
{
    public partial class FolderStructure : UserControl
    {
        #region Variables

        private SplitContainer splitContainer1;
        private Label lblSubcategoryName;
        private RadButton btnAddSubcategory;
        private RadThemeManager radThemeManager1;
        private Label lblSelectCategory;
        /// <summary>
        /// The selected item of this combo box names the category that every load, add, delete and
        /// rename works on. Most methods cast it to RadComboBoxItem and read its Text, so they
        /// throw if nothing is selected.
        /// </summary>
        private RadComboBox cboSelectCategory;
        private Label lblAddSubcategory;
        private Panel panel1;
        /// <summary>
        /// Holds only listings rows, added by ShowXMLFile and refreshview. The loops that cast each
        /// child to listings depend on that.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblEditSubcategories;
        private Label lblCurrentSubcategories_Text;
        private Label lblCurrentSubcategories;
        public RadTextBox txtSubcategoryName;
        private Label lblEditInstructions;

        /// <summary>
        /// Row number parsed from the clicked delete button's name in btn_Click. It is matched
        /// against row names to find the row to remove.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Counts rows added through refreshview since the control was created. It is never reset,
        /// so names built from it keep growing, even across category changes.
        /// </summary>
        int added = 0;
        /// <summary>
        /// Name a row had before editing. It is set by txtListingCategory_BackColorChanged and used
        /// by the Leave and Enter handlers, either to rename or to restore the text.
        /// </summary>
        string oldsubcategoryname = "";

        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Methods


        #region declaration

        /// <summary>
        /// Adds one combo item per file in the directory. It skips any file whose path contains
        /// "_restore" or "folderstructure" in any letter case, so the
        /// &lt;category&gt;Folderstructure.xml files never appear as categories.
        /// </summary>
        public void getxmlfiles(string directory)
        {
            cboSelectCategory.DropDownSizingMode = SizingMode.None;
            // GetFiles returns full paths in no guaranteed order and does not include files in
            // subfolders.
            string[] filenames = Directory.GetFiles(directory);
            for (int i = 0; i < filenames.Length; i++)
            {
                string filename = filenames[i];	

                if (!filename.ToLower().Contains("_restore"))
                {
                    if (!filename.ToLower().Contains("folderstructure"))
                    {
                        // Cuts off the directory and the separator after it, then drops ".xml".
                        // With directory "C:\App\preset", the file "C:\App\preset\Sales.xml" gives
                        // "Sales". The directory must be passed without a trailing separator. The
                        // Replace is case-sensitive, so "Sales.XML" keeps its extension.
                        string newfilename = filename.Substring(directory.Length + 1).Replace(".xml", "");
                        RadComboBoxItem item = new RadComboBoxItem();
                        item.Text = newfilename;
                        cboSelectCategory.Items.Add(item);
                    }
                }
            }
            // With no matching files nothing is selected, and the methods that cast the selected
            // item would then throw.
            if (cboSelectCategory.Items.Count > 0)
            {
                cboSelectCategory.SelectedItem = cboSelectCategory.Items[0].Text;
                lblCurrentSubcategories.Text = cboSelectCategory.Items[0].Text;
            }
        }

        #endregion
        #region Show Selected XML

        /// <summary>
        /// Builds one listings row per text value in the selected category's file. The caller
        /// clears the panel first; otherwise rows would accumulate. The file always comes from the
        /// combo box selection.
        /// </summary>
        public void ShowXMLFile(string show, string filename)
        {
            int i = 0;
            string category = "";
            // The preset folder sits beside the executable. The path is cut at the last separator,
            // so "C:\App\Tool.exe" gives "C:\App" and the presets are read from "C:\App\preset\".
            string exepath = Application.ExecutablePath.Substring(0,
                                                               Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string presetdir = exepath + "\\preset\\";
            string filepath = "";
            XmlTextReader reader = null;
            category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
            filepath = presetdir + category + ".xml";
            ArrayList sortedList = new ArrayList();
            try
            {
                reader = new XmlTextReader(filepath);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Every text node is collected, whatever element holds it, so each
                // <departmentname>HR</departmentname> contributes "HR". Because whitespace is
                // ignored, indentation adds no rows.
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    if (nType == XmlNodeType.Text)
                    {
                        string val = reader.Value;
                        sortedList.Add(val);
                    }
                }
                // ArrayList.Sort compares the strings with the default culture-aware comparer, so
                // rows appear in alphabetical order rather than file order.
                sortedList.Sort();
                while (i < sortedList.Count)
                {
                    listings newitem = new listings();
                    // The button name packs the row number and the name, for example "2:Sales".
                    // btn_Click splits it at the first colon to recover both.
                    newitem.btnListingDelete.Name = i.ToString() + ":" + sortedList[i];
                    newitem.Tag = i;
                    newitem.btnListingDelete.Click += new EventHandler(btn_Click);
                    newitem.txtListingCategory.Name = sortedList[i].ToString();
                    newitem.txtListingCategory.Text = sortedList[i].ToString();
                    newitem.txtListingCategory.KeyPress += txtListingCategory_KeyPress;
                    newitem.txtListingCategory.Leave += txtListingCategory_TextLeave;
                    newitem.txtListingCategory.BackColorChanged += new EventHandler(txtListingCategory_BackColorChanged);

                    flowLayoutPanel1.Controls.Add(newitem);
                    // The row's Name is its position as a string, which matches the number in its
                    // button name. btn_Click finds the row to remove by this value.
                    newitem.Name = i.ToString();
                    flowLayoutPanel1.Controls.SetChildIndex(newitem, i);

                    i++;
                }
            }
            finally
            {
                // Closing in finally releases the file even when reading throws, for example on a
                // missing or malformed file. The exception still goes to the caller.
                if (reader != null)
                    reader.Close();
            }
        }

        #endregion
        #region Control Events


        /// <summary>
        /// Deletes a subcategory after a Yes/No prompt. The row is taken off the panel, then
        /// removeNode removes the entry from the category file and its folders from the
        /// Folderstructure file.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            string exepath = Application.ExecutablePath.Substring(0,
                                                               Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string presetdir = exepath + "\\preset";

            const string caption = "Delete Sub-Category";
            var buttons = MessageBoxButtons.YesNo;
            var senderbutton = (RadButton) sender;
            var newitem = new listings();
            // "4001:Sales" gives index 4001. The name part then starts after the four digits and
            // the colon, which gives "Sales".
            index = Convert.ToInt32(senderbutton.Name.Substring(0, senderbutton.Name.IndexOf(":")));
            // The loop body runs exactly once.
            for (int i = 0; i < 1; i++)
            {
                string subfilename = senderbutton.Name.Substring(index.ToString().Length + 1);
                // Builds the prompt with the folder count. If the Folderstructure file cannot be
                // read, getmessage throws and no prompt appears.
                string resultmessage = getmessage(subfilename);
                DialogResult messageresult = MessageBox.Show(this, resultmessage, caption, buttons);
                if (messageresult == DialogResult.Yes)
                {
                    IEnumerator enm2 = flowLayoutPanel1.Controls.GetEnumerator();
                    while (enm2.MoveNext())
                    {
                        Control current = (Control) enm2.Current;
                        // Rows are matched by Name, which equals the number before the colon in
                        // their button's name.
                        if (((listings) current).Name == index.ToString())
                        {
                            flowLayoutPanel1.Controls.RemoveAt(flowLayoutPanel1.Controls.GetChildIndex(current));
                        }
                    }
                    // The files change only after Yes. Answering No leaves both the panel and the
                    // files as they were.
                    removeNode(subfilename);
                }
                
            }
        }

        #endregion
        #region combobox


        /// <summary>
        /// Rebuilds the panel for the newly chosen category. Clearing first keeps rows of the
        /// previous category from staying on screen.
        /// </summary>
        private void cboSelectCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string category = "";
                string exepath = Application.ExecutablePath.Substring(0,
                                                                   Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string presetdir = exepath + "\\preset\\";
                category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;

                flowLayoutPanel1.Controls.Clear();
                ShowXMLFile("0", ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text);
                // The label changes only after the rows load. Any failure, such as a missing
                // category file, is swallowed, which leaves the panel empty and the label on the
                // old name.
                lblCurrentSubcategories.Text = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
            }
            catch
            {
            }

        }

        #endregion
        #region Add subcategory to xml
        /// <summary>
        /// Appends a department entry for division and folder to the selected category's
        /// Folderstructure file. If the file does not exist, it is first created with an empty
        /// XmlDS root.
        /// </summary>
        public void AddFolders(string division, string folder)
        {
            try
            {
                string category = "";
                string exepath = Application.ExecutablePath.Substring(0,
                                                                   Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string presetdir = exepath + "\\preset\\";
                category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
                // The folder file name is the category plus "Folderstructure.xml", for example
                // "SalesFolderstructure.xml". getxmlfiles hides it from the combo box.
                string filepath = presetdir + category + "Folderstructure.xml";

                XmlDocument xmld = new XmlDocument();
                try
                {
                    xmld.Load(filepath);
                }
                catch (FileNotFoundException)
                {
                    /* Create new Xml and create root node */

                    var newxmlwriter = new XmlTextWriter(filepath, Encoding.UTF8);

                    //Start W3C xml with version number
                    newxmlwriter.Formatting = Formatting.Indented;
                    newxmlwriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                    //Specify Root Node
                    newxmlwriter.WriteStartElement("XmlDS");

                    // Closing the writer completes the open XmlDS element, so the new file holds
                    // an empty root that Load can read.
                    newxmlwriter.Close();

                    /*Load the File */
                    xmld.Load(filepath);

                }

                // The document is loaded a second time through a reader. This load replaces
                // whatever the first Load produced.
                XmlTextReader reader = new XmlTextReader(filepath);

                xmld.Load(reader);

                reader.Close();


                var fragment = xmld.CreateDocumentFragment();
                // Division "Sales" and folder "2020" give <department
                // name="Sales"><folder>Sales_2020</folder></department>. This "division_" prefix
                // is what getmessage and editFolderNodes rely on.
                fragment.InnerXml = "<department name=\"" + division + "\"><folder>" + division + "_" + folder +
                                    "</folder></department>";

                XmlNode node = xmld.DocumentElement;
                // Inserting after the last child keeps the entries in the order they were added.
                node.InsertAfter(fragment, node.LastChild);
                xmld.Save(filepath);
            }
            catch (Exception)
            {
                // The caller learns that the folder was not recorded.
                throw;
            }
        }

        #endregion
        #region refresh code

        /// <summary>
        /// Adds a row for a newly saved subcategory at the top of the panel. It attaches the same
        /// handlers as ShowXMLFile, so the row can be deleted or renamed at once.
        /// </summary>
        private void refreshview(string folder)
        {
            int i = 0;
            // This local index shadows the field of the same name. The field is set only in
            // btn_Click.
            int index = 0;
            var enm = flowLayoutPanel1.Controls.GetEnumerator();
            // Counts the rows. The loop gives the same number as the panel's control count.
            while (enm.MoveNext())
            {
                var current = (Control) enm.Current;
                i++;
            }
            index = i*1000 + added++;
            try
            {
                listings newitem = new listings();
                // New rows get the name count*1000 plus the number of rows added before. With 4
                // rows and none added this is "4000". For any non-empty panel, that stays clear of
                // the names 0..n-1 set by ShowXMLFile, and a count that repeats after a delete
                // still gives a new name.
                newitem.btnListingDelete.Name = index.ToString() + ":" + folder;
                newitem.Tag = index;
                newitem.btnListingDelete.Click += btn_Click;
                newitem.txtListingCategory.Name = folder;
                newitem.txtListingCategory.Text = folder;

                newitem.txtListingCategory.Leave += txtListingCategory_TextLeave;
                newitem.txtListingCategory.KeyPress += txtListingCategory_KeyPress;
                newitem.txtListingCategory.BackColorChanged += new EventHandler(txtListingCategory_BackColorChanged);

                newitem.Name = index.ToString();
                flowLayoutPanel1.Controls.Add(newitem);
                // Child index 0 puts the new row above the sorted rows. Its Name no longer equals
                // its position, which btn_Click does not need, since it matches by Name.
                flowLayoutPanel1.Controls.SetChildIndex(newitem, 0);
            }
            catch (Exception e)
            {
                // The exception is shown and not rethrown, so the entry saved by WriteXML stays in
                // the file even if the row cannot be added.
                MessageBox.Show("No Files can be loaded " + e.Message);

            }
        }

        #endregion
        #region delete nodes
        /// <summary>
        /// Removes the subcategory from the category file, then its folder entries through
        /// RemoveFolders. The two files are saved one after the other, so a failure in the second
        /// leaves the first already changed.
        /// </summary>
        public void removeNode(string renode)
        {
            string filepath;
            string exepath = Application.ExecutablePath.Substring(0,
                                                               Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string presetdir = exepath + "\\preset\\";
            string category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
            filepath = presetdir + category + ".xml";

            var reader2 = new XmlTextReader(filepath);
            var doc2 = new XmlDocument();
            doc2.Load(reader2);
            reader2.Close();

            XmlElement elem2 = doc2.DocumentElement;
            XmlNode remnode2;
            // The XPath literal is delimited by single quotes. The add and rename checks reject
            // apostrophes, so names they accepted cannot end the literal early. Only the first
            // matching deptable is removed.
            remnode2 = elem2.SelectSingleNode("/XmlDS/deptable[departmentname='" + renode + "']");
            if (remnode2 != null)
                elem2.RemoveChild(remnode2);
            // The file is saved even when no entry matched.
            doc2.Save(filepath);
            RemoveFolders(renode);
            using (Form1 newform = new Form1())
                newform.Refresh();
        }


        //code to remove node from folderstructure file
        public void RemoveFolders(string division)
        {
            string filepath;
            string exepath = Application.ExecutablePath.Substring(0,
                                                               Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string presetdir = exepath + "\\preset\\";
            string category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
            filepath = presetdir + category + "Folderstructure.xml";

            var reader = new XmlTextReader(filepath);
            var doc = new XmlDocument();
            doc.Load(reader);
            reader.Close();

            XmlElement elem = doc.DocumentElement;
            XmlNode remnode;
            remnode = elem.SelectSingleNode("/XmlDS/department[@name='" + division + "']");
            XmlNodeList nList = doc.GetElementsByTagName("department");
            // Every root child whose name attribute equals division is removed. i advances only
            // when nothing was removed, because ChildNodes shifts down after a removal. With
            // children A, B, B, C and division B, A stays, both Bs go at position 1, and C stays.
            // A child without a name attribute throws here.
            for (int i = 0; i < elem.ChildNodes.Count; )
            {
                if (elem.ChildNodes[i].Attributes["name"].InnerText.Equals(division))
                {
                    elem.RemoveChild(elem.ChildNodes[i]);
                }
                else
                {
                    i++;
                }
            }
            doc.Save(filepath);

        }
        #endregion
        #region readnode

        /// <summary>
        /// Builds the delete prompt by counting the subcategory's folder entries in the
        /// Folderstructure file, for example "Currently you have 3 folders attached to this
        /// subcategory. Are you sure you want to delete it?" A missing or unreadable file makes it
        /// throw after the reader is closed.
        /// </summary>
        string getmessage(string filename)
        {
            XmlTextReader reader = null;
            string structurefile = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text + "Folderstructure.xml";
            string message = "";
            int numberoffolders = 0;
            string fixedMessage = "Currently you have ";
            try
            {
                string exepath = Application.ExecutablePath.Substring(0,
                                                                   Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string presetdir = exepath + "\\preset\\";
                string filepath = presetdir + structurefile;
                reader = new XmlTextReader(filepath);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    if (nType == XmlNodeType.Text)
                    {
                        string val = reader.Value;
                        // Each text value starts with the division name and an underscore, so
                        // "Sales_2020" counts toward "Sales", and "My_Docs_2020" toward "My_Docs".
                        if (val.StartsWith(filename + "_"))
                        {
                            numberoffolders = numberoffolders + 1;
                        }
                    }
                }
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            message = numberoffolders + " folders attached to this subcategory. Are you sure you want to delete it?";
            return fixedMessage + message;
        }


        #endregion
        #region editnode
        /// <summary>
        /// Renames a subcategory in the category file and its folder entries. A blank name, or the
        /// name of another subcategory, is refused with an error; the result tells whether the
        /// rename went ahead.
        /// </summary>
        public bool editNode(string olditem, string newitem)
        {
            string filepath;
            string exepath = Application.ExecutablePath.Substring(0,
                                                               Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string presetdir = exepath + "\\preset\\";
            string category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
            filepath = presetdir + category + ".xml";

            var reader = new XmlTextReader(filepath);
            var doc = new XmlDocument();
            doc.Load(reader);
            reader.Close();

            XmlElement elem = doc.DocumentElement;
            XmlNode editnode;
            // Finds the entry by its departmentname child. If no entry has the old name,
            // ReplaceChild below throws.
            editnode = elem.SelectSingleNode("/XmlDS/deptable[departmentname='" + olditem + "']");
            // Keeping the same name passes this check, because the duplicate search runs only when
            // the name changes. The entry is then rewritten with that same name.
            if (newitem.Length == 0 || (newitem != olditem && elem.SelectSingleNode("/XmlDS/deptable[departmentname='" + newitem + "']") != null))
            {
                var newerror = new error();
                newerror.Show();
                newerror.errorlabel.Text = newitem.Length == 0 ? "Name can not be blank" : "A subcategory with the same name already exists.";
                return false;
            }
            // The replacement holds only a departmentname child and takes the old entry's
            // position, so any other content of the old entry is dropped.
            var newnode = doc.CreateElement("deptable");
            newnode.AppendChild(doc.CreateElement("departmentname")).InnerText = newitem;
            elem.ReplaceChild(newnode, editnode);
            doc.Save(filepath);
            // Folder entries are renamed only after the category file has been saved.
            editFolderNodes(olditem, newitem);
            return true;
        }
        /// <summary>
        /// Renames every department entry named d to newd and rewrites the prefix of its folder
        /// text. With d "Sales" and newd "Retail", Sales_2020 becomes Retail_2020.
        /// </summary>
        public void editFolderNodes(string d, string newd)
        {
            string filepath;
            string exepath = Application.ExecutablePath.Substring(0,
                                                               Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string presetdir = exepath + "\\preset\\";
            string category = ((RadComboBoxItem) cboSelectCategory.SelectedItem).Text;
            filepath = presetdir + category + "Folderstructure.xml";

            var reader = new XmlTextReader(filepath);
            var doc = new XmlDocument();
            doc.Load(reader);
            reader.Close();

            XmlNodeList list = doc.SelectNodes("/XmlDS/department[@name='" + d + "']");
            int length = d.Length;
            var newlist = new string[list.Count];

            XmlElement elem = doc.DocumentElement;
            for (int i = 0; i < list.Count; i++)
            {
                // With length equal to d's length, the first test is a prefix match against d. A
                // folder text shorter than d makes Substring throw.
                if (list[i].InnerText.Substring(0, length).Contains(d) && list[i].InnerText.Contains(d))
                {
                    XmlNode remnode;
                    // The entry to replace is looked up again by its folder text, which is d plus
                    // the same suffix. The first entry with that text is the one replaced.
                    remnode = elem.SelectSingleNode("/XmlDS/department[folder='" + d + list[i].InnerText.Substring(length) +
                                                    "']");
                    var newnode = doc.CreateElement("department");
                    newnode.SetAttribute("name", newd);
                    newnode.AppendChild(doc.CreateElement("folder")).InnerText = newd + list[i].InnerText.Substring(length);
                    elem.ReplaceChild(newnode, remnode);
                }
            }
            doc.Save(filepath);

        }
        #endregion
        #region addsubcategory

        /// <summary>
        /// Checks the new name for rejected characters first, then for emptiness. A valid name and
        /// the category path without extension are passed to checkiffolderexists.
        /// </summary>
        private void btnAddSubcategory_Click(object sender, EventArgs e)
        {
            if (txtSubcategoryName.Text.Contains("\"") || txtSubcategoryName.Text.Contains("/") ||
                txtSubcategoryName.Text.Contains(":") || txtSubcategoryName.Text.Contains("*") ||
                txtSubcategoryName.Text.Contains("?") || txtSubcategoryName.Text.Contains("\"") ||
                txtSubcategoryName.Text.Contains("<") || txtSubcategoryName.Text.Contains(">") ||
                txtSubcategoryName.Text.Contains("|") || txtSubcategoryName.Text.Contains("'"))
            {
                var newerror = new error();
                newerror.Show();
                newerror.errorlabel.Text =
                    "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
            }

            else if (txtSubcategoryName.Text.Length > 0)
            {
                string exepath = Application.ExecutablePath.Substring(0,
                                                                   Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string presetdir = exepath + "\\preset\\";
                // cat is the preset path plus the category name, for example
                // "C:\App\preset\Sales". checkiffolderexists and WriteXML append ".xml".
                checkiffolderexists(presetdir+((RadComboBoxItem)cboSelectCategory.SelectedItem).Text, txtSubcategoryName.Text);
            }
            else
            {
                var newerror = new error();
                newerror.Show();
                newerror.errorlabel.Text = "Name can not be blank";
            }
        }
        /// <summary>
        /// Adds the subcategory only if no departmentname in the category file already has exactly
        /// this text. The comparison is ordinal and case-sensitive, so "hr" is accepted even when
        /// "HR" exists.
        /// </summary>
        private void checkiffolderexists(string cat, string subcat)
        {
            try
            {
                string filepath = cat + ".xml";

                var xmld = new XmlDocument();
                try
                {
                    xmld.Load(filepath);
                }
                catch (FileNotFoundException)
                {
                    /* Create new Xml and create root node */

                    var newxmlwriter = new XmlTextWriter(filepath, Encoding.UTF8);

                    //Start W3C xml with version number
                    newxmlwriter.Formatting = Formatting.Indented;
                    newxmlwriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                    //Specify Root Node
                    newxmlwriter.WriteStartElement("XmlDS");

                    newxmlwriter.Close();

                    /*Load the File */
                    xmld.Load(filepath);

                }
                XmlNodeList nList = xmld.GetElementsByTagName("departmentname");
                bool exists = false;
                for (int i = 0; i < nList.Count; i++)
                {
                    // The name is the element's text: "<departmentname>HR</departmentname>"
                    // gives "HR", and an escaped "A&amp;B" gives "A&B".
                    string second = nList[i].InnerText;
                    if (second==subcat)
                    {
                        exists = true;
                    }
                    
                }
                // The file is written before the row is added, and the text box is cleared last,
                // because WriteXML and refreshview both read its text.
                if (!exists)
                {
                    // If WriteXML throws, the empty catch below ends the method silently. No row
                    // is added and the text box keeps the name.
                    WriteXML(cat);
                    refreshview(txtSubcategoryName.Text);
                    txtSubcategoryName.Text = "";
                }
                else
                {
                    var newerror = new error();
                    newerror.Show();
                    newerror.errorlabel.Text = "A subcategory with the same name already exists.";                                         
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Appends
        /// &lt;deptable&gt;&lt;departmentname&gt;name&lt;/departmentname&gt;&lt;/deptable&gt; to
        /// the root of file plus ".xml". The name is taken from txtSubcategoryName, not from a
        /// parameter.
        /// </summary>
        void WriteXML(string file)
        {
            try
            {
                string filepath = file + ".xml";

                var xmld = new XmlDocument();
                try
                {
                    xmld.Load(filepath);
                }
                catch (FileNotFoundException)
                {
                    /* Create new Xml and create root node */

                    var newxmlwriter = new XmlTextWriter(filepath, Encoding.UTF8);

                    //Start W3C xml with version number
                    newxmlwriter.Formatting = Formatting.Indented;
                    newxmlwriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                    //Specify Root Node
                    newxmlwriter.WriteStartElement("XmlDS");

                    newxmlwriter.Close();

                    /*Load the File */
                    xmld.Load(filepath);

                }
                var root = xmld.DocumentElement;
                var newCat = xmld.CreateElement("deptable");
                XmlElement node1 = xmld.CreateElement("departmentname");
                // Text nodes escape XML characters when saved, unlike the string-built markup in
                // AddFolders.
                XmlText newValue = xmld.CreateTextNode(txtSubcategoryName.Text);
                newValue.Value = txtSubcategoryName.Text;
                // The deptable is attached to the root before its children are filled in. The
                // saved result is the same, because Save runs after all three appends.
                root.AppendChild(newCat);
                newCat.AppendChild(node1);
                node1.AppendChild(newValue);
                xmld.Save(filepath);
            }
            catch (Exception)
            {
                // The caller then adds no row.
                throw;
            }
        }
        #endregion
        #region textbox



        /// <summary>
        /// Runs when a row's box loses focus. Only a white box, meaning one in edit mode, triggers
        /// the confirmation and rename; the main name box is excluded by its name.
        /// </summary>
        private void txtListingCategory_TextLeave(object sender, EventArgs e)
        {

            RadTextBox thetextbox = sender as RadTextBox;
            if (thetextbox.BackColor == Color.White && thetextbox.Name != "txtSubcategoryName")
            {
                const string message = "Are you sure to edit this subcategory?";
                const string caption = "Edit Subcategory";
                var buttons = MessageBoxButtons.YesNo;
                DialogResult messageresult1 = MessageBox.Show(this, message, caption, buttons);
                if (messageresult1 == DialogResult.Yes)
                {
                    if (thetextbox.Text.Contains("\"") || thetextbox.Text.Contains("/") ||
                        thetextbox.Text.Contains(":") || thetextbox.Text.Contains("*") ||
                        thetextbox.Text.Contains("?") || thetextbox.Text.Contains("\"") ||
                        thetextbox.Text.Contains("<") || thetextbox.Text.Contains(">") ||
                        thetextbox.Text.Contains("|") || thetextbox.Text.Contains("'"))
                    {
                        var newerror = new error();
                        newerror.Show();
                        newerror.errorlabel.Text =
                            "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
                    }
                    else
                    {
                        string exepath = Application.ExecutablePath.Substring(0,
                                                                           Application.ExecutablePath.LastIndexOf(
                                                                               System.IO.Path.DirectorySeparatorChar));
                        string presetdir = exepath + "\\preset\\";
                        // The new name comes from whichever row is white, and the old name comes
                        // from the value captured when the color changed.
                        // The delete button carries the name, so it follows a rename; a refused
                        // name goes back to the old one.
                        if (editNode(oldsubcategoryname, getsubcategory()))
                            ((listings)thetextbox.Parent).btnListingDelete.Name = thetextbox.Parent.Name + ":" + thetextbox.Text;
                        else
                            thetextbox.Text = oldsubcategoryname;
                    }
                }
                else
                {
                    // Answering No puts the old name back, and nothing is written to the files.
                    thetextbox.Text = oldsubcategoryname;
                }
                // changeback ends edit mode for all rows. Both handlers act only on white boxes,
                // so a Leave that follows an Enter confirmation does not prompt again. Changing
                // the colors also raises BackColorChanged on each row, which overwrites
                // oldsubcategoryname.
                changeback();
            }
        }


        /// <summary>
        /// Filters keys typed in a row's box and lets Enter confirm a rename.
        /// </summary>
        private void txtListingCategory_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(34) || e.KeyChar == Convert.ToChar(39) || e.KeyChar == Convert.ToChar(42) ||
                e.KeyChar == Convert.ToChar(58) || e.KeyChar == Convert.ToChar(63) || e.KeyChar == Convert.ToChar(60) ||
                e.KeyChar == Convert.ToChar(62) || e.KeyChar == Convert.ToChar(124) ||
                e.KeyChar == Convert.ToChar(92) || e.KeyChar == Convert.ToChar(47))
            {
                // Setting Handled keeps the key out of the box. Text that arrives without a key
                // press, such as a paste, is checked only by the whole-text tests in the Enter and
                // Leave paths.
                e.Handled = true;
                var newerror = new error();
                newerror.Show();
                newerror.errorlabel.Text =
                    "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
            }
            else
            {
                e.Handled = false;
            }

            RadTextBox thetextbox = sender as RadTextBox;
            // Enter confirms the rename the same way leaving the box does, in a row in edit mode. It
            // runs even after a blocked key, because the check above does not return.
            if (e.KeyChar == Convert.ToChar(13) && thetextbox.BackColor == Color.White)
            {

                const string message = "Are you sure to edit this subcategory?";
                const string caption = "Edit Subcategory";
                var buttons = MessageBoxButtons.YesNo;
                DialogResult messageresult1 = MessageBox.Show(this, message, caption, buttons);
                if (messageresult1 == DialogResult.Yes)
                {
                    if (thetextbox.Text.Contains("\"") || thetextbox.Text.Contains("/") ||
                        thetextbox.Text.Contains(":") || thetextbox.Text.Contains("*") ||
                        thetextbox.Text.Contains("?") || thetextbox.Text.Contains("\"") ||
                        thetextbox.Text.Contains("<") || thetextbox.Text.Contains(">") ||
                        thetextbox.Text.Contains("|") || thetextbox.Text.Contains("'"))
                    {
                        var newerror = new error();
                        newerror.Show();
                        newerror.errorlabel.Text =
                            "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
                    }
                    else
                    {
                        string exepath = Application.ExecutablePath.Substring(0,
                                                                           Application.ExecutablePath.LastIndexOf(
                                                                               System.IO.Path.DirectorySeparatorChar));
                        string presetdir = exepath + "\\preset\\";
                        // The delete button carries the name, so it follows a rename; a refused
                        // name goes back to the old one.
                        if (editNode(oldsubcategoryname, getsubcategory()))
                            ((listings)thetextbox.Parent).btnListingDelete.Name = thetextbox.Parent.Name + ":" + thetextbox.Text;
                        else
                            thetextbox.Text = oldsubcategoryname;
                    }
                }
                else
                {
                    thetextbox.Text = oldsubcategoryname;
                }
                // This is the same reset as in the Leave handler, so the Leave that follows sees a
                // grey box and does nothing.
                changeback();
            }
        }


        /// <summary>
        /// Whenever any row's color changes, stores the text of the focused row, or an empty string
        /// if no row has focus. When a row changes color before it is edited, this captures its
        /// name before the edit.
        /// </summary>
        private void txtListingCategory_BackColorChanged(object sender, EventArgs e)
        {
            oldsubcategoryname = oldgetsubcategory();
        }

        /// <summary>
        /// Returns the text of the last white row in panel order, or an empty string when none is
        /// white. editNode refuses an empty result as blank.
        /// </summary>
        public string getsubcategory()
        {
            string subcategory = "";
            IEnumerator enm2 = flowLayoutPanel1.Controls.GetEnumerator();
            while (enm2.MoveNext())
            {
                Control current = (Control) enm2.Current;
                if (((listings) current).txtListingCategory.BackColor == Color.White)
                {
                    subcategory = ((listings) current).txtListingCategory.Text;
                }

            }
            return subcategory;
        }

        /// <summary>
        /// Returns the text of the last row whose box has focus, or an empty string.
        /// </summary>
        public string oldgetsubcategory()
        {
            string subcategory = "";
            IEnumerator enm2 = flowLayoutPanel1.Controls.GetEnumerator();
            while (enm2.MoveNext())
            {
                Control current = (Control) enm2.Current;
                if (((listings) current).txtListingCategory.Focused)
                {
                    subcategory = ((listings) current).txtListingCategory.Text;
                }

            }
            return subcategory;
        }

        /// <summary>
        /// Resets every row, not only the edited one, to the read-only grey state that the Leave
        /// and Enter handlers ignore.
        /// </summary>
        void changeback()
        {
            IEnumerator enm2 = flowLayoutPanel1.Controls.GetEnumerator();
            while (enm2.MoveNext())
            {
                Control current = (Control) enm2.Current;
                ((listings) current).txtListingCategory.BackColor = Color.FromArgb(213, 210, 193);
                ((listings)current).txtListingCategory.ReadOnly = true;
            }
        }
        #endregion

        /// <summary>
        /// Blocks the same keys as the row boxes. Enter with a non-empty name runs the add button's
        /// click, which checks the characters again.
        /// </summary>
        private void txtSubcategoryName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(34) || e.KeyChar == Convert.ToChar(39) || e.KeyChar == Convert.ToChar(42) ||
                e.KeyChar == Convert.ToChar(58) || e.KeyChar == Convert.ToChar(63) || e.KeyChar == Convert.ToChar(60) ||
                e.KeyChar == Convert.ToChar(62) || e.KeyChar == Convert.ToChar(124) ||
                e.KeyChar == Convert.ToChar(92) || e.KeyChar == Convert.ToChar(47))
            {
                e.Handled = true;
                var newerror = new error();
                newerror.Show();
                newerror.errorlabel.Text =
                    "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
            }
            else
            {
                e.Handled = false;
            }
            // Enter is tested even after a blocked key. Enter is not among the blocked keys, so
            // the two branches never both act on the same key.
            if (e.KeyChar == Convert.ToChar(13))
            {
                if (txtSubcategoryName.Text.Length > 0)
                {
                    btnAddSubcategory.PerformClick();
                }
                else
                {
                    var newerror = new error();
                    newerror.Show();
                    newerror.errorlabel.Text = "Name can not be blank";
                }

            }
        }


        #endregion


        #region Constructor

        /// <summary>
        /// Builds the designer controls, then fills the combo box from the preset folder. The path
        /// has no trailing separator because getxmlfiles cuts one character after the directory.
        /// Any failure, such as a missing folder, is swallowed and leaves the combo box empty.
        /// </summary>
        public FolderStructure()
        {
            InitializeComponent();
            try
            {
                string exepath = Application.ExecutablePath.Substring(0,
                                                                      Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string directory = exepath + "\\preset";

                getxmlfiles(directory);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Disposes the designer components container together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
       {
           if (disposing && components != null)
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

        #endregion;
    }

}
