/*
 * Drives the main folder-structure window. Categories are the preset XML files whose names hold
 * neither "_restore" nor "folderstructure"; every text node of a category file becomes a template,
 * and the category's "<name>Folderstructure.xml" holds department elements named after templates,
 * each folder element carrying the text "<template>_<path>". ShowFolders turns a template's
 * entries into editablecheck rows in flowLayoutPanel2, indented by a 3 + 20 * depth margin, while
 * StructureInfo mirrors their names, margins and parent paths. Saves first strip the template's
 * departments and then feed every row, top to bottom, through savetotemplate, which derives each
 * path from the path and margin the previous call left in last2 and lastmargin. CreateFolders
 * nests the sub-directory boxes of flowLayoutPanel1 under the chosen main folder and then creates
 * the checked rows beneath them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using SHDocVw;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
	public partial class Form2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// f numbers quick-added rows for their "quickadd" checkbox names and is advanced by
		/// createcheck; ShowFolders uses a local f of its own. i is the loop counter of createSub,
		/// and ibtn_Click and addnestedrow also overwrite or read it.
		/// </summary>
		int f = 0, i = 0;
		/// <summary>
		/// While false, the first ShowFolders call that finds no department for the chosen template
		/// only sets it to true; later misses open subcategory_error.
		/// </summary>
		public bool show_subcat_error = false;
		/// <summary>
		/// Name of a row from before editing, captured in textBox6_BackColorChanged and written
		/// back into the box when a rename is refused or cancelled.
		/// </summary>
		string oldfoldername = "";
		/// <summary>
		/// Path, without the template prefix, of the folder most recently written by
		/// savetotemplate; the next call builds its own path from it, which is why rows must be
		/// passed in panel order.
		/// </summary>
		string last2 = "";
		/// <summary>
		/// Plays the same part as last2 for saveToDefault and the restore file, so both files can
		/// be written in one pass over the rows.
		/// </summary>
		string last4 = "";
		/// <summary>
		/// Margin of the row last given to savetotemplate; comparing it with the next margin tells
		/// a child from a sibling or a step back up the tree.
		/// </summary>
		int lastmargin = 0;
		/// <summary>
		/// Same role as lastmargin, kept separately for saveToDefault.
		/// </summary>
		int lastmargin2 = 0;
		/// <summary>
		/// Set by editNode after a rewrite and cleared when a rename is refused as a duplicate;
		/// while true, changeback reloads the rows from the file.
		/// </summary>
		public bool successpopup = false;
		/// <summary>
		/// Three parallel lists, index for index: [0] folder name, [1] left margin, [2] parent path
		/// ("" at top level). ShowFolders resets them and the rename handlers search them for name
		/// clashes.
		/// </summary>
		ArrayList StructureInfo = new ArrayList();
		/// <summary>
		/// Help popups created once and reused; the hover handlers only move, size, show and hide
		/// them.
		/// </summary>
		subdirectory_example sh = new subdirectory_example();
		category_help ch = new category_help();
		prefix p = new prefix();
		/// <summary>
		/// Folder picked in the main-directory dialog; the success popup's open button navigates to
		/// it.
		/// </summary>
		public string structure_main_dir = "";

		public Form2()
		{
            // Directory of the running executable, the text before the last separator of its full
            // path; the preset and lic folders are looked up beneath it.
            String myFolder = Application.ExecutablePath.Substring(0,Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            String PresetDir = myFolder + @"\preset";
            String LicDir = myFolder + @"\lic";
            
			int screenCount = Screen.AllScreens.Length;
			int screenHeight = Screen.AllScreens[0].Bounds.Height;
			int screenWidth = Screen.AllScreens[0].Bounds.Width;
			
			this.Width = screenWidth;
			this.Height = screenHeight;
			
			// Must run before getxmlfiles and istrial, since both read or change the designer's
			// combo boxes, buttons and title.
			InitializeComponent();

            String preset = myFolder + "\\preset";

            // Fills the category and template lists and the rows; Directory.GetFiles throws when
            // the preset folder is missing, so construction fails in that case.
            getxmlfiles(preset);

			// Sets the title, the licence buttons or the nag dialog from the lic folder; with no
			// lic folder none of this runs and both licence buttons stay visible.
			istrial(myFolder);

			// The combo theme is registered from an embedded resource after the lists have been
			// filled.
			ThemeResolutionService.RegisterThemeFromStorage(ThemeStorageType.Resource, "Folder_Creation.Resources.Combo.xml");
			cboChooseCategory.DropDownSizingMode = SizingMode.None;
			cboChooseSubcategory.DropDownSizingMode = SizingMode.None;
		}

		/// <summary>
		/// Public entry for reloading categories, templates and rows after the preset files change;
		/// it reruns getxmlfiles on the preset folder.
		/// </summary>
		public void RefreshComboBoxes()
		{
            String myFolder = Application.ExecutablePath.Substring(0,Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            String PresetDir = myFolder + @"\preset";

			getxmlfiles(PresetDir);
		}

		/// <summary>
		/// The trial clock is the creation time of a subfolder named exactly "lic" directly under
		/// Location; all three checks below run only inside that match.
		/// </summary>
		private void istrial(string Location)
		{ 
			
			// enumerate through the directories of the current folder, check if lic folder exists
			System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Location);
			// enumerate through the directories of the current folder
			foreach (System.IO.DirectoryInfo folder in di.GetDirectories())
			{
				// enter into the directory only
				if (folder.Name == "lic")
				{
					// get today's date (current)
					DateTime NowDateTime = System.DateTime.Now;
					// get files creation date/time
					DateTime LicenseCreatedDateTime = folder.CreationTime;
					// get difference from lic folder created time back to now founding difference in number of days
					TimeSpan SinceCreatedDays = LicenseCreatedDateTime.Subtract(NowDateTime);
					// generate lic path, append slash and then reference to lic snippet lib
					String LicPath = Location + @"\lic";
					//calculate number of days since trial started
					int daysSinceTrialStarted = (365 - SinceCreatedDays.Days) - 365;

					// is license valid? yes
					if (lookforlic(LicPath) == true)
					{
                        // A valid key file hides both licence buttons; lookforlic is evaluated
                        // again for each of the three tests.
                        this.Text = "STRUCTURE Folder Generator v2.0";
						this.Hide();
						btnActivate.Hide();
						btnPurchase.Hide();
					}
					// VALID DAYS REMAIN FOR TRIAL
					if (lookforlic(LicPath) == false && daysSinceTrialStarted <= 30)
					{
                        // SinceCreatedDays is creation minus now, so (365 - Days) - 365 is just
                        // the whole days elapsed. Example: a folder made 12.5 days ago gives Days
                        // = -12, so 12 days count as used and 18 are shown as remaining; at 30
                        // days the trial still runs, at 31 the register dialog opens.
                        this.Text = "STRUCTURE Folder Generator v2.0 - Trial Version - Days remaining: " + Convert.ToString(30 - daysSinceTrialStarted);
						this.Show();
					}
					// EXPIRED TRIAL
					if (lookforlic(LicPath) == false && daysSinceTrialStarted > 30)
					{
						// GIVE NAG SCREEN AGAIN
                        this.Text = "STRUCTURE Folder Generator v2.0";
						// A modal register dialog opens from inside the constructor once the trial
						// has passed 30 days without a valid key.
						register register = new register(true,this);
						register.Activate();
						register.ShowDialog();					
					}

				}
			}
		}

		/// <summary>
		/// Each file in the folder overwrites result, so the answer is that of the last file
		/// GetFiles returns: a file without ".lic" in its path sets false, any other counts only if
		/// confirmavalidlickey accepts it. An empty folder gives false; a missing one throws.
		/// </summary>
		public bool lookforlic(string licdirectory)
		{
			bool result = false;

			// test declared value
			string licresult = "";

			// get all files from current directory (lic)
			foreach (string licfile in System.IO.Directory.GetFiles(licdirectory))
			{
				// does the file contain the .lic extension?
				if (licfile.Contains(".lic") == false)
				{
					result = false;

				}
				else
				{
					if (confirmavalidlickey(licfile.ToString()) == true)
					{
						result = true;
					}
					else
					{
						result = false;
					}
				}

			}
			return result;
		}

		/// <summary>
		/// Only the first line of the file is used. An empty file leaves sa empty and sa[0] throws
		/// outside the try; decryption errors, and decrypted text shorter than four characters,
		/// land in the catch and give false.
		/// </summary>
		public bool confirmavalidlickey(string file)
		{

			string str = "";
			string decrypt = "";

			System.IO.StreamReader valid = System.IO.File.OpenText(file);

			bool result = false;
			ArrayList sa = new ArrayList();

			while ((str = valid.ReadLine()) != null)
			{
				sa.Add(str);
			}
			string compare = (string)sa[0];

			try
			{
				//decrypt key
				decrypt = crypto.Decrypt(compare, "PASSPHRASE_PLACEHOLDER", "SALT_PLACEHOLDER", "SHA1", 2, "IV16PLACEHOLDER0", 128);

				// Contains on a four-character substring with a four-character word is true only
				// when the decrypted text starts with that word.
				if (decrypt.Substring(0, 4).Contains("epic"))
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private void showtemplatestructure(string text)
		{
			lblTemplateStructure_Text.Text = text;
			
		}

		/// <summary>
		/// gets xml files from preset directory
		/// </summary>
		/// <param name="directory"></param>
		public void getxmlfiles(string directory)
		{
			// clears combobox items for cboChooseCategory
			cboChooseCategory.Items.Clear();
			// clears combobox items for cboChooseSubcategory
			cboChooseSubcategory.Items.Clear();

			// Files whose lower-cased full path contains "_restore" or "folderstructure" are the
			// per-category structure and restore files; every other file in the folder is listed
			// as a category.
			foreach (string file in System.IO.Directory.GetFiles(directory))
			{
				if (file.ToLower().Contains("_restore") == false)
				{
					if (file.ToLower().Contains("folderstructure") == false)
					{
						// Strips the folder and its separator, then every ".xml" in the name
						// (case-sensitive). Example: "C:\app\preset\Projects.xml" becomes
						// "Projects".
						string filestring = file.Substring(directory.Length + 1).Replace(".xml", "");

						RadComboBoxItem item = new RadComboBoxItem();
						item.Text = filestring;
						cboChooseCategory.Items.Add(item);

					}
				}
			}

			// With at least one category the editing buttons are enabled and the first category is
			// loaded; with none they are disabled and the row panel is emptied.
			if (cboChooseCategory.Items.Count > 0)
			{
				btnSubcategoryAdmin.Enabled = true;
				btnQuickAdd.Enabled = true;
				btnQuickAddSub.Enabled = true;
				btnSelectAll.Enabled = true;
				btnDeselectAll.Enabled = true;
				btnDeleteSelected.Enabled = true;
				btnCreateFolders.Enabled = true;
				btnSaveToTemplate.Enabled = true;
				// The first category is selected by its text, then its templates and the first
				// template's rows are loaded by direct calls.
				cboChooseCategory.SelectedItem = cboChooseCategory.Items[0].Text;
				ShowXMLFile(false, ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text);
				ShowFolders(((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text);
			}
			else
			{
				btnSubcategoryAdmin.Enabled = false;
				btnQuickAdd.Enabled = false;
				btnQuickAddSub.Enabled = false;
				btnSelectAll.Enabled = false;
				btnDeselectAll.Enabled = false;
				btnDeleteSelected.Enabled = false;
				btnCreateFolders.Enabled = false;
				btnSaveToTemplate.Enabled = false;
				// Passing null clears the rows and StructureInfo without opening any structure
				// file.
				ShowFolders(null);
			}
		}

		/// <summary>
		/// Every text node anywhere in preset\&lt;item&gt;.xml becomes one template entry, in
		/// document order, with whitespace skipped by the reader setting. When the file does not
		/// exist the list is left empty and nothing is selected.
		/// </summary>
		public void ShowXMLFile(bool refresh, string item)
		{
			cboChooseSubcategory.Items.Clear();

				XmlTextReader displaysubcategories = null;

				string Foldername = item + ".xml";
                                                                                
                String myFolder=Application.ExecutablePath.Substring(0,Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string PresetDirectory = myFolder +@"\preset\";
	
				try
				{
					displaysubcategories = new XmlTextReader(PresetDirectory + Foldername);
					displaysubcategories.WhitespaceHandling = WhitespaceHandling.None;
					if (File.Exists(PresetDirectory + Foldername))
					{

						while (displaysubcategories.Read())
						{
							XmlNodeType nType = displaysubcategories.NodeType;
							if (nType == XmlNodeType.Text)
							{
								RadComboBoxItem item2 = new RadComboBoxItem();
								item2.Text = displaysubcategories.Value;
								cboChooseSubcategory.Items.Add(item2);
							}
						}

						// With refresh false the first template is picked, or a disabled
						// placeholder is added and selected when the file holds none.
						if (refresh == false)
						{
							if (cboChooseSubcategory.Items.Count > 0)
							{
								cboChooseSubcategory.SelectedItem = cboChooseSubcategory.Items[0].Text;
								cboChooseSubcategory.Enabled = true;
							}
							else
							{
								RadComboBoxItem item2 = new RadComboBoxItem();
								string noitemstring = "No Subcategories exist";
								item2.Text = noitemstring;
								cboChooseSubcategory.Items.Add(item2);
								cboChooseSubcategory.Enabled = false;

								cboChooseSubcategory.SelectedItem = cboChooseSubcategory.Items[0].Text;
							}
						}
						else
						{
							cboChooseSubcategory.SelectedItem = item;
						}
					}

				}
				finally
				{
					if (displaysubcategories != null) displaysubcategories.Close();
				}
		}

		/// <summary>
		/// div is the template name; only folder elements whose department's name attribute, with
		/// quotes removed, equals it become rows. Each call empties the row panel and StructureInfo
		/// first, so the panel shows the file's current content.
		/// </summary>
		public void ShowFolders(string div)
		{
			StructureInfo.Clear();
			StructureInfo.Add(new ArrayList());
			StructureInfo.Add(new ArrayList());
			StructureInfo.Add(new ArrayList());

			// Counts top-level rows, the first getting 0; nested rows take the count at that point
			// for their checkbox names.
			int f = -1;

			// intialize controls in flowlayoutpanel to NULL
			flowLayoutPanel2.Controls.Clear();

			if (div != null)
			{
				// Rows come from the selected category's structure file; Load throws if it is
				// missing.
				string cat = ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text + "Folderstructure.xml";
				XmlDocument xmlDoc = new XmlDocument();

				XmlNodeList xnList = xmlDoc.GetElementsByTagName("department");

				string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
				string PresetDirectory = FolderDirectoryPath + @"\preset\";

				xmlDoc.Load(PresetDirectory + cat);
				bool divexists = false;

				XPathNavigator xnav = xmlDoc.CreateNavigator();
				XPathExpression xexpr = xnav.Compile(@"XmlDS/department/folder");

				// Sorting on the full path attribute places every parent before its children,
				// since "A" sorts ahead of "A/B". The indentation logic in addnestedrow and
				// createSubfolders depends on that order.
				xexpr.AddSort("@fname", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Text);

				string folderpath = "";

				XPathNodeIterator xIter = xnav.Select(xexpr);

				while (xIter.MoveNext())
				{
					XPathNavigator node = xIter.Current.Clone();
					node.MoveToParent();

					// Folder text is stored as "<template>_<path>" inside a department named after
					// the template; the name is taken from the department, as a template's name may
					// itself hold an underscore.
					string test = node.GetAttribute("name", "");
					if (test.Replace("\"", "") == div)
					{
						divexists = true;
						// HasChildren is false for an empty folder element, so entries without
						// text produce no row.
						if (xIter.Current.HasChildren)
						{
							// A path without "/" is a top-level folder and gets the default
							// margin; deeper paths go through addnestedrow, which sets the indent.
							if (xIter.Current.InnerXml.Contains("/") == false)
							{
								f = f + 1;
								// Drops the "<template>_" prefix. Example: with div "Plans",
								// "Plans_Drawings" gives "Drawings".
								folderpath = xIter.Current.InnerXml.Substring(div.Length + 1);
								editablecheck edit = new editablecheck();
								edit.BackColor = Color.FromArgb(236, 233, 216);
								// The "cb" checkbox name sends these rows down btnDeleteSelected's
								// removenode path, which rewrites the file, rather than its
								// quick-add path.
								edit.checkBox1.Name = "cb" + f + ":" + xIter.Current.InnerXml;
								edit.checkBox1.ImageAlign = ContentAlignment.TopLeft;
								edit.checkBox1.Width = 15;
								edit.textBox6.Text = folderpath;
								edit.textBox6.Name = folderpath;
								edit.textBox6.KeyPress += new KeyPressEventHandler(textbox6_keypress);
								edit.textBox6.Leave += new EventHandler(textBox6_Leave);
								edit.textBox6.BackColorChanged += new EventHandler(textBox6_BackColorChanged);
								// An empty Name marks a top-level row; nested rows keep their
								// parent path there, and duplicate checks compare it.
								edit.Name = "";
                                
								flowLayoutPanel2.Controls.Add(edit);

								flowLayoutPanel2.Controls.SetChildIndex(edit, 100 + f);
								(StructureInfo[0] as ArrayList).Add(edit.textBox6.Text);
								(StructureInfo[1] as ArrayList).Add(edit.textBox6.Margin.Left);
								(StructureInfo[2] as ArrayList).Add("");
							}
							else
							{
								// Nested paths are passed without the template prefix, together
								// with the count of top-level rows seen so far.
								addnestedrow(xIter.Current.InnerXml.Substring(div.Length + 1), 100 + f, f);
							}

						}
					}
				}
				// The header shows "category - template" and is widened to the measured width of
				// that text.
				string cattext = ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text + " - " + ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text;

				lblTemplateStructure_Text.Width = TextRenderer.MeasureText(cattext, lblTemplateStructure_Text.Font).Width;

				showtemplatestructure(cattext);
				// Each freshly loaded row starts checked, so Create Folders makes the whole
				// template unless rows are unchecked first.
				checkall();

				// A template with no entries in the structure file opens the error popup, except
				// for the first such miss.
				if (divexists == false)
				{
					if (show_subcat_error == true)
					{
						subcategory_error subcaterror = new subcategory_error(this);
						subcaterror.Show();
					}
					else
					{
						show_subcat_error = true;
					}
				}
			}
		}

		/// <summary>
		/// Builds one row for a slash path such as "A/B/C": the box shows the last segment "C" and
		/// the row's Name holds the parent "A/B". The loop runs once per slash plus one on the same
		/// row, since url is not changed inside it, and each pass appends a StructureInfo entry;
		/// the last pass leaves the margin at 20 * slashes + 3, which is 43 in the example.
		/// </summary>
		private void addnestedrow(string url, int index, int catnum)
		{
			string origurl = url;
			string test = "";
			string test2 = "";
			string mainfolder = "";
			Regex re = new Regex("[/]");
			MatchCollection mc = re.Matches(url, 0);
			bool addit = false;

			editablecheck edit2 = new editablecheck();

			for (int i = 0; i <= mc.Count; i++)
			{
				if (url.Contains("/"))
				{
					test = url.Substring(url.LastIndexOf("/") + 1, url.Length - (url.LastIndexOf("/") + 1));
					mainfolder = url.Remove(url.LastIndexOf("/"));
				}
				else
				{
					test = url;
					mainfolder = "";
				}

				edit2.BackColor = Color.FromArgb(236, 233, 216);
				edit2.checkBox1.Name = "cb" + catnum + ":" + url;
				edit2.checkBox1.ImageAlign = ContentAlignment.TopLeft;
				edit2.checkBox1.Width = 15;
				edit2.textBox6.Text = test;
				edit2.textBox6.Name = test;
				edit2.textBox6.KeyPress += new KeyPressEventHandler(textbox6_keypress);
				edit2.textBox6.Leave += new EventHandler(textBox6_Leave);
				edit2.textBox6.BackColorChanged += new EventHandler(textBox6_BackColorChanged);
				edit2.Margin = new System.Windows.Forms.Padding(20 * i + 3, 0, 0, 0);

				edit2.Name = mainfolder;
				(StructureInfo[0] as ArrayList).Add(edit2.textBox6.Text);
				(StructureInfo[1] as ArrayList).Add(edit2.Margin.Left);
				(StructureInfo[2] as ArrayList).Add(mainfolder);

				// Each pass compares this row with the StructureInfo entry at the pass number,
				// counted from the start of the list; only the last pass decides addit.
				int margincompare = i * 20 + 3;
				string strcompare = Convert.ToString((StructureInfo[0] as ArrayList)[i]);
				int margincompare2 = Convert.ToInt32((StructureInfo[1] as ArrayList)[i]);
				string mainfoldcompare = Convert.ToString((StructureInfo[2] as ArrayList)[i]);

				if (test == strcompare && margincompare == margincompare2 && mainfolder != mainfoldcompare)
				{
					addit = true;
				}
				else
				{
					addit = false;
				}
			}
			// When that last comparison finds the same name and margin under a different parent,
			// the row is not added to the panel.
			if (addit == false)
			{
				flowLayoutPanel2.Controls.Add(edit2);
				// The child index is offset by the top-level count and by the field i, which
				// createSub and ibtn_Click also change.
				flowLayoutPanel2.Controls.SetChildIndex(edit2, 1000 + index + this.i);
			}
			test2 = test2 + test + "/";
			if (test2.Length - 1 != origurl.Length)
			{
				url = origurl.Substring(test2.Length);
			}
		}

		/// <summary>
		/// Each control in flowLayoutPanel2 is cast to editablecheck here and in the helpers below,
		/// so the panel must hold nothing else.
		/// </summary>
		private void uncheckall()
		{
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				((editablecheck)child).checkBox1.Checked = false;
			}
		}

		/// <summary>
		/// Checks every row; ShowFolders calls it after loading a template.
		/// </summary>
		private void checkall()
		{
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				((editablecheck)child).checkBox1.Checked = true;
			}
		}

		#region "E D I T   F O L D E R   F O R M"
		/// <summary>
		/// Adds a top-level row unless a row with the same text already sits at the given left
		/// margin; a duplicate opens an error popup and nothing is added. The new row's margin is
		/// left at its default, and its "quickadd" checkbox name makes btnDeleteSelected remove it
		/// from the panel only.
		/// </summary>
		public void createcheck(string text, int margin)
		{
			bool dupe = false;
			using (Quick_Add editform = new Quick_Add())
			{
				// needs to look and see if there are any duplicates 
				foreach (Control child in flowLayoutPanel2.Controls)
				{
					if (((editablecheck)child).textBox6.Text == text && ((editablecheck)child).Margin.Left == margin)
					{
						dupe = true;
					}
				}
				if (dupe == false)
				{
					editablecheck edit = new editablecheck();
					edit.BackColor = Color.FromArgb(236, 233, 216);
					edit.checkBox1.Name = "quickadd" + f;
					edit.checkBox1.Width = 15;
					edit.textBox6.Text = text;
					edit.textBox6.Name = text;
					edit.textBox6.KeyPress += new KeyPressEventHandler(textbox6_keypress);
					edit.textBox6.Leave += new EventHandler(textBox6_Leave);
					edit.textBox6.BackColorChanged += new EventHandler(textBox6_BackColorChanged);
					edit.Name = "";

					flowLayoutPanel2.Controls.Add(edit);
					// Index Count places the new row last, after any nested rows.
					flowLayoutPanel2.Controls.SetChildIndex(edit, flowLayoutPanel2.Controls.Count);

					// Advanced so the next quick-added row gets a different checkbox name.
					f++;

					(StructureInfo[0] as ArrayList).Add(edit.textBox6.Text);
					(StructureInfo[1] as ArrayList).Add(edit.textBox6.Margin.Left);
					(StructureInfo[2] as ArrayList).Add("");

					editform.Close();
				}
				else
				{
					error errorform = new error();
					errorform.errorlabel.Text = "Folder already exists.";
					errorform.Show();
				}
			}
		}

		/// <summary>
		/// Rebuilds the panel from keys of the form "text/margin,index". Example: the key
		/// "Docs/23,4" gives text "Docs", margin 23 and child index 4. Quick add and rename reject
		/// "/", so the first slash ends the name. The rows are new controls, so their checked state
		/// and Name are not carried over.
		/// </summary>
		private void sorteditablecheck()
		{
			int i = 0;
			editablecheck test = new editablecheck();
			ArrayList rows = new ArrayList();
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (child is editablecheck)
				{
					rows.Add(((editablecheck)child).textBox6.Text + "/" + ((editablecheck)child).Margin.Left + "," + flowLayoutPanel2.Controls.GetChildIndex(child));
				}
			}

			flowLayoutPanel2.Controls.Clear();
			rows.Sort();

			for (i = 0; i < rows.Count; i++)
			{
				editablecheck edit2 = new editablecheck();
				edit2.BackColor = Color.FromArgb(236, 233, 216);
				edit2.checkBox1.Name = "quickadd" + i;
				edit2.checkBox1.Width = 15;
				edit2.textBox6.Text = rows[i].ToString().Substring(0, rows[i].ToString().IndexOf("/"));
				string test2 = rows[i].ToString().Substring(rows[i].ToString().IndexOf("/") + 1);
				int margin = Convert.ToInt32(test2.Substring(0, test2.IndexOf(",")));
				edit2.Margin = new System.Windows.Forms.Padding(margin, 0, 0, 0);
				edit2.textBox6.Name = rows[i].ToString().Substring(0, rows[i].ToString().IndexOf("/"));
				edit2.textBox6.KeyPress += new KeyPressEventHandler(textbox6_keypress);
				edit2.textBox6.Leave += new EventHandler(textBox6_Leave);
				edit2.textBox6.BackColorChanged += new EventHandler(textBox6_BackColorChanged);
				(StructureInfo[0] as ArrayList).Add(edit2.textBox6.Text);
				(StructureInfo[1] as ArrayList).Add(edit2.textBox6.Margin.Left);
				flowLayoutPanel2.Controls.Add(edit2);
				// The original child index is read from after the margin digits and their comma
				// and used to place the rebuilt row.
				flowLayoutPanel2.Controls.SetChildIndex(edit2, Convert.ToInt32(test2.Substring(margin.ToString().Length + 1)));
			}
		}
		#endregion
		#region "F O L D E R   C R E A T E   S U B "
        /// <summary>
        /// Adds amount label-and-box pairs to flowLayoutPanel1, each box filtering its keys and
        /// wiring its remove button to ibtn_Click. The loop counter is the field i, so each call
        /// numbers from 0; with createSub(1) every pair is named "lb0" and button "0".
        /// </summary>
        public void createSub(int amount)
        {
            for (i = 0; i < amount; i++) {
                Label label = new Label();
                label.Text = "Sub-Directory";
                label.Name = "lb" + i;
                label.Size = new System.Drawing.Size(80, 12);
                label.Margin = new System.Windows.Forms.Padding(4, 5, 0, 0);
                Folders fold = new Folders();
                fold.textBox6.KeyPress += new KeyPressEventHandler(foldertextBox6_KeyPress);
                fold.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                fold.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // The remove button is named by its loop index; ibtn_Click finds its pair by the
                // box that holds the button.
                fold.button1.Name = i.ToString();
                fold.Tag = i;
                fold.button1.Click += new EventHandler(ibtn_Click);

                flowLayoutPanel1.Controls.Add(label);
                flowLayoutPanel1.Controls.Add(fold);
                // Focus moves to the new box so a name can be typed at once.
                fold.textBox6.Select();

                // Here i is the same field as this.i, so the assignment leaves it as it was; the
                // loop's own i++ moves it on, and it ends equal to amount.
                this.i = i++;
            }
        }
		#endregion
		#region "P O P U P   E D I T O R"

		/// <summary>
		/// Appends one folder to preset\&lt;cat&gt;Folderstructure.xml as its own department named
		/// template, with fname set to the path and the text "template_path". Only the name and
		/// margin come in, so the path is derived from last2 and lastmargin left by the previous
		/// call; callers strip the template's departments first and then pass the rows from the
		/// top. The file is loaded and saved on every call.
		/// </summary>
		private void savetotemplate(string cat, string template, string folder, int margin, int tier)
		{
			string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			string PresetDirectory = FolderDirectoryPath + @"\preset\";

			string filepath = PresetDirectory + cat + "Folderstructure.xml";

			XmlTextReader xmlTextReader = new XmlTextReader(filepath);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlTextReader);
			xmlTextReader.Close();

			XmlNode childNode;
			XmlElement root = xmlDoc.DocumentElement;
			XmlNode thisnode;
			XmlDocumentFragment frag = xmlDoc.CreateDocumentFragment();

			bool exists = false;

			// Margin 3 starts a new top-level folder and resets the running path.
			if (margin == 3)
			{
				last2 = "";
				//checks for root elements
				thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + folder + "']");

				if (thisnode != null)
				{
					string str1 = "<folder fname=\"" + folder + "\">";
					string insideblock2 = thisnode.InnerXml.Substring(str1.Length);
					string actualinnerxml2 = insideblock2.Substring(0, insideblock2.IndexOf("<"));
					if (actualinnerxml2.Substring(template.Length + 1) == folder)
					{
						exists = true;
						string str12 = "<folder fname=\"" + folder + " >";
						string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
						string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
						last2 = last2 + actualinnerxml22.Substring(template.Length + 1);
					}
				}

				if (exists == false)
				{
					// Example: template "Plans", folder "Docs" gives <department
					// name="Plans"><folder fname="Docs">Plans_Docs</folder></department>, and
					// last2 then becomes "Docs".
					frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + folder + "\">" + template + "_" + folder + "</folder></department>";
					childNode = xmlDoc.DocumentElement;
					childNode.InsertAfter(frag, childNode.LastChild);
					xmlDoc.Save(filepath);

					thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + folder + "']");

					// last2 is read back from the written entry: the text after the opening folder
					// tag up to the next "<", minus the "template_" prefix.
					string str12 = "<folder fname=\"" + folder + "\">";
					string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
					string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
					last2 = actualinnerxml22.Substring(template.Length + 1);
				}
				// Recorded so the next call can tell a child from a sibling or a step back up.
				lastmargin = margin;
			}
			else
			{
				//checks for root elements
				thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last2 + "/" + folder + "']");

				if (thisnode != null)
				{
					string str1 = "<folder fname=\"" + last2 + folder + ">";
					string insideblock2 = thisnode.InnerXml.Substring(str1.Length);
					string actualinnerxml2 = insideblock2.Substring(0, insideblock2.IndexOf("<"));
					if (actualinnerxml2.Substring(template.Length + 1) == last2 + "/" + folder)
					{
						exists = true;
						string str12 = "<folder fname=\"" + last2 + folder + ">";
						string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
						string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
						last2 = last2 + actualinnerxml22.Substring(template.Length + 1);
					}
				}

				if (exists == false)
				{
					// A changed margin means the row is deeper or further up the tree than the
					// previous one; equal margins mean a sibling.
					if (lastmargin != margin)
					{
						// A smaller margin than before means moving back up. The path keeps its
						// first tier segments so the new folder joins at the right depth.
						// Example: last2 "A/B/C", folder "D", tier 1: split gives [A,B,C,D];
						// keeping one segment leaves "A", and the new path is "A/D".
						if (lastmargin > margin)
						{
							string str1 = last2 + "/" + folder;
							string[] segments = str1.Split('/');
							last2 = string.Join("/", segments, 0, tier);
							
							frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + last2 + "/" + folder + "\">" + template + "_" + last2 + "/" + folder + "</folder></department>";
							childNode = xmlDoc.DocumentElement;
							childNode.InsertAfter(frag, childNode.LastChild);
							xmlDoc.Save(filepath);

							thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last2 + "/" + folder + "']");

							string str12 = "<folder fname=\"" + last2 + "/" + folder + " >";
							string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
							string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
							last2 = actualinnerxml22.Substring(template.Length + 1);
						}
						else
						{
							// Deeper: the folder is appended below last2. Example: last2 "Docs",
							// folder "Plans" at margin 23 after a margin-3 row gives "Docs/Plans".
							frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + last2 + "/" + folder + "\">" + template + "_" + last2 + "/" + folder + "</folder></department>";
							childNode = xmlDoc.DocumentElement;
							childNode.InsertAfter(frag, childNode.LastChild);
							xmlDoc.Save(filepath);

							thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last2 + "/" + folder + "']");

							string str12 = "<folder fname=\"" + last2 + "/" + folder + " >";
							string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
							string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
							last2 = actualinnerxml22.Substring(template.Length + 1);
						}
					}
					else
					{
						// Sibling: the previous folder's segment is dropped first. Example: last2
						// "Docs/Plans", folder "Notes" gives "Docs/Notes".
						if (last2.Contains("/"))
						{
							last2 = last2.Remove(last2.LastIndexOf("/"));
						}
						frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + last2 + "/" + folder + "\">" + template + "_" + last2 + "/" + folder + "</folder></department>";
						childNode = xmlDoc.DocumentElement;
						childNode.InsertAfter(frag, childNode.LastChild);
						xmlDoc.Save(filepath);

						thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last2 + "/" + folder + "']");

						string str12 = "<folder fname=\"" + last2 + "/" + folder + " >";
						string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
						string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
						last2 = actualinnerxml22.Substring(template.Length + 1);
					}
				}
				lastmargin = margin;
			}
		}

		/// <summary>
		/// Deletes every child of the root whose name attribute equals temp from
		/// preset\&lt;cat&gt;&lt;fn&gt; and saves the file. The index only advances when nothing is
		/// removed, because removal shifts later children down. Each child of the root must be an
		/// element with a name attribute.
		/// </summary>
		public void RemoveFolders(string cat, string temp, string fn)
		{

			string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			string PresetDirectory = FolderDirectoryPath + @"\preset\";

			string filepath = PresetDirectory + cat + fn;
			XmlTextReader xmlTextReader = new XmlTextReader(filepath);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlTextReader);
			xmlTextReader.Close();

			XmlNode childNode;
			XmlElement root = xmlDoc.DocumentElement;
			childNode = root.SelectSingleNode("/XmlDS/department[@name='" + temp + "']");

			XmlNodeList xnList = xmlDoc.GetElementsByTagName("department");

			for (int i = 0; i < root.ChildNodes.Count; )
			{
				if (root.ChildNodes[i].Attributes["name"].InnerText.Equals(temp))
				{
					root.RemoveChild(root.ChildNodes[i]);
				}
				else
				{
					// don't delete any other nodes
					i++;
				}
			}
			xmlDoc.Save(filepath);
		}

		private int getcount()
		{
			int count = flowLayoutPanel2.Controls.Count;
			
			return count;
		}

		/// <summary>
		/// Mirror of savetotemplate for preset\&lt;cat&gt;Folderstructure_restore.xml, with last4
		/// and lastmargin2 as its running path and margin. The restore file must already exist, as
		/// Load is not guarded here. Each call ends by recording the template name in the
		/// category's restore list.
		/// </summary>
		private void saveToDefault(string cat, string template, string folder, int margin, int tier)
		{
			string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			string PresetDirectory = FolderDirectoryPath + @"\preset\";

			string filepath = PresetDirectory + cat + "Folderstructure_restore.xml";
			XmlTextReader xmlTextReader = new XmlTextReader(filepath);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlTextReader);
			xmlTextReader.Close();

			XmlNode childNode;
			XmlElement root = xmlDoc.DocumentElement;
			XmlNode thisnode;
			XmlDocumentFragment frag = xmlDoc.CreateDocumentFragment();

			bool exists = false;
			Console.Write(last4);
			if (margin == 3)
			{
				last4 = "";
				//checks for root elements
				thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + folder + "']");
				if (thisnode != null)
				{
					string str1 = "<folder fname=\"" + folder + "\">";
					string insideblock2 = thisnode.InnerXml.Substring(str1.Length);
					string actualinnerxml2 = insideblock2.Substring(0, insideblock2.IndexOf("<"));
					if (actualinnerxml2.Substring(template.Length + 1) == folder)
					{
						exists = true;
						string str12 = "<folder fname=\"" + folder + " >";
						string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
						string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
						last4 = last4 + actualinnerxml22.Substring(template.Length + 1);
					}
				}

				if (exists == false)
				{
					frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + folder + "\">" + template + "_" + folder + "</folder></department>";
					childNode = xmlDoc.DocumentElement;
					childNode.InsertAfter(frag, childNode.LastChild);
					xmlDoc.Save(filepath);

					thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + folder + "']");

					string str12 = "<folder fname=\"" + folder + "\">";
					string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
					string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
					last4 = actualinnerxml22.Substring(template.Length + 1);
				}
				lastmargin2 = margin;
			}
			else
			{
				//checks for root elements
				thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last4 + "/" + folder + "']");

				if (thisnode != null)
				{
					string str1 = "<folder fname=\"" + last4 + folder + ">";
					string insideblock2 = thisnode.InnerXml.Substring(str1.Length);
					string actualinnerxml2 = insideblock2.Substring(0, insideblock2.IndexOf("<"));
					if (actualinnerxml2.Substring(template.Length + 1) == last4 + "/" + folder)
					{
						exists = true;
						string str12 = "<folder fname=\"" + last4 + folder + ">";
						string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
						string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
						last4 = last4 + actualinnerxml22.Substring(template.Length + 1);
					}
				}

				if (exists == false)
				{
					if (lastmargin2 != margin)
					{
						// this is if you need to loop back around more than one time
						if (lastmargin2 > margin)
						{
							string str1 = last4 + "/" + folder;
							string[] segments = str1.Split('/');
							// Back up the tree: the first tier segments are kept, as in
							// savetotemplate. Example: last4 "A/B", folder "C", tier 1 keeps "A"
							// and writes "A/C".
							last4 = string.Join("/", segments, 0, tier);
							frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + last4 + "/" + folder + "\">" + template + "_" + last4 + "/" + folder + "</folder></department>";
							childNode = xmlDoc.DocumentElement;
							childNode.InsertAfter(frag, childNode.LastChild);
							xmlDoc.Save(filepath);
							thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last4 + "/" + folder + "']");

							string str12 = "<folder fname=\"" + last4 + "/" + folder + " >";
							string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
							string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
							last4 = actualinnerxml22.Substring(template.Length + 1);
						}
						else
						{
							frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + last4 + "/" + folder + "\">" + template + "_" + last4 + "/" + folder + "</folder></department>";
							childNode = xmlDoc.DocumentElement;
							childNode.InsertAfter(frag, childNode.LastChild);
							xmlDoc.Save(filepath);

							thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last4 + "/" + folder + "']");

							string str12 = "<folder fname=\"" + last4 + "/" + folder + " >";
							string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
							string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
							last4 = actualinnerxml22.Substring(template.Length + 1);
						}
					}
					else
					{
						if (last4.Contains("/"))
						{
							// truncate string to be added to previous sub-folder
							last4 = last4.Remove(last4.LastIndexOf("/"));
						}
						frag.InnerXml = "<department name=\"" + template + "\"><folder fname=\"" + last4 + "/" + folder + "\">" + template + "_" + last4 + "/" + folder + "</folder></department>";
						childNode = xmlDoc.DocumentElement;
						childNode.InsertAfter(frag, childNode.LastChild);
						xmlDoc.Save(filepath);

						thisnode = root.SelectSingleNode("/XmlDS/department[folder='" + template + "_" + last4 + "/" + folder + "']");

						string str12 = "<folder fname=\"" + last4 + "/" + folder + " >";
						string insideblock22 = thisnode.InnerXml.Substring(str12.Length);
						string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
						last4 = actualinnerxml22.Substring(template.Length + 1);
					}
				}
				lastmargin2 = margin;
			}
			savesubcattodefault(cat, template);
		}

		/// <summary>
		/// Keeps a list of template names in preset\&lt;ca&gt;_restore.xml, each wrapped as
		/// deptable/departmentname; when the file is missing it is created with an empty XmlDS
		/// root. A name already present is not added again. Any exception is caught and dropped, so
		/// a failure here shows no message.
		/// </summary>
		private void savesubcattodefault(string ca, string adddep)
		{
			try
			{
				string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
				string PresetDirectory = FolderDirectoryPath + @"\preset\";

				string filepath = PresetDirectory + ca + "_restore.xml";
				XmlDocument xmlDoc = new XmlDocument();
				
				try
				{
					xmlDoc.Load(filepath);
				}
				catch (System.IO.FileNotFoundException)
				{
					XmlTextWriter writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
					writer.Formatting = Formatting.Indented;
					writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
					writer.WriteStartElement("XmlDS");
					writer.Close();
					xmlDoc.Load(filepath);
				}

				XmlNodeList xnList = xmlDoc.GetElementsByTagName("departmentname");
				bool exists = false;

				for (int i = 0; i < xnList.Count; i++)
				{
					string str1 = "<departmentname>";
					// The name is cut from the element's markup. Example:
					// "<departmentname>Plans</departmentname>" minus the 16-character start tag,
					// up to the next "<", gives "Plans".
					string insideblock22 = xnList[i].OuterXml.Substring(str1.Length);
					string actualinnerxml22 = insideblock22.Substring(0, insideblock22.IndexOf("<"));
					if (actualinnerxml22 == adddep)
					{
						exists = true;
					}
				}
				if (exists == false)
				{
					XmlNode root = xmlDoc.DocumentElement;
					XmlElement childNode = xmlDoc.CreateElement("deptable");
					XmlElement newElem = xmlDoc.CreateElement("departmentname");

					XmlText text1 = xmlDoc.CreateTextNode(adddep);
					text1.Value = adddep;

					root.AppendChild(childNode);

					childNode.AppendChild(newElem);

					newElem.AppendChild(text1);

					xmlDoc.Save(filepath);
				}
			}
			catch (Exception)
			{ }
		}
		#endregion

		/// <summary>
		/// One-argument form: the same value names both the structure file,
		/// preset\&lt;temp&gt;Folderstructure.xml, and the departments removed from it.
		/// </summary>
		public void RemoveFolders(string temp)
		{

			string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			string PresetDirectory = FolderDirectoryPath + @"\preset\";

			string filepath = PresetDirectory + temp + "Folderstructure.xml";
			XmlTextReader xmlTextReader = new XmlTextReader(filepath);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlTextReader);
			xmlTextReader.Close();

			XmlNode childNode;
			XmlElement root = xmlDoc.DocumentElement;
			childNode = root.SelectSingleNode("/XmlDS/department[@name='" + temp + "']");

			XmlNodeList xnList = xmlDoc.GetElementsByTagName("department");

			for (int i = 0; i < root.ChildNodes.Count; )
			{
				if (root.ChildNodes[i].Attributes["name"].InnerText.Equals(temp))
				{
					root.RemoveChild(root.ChildNodes[i]);
				}
				else
				{
					// don't delete any other nodes
					i++;
				}
			}
			xmlDoc.Save(filepath);
		}

		/// <summary>
		/// Joins the main path and each non-empty sub-directory box with backslashes, in panel
		/// order. Example: main "C:\Work" with boxes "Job", "" and "Draft" gives a title ending
		/// "C:\Work\Job\Draft".
		/// </summary>
		private void updatetitlebar()
		{
			string title = "";

			foreach (Control child in flowLayoutPanel1.Controls)
			{
				if (child is Folders)
				{
					Folders childform = (Folders)child;

					if (childform.textBox6.Text.Length > 0)
						title = title + "\\" + childform.textBox6.Text;
				}
			}
            this.Text = "STRUCTURE Folder Generator - " + txtMainDirectoryPath.Text + title;
		}

		/// <summary>
		/// Drops any of " ' * : ? &lt; &gt; | \ / as it is typed and opens the error popup; Enter
		/// refreshes the title with the current path.
		/// </summary>
		private void foldertextBox6_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(34) || e.KeyChar == Convert.ToChar(39) || e.KeyChar == Convert.ToChar(42) || e.KeyChar == Convert.ToChar(58) || e.KeyChar == Convert.ToChar(63) || e.KeyChar == Convert.ToChar(60) || e.KeyChar == Convert.ToChar(62) || e.KeyChar == Convert.ToChar(124) || e.KeyChar == Convert.ToChar(92) || e.KeyChar == Convert.ToChar(47))
			{
				e.Handled = true;
				error error = new error();
				error.Show();
				error.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
			}
			else
			{
				if (e.KeyChar == Convert.ToChar(13))
				{
					updatetitlebar();
				}
			}
		}

		/// <summary>
		/// A box counts as being edited only while its back colour is the highlight (242, 240,
		/// 228); leaving any other box does nothing. oldfoldername holds the name from before the
		/// edit, captured in textBox6_BackColorChanged.
		/// </summary>
		private void textBox6_Leave(object sender, EventArgs e)
		{
			bool breakloop = false;
			//creates a sender that is of type textbox, that does not have .Text attribute
			RadTextBox tb = sender as RadTextBox;
			// The row's x position in the panel; it is compared below with stored margins to find
			// a sibling.
			int position = tb.Parent.Left;
			string parentpath = tb.Parent.Name;

			if (tb.BackColor == Color.FromArgb(242, 240, 228))
			{
				string displayer = "Are you sure you want to edit this folder?";
				string caption = "Edit Folder Name";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult result;
				string category = ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text;
				string subcategory = ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text;

				result = MessageBox.Show(this, displayer, caption, buttons);

				if (result == DialogResult.Yes)
				{
					// A forbidden character opens an error and stops the rename; unlike
					// textbox6_keypress, the typed text is left in the box.
					if (tb.Text.Contains("\"")
						|| tb.Text.Contains("/")
						|| tb.Text.Contains(":")
						|| tb.Text.Contains("*")
						|| tb.Text.Contains("?")
						|| tb.Text.Contains("\"")
						|| tb.Text.Contains("<")
						|| tb.Text.Contains(">")
						|| tb.Text.Contains("|")
						|| tb.Text.Contains("'"))
					{
						error editingerror = new error();
						editingerror.Show();
						editingerror.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
					}
					else
					{
						string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
						string PresetDirectory = FolderDirectoryPath + @"\preset\";

						// getfolder gives the new name from the highlighted box. breakloop becomes
						// true when StructureInfo holds that name at this row's position under the
						// same parent, so a sibling already uses it; once j is set, later passes
						// keep testing that entry until another match moves it.
						string test2 = getfolder();
						int i = 0;
						int j = -1;
						foreach (string child in (StructureInfo[0] as ArrayList))
						{

							if (child == test2)
							{
								j = i;
							}
							if (j != -1)
							{
								int entrymargin = Convert.ToInt32((StructureInfo[1] as ArrayList)[j]);
								string entryparent = Convert.ToString((StructureInfo[2] as ArrayList)[j]);
								if (entrymargin == position && parentpath == entryparent)
								{
									breakloop = true;
								}
							}
							i++;
						}

						if (breakloop == false)
						{
							// editNode rewrites the whole template from the panel, where the box
							// already shows the new name.
							editNode(oldfoldername, test2, category, subcategory);
						}
						else
						{
							tb.Text = oldfoldername;
							error errorform = new error();
							errorform.errorlabel.Text = "Foldername already exists.";
							errorform.Show();
							successpopup = false;
						}
					}
				}
				else
				{
					tb.Text = oldfoldername;
				}
				// Runs whatever the answer, ending the edit state of every row.
				changeback();
			}
		}

		/// <summary>
		/// Enter confirms a rename with the same checks as textBox6_Leave, but whatever the box's
		/// colour; a forbidden character here also restores the old name.
		/// </summary>
		private void textbox6_keypress(object sender, KeyPressEventArgs e)
		{
			bool breakloop = false;
			//creates a sender that is of type textbox, that does not have .Text attribute
			RadTextBox tb = sender as RadTextBox;
			int position = tb.Parent.Left;
			string parentpath = tb.Parent.Name;

			if (e.KeyChar == Convert.ToChar(13))
			{
				e.KeyChar = Convert.ToChar(4);
				string displayer = "Are you sure you want to edit this folder?";
				string caption = "Edit Folder Name";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult result;
				string category = ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text;
				string subcategory = ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text;


				// Displays the MessageBox.
				result = MessageBox.Show(this, displayer, caption, buttons);

				if (result == DialogResult.Yes)
				{
					if (tb.Text.Contains("\"")
						|| tb.Text.Contains("/")
						|| tb.Text.Contains(":")
						|| tb.Text.Contains("*")
						|| tb.Text.Contains("?")
						|| tb.Text.Contains("\"")
						|| tb.Text.Contains("<")
						|| tb.Text.Contains(">")
						|| tb.Text.Contains("|")
						|| tb.Text.Contains("'"))
					{
						tb.Text = oldfoldername;
						error editingerror = new error();
						editingerror.Show();
						editingerror.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
					}
					else
					{
						string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
						string PresetDirectory = FolderDirectoryPath + @"\preset\";

						string test2 = getfolder();
						int i = 0;
						foreach (string child in (StructureInfo[0] as ArrayList))
						{
							// j is reset on each pass here, so only an entry equal to the new name
							// is tested.
							int j = -1;
							if (child == test2)
							{
								j = i;
							}
							if (j != -1)
							{
								int entrymargin = Convert.ToInt32((StructureInfo[1] as ArrayList)[j]);
								string entryparent = Convert.ToString((StructureInfo[2] as ArrayList)[j]);
								if (entrymargin == position && parentpath == entryparent)
								{
									breakloop = true;
								}
							}
							i++;
						}

						if (breakloop == false)
						{
							editNode(oldfoldername, test2, category, subcategory);
						}
						else
						{
							tb.Text = oldfoldername;
							error errorform = new error();
							errorform.errorlabel.Text = "Foldername already exists.";
							errorform.Show();
							successpopup = false;
						}
					}
				}
				else
				{
					tb.Text = oldfoldername;
				}
				changeback();
			}
		}
		/// <summary>
		/// Stores the text of whichever row box has focus when any box's colour changes; the colour
		/// resets in changeback fire this as well.
		/// </summary>
		private void textBox6_BackColorChanged(object sender, EventArgs e)
		{
			oldfoldername = oldgetfolder();
		}

		/// <summary>
		/// Text of the last row whose box has the editing colour, or "" when none has it.
		/// </summary>
		public string getfolder()
		{
			string test = "";
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (((editablecheck)child).textBox6.BackColor == Color.FromArgb(242, 240, 228))
				{
					test = ((editablecheck)child).textBox6.Text;
				}
			}
			return test;
		}

		/// <summary>
		/// Text of the focused row box, or "" when none has focus.
		/// </summary>
		public string oldgetfolder()
		{
			string test = "";
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (((editablecheck)child).textBox6.Focused == true)
				{
					test = ((editablecheck)child).textBox6.Text;
				}
			}
			return test;
		}

		/// <summary>
		/// Returns every box to the base colour and read-only; with successpopup set the rows are
		/// then reloaded from the file so they match what was saved.
		/// </summary>
		private void changeback()
		{
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				((editablecheck)child).textBox6.BackColor = Color.FromArgb(236, 233, 216);
				((editablecheck)child).textBox6.ReadOnly = true; 
			}

			if (successpopup == true)
			{
				ShowFolders(((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text);
			}
		}

		/// <summary>
		/// olditem and newitem are not used: the rename takes effect because every department named
		/// subcategory is removed and all panel rows are written back in order. tier is (margin -
		/// 3) / 20, so margins 3, 23 and 43 give 0, 1 and 2. successpopup is set so the following
		/// changeback reloads the rows.
		/// </summary>
		public void editNode(string olditem, string newitem, string category, string subcategory)
		{
			string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			string PresetDirectory = FolderDirectoryPath + @"\preset\";

			string filepath = PresetDirectory + category + "Folderstructure.xml";

			XmlTextReader xmlTextReader = new XmlTextReader(filepath);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlTextReader);
			xmlTextReader.Close();

			XmlNode childNode;
			XmlElement root = xmlDoc.DocumentElement;
			childNode = root.SelectSingleNode("/XmlDS/department[@name='" + subcategory + "']");

			XmlNodeList xnList = xmlDoc.GetElementsByTagName("department");

			for (int i = 0; i < root.ChildNodes.Count; )
			{
				if (root.ChildNodes[i].Attributes["name"].InnerText.Equals(subcategory))
				{
					root.RemoveChild(root.ChildNodes[i]);
				}
				else
				{
					// don't delete any other nodes
					i++;
				}
			}
			xmlDoc.Save(filepath);

			foreach (Control child in flowLayoutPanel2.Controls)
			{
				int p = 3;
				int q = 20;
				int tier = (((editablecheck)child).Margin.Left - p) / q;
				savetotemplate(category, subcategory, ((editablecheck)child).textBox6.Text, ((editablecheck)child).Margin.Left, tier);
			}

			success success = new success(this,false);
			success.successlabel.Text = "Saved successfully to " + category + " -> " + subcategory + ".";
			success.Show();
			successpopup = true;
		}

		private void btnCategoryAdmin_Click(object sender, EventArgs e)
		{
			AdministrationDivision ad = new AdministrationDivision(this);
			ad.Show();
		}

		/// <summary>
		/// Opens the template administration window with this form passed in.
		/// </summary>
		private void btnSubcategoryAdmin_Click(object sender, EventArgs e)
		{
			AdministrationFolders af = new AdministrationFolders(this);
			af.Show();
		}

		/// <summary>
		/// Loads the category's templates and then the rows of the one selected. A category without
		/// templates leaves "No Subcategories exist" selected; no department carries that name, so
		/// ShowFolders treats it as a missing template.
		/// </summary>
		private void cboChooseCategory_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cboChooseCategory.SelectedItem != null)
			{
				ShowXMLFile(false, ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text );
				ShowFolders(((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text);
			}
		}

		/// <summary>
		/// Both selections are checked, as clearing the template list during a category change can
		/// leave it without one.
		/// </summary>
		private void cboChooseSubcategory_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cboChooseCategory.SelectedItem != null && cboChooseSubcategory.SelectedItem != null)
			{
				ShowFolders(((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text);
			}
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				((editablecheck)child).checkBox1.Checked = true;
			}
		}

		private void btnDeselectAll_Click(object sender, EventArgs e)
		{
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				((editablecheck)child).checkBox1.Checked = false;
			}
		}

		/// <summary>
		/// An empty result, or one holding "FishFileCancel", does nothing. A name with a forbidden
		/// character opens an error; any other goes to createcheck at margin 3, the top level.
		/// </summary>
		private void btnQuickAdd_Click(object sender, EventArgs e)
		{
			string text = "";
			using (Quick_Add qa = new Quick_Add())
			{
				text = qa.GetResult();

				if (text.Length > 0)
				{
					if (!text.Contains("FishFileCancel"))
					{
						if (text.Contains("\"")
							|| text.Contains("/")
							|| text.Contains(":")
							|| text.Contains("*")
							|| text.Contains("?")
							|| text.Contains("\"")
							|| text.Contains("<")
							|| text.Contains(">")
							|| text.Contains("|")
							|| text.Contains("'"))
						{
							error errorform = new error();
							errorform.Show();
							errorform.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
						}
						else
						{
							createcheck(text, 3);
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the Quick_Add_Subfolder dropdown with every row, indented 3 per tier and marked
		/// with "-" below the top, and stores each row's full path as its value. The path is
		/// rebuilt while walking the rows in order, with t the previous row's margin and j the
		/// current one.
		/// </summary>
		private void btnQuickAddSub_Click(object sender, EventArgs e)
		{
			string parentstring = "";
			string checktext = "";
			int j = 0;
			int marg = 0;
			int t = 0;
			string runningpath = "";
			int tiers = 0;
			int i = 0;
			using (Quick_Add_Subfolder qas = new Quick_Add_Subfolder(((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text))
			{
				qas.cboFolder.Items.Clear();
				qas.cboFolder.DropDownSizingMode = SizingMode.None;

				foreach (Control child in flowLayoutPanel2.Controls)
				{
					if (child is editablecheck)
					{
						j = child.Margin.Left;

						RadComboBoxItem item = new RadComboBoxItem();
						// runningpath holds the path so far. A same-indent row first drops the last
						// segment.
						if (t == j)
						{
							if (runningpath.Contains("/"))
							{
								runningpath = runningpath.Remove(runningpath.LastIndexOf("/"));
							}
						}
						else if (t > j && t != 0)
						{
							// Example: rows A(3), B(23), C(43), D(23) leave "A/B/C" before D;
							// tiers is 2 and the loop runs from 0, popping twice to "A", so D's
							// value becomes "A/D".
							tiers = (t - 3) / 20;
							// Pops from the previous row's tier back to this row's parent, so one
							// segment fewer is popped for each tier this row sits below the first.
							for (i = Math.Max(0, (j - 3) / 20 - 1); i < tiers; i++)
							{
								runningpath = runningpath.Remove(runningpath.LastIndexOf("/"));
							}
						}

						// A top-level row restarts the path at its own name.
						if (j == 3)
						{
							item.Text = ((editablecheck)child).textBox6.Text;
							runningpath = ((editablecheck)child).textBox6.Text;
							item.Value = runningpath;
						}
						else if (j == 23)
						{
							item.Text = "-" + ((editablecheck)child).textBox6.Text;
							item.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
						}
						else
						{
							item.Text = "-" + ((editablecheck)child).textBox6.Text;
							// Dropdown indent is 3 per tier: 6 at margin 43, 9 at margin 63.
							item.Margin = new System.Windows.Forms.Padding((j - 3) / 20 * 3, 0, 0, 0);
						}

						if (j != 3)
						{
							runningpath = runningpath + "/" + ((editablecheck)child).textBox6.Text;
							item.Value = runningpath;
						}
						t = j;
						qas.cboFolder.Items.Add(item);
					}
				}

				// With no rows the only entry is a placeholder text.
				if (qas.cboFolder.Items.Count > 0)
				{
					qas.cboFolder.SelectedItem = qas.cboFolder.Items[0].Text;
				}
				else
				{
					string FolderString = "No Folderstructure exists";
					RadComboBoxItem item = new RadComboBoxItem();
					item.Text = FolderString;
					qas.cboFolder.Items.Add(item);
					qas.cboFolder.SelectedItem = qas.cboFolder.Items[0].Text;
				}

				string text = qas.GetSubResult();
				if (!text.Contains("FishFileCancel"))
				{
					if (text.Length == 0)
					{
						error errorform = new error();
						errorform.Show();
						errorform.errorlabel.Text = "Please specify the Name for Folder you would like to add.";
					}
					else
					{
						// Reads the chosen parent's text, its dropdown indent and its stored path;
						// marg below turns the indent back into that parent's margin.
						checktext = qas.getdrop();
						j = qas.getdropmargin();
						parentstring = qas.getitemvalue();

						// Converts the dropdown indent back to a panel margin: j / 3 * 20 + 3.
						// Dropdown 0 gives 3 (top level) and 3 gives 23. The new row goes 20
						// further in, at 23 or 43.
						marg = j / 3 * 20 + 3;

						if (checktext.Contains("-"))
						{
							// Every hyphen is removed, the indent marker and any inside the name,
							// before createquicksub looks up the parent by text.
							checktext = checktext.Replace("-", "");
						}

						if (text.Contains("\"")
							|| text.Contains("/")
							|| text.Contains(":")
							|| text.Contains("*")
							|| text.Contains("?")
							|| text.Contains("\"")
							|| text.Contains("<")
							|| text.Contains(">")
							|| text.Contains("|")
							|| text.Contains("'"))
						{
							error errorform = new error();
							errorform.Show();
							errorform.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : ? \" ' < > |";
						}
						else
						{
							createquicksub(text, checktext, marg, parentstring);
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a row one tier below the parent found by text, directly after it, so it becomes
		/// that parent's first child. When several rows share the parent's text, the last one found
		/// decides the position. A row from the parent onward with the same text, margin marg + 20
		/// and parent path counts as a duplicate and opens an error instead.
		/// </summary>
		public void createquicksub(string t, string checktext, int marg, string parentstring)
		{
			int index = 0;
			bool dupe = false;
			int parentindex = 0;
			//needs to find out where to put it
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (child is editablecheck)
				{
					if (((editablecheck)child).textBox6.Text == checktext)
					{
						index = flowLayoutPanel2.Controls.GetChildIndex(child);
						for (; index <= flowLayoutPanel2.Controls.Count - 1; index++)
						{
							Control compare = flowLayoutPanel2.Controls[index];
							if (compare is editablecheck)
							{
								if (((editablecheck)compare).textBox6.Text == t && ((editablecheck)compare).Margin.Left == (marg + 20) && ((editablecheck)compare).Name == parentstring)
								{
									dupe = true;
								}
							}
						}
						parentindex = flowLayoutPanel2.Controls.GetChildIndex(child);
					}
				}
				index++;
			}
			if (dupe == false)
			{
				editablecheck edit = new editablecheck();
				edit.BackColor = Color.FromArgb(236, 233, 216);
				// The name holds "quickadd", so btnDeleteSelected removes this row from the panel
				// only.
				edit.checkBox1.Name = "quickaddsub" + index;
				edit.checkBox1.Width = 15;
				edit.Margin = new System.Windows.Forms.Padding(marg + 20, 0, 0, 0);
				edit.textBox6.Text = t;
				edit.textBox6.Name = t;
				edit.textBox6.KeyPress += new KeyPressEventHandler(textbox6_keypress);
				edit.textBox6.Leave += new EventHandler(textBox6_Leave);
				edit.textBox6.BackColorChanged += new EventHandler(textBox6_BackColorChanged);
				// Name holds the parent path, the same form ShowFolders gives nested rows.
				edit.Name = parentstring;
				(StructureInfo[0] as ArrayList).Add(edit.textBox6.Text);
				(StructureInfo[1] as ArrayList).Add(edit.textBox6.Margin.Left + 20);
				(StructureInfo[2] as ArrayList).Add(parentstring);
				flowLayoutPanel2.Controls.Add(edit);
				// Placed right after the parent row.
				flowLayoutPanel2.Controls.SetChildIndex(edit, parentindex + 1);
			}
			else
			{
				error errorform = new error();
				errorform.errorlabel.Text = "Folder already exists.";
				errorform.Show();
			}
		}

		/// <summary>
		/// The dialog result is not checked: on cancel SelectedPath keeps its earlier value, ""
		/// before any pick, and that is copied as the main directory. txtMainDirectoryPath stays
		/// hidden, but its text is what btnCreateFolders tests and CreateFolders uses.
		/// </summary>
		private void btnSelectMainDirectory_Click(object sender, EventArgs e)
		{
			folderBrowserDialog1.ShowDialog();
			// Set after the dialog has closed, so it applies from the next opening.
			folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;

			txtMainDirectoryPath.Text = folderBrowserDialog1.SelectedPath;
			txtMainDirectoryPath.Visible = false;
            this.Text = "STRUCTURE Folder Generator v2.0 - " + folderBrowserDialog1.SelectedPath;
			structure_main_dir = folderBrowserDialog1.SelectedPath;
		}

		private void btnAddSubDirectory_Click(object sender, EventArgs e)
		{
			createSub(1);
		}

		private void Form2_FormClosed(object sender, FormClosedEventArgs e)
		{
			Dispose(true);
		}

		/// <summary>
		/// Needs a main directory and at least one checked row; either one missing opens an error
		/// popup instead.
		/// </summary>
		private void btnCreateFolders_Click(object sender, EventArgs e)
		{
			if (txtMainDirectoryPath.Text.Length > 0)
			{
				bool checkformainfolder = false;
				foreach (Control child in flowLayoutPanel2.Controls)
				{
					if (child is editablecheck)
					{
						if (((editablecheck)child).checkBox1.Checked == true)
						{
							checkformainfolder = true;
						}
					}
				}
				if (checkformainfolder == true)
				{
					CreateFolders();
				}
				else
				{
					error errorform = new error();
					errorform.Show();
					errorform.errorlabel.Text = "No folders are selected, please select folders to create your folder structure.";
				}
			}
			else
			{
				error errorform = new error();
				errorform.Show();
				errorform.errorlabel.Text = "Please select a Main Directory.";
			}
		}

		/// <summary>
		/// Each non-empty sub-directory box, in panel order, becomes a folder inside the previous
		/// one, starting at the main directory. Example: "C:\Work" with boxes "Job" and "Draft"
		/// creates Job, then Draft inside it, and the rows are created under Draft.
		/// Directory.CreateDirectory does nothing for folders that already exist.
		/// </summary>
		public void CreateFolders()
		{
			string directory = txtMainDirectoryPath.Text;
			string splitter = "\\";
			foreach (Control child in flowLayoutPanel1.Controls)
			{
				if (child is Folders)
				{
					Folders childform = (Folders)child;

					if (childform.textBox6.Text.Length > 0)
					{
						string para = childform.textBox6.Text;
						System.IO.Directory.CreateDirectory(directory + splitter + para + splitter);
						directory = directory + splitter + para + splitter;
					}
				}
			}
			createSubfolders(directory);
		}

		/// <summary>
		/// Walks the rows top to bottom, keeping folderpath as the relative path of the last folder
		/// made and newj as its margin, and creates each checked row below its parent. When the
		/// template-name box is non-empty and chkPrefix is checked, each segment gets
		/// "&lt;name&gt;_" in front.
		/// </summary>
		public void createSubfolders(string directory)
		{
			string foldername = "";
			string folderpath = "";
			string lastsegment = "";
			string prefix = "";
			int j = 0;
			int tier = 0;
			int newj = 0;

			if (radTextBox2.Text.Length > 0)
			{
				if (chkPrefix.Checked == true)
				{
					prefix = radTextBox2.Text + "_";
				}
				else
				{
					prefix = "";
				}
			}

			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (child is editablecheck)
				{
					int hj = child.Margin.Left;
					// tier is 0 at margin 3, 1 at 23 and 2 at 43.
					tier = (hj - 3) / 20;
					if (((editablecheck)child).checkBox1.Checked == true)
					{
						if (hj == 3)
						{
							// Runs of six spaces are removed from names before use.
							foldername = ((editablecheck)child).textBox6.Text.Replace("      ", "");
							System.IO.Directory.CreateDirectory(directory + "\\" + prefix + foldername + "\\");
							folderpath = prefix + foldername;
							newj = hj;
							// A checked top-level row restarts the path and clears the skip
							// margin.
							j = 0;
						}
						else
						{
							// j holds the margin of the last unchecked row (0 when none). A
							// checked row deeper than an unchecked one is skipped, so children of
							// an unchecked folder are not created; a row at or above that margin
							// has left its subtree.
							if (hj <= j)
							{
								j = 0;
							}
							if (newj == hj)
							{
								if (hj < j || j == 0)
								{
									// Drops the previous sibling's segment before appending this
									// one. Example: "P_A\P_B" with lastsegment "P_B" becomes "P_A\", then
									// "P_A\P_C".
									folderpath = folderpath.Remove(folderpath.LastIndexOf(lastsegment));
									lastsegment = prefix + ((editablecheck)child).textBox6.Text.Replace("      ", "");
									folderpath = folderpath + lastsegment;
									System.IO.Directory.CreateDirectory(directory + "\\" + folderpath + "\\");
								}
								else
								{
									// A skipped row leaves newj at the last folder made.
									continue;
								}
							}
							else if (newj > hj)
							{
								// Back up the tree: the first tier segments are kept and the new
								// one appended. Example: "P_A\P_B\P_C" with a tier-1 row "D" keeps
								// "P_A" and gives "P_A\P_D".
								string[] bl = folderpath.Split('\\');
								int charloc = string.Join("\\", bl, 0, tier).Length + 1;
								string path = folderpath.Remove(charloc - 1);
								lastsegment = prefix + ((editablecheck)child).textBox6.Text.Replace("      ", "");
								folderpath = path + "\\" + lastsegment;
								System.IO.Directory.CreateDirectory(directory + "\\" + folderpath + "\\");
								j = 0;
							}
							else
							{
								if (hj < j || j == 0)
								{
									// Deeper than the last folder made: the segment is added below
									// it.
									lastsegment = prefix + ((editablecheck)child).textBox6.Text.Replace("      ", "");
									folderpath = folderpath + "\\" + lastsegment;
									System.IO.Directory.CreateDirectory(directory + "\\" + folderpath + "\\");
								}
								else
								{
									// A skipped row leaves newj at the last folder made.
									continue;
								}
							}
							newj = hj;
						}
					}
					else
					{
						// An unchecked row records its margin, so its checked descendants are
						// skipped.
						j = hj;
					}
				}
			}

			// The message shows the nested base path, while the open button navigates to
			// structure_main_dir, the folder picked in the dialog.
			success success = new success(this,false);
			success.successlabel.Text = "Your selected folder structure has been created successfully at: " + directory;
			success.btnOpenMainDirectory.Visible = true;
			success.btnOpenMainDirectory.Click += new System.EventHandler(this.btnOpenMainDirectory_Click);
			success.TopMost = false;
			success.Show();
		}

		/// <summary>
		/// The pair is removed counting i from the end of the panel to the box that holds the
		/// button, and two RemoveAt calls take out both the box and its label.
		/// </summary>
		private void ibtn_Click(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			// Worked example, taking btn.Parent as the box: with [label, box, label, box] and the
			// second pair's button clicked, the box's index 3 gives i = 0. The first RemoveAt
			// takes index 3, the box; the count drops to 3, so the second takes index 2, its
			// label. The field i is overwritten here.
			i = flowLayoutPanel1.Controls.Count - 1 - flowLayoutPanel1.Controls.GetChildIndex(btn.Parent);
			for (int k = 0; k < 2; k++)
			{
				flowLayoutPanel1.Controls.RemoveAt(flowLayoutPanel1.Controls.Count - 1 - i);
			}
			// The title is rebuilt from the boxes that remain.
			updatetitlebar();
		}

		/// <summary>
		/// Opens the main directory in a new Internet Explorer instance through the SHDocVw COM
		/// classes and makes it visible; the optional navigation arguments are passed as null.
		/// </summary>
		public void btnOpenMainDirectory_Click(object sender, EventArgs e)
		{
			SHDocVw.InternetExplorerClass ieNav = new SHDocVw.InternetExplorerClass();
			object Nothing = null;

			ieNav.Navigate(structure_main_dir, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			ieNav.Visible = true;
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			webbrowser img = new webbrowser(false);
			img.Show();
		}

		/// <summary>
		/// The restore-file question is asked before checking that rows exist. Yes removes the
		/// template from both the structure and restore files, then writes each row in panel order
		/// through savetotemplate and saveToDefault; No rewrites the structure file only. tier is
		/// (margin - 3) / 20, as in editNode.
		/// </summary>
		private void btnSaveToTemplate_Click(object sender, EventArgs e)
		{
			string displayer = "Would you like to save it to your restore file?";
			string caption = "Default Structure";
			string strdel = "";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			DialogResult result;
			string category = ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text;
			string subcategory = ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text;

			// Displays the MessageBox.
			result = MessageBox.Show(this, displayer, caption, buttons);

			if (flowLayoutPanel2.Controls.Count > 0)
			{
				if (result == DialogResult.Yes)
				{
					RemoveFolders(category, subcategory, "Folderstructure.xml");
					RemoveFolders(category, subcategory, "Folderstructure_restore.xml");
					foreach (Control child in flowLayoutPanel2.Controls)
					{
						string text = ((editablecheck)child).textBox6.Text;
						int tpos = 3;
						int tjump = 20;
						int tier = (((editablecheck)child).Margin.Left - tpos) / tjump;
						savetotemplate(category, subcategory, text, ((editablecheck)child).Margin.Left, tier);
						saveToDefault(category, subcategory, text, ((editablecheck)child).Margin.Left, tier);
						strdel = "Saved successfully to " + ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text + " -> " + ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text + " and to your default structure.";
					}
				}
				else
				{
					RemoveFolders(category, subcategory, "Folderstructure.xml");
					foreach (Control child in flowLayoutPanel2.Controls)
					{
						string text = ((editablecheck)child).textBox6.Text;
						int tpos = 3;
						int tjump = 20;
						int tier = (((editablecheck)child).Margin.Left - tpos) / tjump;
						savetotemplate(category, subcategory, text, ((editablecheck)child).Margin.Left, tier);
						strdel = "Saved successfully to " + ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text + " -> " + ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text + ".";
					}
				}

				// strdel holds the message set in the loop, which is the same for every row.
				success success = new success(this,false);
				success.successlabel.Text = strdel; 
				success.Show();
			}
			else
			{
				error error = new error();
				error.errorlabel.Text = "You have to add folders to your subcategory first.";
				error.Show();
			}
		}

		private void btnDeleteSelected_Click(object sender, EventArgs e)
		{
			// checksubfolders first ticks every row under a ticked one, so a deleted folder takes
			// its subtree with it. Each checked row is then recorded as "checkbox name,child
			// index".
			checksubfolders();
			ArrayList deleteit = new ArrayList();
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (child is editablecheck)
				{
					if (((editablecheck)child).checkBox1.Checked == true)
					{
						deleteit.Add(((editablecheck)child).checkBox1.Name + "," + flowLayoutPanel2.Controls.GetChildIndex(child));

					}
				}
			}
			if (deleteit.Count == 0)
			{
				error errorform = new error();
				errorform.Show();
				errorform.errorlabel.Text = "Please check the folder you would like to delete.";
			}
			else
			{

				string displayer = "Are you sure you want to delete this folder? Any sub-folders that are attached will also be deleted.";
				string caption = "Delete";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult result;

				// Displays the MessageBox.
				result = MessageBox.Show(this, displayer, caption, buttons);

				if (result == DialogResult.Yes)
				{
					for (int i = 0; i <= deleteit.Count - 1; i++)
					{
						string str1 = deleteit[i].ToString().Substring(0, deleteit[i].ToString().IndexOf(","));
						int ind = Convert.ToInt32(deleteit[i].ToString().Substring(str1.Length + 1));

						foreach (Control child in flowLayoutPanel2.Controls)
						{
							if (child is editablecheck)
							{
								if (((editablecheck)child).checkBox1.Name == str1)
								{
									// Rows loaded from the file go through removenode, which
									// rewrites the template from the unchecked rows, so every
									// checked row leaves the file at once; quick-added rows are
									// only removed from the panel.
									if (str1.Contains("quickadd"))
									{
										// removecheckedrows removes every checked row, not only
										// the one named here.
										removecheckedrows(((editablecheck)child).checkBox1.Name, ((editablecheck)child).Margin.Left, (ind - i));
									}
									else
									{
										removenode(((RadComboBoxItem)cboChooseCategory.SelectedItem).Text, ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text);
										flowLayoutPanel2.Controls.Remove(child);
									}
								}
							}
						}
					}

					success success = new success(this,false);
					success.successlabel.Text = "Deleted successfully from " + ((RadComboBoxItem)cboChooseCategory.SelectedItem).Text + " -> " + ((RadComboBoxItem)cboChooseSubcategory.SelectedItem).Text + ".";
					success.Show();
				}
			}
		}

		/// <summary>
		/// Walks the rows in order and, after a checked row, checks each following row with a
		/// larger margin, stopping at the first row at or above that margin. Example: A(3,
		/// checked), B(23), C(43), D(3): B and C get checked, and at D the test 3 &lt;= oldlevel
		/// resets the state, leaving D as it was. level counts groups, and folderid holds the group
		/// of the checked row being extended.
		/// </summary>
		private void checksubfolders()
		{
			int folderid = -1;
			int level = 0;
			int oldlevel = 0;

			int exception = 1000000000;
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (child is editablecheck)
				{
					int blx = child.Margin.Left;

					if (blx <= oldlevel)
					{
						level++;
						oldlevel = 0;
						folderid = -1;
					}
					if (((editablecheck)child).checkBox1.Checked == true)
					{
						if (oldlevel == 0)
						{
							oldlevel = blx;
							folderid = level;
						}
					}
					if (folderid == level)
					{
						if (blx > oldlevel)
						{
							((editablecheck)child).checkBox1.Checked = true;
							exception = blx;
						}
						else
						{
							if (blx == oldlevel)
							{
								exception = blx;
							}
						}
					}
					if (blx < exception)
					{
						level++;
					}
				}
			}
		}

		/// <summary>
		/// Removes every checked row from the panel; the arguments are not used and no file is
		/// written.
		/// </summary>
		private void removecheckedrows(string main, int marleft, int i)
		{
			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (child is editablecheck)
				{
					if (((editablecheck)child).checkBox1.Checked == true)
					{
						flowLayoutPanel2.Controls.Remove(child);
					}
				}
			}
		}

		/// <summary>
		/// Deletes every department named subcat from the category's structure file, then writes
		/// the unchecked rows back in panel order through savetotemplate, so the checked rows drop
		/// out of the saved template.
		/// </summary>
		private void removenode(string cat, string subcat)
		{
			string FolderDirectoryPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			string PresetDirectory = FolderDirectoryPath + @"\preset\";

			string filepath = PresetDirectory + cat + "Folderstructure.xml";

			XmlTextReader xmlTextReader = new XmlTextReader(filepath);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlTextReader);
			xmlTextReader.Close();

			XmlNode childNode;
			XmlElement root = xmlDoc.DocumentElement;
			childNode = root.SelectSingleNode("/XmlDS/department[@name='" + subcat + "']");

			XmlNodeList xnList = xmlDoc.GetElementsByTagName("department");

			for (int i = 0; i < root.ChildNodes.Count; )
			{
				if (root.ChildNodes[i].Attributes["name"].InnerText.Equals(subcat))
				{
					root.RemoveChild(root.ChildNodes[i]);
				}
				else
				{
					// don't delete any other nodes
					i++;
				}
			}
			int f = 0;
			xmlDoc.Save(filepath);

			foreach (Control child in flowLayoutPanel2.Controls)
			{
				if (((editablecheck)child).checkBox1.Checked == false)
				{
					int p = 3;
					int q = 20;
					int tier = (((editablecheck)child).Margin.Left - p) / q;
					savetotemplate(cat, subcat, ((editablecheck)child).textBox6.Text, ((editablecheck)child).Margin.Left, tier);
				}
			}
			f++;
		}

		private void btnRecoveryCenter_Click(object sender, EventArgs e)
		{
			recovery rec = new recovery(this);
			rec.Show();
		}

		private void pictureBox2_MouseHover(object sender, EventArgs e)
		{
			sh.Show();
			sh.Location = new Point(Location.X + 116, Location.Y + 137);
			sh.Size = new Size(232, 200);
		}

		private void pictureBox2_MouseLeave(object sender, EventArgs e)
		{
			sh.Hide();
		}

		/// <summary>
		/// Shows the category help popup at a fixed offset from the form's top-left corner while
		/// the pointer rests on the icon; leaving the icon hides it.
		/// </summary>
		private void pictureBox3_MouseHover(object sender, EventArgs e)
		{
			ch.Show();
			ch.Location = new Point(Location.X + 350, Location.Y + 28);
			ch.Size = new Size(285, 110);
		}

		private void pictureBox3_MouseLeave(object sender, EventArgs e)
		{
			ch.Hide();
		}

		/// <summary>
		/// The designer wires this to the icon beside the prefix checkbox: it shows the reused
		/// popup at a fixed offset from the form's corner.
		/// </summary>
		private void pictureBox2_MouseHover_1(object sender, EventArgs e)
		{
			p.Show();
			p.Location = new Point(Location.X + 425, Location.Y + 206);
			p.Size = new Size(329, 206);
		}

		private void pictureBox2_MouseLeave_1(object sender, EventArgs e)
		{
			p.Hide();
		}

		/// <summary>
		/// Opens the product help page with the system's default handler for web addresses.
		/// </summary>
		private void btnOnlineHelp_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example/products/structure/");
		}

		/// <summary>
		/// Opens the register window without blocking, unlike the modal one istrial shows after the
		/// trial ends; false is passed where istrial passes true.
		/// </summary>
		private void btnActivate_Click(object sender, EventArgs e)
		{
			register register = new register(false,this);
			register.Show();
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://www.vendor.example/store/");
		}

		/// <summary>
		/// The template name can become a folder prefix in createSubfolders, so it gets the same
		/// key filter as the sub-directory boxes.
		/// </summary>
		private void radTextBox2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(34) || e.KeyChar == Convert.ToChar(39) || e.KeyChar == Convert.ToChar(42) || e.KeyChar == Convert.ToChar(58) || e.KeyChar == Convert.ToChar(63) || e.KeyChar == Convert.ToChar(60) || e.KeyChar == Convert.ToChar(62) || e.KeyChar == Convert.ToChar(124) || e.KeyChar == Convert.ToChar(92) || e.KeyChar == Convert.ToChar(47))
			{
				e.Handled = true;
				error error = new error();
				error.Show();
				error.errorlabel.Text = "A STRUCTURE folder name cannot contain any of the following characters: \\ / : * ? \" ' < > |";
			}
			else
			{
				e.Handled = false;
			}
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{

		}

		private void Form2_Shown(object sender, EventArgs e)
		{

		}

		private void lblSubDirectories_Text_Click(object sender, EventArgs e)
		{

		}

		private void lblSubDirectories_Click(object sender, EventArgs e)
		{

		}

	}
}
