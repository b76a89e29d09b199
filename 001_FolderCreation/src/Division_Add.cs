/*
 * Lists the category preset files kept in a "preset" folder beside the executable and lets the
 * user add, rename and delete them. Each category is a set of four XML files: name.xml,
 * name_restore.xml, nameFolderstructure.xml and nameFolderstructure_restore.xml, and only the main
 * name.xml gets a row. Rows are listings controls, added by getxmlfiles when the control is built
 * and by refreshview after an add, and each row's text box and delete button are wired to handlers
 * here. A rename depends on shared state: when a row's text box turns white it is in edit mode,
 * the colour change stores the old name in oldcategoryname, and leaving the box or pressing Enter
 * calls editcategory and then changeback. A delete asks for confirmation with a count from
 * getmessage, then removes the row and calls deletexmlfile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Xml;
namespace Folder_Creation
{
    public partial class Division_Add : UserControl
    {
        private Panel panel1;
        private Label lblEditCategories_Text;
        private Label lblEditCategories;
        public FlowLayoutPanel flowLayoutPanel1;
        public RadTextBox txtCategoryName;
        private Label lblAddNewCategory;
        private RadButton btnAddNewCategory;
        private Label lblCategoryName;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Running row number. getxmlfiles post-increments it for each loaded row, and btn_Click
        /// overwrites it with the number parsed from the clicked delete button's name.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Counts rows added through refreshview, so two adds made at the same row count still get
        /// different numbers.
        /// </summary>
        int added = 0;
        /// <summary>
        /// Name of the row being edited, as it was before the edit. The BackColorChanged handler
        /// sets it, and the rename handlers rename from it or restore it.
        /// </summary>
        string oldcategoryname = "";
        private System.ComponentModel.IContainer components = null;
        public Division_Add()
        {
            InitializeComponent();
            try
            {
                // The executable path cut at its last directory separator, which gives the folder
                // that holds the executable.
                string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                // There is no trailing separator here, and getxmlfiles skips one extra character
                // for it. If the folder is missing, Directory.GetFiles throws and the empty catch
                // leaves the list empty.
                string searchpath = buildpath + @"\preset";
                // Fills the list from the preset folder, and the index counter starts at 0 for the
                // first listing.
                getxmlfiles(searchpath);

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Handles every row's delete button. The button name has the form "number:category". The
        /// number matches the row's Name, which lets the row be found, and the category part names
        /// the files to remove.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string searchpath = buildpath + @"\preset";
            RadButton btn = (RadButton)sender;
            listings l = new listings();
            // Parses the part before the first colon; "3000:Homes" sets index to 3000.
            index = Convert.ToInt32(btn.Name.Substring(0, btn.Name.IndexOf(":")));
            for (int t = 0; t < 1; t += 1)
            {
                // Skips the digits of index plus the colon; "3:Homes" gives "Homes". This relies on
                // the index having been written without leading zeros.
                string category = btn.Name.Substring(index.ToString().Length + 1);
                // getmessage opens the category's main file and counts its text nodes for the
                // prompt. An exception from reading that file reaches this handler before any row
                // or file is touched.
                string message = getmessage(category);
                string caption = "Delete Category";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;

                result = MessageBox.Show(this, message, caption, buttons);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Rows are matched by their Name, which refreshview and getxmlfiles set to the
                    // same number as the one in the button name.
                    foreach (Control c in flowLayoutPanel1.Controls)
                    {

                        if (c.Name == index.ToString())
                        {
                            flowLayoutPanel1.Controls.RemoveAt(flowLayoutPanel1.Controls.GetChildIndex(c));

                        }
                    }
                    // Runs only after the user answers Yes, and uses the category part of the
                    // button name, not the row's current text.
                    deletexmlfile(searchpath, category);
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves a row's text box. It acts only while that box is white (in edit
        /// mode), and never for the new-category box.
        /// </summary>
        private void txtListingCategory_TextLeave(object sender, EventArgs e)
        {
            RadTextBox tb = sender as RadTextBox;
            if (tb.BackColor == Color.White && tb.Name != "txtCategoryName")
            {

                string message = "Are you sure you want to edit this category?";
                string caption = "Edit Category";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;


                result = MessageBox.Show(this, message, caption, buttons);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Repeats the key filter's character test on the whole text, so text that
                    // arrived by a route other than typing is also caught.
                    if (tb.Text.Contains(@"\") || tb.Text.Contains("/") || tb.Text.Contains(":") || tb.Text.Contains("*") || tb.Text.Contains("?") || tb.Text.Contains("\"") || tb.Text.Contains("<") || tb.Text.Contains(">") || tb.Text.Contains("|") || tb.Text.Contains("'"))
                    {
                        error e1 = new error();
                        e1.Show();
                        e1.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
                    }

                    else
                    {

                        string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                        string searchpath = buildpath + @"\preset\";
                        // oldcategoryname holds the name from before the edit and getcategory()
                        // gives the new text; editcategory needs a directory that ends in a
                        // backslash, as built on the line above. The delete button carries the
                        // name, so it follows a rename; a refused name goes back to the old one.
                        if (editcategory(oldcategoryname, getcategory(), searchpath))
                            ((listings)tb.Parent).btnListingDelete.Name = tb.Parent.Name + ":" + tb.Text;
                        else
                            tb.Text = oldcategoryname;
                    }


                }
                else
                {
                    // On No, the box goes back to the name it had before editing, and no file is
                    // touched.
                    tb.Text = oldcategoryname;
                }
                // Every path through the prompt ends here, so all rows go back to read-only and at
                // most one white row exists at a time.
                changeback();
            }

        }
        /// <summary>
        /// Codes 34, 39, 42, 58, 63, 60, 62, 124, 92 and 47 are the ASCII codes of " ' * : ? &lt;
        /// &gt; | \ and /. Setting Handled keeps the character out of the box, and an error window
        /// says why.
        /// </summary>
        private void txtListingCategory_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(34) || e.KeyChar == Convert.ToChar(39) || e.KeyChar == Convert.ToChar(42) || e.KeyChar == Convert.ToChar(58) || e.KeyChar == Convert.ToChar(63) || e.KeyChar == Convert.ToChar(60) || e.KeyChar == Convert.ToChar(62) || e.KeyChar == Convert.ToChar(124) || e.KeyChar == Convert.ToChar(92) || e.KeyChar == Convert.ToChar(47))
            {
                e.Handled = true;
                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
            }
            else
            {
                e.Handled = false;
            }
            RadTextBox tb = sender as RadTextBox;

            // The Enter check runs even after a refused key; it only acts on code 13, which is
            // never in the refused set, and only in a row that is in edit mode.
            if (e.KeyChar == Convert.ToChar(13) && tb.BackColor == Color.White)
            {

                string message = "Are you sure you want to edit this category?";
                string caption = "Edit Category";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;


                result = MessageBox.Show(this, message, caption, buttons);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    if (tb.Text.Contains(@"\") || tb.Text.Contains("/") || tb.Text.Contains(":") || tb.Text.Contains("*") || tb.Text.Contains("?") || tb.Text.Contains("\"") || tb.Text.Contains("<") || tb.Text.Contains(">") || tb.Text.Contains("|") || tb.Text.Contains("'"))
                    {
                        error e1 = new error();
                        e1.Show();
                        e1.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
                    }
                    else
                    {
                        // Uses the same rename path as the Leave handler.
                        string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                        string searchpath = buildpath + @"\preset\";
                        if (editcategory(oldcategoryname, getcategory(), searchpath))
                            ((listings)tb.Parent).btnListingDelete.Name = tb.Parent.Name + ":" + tb.Text;
                        else
                            tb.Text = oldcategoryname;
                    }



                }
                else
                {
                    tb.Text = oldcategoryname;
                }
                // changeback turns this box beige, so the Leave event that follows finds no white
                // box and does not ask again.
                changeback();
            }
        }
        /// <summary>
        /// A row's colour changes when it enters edit mode, and at that moment the focused row
        /// still shows its old name, which is saved in oldcategoryname for renaming or reverting.
        /// </summary>
        private void txtListingCategory_BackColorChanged(object sender, EventArgs e)
        {
            // Runs whenever a row's colour changes, so the name it saves comes from whichever row
            // has focus at that moment.
            oldcategoryname = oldgetcategory();
        }
        /// <summary>
        /// Checks the new name for forbidden characters first and for emptiness second. checkfile
        /// then creates the four files only when no main file of that name exists.
        /// </summary>
        private void btnAddNewCategory_Click(object sender, EventArgs e)
        {
            if (txtCategoryName.Text.Contains(@"\") || txtCategoryName.Text.Contains("/") || txtCategoryName.Text.Contains(":") || txtCategoryName.Text.Contains("*") || txtCategoryName.Text.Contains("?") || txtCategoryName.Text.Contains("\"") || txtCategoryName.Text.Contains("<") || txtCategoryName.Text.Contains(">") || txtCategoryName.Text.Contains("|") || txtCategoryName.Text.Contains("'"))
            {

                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
            }
            else
            {
                if (txtCategoryName.Text.Length > 0)
                {
                    checkfile(txtCategoryName.Text);
                }
                else
                {
                    error e1 = new error();
                    e1.Show();
                    e1.errorlabel.Text = "Name can not be blank";
                }
            }
        }
        /// <summary>
        /// Counts main category files the same way getxmlfiles picks them: paths that, lower-cased,
        /// contain neither "_restore" nor "folderstructure".
        /// </summary>
        private int countfiles()
        {
            int count = 0;
            string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string searchpath = buildpath + @"\preset";
            string file;
            string[] f = System.IO.Directory.GetFiles(searchpath);
            for (int i = 0; i < f.Length; i++)
            {

                file = (f[i]);
                if (!file.ToLower().Contains("_restore"))
                {

                    if (!file.ToLower().Contains("folderstructure"))
                    {
                        count++;
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// Returns the text of the white row, which is the row in edit mode. If more than one were
        /// white, the last in panel order would win. With none it returns an empty string, which
        /// editcategory refuses as blank.
        /// </summary>
        public string getcategory()
        {
            string category = "";
            foreach (Control c in flowLayoutPanel1.Controls)
            {

                if (((listings)c).txtListingCategory.BackColor == Color.White)
                {
                    category = ((listings)c).txtListingCategory.Text;
                }
            }
            return category;

        }
        /// <summary>
        /// Returns the focused row's text, or an empty string when no row text box has focus.
        /// </summary>
        public string oldgetcategory()
        {
            string category = "";
            foreach (Control c in flowLayoutPanel1.Controls)
            {

                if (((listings)c).txtListingCategory.Focused)
                {
                    category = ((listings)c).txtListingCategory.Text;
                }
            }
            return category;

        }
        /// <summary>
        /// Adds one row per main category file. Each row's Name, its Tag and the index part of its
        /// delete button all use the running index value: 0, 1, 2 and so on.
        /// </summary>
        public void getxmlfiles(string directory)
        {
            int number = 0;
            string file;
            string fname;
            listings l;
            string[] f = System.IO.Directory.GetFiles(directory);
            for (int i = 0; i < f.Length; i++)
            {
                file = (f[i]);
                if (!file.ToLower().Contains("_restore"))
                {

                    if (!file.ToLower().Contains("folderstructure"))
                    {
                        try
                        {
                            // number receives the value before the increment, so the first loaded
                            // row is 0.
                            number = index++;
                            // Skips the directory plus one separator and removes ".xml". For a
                            // file Homes.xml in the folder, this gives "Homes".
                            fname = file.Substring((directory.Length + 1)).Replace(".xml", "");
                            l = new listings();
                            l.btnListingDelete.Name = number.ToString() + ":" + fname;
                            l.Tag = number;
                            l.btnListingDelete.Click += new System.EventHandler(this.btn_Click);
                            // The text box is named after the category, and the Leave handler
                            // tells these boxes apart from the new-category box by that name.
                            l.txtListingCategory.Name = fname;
                            l.txtListingCategory.Text = fname;
                            l.txtListingCategory.KeyPress += new KeyPressEventHandler(this.txtListingCategory_KeyPress);
                            l.txtListingCategory.Leave += new System.EventHandler(this.txtListingCategory_TextLeave);
                            l.txtListingCategory.BackColorChanged += new System.EventHandler(this.txtListingCategory_BackColorChanged);
                            this.flowLayoutPanel1.Controls.Add(l);
                            // The row's Name is set after Add. SetChildIndex then places it at the
                            // position of its number, which keeps rows in load order.
                            l.Name = number.ToString();
                            flowLayoutPanel1.Controls.SetChildIndex(l, number);
                        }
                        catch (Exception ex)
                        {
                            // A failure shows a message for that one file, and the loop goes on
                            // with the next.
                            MessageBox.Show("No Files can be loaded " + ex.Message);
                        }
                    }
                }


            }
        }
        /// <summary>
        /// Builds one XML document made of a declaration and an empty XmlDS root. It saves that
        /// document under all four file names of the category, then adds the row and clears the
        /// input box.
        /// </summary>
        private void createCategory(string categoryname)
        {
            string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string searchpath = buildpath + @"\preset\";


            XmlDocument templatexml = new XmlDocument();
            XmlDeclaration xmldecl = templatexml.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement element1 = templatexml.CreateElement("XmlDS");


            // DocumentElement is still null here, so the declaration is placed at the end of the
            // still-empty document. The root appended next then follows it.
            templatexml.InsertBefore(xmldecl, templatexml.DocumentElement);

            templatexml.AppendChild(element1);

            // Save overwrites any file of that name. checkfile checks only the main file before
            // this runs.
            templatexml.Save(searchpath + categoryname + ".xml");
            templatexml.Save(searchpath + categoryname + "_restore.xml");
            templatexml.Save(searchpath + categoryname + "Folderstructure.xml");
            templatexml.Save(searchpath + categoryname + "Folderstructure_restore.xml");
            refreshview(categoryname);
            txtCategoryName.Text = "";
        }
        /// <summary>
        /// Guards createCategory: a main file of the same name in the preset folder blocks the add
        /// and shows an error instead.
        /// </summary>
        private void checkfile(string filename)
        {
            string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string searchpath = buildpath + @"\preset\";
            string disk = searchpath + filename + ".xml";


            // The path keeps its case: lower-cased, it names no file on a case-sensitive file
            // system. A case-insensitive one still counts "homes" as a clash with "Homes".
            if (!(System.IO.File.Exists(disk)))
            {
                createCategory(filename);
            }

            else
            {

                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = "A category with the same name already exists.";
            }

        }
        /// <summary>
        /// Renames every file of a category by loading each XML file, deleting the old file and
        /// saving the loaded document under the new name. The branch order matters: a "Folderstructure_restore"
        /// name also contains "_restore" and "folderstructure", so the most specific test has to
        /// come first. A blank name, or the name of another category, is refused and nothing is
        /// renamed; the result tells whether the rename went ahead.
        /// </summary>
        private bool editcategory(string oldname, string newname, string directory)
        {
            // The names are compared lower-cased, so a change of case only, such as "Homes" to
            // "homes", is not refused even where the file system finds "homes.xml" already
            // present.
            if (newname.Length == 0 || (newname.ToLower() != oldname.ToLower() && System.IO.File.Exists(directory + newname + ".xml")))
            {
                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = newname.Length == 0 ? "Name can not be blank" : "A category with the same name already exists.";
                return false;
            }
            // These scratch variables are shared by all four branches and are reassigned for each
            // file.
            string comparefile = "";
            string tfile = "";
            string oldlistingname = "";
            string oldlistingname2 = "";
            string tdir = "";
            string tdir2 = "";
            string file;
            string fres;
            string fo;
            string fo2;
            string foname;
            string[] f = System.IO.Directory.GetFiles(directory);
            for (int i = 0; i < f.Length; i++)
            {
                file = (f[i]);
                if (file.ToLower().Contains("folderstructure_restore"))
                {
                    fres = "Folderstructure_restore.xml";
                    comparefile = file.Substring(file.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                    // The part after the old name has to be exactly the expected suffix, so a
                    // category whose name only starts with the old name is left alone; a file
                    // name shorter than the old name leaves an empty part.
                    foname = comparefile.Substring(Math.Min(oldname.Length, comparefile.Length));
                    tdir = comparefile.Substring(0, comparefile.LastIndexOf("."));
                        // For old name "Homes" and file "HomesFolderstructure_restore.xml", tdir
                        // is "HomesFolderstructure_restore". Replace leaves "Homes", which
                        // matches, and foname is the text after 5 characters,
                        // "Folderstructure_restore.xml", which also matches. The newname!=oldname
                        // test, case-sensitive, skips a rename to the same name.
                        if (oldname.ToLower() == tdir.Replace("Folderstructure_restore", "").ToLower() && foname.ToLower() == fres.ToLower() && newname!=oldname)
                        {

                            XmlDocument xdoc = new XmlDocument();
                            XmlTextReader reader = new XmlTextReader(directory + oldname + fres);
                            // With a null resolver, the reader does not fetch external resources
                            // the file refers to.
                            reader.XmlResolver = null;
                            reader.Read();
                            xdoc.Load(reader);
                            reader.Close();
                            // The document is in memory, so the old file goes before the copy is
                            // saved: where case is ignored, a new name that differs only in case
                            // names the same file.
                            deletefile(file);
                            xdoc.Save(directory + newname + fres);
                        }
                }
                else if (file.ToLower().Contains("_restore"))
                {
                    fo = "_restore.xml";
                    tfile = file.Substring(file.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                    fo2 = tfile.Substring(Math.Min(oldname.Length, tfile.Length));
                    tdir2 = tfile.Substring(0, tfile.LastIndexOf("."));
                        // For "Homes_restore.xml", tdir2 "Homes_restore" reduces to "Homes", and
                        // the text after the old name is "_restore.xml".
                        if (oldname.ToLower() == tdir2.Replace("_restore", "").ToLower() && fo2.ToLower() == "_restore.xml" && newname!=oldname)
                        {

                            XmlDocument xdoc = new XmlDocument();
                            XmlTextReader reader = new XmlTextReader(directory + oldname + fo);
                            reader.XmlResolver = null;
                            reader.Read();
                            xdoc.Load(reader);
                            reader.Close();
                            deletefile(file);
                            xdoc.Save(directory + newname + fo);
                        }
                }
                else if (file.ToLower().Contains("folderstructure"))
                {
                    fo2 = "Folderstructure.xml";
                    oldlistingname2 = file.Substring(file.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                    fo = oldlistingname2.Substring(Math.Min(oldname.Length, oldlistingname2.Length));
                    oldlistingname = oldlistingname2.Substring(0, oldlistingname2.LastIndexOf("."));
                        if (oldname.ToLower() == oldlistingname.Replace("Folderstructure", "").ToLower() && fo.ToLower() == fo2.ToLower() && newname!=oldname)
                        {

                            XmlDocument xdoc = new XmlDocument();
                            XmlTextReader reader = new XmlTextReader(directory + oldname + fo2);
                            reader.XmlResolver = null;
                            reader.Read();
                            xdoc.Load(reader);
                            reader.Close();
                            deletefile(file);
                            xdoc.Save(directory + newname + fo2);
                        }
                }
                else
                {
                    // Any other file, which normally is a main name.xml file. For "Homes.xml",
                    // tfile is "Homes" and foname is ".xml".
                    if (newname != oldname)
                    {
                        fo = file.Substring(file.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                        foname = fo.Substring(Math.Min(oldname.Length, fo.Length));
                        tfile = fo.Substring(0, fo.LastIndexOf("."));
                        if (oldname.ToLower() == tfile.ToLower() && foname.ToLower() == ".xml" && newname != oldname)
                        {

                            XmlDocument xdoc = new XmlDocument();
                            XmlTextReader reader = new XmlTextReader(directory + oldname + ".xml");
                            reader.XmlResolver = null;
                            reader.Read();
                            xdoc.Load(reader);
                            reader.Close();
                            deletefile(file);
                            xdoc.Save(directory + newname + ".xml");
                        }
                    }
                }

            }
            // Returns true even when no file matched; only the checks at the top can return false.
            return true;
        }
        /// <summary>
        /// Takes every row out of edit mode: a beige colour and read-only. The Leave and Enter
        /// handlers treat any colour other than white as not editing.
        /// </summary>
        private void changeback()
        {
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                ((listings)c).txtListingCategory.BackColor = Color.FromArgb(213, 210, 193);

                ((listings)c).txtListingCategory.ReadOnly = true;
            }
        }
        /// <summary>
        /// Adds a row for a newly created category at the top of the list. Its number is the
        /// current row count times 1000 plus the number of rows added before; with 3 rows and none
        /// added it is "3000", which is kept apart from the 0, 1, 2 numbering used on load, and a
        /// row count that repeats after a delete still gives a new number.
        /// </summary>
        private void refreshview(string folder)
        {
            int count = 0, number = 0;
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                count = count + 1;
            }
            // The row count is read before the new row is added.
            number = count * 1000 + added++;

            try
            {
                listings f = new listings();
                f.btnListingDelete.Name = number.ToString() + ":" + folder;
                f.Tag = number;
                f.btnListingDelete.Click += new System.EventHandler(this.btn_Click);
                f.txtListingCategory.Name = folder;
                f.txtListingCategory.Text = folder;
                f.txtListingCategory.KeyPress += new KeyPressEventHandler(this.txtListingCategory_KeyPress);
                f.txtListingCategory.Leave += new System.EventHandler(this.txtListingCategory_TextLeave);
                f.txtListingCategory.BackColorChanged += new System.EventHandler(this.txtListingCategory_BackColorChanged);
                // The row Name and the number in the button name are equal, which is what
                // btn_Click needs to find this row.
                f.Name = number.ToString();
                this.flowLayoutPanel1.Controls.Add(f);
                // Index 0 puts the new row first in the panel.
                flowLayoutPanel1.Controls.SetChildIndex(f, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No Files can be loaded " + ex.Message);
            }
        }
        /// <summary>
        /// Counts the Text nodes of the category's main file, with whitespace nodes skipped, so
        /// each element that holds text adds one. A file with only the empty XmlDS root gives 0.
        /// </summary>
        private string getmessage(string filename)
        {
            XmlTextReader r = null;
            string fname = filename + ".xml";
            string filenameMessage = "";
            int numberOfCategories = 0;
            string message = "Currently you have ";
            try
            {
                string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string searchpath = buildpath + @"\preset\";
                r = new XmlTextReader(searchpath + fname);
                r.XmlResolver = null;
                r.WhitespaceHandling = WhitespaceHandling.None;
                while (r.Read())
                {
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Text:

                            numberOfCategories++;
                            break;
                    }
                }
            }

            finally
            {
                if (r != null)
                    r.Close();
            }
            filenameMessage = numberOfCategories.ToString() + " subcategories attached to this category. Are you sure you want to delete it?";
            return message + filenameMessage;


        }
        /// <summary>
        /// Deletes a category's nameFolderstructure.xml and name.xml. File names are compared
        /// case-insensitively, and any file containing "_restore" falls into the empty branch and
        /// stays on disk.
        /// </summary>
        private void deletexmlfile(string dir, string fname)
        {
            string testfile = "";
            string testfile2 = "";
            string tempname = "";
            string file;
            string[] f = System.IO.Directory.GetFiles(dir);
            for (int i = 0; i < f.Length; i++)
            {
                file = (f[i]);
                // Excluding "folderstructure_restore" here sends those files to the "_restore"
                // branch.
                if (file.ToLower().Contains("folderstructure") && !file.ToLower().Contains("folderstructure_restore"))
                {
                    testfile2 = fname.ToLower() + "Folderstructure.xml";


                    // These two steps keep only the file name after the last directory separator.
                    tempname = file.Substring(0, file.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    tempname = file.Substring(tempname.Length + 1);
                    if (tempname.ToLower() == testfile2.ToLower())
                    {
                        deletefile(file);
                    }
                }
                else if (file.ToLower().Contains("_restore"))
                {
                }
                else
                {
                    // For category "Homes" this matches "homes.xml" whatever its case, but not
                    // "HomesNew.xml".
                    testfile = fname.ToLower() + ".xml";
                    tempname = file.Substring(0, file.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    tempname = file.Substring(tempname.Length + 1);
                    if (tempname.ToLower() == testfile.ToLower())
                    {
                        deletefile(file);
                    }
                }
            }


        }
        /// <summary>
        /// Deletes one file by full path, only when it exists.
        /// </summary>
        private void deletefile(string filename)
        {
            if (System.IO.File.Exists(filename))
                System.IO.File.Delete(filename);

        }
        /// <summary>
        /// Filters the new-category box with the same character codes as the row filter.
        /// </summary>
        private void txtCategoryName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(34) || e.KeyChar == Convert.ToChar(39) || e.KeyChar == Convert.ToChar(42) || e.KeyChar == Convert.ToChar(58) || e.KeyChar == Convert.ToChar(63) || e.KeyChar == Convert.ToChar(60) || e.KeyChar == Convert.ToChar(62) || e.KeyChar == Convert.ToChar(124) || e.KeyChar == Convert.ToChar(92) || e.KeyChar == Convert.ToChar(47))
            {
                e.Handled = true;
                error e1 = new error();
                e1.Show();
                e1.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
            }
            else
            {
                e.Handled = false;
            }
            // Enter with text present runs the add button's click handler, so the same validation
            // and checkfile path are used. An empty box shows an error.
            if (e.KeyChar == Convert.ToChar(13))
            {
                if (txtCategoryName.Text.Length > 0)
                {
                    btnAddNewCategory.PerformClick();
                }
                else
                {
                    error e1 = new error();
                    e1.Show();
                    e1.errorlabel.Text = "Name can not be blank";
                }
            }


        }
        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
