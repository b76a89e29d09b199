/*
 * Builds folder trees on disk from presets kept in a "preset" folder beside the executable.
 * Category names come from the XML file names there and fill radComboBox2. Choosing a category
 * reads that file's text nodes as subcategories into radComboBox1. Choosing a subcategory reads
 * its department in <category>Folderstructure.xml and turns each folder entry, written as
 * subcategory_path with '/' between levels, into a checkbox in flowLayoutPanel2 whose left margin
 * gives its level: 3 for the top, then 20 per level. Create Folders first makes the chain of names
 * typed in the left panel's Folders rows under the main path in label1, then every ticked checkbox
 * under that chain. Quick-add buttons add boxes to the panel only, while deleting a box read from
 * the file removes entries from that file and rebuilds the panel.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
    public partial class Form1 : Form
    {
        error err = new error();
        /// <summary>
        /// Form-level counter shared by createSub, ibtn_Click and checkchecked; each of them
        /// overwrites or advances it, so its value carries no meaning between calls.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Suffix for the names of boxes added by createcheck; it only grows, so each quick-added
        /// top-level box gets a new "sub" number.
        /// </summary>
        int f = 0;

        public Form1()
        {
            InitializeComponent();
            // Cuts the executable path at its last separator to get its folder, e.g.
            // C:\App\Tool.exe gives C:\App, so presets are read from C:\App\preset whatever the
            // working directory is.
            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string path = currentfolder + "\\preset";
            getxmlfiles(path);
            // Registers the embedded theme that the buttons refer to through ThemeName "Fishs".
            ThemeResolutionService.RegisterThemeFromStorage(ThemeStorageType.EmbeddedResource, "Folder_Creation.Resources.Fishs.xml");
        }

        /// <summary>
        /// Fills radComboBox2 with one item per category file; callers clear the items first,
        /// because this method only adds.
        /// </summary>
        public void getxmlfiles(string directory)
        {
            // Directory.GetFiles throws if the preset folder does not exist, and the constructor
            // calls this method, so the form cannot be built without that folder.
            string[] files = Directory.GetFiles(directory);
            for (int index = 0; index < files.Length; index++)
            {
                string filepath = files[index];
                // Restore copies and the per-category Folderstructure files are not categories;
                // both tests run on the lowered full path, so they ignore case.
                if (!filepath.ToLower().Contains("_restore"))
                {
                    if (!filepath.ToLower().Contains("folderstructure"))
                    {                        
                        // Drops the folder and its separator and then the extension, e.g.
                        // C:\App\preset\Sales.xml with directory C:\App\preset gives "Sales".
                        string text = filepath.Substring(directory.Length + 1).Replace(".xml", "");  
                    RadComboBoxItem item = new RadComboBoxItem();
                    item.Text = text;
                    radComboBox2.Items.Add(item);
                    }
                }
            }
            // With no category files nothing is selected, and handlers that cast SelectedItem have
            // nothing to read.
            if (radComboBox2.Items.Count > 0)
            {
               radComboBox2.SelectedItem = radComboBox2.Items[0].Text;
            }
           
        }

       
        private void Form1_Load(object sender, EventArgs e)
        {

        }
        private void WriteError(string str)
        {
        }

        /// <summary>
        /// Refills radComboBox1 from preset\&lt;category&gt;.xml and then rebuilds the checkbox
        /// panel; refresh selects the given item instead of the first, which findsubfolders uses to
        /// stay on the same subcategory after a deletion.
        /// </summary>
        public void ShowXMLFile(bool refresh, string item)
        {
            radComboBox1.Items.Clear();
            XmlTextReader tr = null;
            // Always uses the category selected in radComboBox2; the item argument matters only
            // when refresh is true.
            string combtext = ((RadComboBoxItem)radComboBox2.SelectedItem).Text + ".xml";
            try
            {
               
                string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string path = currentfolder + "\\preset\\";
                tr = new XmlTextReader(path + combtext);
                // A null resolver keeps the reader from fetching any external resource the file
                // refers to.
                tr.XmlResolver = null;
                tr.WhitespaceHandling = WhitespaceHandling.None;
                // Only text nodes become items, so the element names in the file do not matter;
                // with WhitespaceHandling.None, the whitespace between elements gives no items.
                while (tr.Read())
                {
                    XmlNodeType nType = tr.NodeType;
                    if (nType == XmlNodeType.Text)
                    {
                        RadComboBoxItem item2 = new RadComboBoxItem();
                        item2.Text = tr.Value;
                        radComboBox1.Items.Add(item2);
                    }
                }
                
                if (refresh != true)
                {

                    // An empty category file gets a placeholder entry, and the panel is left as it
                    // was, since ShowFolders is not called in that case.
                    if (radComboBox1.Items.Count > 0)
                    {
                        radComboBox1.SelectedItem = radComboBox1.Items[0].Text;
                        ShowFolders(((RadComboBoxItem)radComboBox1.SelectedItem).Text);
                    }
                    else
                    {
                        RadComboBoxItem item2 = new RadComboBoxItem();
                        string text = "No Subcategories exists";
                        item2.Text = text;
                        radComboBox1.Items.Add(item2);
                        radComboBox1.SelectedItem = radComboBox1.Items[0].Text;
                    }
                }
                else
                {
                    // The panel is rebuilt for the given subcategory even when the file no longer
                    // lists it.
                    radComboBox1.SelectedItem = item;
                    ShowFolders(item);
                }
            }
            finally
            {
                // The reader is closed even when reading throws; the exception still reaches the
                // caller.
                if (tr != null) tr.Close();
            }
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // label1 keeps the chosen main path; btn_Click refuses to create folders while it is
            // empty, and CreateFolders starts every path from it.
            folderBrowserDialog1.ShowDialog();
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            label1.Text = folderBrowserDialog1.SelectedPath;
        }
        private void radButton9_Click(object sender, EventArgs e)
        {
            // Every control in flowLayoutPanel2 is cast to CheckBox, so the loop expects the panel
            // to hold checkboxes only; any other control makes the cast throw.
            foreach (Control mycontrol in flowLayoutPanel2.Controls)
            {
                ((CheckBox)mycontrol).Checked = true;
            }
        }

        private void radButton8_Click(object sender, EventArgs e)
        {
            // Adds one Sub-Folder row (label, Folders control and Create Folders button) to the
            // left panel.
            createSub(1);
        }
        /// <summary>
        /// Builds a single row named "0" with the same three controls as createSub; ibtn_Click
        /// finds a row by its place in the panel, not by this name or Tag.
        /// </summary>
        public void createMain()
        {
          
            Label slabel = new Label();
            slabel.Size = new System.Drawing.Size(80, 14);
            slabel.Margin = new System.Windows.Forms.Padding(5, 12, 0, -20);
            slabel.Text = "Sub- Folder";
           
            RadButton btn = new RadButton();
            btn.Text = "Create Folders";
            btn.Click += new System.EventHandler(btn_Click);
            btn.Size = new Size(100, 19);
            btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            btn.Margin = new System.Windows.Forms.Padding(105, -10, 0, 0);
            btn.ThemeClassName = "Telerik.WinControls.UI.RadButton";
            btn.ThemeName = "Fishs";

            Folders myControl = new Folders();
            myControl.button1.Name = "0";
            myControl.button1.Click += new System.EventHandler(ibtn_Click);
            myControl.Tag = 0;
           
            // The order label, Folders control, button is the three-control block that ibtn_Click
            // removes as a unit.
            flowLayoutPanel1.Controls.Add(slabel);
            flowLayoutPanel1.Controls.Add(myControl);
            flowLayoutPanel1.Controls.Add(btn);
        }

        /// <summary>
        /// Uses the form-level i as its counter, and it is also incremented at the end of each
        /// pass. With amount 1 the row is named "0"; its remove button finds its row by the
        /// Folders control that holds it.
        /// </summary>
        public void createSub(int amount)
        {
            // Because i also rises inside the body, each pass steps i by two, so amount 3 makes
            // rows named "0" and "2" and amount 2 makes only one row.
            for(i=0; i<amount; i++) {
                    Label slabel = new Label();
                    slabel.Text = "Sub- Folder";
                    slabel.Name = "lb" + i;
                    slabel.Size = new System.Drawing.Size(80, 14);
                    slabel.Margin = new System.Windows.Forms.Padding(5, 12, 0, -20);

                    RadButton btn = new RadButton();

                    btn.Text = "Create Folders";
                    btn.Click += new System.EventHandler(btn_Click);
                    btn.Size = new Size(100, 19);
                    btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
                    btn.Margin = new System.Windows.Forms.Padding(105, -10, 0, 0);
                    btn.ThemeClassName = "Telerik.WinControls.UI.RadButton";
                    btn.ThemeName = "Fishs";

                    Folders myControl = new Folders();
                    myControl.button1.Name = i.ToString();
                    myControl.Tag = i;
                    myControl.button1.Click += new System.EventHandler(ibtn_Click);
        
                    flowLayoutPanel1.Controls.Add(slabel);
                    flowLayoutPanel1.Controls.Add(myControl);
                    flowLayoutPanel1.Controls.Add(btn);
                    i++;
            }
        }

        #region CreateFolders
        /// <summary>
        /// Handler shared by every row's Create Folders button; any of them builds the whole chain
        /// from all rows.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            
            // label1 stays empty until a main directory has been picked, and then an error window
            // is shown instead of creating anything.
            if (label1.Text.Length > 0)
            {
              
                CreateFolders();
            }
            else
            {
                error err = new error();
                err.Show();
                // The error window is shown first and its text is filled in afterwards, so the
                // message is set on a window already open.
                err.errorlabel.Text = "Please select Main Path.";
            }
        }

        /// <summary>
        /// Each Sub-Folder row is three controls: a label, the Folders control and a button.
        /// Because every removal shifts the later ones down, the three removals take out a
        /// contiguous block ending i places from the end, where i counts the controls after the
        /// clicked row.
        /// </summary>
        private void ibtn_Click(object sender, EventArgs e)
        {
            // The remove button sits inside a Folders control, so btn.Parent is that control and
            // its index locates the row.
            Button btn = (Button)sender;
            // Worked example with two rows at indices 0 to 5: clicking the first row's button
            // gives parent index 1, so i = 6 - 2 - 1 = 3; RemoveAt then takes index 2, then 1,
            // then 0, which is exactly that row's button, Folders control and label.
            i = flowLayoutPanel1.Controls.Count - 2 - flowLayoutPanel1.Controls.GetChildIndex(btn.Parent);
            
            for (int l = 0; l < 3; l++)
            {
                flowLayoutPanel1.Controls.RemoveAt(flowLayoutPanel1.Controls.Count - 1 - i);
            }
        }
        private void radButton3_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Creates a directory under directory for each ticked box in panel order, using the left
        /// margin to pick the parent; unticked boxes are skipped and make no folder.
        /// </summary>
        public void createSubfolders(string directory)
        {
            string mainfolder = directory;
            string sub1="";
            string sub2ed = "";
            string mainfoldercut = "";
            string sub2 = "";
           
            foreach (Control mycontrol in flowLayoutPanel2.Controls)
            {
                
                if (mycontrol is CheckBox)
                {
                    if (((CheckBox)mycontrol).Checked == true)
                    {
                        // A margin of 3 is the WinForms default that ShowFolders and createcheck
                        // leave on top-level boxes; such a box becomes the parent for the boxes
                        // below it.
                        if (mycontrol.Margin.Left == 3)
                        {
                            sub1 = ((CheckBox)mycontrol).Text.Replace("      ", "");
                            // The six spaces that pad the text beside the folder icon are removed
                            // first; CreateDirectory also succeeds when the folder already exists.
                            Directory.CreateDirectory(directory + "\\" + sub1 + "\\");
                            mainfoldercut = sub1;
                        }
                        else if (mycontrol.Margin.Left == 20)
                        {
                            // A level-2 box at margin 20 goes under the last ticked top-level box,
                            // and sub2ed restarts from it, so deeper boxes below it hang from this
                            // folder.
                            sub2ed = "\\" + ((CheckBox)mycontrol).Text.Replace("      ", "");
                            Directory.CreateDirectory(directory + "\\" + mainfoldercut + sub2ed + "\\");
                        }

                        // Deeper ticks extend sub2ed, first cut back to the tick's parent level
                        // (Margin.Left / 20 segments). With A(3), B(20), C(40), D(40) ticked in
                        // that order, this creates A, A\B, A\B\C and A\B\D. A later E(20) resets
                        // the chain and gives A\E.
                        if (mycontrol.Margin.Left > 20)
                        {
                            string[] levels = sub2ed.Split('\\');
                            sub2ed = string.Join("\\", levels, 0, Math.Min(levels.Length, mycontrol.Margin.Left / 20));
                            sub2 = "\\" + ((CheckBox)mycontrol).Text.Replace("      ", "");
                            Directory.CreateDirectory(directory + "\\" + mainfoldercut + sub2ed + sub2 + "\\");
                            sub2ed = sub2ed + sub2;
                        }
                    }
                }
            }
            mainfoldercut = sub1;
           
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Nests each non-empty Folders name inside the previous one, starting at label1, in panel
        /// order: main path M with rows "Proj", empty and "Docs" creates M\Proj and then
        /// M\Proj\Docs, skipping the empty row.
        /// </summary>
        public void CreateFolders()
        {
          
            string folderStructure = label1.Text;
            string folderSplitter = "\\";

            foreach (Control mycontrol in flowLayoutPanel1.Controls)
            {
                if (mycontrol is Folders)
                {
                    Folders folder = (Folders)mycontrol;
                    if (folder.textBox6.Text.Length > 0)
                    {
                        string folderName = folder.textBox6.Text;
                        Directory.CreateDirectory(folderStructure + folderSplitter + folderName + folderSplitter);
                        folderStructure = folderStructure + folderSplitter + folderName + folderSplitter;
                    }
                }
            }
            // The ticked checkboxes are created inside the deepest folder of that chain, or
            // directly under the main path when every row is empty.
            createSubfolders(folderStructure);
        }
        #endregion


        /// <summary>
        /// Rebuilds flowLayoutPanel2 from the department whose name equals div in the selected
        /// category's Folderstructure file.
        /// </summary>
        public void ShowFolders(string div)
        {
            // The old boxes are disposed, so their window handles do not pile up.
            while (flowLayoutPanel2.Controls.Count > 0)
                flowLayoutPanel2.Controls[0].Dispose();
            flowLayoutPanel2.Controls.Clear();
            string combtext = ((RadComboBoxItem)radComboBox2.SelectedItem).Text + "Folderstructure.xml";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            // GetElementsByTagName on an XmlDocument returns a live list, so asking for it before
            // Load still lists the departments that Load brings in.
            XmlNodeList xmlnode = xmldoc.GetElementsByTagName("department");
            string f1 = "";
            string f2 = "";
            string f3 = "";

            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            
            string path = currentfolder + "\\preset\\";
            xmldoc.Load(path + combtext);
            bool test = false;


            for (int s = 0; s < xmlnode.Count; s++)
            {

                // After the first 18 characters of the element's markup are dropped, the text up
                // to the first '>' with its quotes removed must equal div for this department to
                // match.
                string markup = xmlnode[s].OuterXml.Substring(18);
                string quotedname = markup.Substring(0, markup.IndexOf(">"));
                if (quotedname.Replace("\"", "") == div)
                {
                    test = true;
                    if (xmlnode[s].HasChildNodes == true)
                    {
                        for (int i = 0; i < xmlnode[s].ChildNodes.Count; i++)
                        {
                            // Entries are stored as div_path; with div "Sales", "Sales_Plans"
                            // gives a top-level box "Plans", and "Sales_Reports/2020" gives a
                            // top-level box "Reports".
                            if (xmlnode[s].ChildNodes[i].InnerText.Contains("/") == false)
                            {
                                //No subfolder

                                f3 = xmlnode[s].ChildNodes[i].InnerText.Substring((div.Length + 1));
                                

                                CheckBox cb2 = new CheckBox();
                                cb2.BackColor = Color.FromArgb(236, 233, 216);
                                cb2.FlatStyle = FlatStyle.Flat;
                                // The name keeps the full stored entry after the ':', which
                                // checkchecked later uses to work out which entry to delete.
                                cb2.Name = "cb" + i + ":" + xmlnode[s].ChildNodes[i].InnerText;
                                cb2.Image = Properties.Resources.YellowFolder;
                                cb2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                                cb2.Text = "      " + f3 ;

                                cb2.Width = 310;
                                
                                flowLayoutPanel2.Controls.Add(cb2);
                                flowLayoutPanel2.Controls.SetChildIndex(cb2, 100 + s);
                            }
                            else
                            {
                                f3 = xmlnode[s].ChildNodes[i].InnerText.Substring((div.Length + 1));
                                f1 = f3.Substring(0, f3.IndexOf("/"));
                                CheckBox cb2 = new CheckBox();
                                cb2.Name = "cb" + i + ":" + xmlnode[s].ChildNodes[i].InnerText;
                                cb2.Image = Properties.Resources.YellowFolder;
                                cb2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                                cb2.Text = "      " + f1 ;          
                                cb2.Width = 310;
                                cb2.BackColor = Color.FromArgb(236, 233, 216);
                                cb2.FlatStyle = FlatStyle.Flat;
                                // f2 holds the last top-level segment added, so consecutive
                                // entries such as "Sales_Reports/2020" and "Sales_Reports/2021"
                                // give a single "Reports" box, and its children are then added by
                                // findaddsubfolders.
                                if (f2 != f1)
                                {
                                    flowLayoutPanel2.Controls.Add(cb2);
                                    flowLayoutPanel2.Controls.SetChildIndex(cb2, s);
                                    
                                    f2 = f1;
                                    
                                    findaddsubfolders(f1, div, s);

                                }

                            }
                        }
                    }
                }
            }

            // An error is shown only when no department name matched; a department with no
            // children shows no error and leaves the panel empty.
            if (test == false)
            {
                error err = new error();
                err.Show();
                err.errorlabel.Text = "There are no Folders associated with this Department, please create a new Folder Tree or use Quick Add.";
            }
        }
        
        public string getpath()
        {
            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string path = currentfolder + "\\preset\\";
            return path;
        }
        public string getdivision()
        {
            // label3 holds the category name set when radComboBox2 closes; this method appends the
            // file extension to it.
            string dvs = label3.Text + ".xml";
            return dvs;
        }
        /// <summary>
        /// Adds the boxes below one top-level folder: for each entry containing mainfolder + "/",
        /// what follows "div_mainfolder/" becomes a level-2 box, or a deeper chain through
        /// createmoresubs.
        /// </summary>
        public void findaddsubfolders(string mainfolder, string div, int index)
        {
            string combtext = ((RadComboBoxItem)radComboBox2.SelectedItem).Text + "Folderstructure.xml";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            XmlNodeList xmlnode = xmldoc.GetElementsByTagName("department");
            string f2 = "";
            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string path = currentfolder + "\\preset\\";
            xmldoc.Load(path + combtext);
            int count = 0;
            string subs = "";
            for (int s = 0; s < xmlnode.Count; s++)
            {

                string markup = xmlnode[s].OuterXml.Substring(18);
                string quotedname = markup.Substring(0, markup.IndexOf(">"));
                if (quotedname.Replace("\"", "") == div)
                {
                    if (xmlnode[s].HasChildNodes == true)
                    {
                        for (int i = 0; i < xmlnode[s].ChildNodes.Count; i++)
                        {
                            
                            // The scan of a department's entries ends at the first entry without
                            // mainfolder + "/", so entries after it are not looked at.
                            if (xmlnode[s].ChildNodes[i].InnerText.Contains(mainfolder + "/") == true)
                            {
                                if (subs == "")
                                {
                                    
                                    // With div "Sales" and mainfolder "Reports",
                                    // "Sales_Reports/2020" gives f2 "2020", and
                                    // "Sales_Reports/2020/Q1" gives "2020/Q1".
                                    f2 = xmlnode[s].ChildNodes[i].InnerText.Substring((div.Length+1)+(mainfolder.Length+1));


                                }
                                else
                                {
                                    f2 = xmlnode[s].ChildNodes[i].InnerText.Substring((div.Length + 1) + (mainfolder.Length + 1));

                                }

                                if (f2.Contains("/") == true)
                                {
                                    createmoresubs(f2, index);
                                }
                                else
                                {
                                    CheckBox cb2 = new CheckBox();
                                    // The "cb_2" prefix marks level-2 boxes; checkchecked and
                                    // radButton5_Click test for it before the plainer "cb" prefix.
                                    cb2.Name = "cb_2" + i + ":" + xmlnode[s].ChildNodes[i].InnerText;
                                    cb2.BackColor = Color.FromArgb(236, 233, 216);
                                    cb2.FlatStyle = FlatStyle.Flat;
                                    cb2.Image = Properties.Resources.YellowFolder;
                                    cb2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;

                                    cb2.Text = "      " + f2.Replace("/", "");

                                    cb2.Width = 310;
                                    cb2.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
                                    subs = subs + f2 + "/";
                                
                                   flowLayoutPanel2.Controls.Add(cb2);
                                   // count is how many matched departments came before this one,
                                   // so within the first match every level-2 box is inserted at
                                   // the parent's index.
                                   flowLayoutPanel2.Controls.SetChildIndex(cb2, (index + (count * 10)));
                                
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        // Raised once per matched department that has children, which moves the
                        // insert position of the next department's boxes by 10.
                        count++;
                    }
                }
            }
        }
        /// <summary>
        /// Splits a slash path into a chain of boxes, each indented 20 more than the last and
        /// placed one slot further on; "2020/Q1" gives "2020" at margin 20 and "Q1" at margin 40.
        /// </summary>
        private void createmoresubs(string text2, int idex)
        {
            int count=1;
            string addm = "";
            do
            {
               CheckBox cb = new CheckBox();
               cb.BackColor = Color.FromArgb(236, 233, 216);
               cb.FlatStyle = FlatStyle.Flat;
               cb.Image = Properties.Resources.YellowFolder;
               cb.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
               cb.Width = 310;
               // The "sub" names put these boxes in the branch of checkchecked that removes a box
               // from the panel only.
               cb.Name = "sub"+count;
                if (text2.Contains("/") == true)
                {
 
                   addm = text2.Substring(0, text2.IndexOf("/"));
                   text2 = text2.Substring((addm.Length + 1));
                   cb.Text = "      " + addm;
                    cb.Margin = new System.Windows.Forms.Padding(20 * count, 0, 0, 0);
                   flowLayoutPanel2.Controls.Add(cb);
                   flowLayoutPanel2.Controls.SetChildIndex(cb, (idex + count));
               
               
                    }
                else
                {
                    // The last segment gets the "_kfish" mark, which ends the do-while loop and is
                    // removed again from the box text.
                    addm = (text2 + "_kfish");
                    cb.Margin = new System.Windows.Forms.Padding(20 * count, 0, 0, 0);
                    cb.Text = "      " + addm.Replace("_kfish", "");
                    flowLayoutPanel2.Controls.Add(cb);
                    flowLayoutPanel2.Controls.SetChildIndex(cb, (idex + count));
                }
               count++;
               
            } while(addm.Contains("_kfish") == false);
        }

        private void radButton7_Click(object sender, EventArgs e)
        {
            // Unticks every box; like Select All, it expects the panel to hold only checkboxes.
            foreach (Control mycontrol in flowLayoutPanel2.Controls)
            {
                ((CheckBox)mycontrol).Checked = false;
            }
        }
        /// <summary>
        /// Appends a top-level box with the default margin, so createSubfolders treats it as a
        /// folder directly under the created chain.
        /// </summary>
        public void createcheck(string text)
        {
            using (Quick_Add quickadd = new Quick_Add())
            {
                CheckBox cb2 = new CheckBox();
                cb2.Text = "      "+text;
                cb2.Name = "sub" + f;
                cb2.BackColor = Color.FromArgb(236, 233, 216);
                cb2.FlatStyle = FlatStyle.Flat;
                cb2.Image = Properties.Resources.YellowFolder;
                cb2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                flowLayoutPanel2.Controls.Add(cb2);
                flowLayoutPanel2.Controls.SetChildIndex(cb2, flowLayoutPanel2.Controls.Count);
                f++;
                quickadd.Close();
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose(true);
        }
        /// <summary>
        /// Inserts a box named t just after every box whose text equals checktext, indented 20 more
        /// than it; when no box matches, nothing is added.
        /// </summary>
        public void createquicksub(string t, string checktext)
        {
            // This local f shadows the form-level counter and counts the controls visited, so
            // names start again from "sub0" on each call.
            int f = 0;
            foreach (Control mycontrol in flowLayoutPanel2.Controls)
            {
                if (mycontrol is CheckBox)
                {
                    if (((CheckBox)mycontrol).Text.Replace("      ", "") == checktext)
                    {

                        CheckBox cb = new CheckBox();
                        cb.Name = "sub" + f;
                        cb.Width = 310;
                        cb.Image = Properties.Resources.YellowFolder;
                        cb.BackColor = Color.FromArgb(236, 233, 216);
                        cb.FlatStyle = FlatStyle.Flat;
                        cb.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                        // A box under a top-level box (margin 3) gets margin 23, which
                        // createSubfolders cuts back to one path segment, so it is created
                        // directly inside that top-level folder.
                        cb.Margin = new System.Windows.Forms.Padding((mycontrol.Margin.Left + 20), 0, 0, 0);
                        cb.Text = "      " + t;
                        flowLayoutPanel2.Controls.Add(cb);
                        flowLayoutPanel2.Controls.SetChildIndex(cb, (flowLayoutPanel2.Controls.GetChildIndex(mycontrol) + 1));
                    }
                    
                }
                f++;
            }
            // Every tick in the panel is cleared once the insert is done.
            uncheckall();
        }

        private void uncheckall()
        {
            foreach (Control mycontrol in flowLayoutPanel2.Controls)
            {
               ((CheckBox)mycontrol).Checked = false;
            }
        }

        private void radButton6_Click(object sender, EventArgs e)
        {
            string result = "";
            using (Quick_Add quickadd = new Quick_Add())
            {
                result = quickadd.GetResult();
                // Quick_Add returns "FishFileCancel" to mean cancelled, so nothing is added and no
                // error is shown.
                if (result.Contains("FishFileCancel") == false)
                {
                    // An empty name from a confirmed dialog only shows an error window.
                    if (result.Length == 0)
                    {
                        // A new dialog each time: a closed one is disposed.
                        error err = new error();
                        err.Show();
                        err.errorlabel.Text = "Please specify the Name for Folder you would like to add.";
                    }
                    else
                    {


                        createcheck(result);

                    }
                }
            }
        }

        /// <summary>
        /// Lists every panel box as a possible parent in the dialog's drop-down; level-2 boxes are
        /// shown with a " - " prefix.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            string result = "";
            string dropval = "";

            using (Quick_Add_Subfolder qads = new Quick_Add_Subfolder((label3.Text)))
            {
                qads.cboFolder.Items.Clear();
                foreach (Control mycontrol in this.flowLayoutPanel2.Controls)
                {
                    if (((CheckBox)mycontrol).Name.Contains("cb_2") == true)
                    {
                        string text = (" - " + ((CheckBox)mycontrol).Text.Replace("      ", ""));
                        RadComboBoxItem item = new RadComboBoxItem();
                        item.Text =text;
                        qads.cboFolder.Items.Add(item);
                    }
                    else
                    {
                        string text = (((CheckBox)mycontrol).Text.Replace("      ", ""));
                        RadComboBoxItem item = new RadComboBoxItem();
                        item.Text =text;
                        qads.cboFolder.Items.Add(item);
                    }
                }
                if (qads.cboFolder.Items.Count > 0)
                {
                   qads.cboFolder.SelectedItem = qads.cboFolder.Items[0].Text;
                    
                }
                else
                {
                    // With no boxes the placeholder text becomes the only choice, and since no box
                    // carries that text, createquicksub adds nothing.
                    string text = "No Folderstructure exists";
                    RadComboBoxItem item = new RadComboBoxItem();
                    item.Text = text;
                    qads.cboFolder.Items.Add(item);
                    qads.cboFolder.SelectedItem = qads.cboFolder.Items[0].Text;

                }
                result = qads.GetSubResult();
                if (result.Contains("FishFileCancel") == false)
                {
                    if (result.Length == 0)
                    {
                        error err = new error();
                        err.Show();
                        err.errorlabel.Text = "Please specify the Name for Folder you would like to add.";
                    }
                    else
                    {
                        
                        // The " - " prefix is removed so the chosen text matches the box text that
                        // createquicksub compares against.
                        dropval = qads.getdrop();
                        if (dropval.Contains(" - "))
                        {
                            dropval = dropval.Replace(" - ", "");
                            
                        }
                        createquicksub(result, dropval);
                       
                    }
                } 
            }
        }

        private int getcount()
        {
            int count = flowLayoutPanel2.Controls.Count;
            return count;
        }

        private void radButton10_Click(object sender, EventArgs e)
        {
            // One slot per panel control; ind grows for every control, so slot d always describes
            // the control at index d.
            string[] checkstates = new string[getcount()];
            int ind = 0;
            foreach (Control mycontrol in flowLayoutPanel2.Controls)
            {
                if (mycontrol is CheckBox)
                {
                    if (((CheckBox)mycontrol).Checked == false)
                    {
                        checkstates[ind] = "false";
                    }
                    else
                    {
                        if (mycontrol.Name.Contains("sub") == true)
                        {
                            checkstates[ind] = "true_sub";
                        }
                        else
                        {
                            checkstates[ind] = "true";
                        }
                    }
                }
                ind++;                
            }
            bool test = false;
            // test ends true as soon as any slot is not "false", that is, when at least one box is
            // ticked.
            for (int d = 0; d < flowLayoutPanel2.Controls.Count; d++)
            {
                if (checkstates[d].Contains("false") == true)
                {
                    test = false;
                }
                else
                {
                    test = true;
                    break;
                }
            }
            if (test == false)
            {
                error err = new error();
                err.Show();
                err.errorlabel.Text = "Please check the folder you would like to delete.";
            }
            else
            {
                string message = "Are you sure to delete this folder?", caption = "Delete";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(this, message, caption, buttons);
                if (result == DialogResult.Yes)
                {
                    for (int d = 0; d <= checkstates.Length - 1; d++)
                    {
                        if (checkstates[d].Contains("true") == true)
                        {
                            // One call handles every ticked box; when it rebuilds the panel, the
                            // later calls from this loop find only unticked boxes.
                            checkchecked();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the ticked entries: file-backed boxes are removed from the Folderstructure file,
        /// and other boxes only from the panel.
        /// </summary>
        public void checkchecked()
        {
            // text is the category, which selects the file; text1 is the subcategory, which
            // selects the department and is the prefix of every stored entry.
            string text = ((RadComboBoxItem)radComboBox2.SelectedItem).Text;
            string text1 = ((RadComboBoxItem)radComboBox1.SelectedItem).Text;
            // A copy of the panel's list: the first deletion rebuilds the panel with fresh,
            // unticked boxes, and every box ticked before it still has to be deleted.
            foreach (Control mycontrol in new System.Collections.ArrayList(flowLayoutPanel2.Controls))
            {
                
                if (mycontrol is CheckBox)
                {
                    if (((CheckBox)mycontrol).Checked == true)
                    {
                        // "cb_2" names also contain "cb", so they have to be tested first to reach
                        // the level-2 branch.
                        if (((CheckBox)mycontrol).Name.Contains("cb_2") == true)
                        {
                            string text3 = "";
                            // The text after ':' is the full entry from the preset file, and
                            // dropping the subcategory name and its '_' leaves the path. Example:
                            // "cb_23:Sales_Reports/2020" gives txt "Sales_Reports/2020", then txt4
                            // "Reports/2020". Splitting on '/' and rejoining gives the same string
                            // back.
                            string txt = ((CheckBox)mycontrol).Name.Substring(((CheckBox)mycontrol).Name.IndexOf(":") + 1);
                            string txt4 = txt.Substring(text1.Length + 1);
                            string[] split3 = txt4.Split(new Char[] { '/' });
                            int counter = 0;
                            foreach (string s3 in split3)
                            {
                                if (counter != (split3.Length - 1))
                                {
                                    text3 = text3 + s3 + "/";
                                }
                                else
                                {
                                    text3 = text3 + s3;
                                }
                                counter++;
                            }
                            // The level-2 path works out as the stored entry minus its
                            // "subcategory_" prefix.
                            findsubfolders(text3, text, text1);
                        }
                        else if(((CheckBox)mycontrol).Name.Contains("cb") == true)
                        {
                            // A top-level box is matched by its shown text, with the padding
                            // removed.
                            string mainfolder = ((CheckBox)mycontrol).Text.Replace("      ", ""); 
                            findsubfolders(mainfolder,text,text1); 
                        }
                        else
                        {
                            // Boxes whose names hold neither prefix are removed from the panel
                            // only; the file is left as it was.
                            flowLayoutPanel2.Controls.Remove(mycontrol);
                        }
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Removes from preset\&lt;div&gt;Folderstructure.xml every entry linked to mainfolder in
        /// department scat, saves the file and then reloads both the subcategory list and the
        /// panel.
        /// </summary>
        public void findsubfolders(string mainfolder, string div, string scat)
        {
            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string path = currentfolder + "\\preset\\";
            string fname = path + div + "Folderstructure.xml";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            XmlNodeList xmlnode = xmldoc.GetElementsByTagName("department");
            xmldoc.Load(fname);
            for (int s = 0; s < xmlnode.Count; s++)
            {
                 
                string markup = xmlnode[s].OuterXml.Substring(18);
                string quotedname = markup.Substring(0, markup.IndexOf(">"));
                
                if (quotedname.Replace("\"", "") == scat)
                {
                    if (xmlnode[s].HasChildNodes == true)
                    {
                        for (int i = 0; i < xmlnode[s].ChildNodes.Count; i++)
                        {
                            {
                                // Plain substring test: any entry whose text contains mainfolder
                                // anywhere starts a removal pass.
                                if (xmlnode[s].ChildNodes[i].InnerText.Contains(mainfolder) == true)
                                {

                                    // The file is loaded again for each pass, so each pass starts
                                    // from what the previous pass saved.
                                    XmlTextReader tr = new XmlTextReader(fname);
                                    tr.XmlResolver = null;
                                    XmlDocument doc = new XmlDocument();
                                    doc.Load(tr);
                                    tr.Close();
                                    XmlElement root = doc.DocumentElement;

                                    // With scat "Sales" and mainfolder "Reports", myvar is
                                    // "Sales_Reports", which is the start of every stored entry
                                    // for that folder and its subfolders.
                                    string myvar = scat + "_" + mainfolder;                                    
                                    XmlNode node = root.SelectSingleNode("/XmlDS/department[folder=" + ToXPathLiteral(myvar) + "]");
                                    
                                    XmlNodeList xmlnode2 = doc.GetElementsByTagName("department");

                                    for (int a = 0; a < root.ChildNodes.Count; a++)
                                    {
                                        // Root children are matched by containment on their whole
                                        // text, so any of them whose folder entries contain myvar
                                        // are removed.
                                        if (root.ChildNodes[a].InnerText.Contains(myvar) == true)
                                        {
                                            root.RemoveChild(root.ChildNodes[a]);
                                        }
                                    }

                                    //Save the document
                                    doc.Save(fname);

                                }
                            }
                        }
                    }
                }
            }

            // Refresh mode keeps the current subcategory selected while the combo box and the
            // panel are rebuilt from the saved file.
            ShowXMLFile(true, ((RadComboBoxItem)radComboBox1.SelectedItem).Text);
        }
        /// <summary>
        /// Removes from the current category's Folderstructure file the department whose folder
        /// child equals category_reitem.
        /// </summary>
        public void removeNode(string reitem)
        {
            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string pstr = ((RadComboBoxItem)radComboBox2.SelectedItem).Text;
            string path = currentfolder + "\\preset\\";
            string fname = path + pstr + "Folderstructure.xml";
            XmlTextReader tr = new XmlTextReader(fname);
            tr.XmlResolver = null;
            XmlDocument doc = new XmlDocument();
            doc.Load(tr);
            tr.Close();
            XmlElement root = doc.DocumentElement;

            // For category "Sales" and reitem "Plans", the query selects the department with a
            // folder child equal to 'Sales_Plans'.
            XmlNode node = root.SelectSingleNode("/XmlDS/department[folder=" + ToXPathLiteral(((RadComboBoxItem)radComboBox2.SelectedItem).Text + "_" + reitem) + "]");
            root.RemoveChild(node);
            //Save the document
            doc.Save(fname);

        }

        /// <summary>
        /// Quotes a value for use inside XPath, where a string literal cannot escape its own quote
        /// character.
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (!value.Contains("'"))
            {
                // Without an apostrophe the value can sit in single quotes: Sales_Plans gives
                // 'Sales_Plans'.
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                // With an apostrophe but no double quote, double quotes are used: O'Neil gives
                // "O'Neil".
                return "\"" + value + "\"";
            }
            // With both kinds, the value is split at each apostrophe and rejoined by concat: a'b"c
            // gives concat('a', "'", 'b"c').
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            
        }

        private void radButton12_Click(object sender, EventArgs e)
        {

                folderBrowserDialog2.ShowDialog();
                folderBrowserDialog2.RootFolder = Environment.SpecialFolder.MyComputer;
                string myFolder = folderBrowserDialog2.SelectedPath;

                // label4 shows the folder picked in the second dialog.
                label4.Text = myFolder; 
        }

        private void radComboBox2_DropDownClosed(object sender, Telerik.WinControls.UI.RadPopupClosedEventArgs args)
        {
            try
            {
                // Loads the subcategories of the chosen category and rebuilds the panel for the
                // first of them, then stores the category name in label3 for getdivision and the
                // sub-folder dialog.
                ShowXMLFile(false, ((RadComboBoxItem)radComboBox2.SelectedItem).Text);
                // Any exception while loading, such as a missing preset file, is discarded by the
                // empty catch, so a failed load shows no message.
                label3.Text = ((RadComboBoxItem)radComboBox2.SelectedItem).Text;
            }
            catch
            {
            }
        }

        private void radComboBox1_DropDownClosed(object sender, Telerik.WinControls.UI.RadPopupClosedEventArgs args)
        {
            // Rebuilds the panel for the subcategory just chosen.
            ShowFolders(((RadComboBoxItem)radComboBox1.SelectedItem).Text);
        }

        private void radButton11_Click(object sender, EventArgs e)
        {
            // The help window opens without blocking the form.
            Help showHelp = new Help();
            showHelp.Show();
        }

        private void radComboBox1_DropDownOpened(object sender, EventArgs e)
        {
            // Opening the list rereads the category file, so subcategories added to it show up;
            // this also reselects the first entry and rebuilds the panel before the user picks
            // one.
            ShowXMLFile(false, ((RadComboBoxItem)radComboBox2.SelectedItem).Text);
        }

        private void radComboBox2_DropDownOpened(object sender, EventArgs e)
        {
            // The list is cleared and the preset folder scanned again, since getxmlfiles only adds
            // items; new category files appear, and the first one is selected.
            radComboBox2.Items.Clear();
            string currentfolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string path = currentfolder + "\\preset";
            getxmlfiles(path);
        }

        private void radButton12_Click_1(object sender, EventArgs e)
        {
            
        }
    }
}
