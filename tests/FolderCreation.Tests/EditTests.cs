/*
 * Exercises the main window's folder panel for category Office, template Docs and folders A, A/B,
 * A/B/C, A/D and E, shown as editablecheck rows. Quick Add dialogs are answered by a callback,
 * renames go through a double-click and Enter, and deletes use the row check boxes. Each test then
 * checks the rows, the error or success text, and OfficeFolderstructure.xml.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class EditTests : ProgramTest
    {
        private static Form2 StartOffice()
        {
            Category("Office", new[] { "Docs" }, "A", "A/B", "A/B/C", "A/D", "E");
            return Start();
        }

        private static editablecheck Row(Form2 main, string name)
        {
            // This takes the first row whose shown name matches, so looked-up names must be
            // unique.
            return main.flowLayoutPanel2.Controls.Cast<editablecheck>().First(r => r.textBox6.Text == name);
        }

        /// <summary>Quick Add Subfolder under the parent item; gives back the parent list the dialog showed.</summary>
        private string[] QuickAddSub(Form2 main, string parent, string name)
        {
            string[] shown = null;
            // The callback records each parent entry as text|left margin|value, selects the parent
            // by its shown text, and types the name into the first text box.
            Answer("OK", f =>
            {
                RadComboBox folders = ((Quick_Add_Subfolder)f).cboFolder;
                shown = Enumerable.Range(0, folders.Items.Count).Select(i => folders.Items[i].Text + "|" + folders.Items[i].Margin.Left + "|" + folders.Items[i].Value).ToArray();
                folders.SelectedItem = parent;
                All<RadTextBox>(f).First().Text = name;
            });
            Click(main, "btnQuickAddSub");
            return shown;
        }

        /// <summary>Double-clicks a row's name, types the new one, presses Enter and confirms.</summary>
        private void Rename(Form2 main, string name, string to)
        {
            RadTextBox box = Row(main, name).textBox6;
            box.Focus();
            Until(() => box.Focused);
            Raise(box, "OnDoubleClick");
            box.Text = to;
            Answer("Yes");
            Key(box, '\r');
        }

        [Fact]
        public void QuickAdd_AddsATopLevelRow_RefusesCharactersAndExistingNames_CancelAddsNothing()
        {
            Form2 main = StartOffice();

            QuickAdd(main, "New");
            // A top-level folder is appended last at indent 3. The cancelled add leaves 5 + 1 = 6
            // rows.
            Assert.Equal("New@3", Rows(main).Last());
            QuickAdd(main, "a|b");
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            QuickAdd(main, "E");
            Assert.Equal("Folder already exists.", Error());
            QuickAdd(main, "Other", "Cancel");
            Assert.Equal(6, Rows(main).Length);
        }

        [Fact]
        public void QuickAddSub_ListsParentsWithPathsAndPutsTheRowRightAfterItsParent()
        {
            Category("Office", new[] { "Docs" }, "A", "A/B", "A/B/C", "A/D", "A/D/F", "A/G", "E");
            Form2 main = Start();

            string[] shown = QuickAddSub(main, "-G", "H");

            // Nested entries carry one leading dash whatever their depth. The margin grows by 3
            // per level (A 0, A/B 3, A/B/C 6), and the value is the full path.
            Assert.Equal(new[] { "A|0|A", "-B|3|A/B", "-C|6|A/B/C", "-D|3|A/D", "-F|6|A/D/F", "-G|3|A/G", "E|0|E" }, shown);
            // H lands right after G at 43, before the top-level E, and its control Name is the
            // parent path A/G.
            Assert.Equal(new[] { "A@3", "B@23", "C@43", "D@23", "F@43", "G@23", "H@43", "E@3" }, Rows(main));
            Assert.Equal("A/G", Row(main, "H").Name);
        }

        [Fact]
        public void QuickAddSub_RefusesABlankNameAndADuplicateUnderTheSameParent()
        {
            Form2 main = StartOffice();

            QuickAddSub(main, "E", "");
            Assert.Equal("Please specify the Name for Folder you would like to add.", Error());
            QuickAddSub(main, "E", "F");
            QuickAddSub(main, "E", "F");
            Assert.Equal("Folder already exists.", Error());
            // Skip(4) passes A to D, leaving E and a single F under it, so the duplicate added
            // nothing.
            Assert.Equal(new[] { "E@3", "F@23" }, Rows(main).Skip(4));
        }

        [Fact]
        public void SelectAndDeselectAll_TickAndClearEveryRow()
        {
            Form2 main = StartOffice();

            Click(main, "btnDeselectAll");
            Assert.All(main.flowLayoutPanel2.Controls.Cast<editablecheck>(), r => Assert.False(r.checkBox1.Checked));
            Click(main, "btnSelectAll");
            Assert.All(main.flowLayoutPanel2.Controls.Cast<editablecheck>(), r => Assert.True(r.checkBox1.Checked));
        }

        [Fact]
        public void DeleteSelected_TakesTheCheckedParentsSubtreeFromPanelAndTemplate()
        {
            Form2 main = StartOffice();
            // Only B is checked, yet its child C goes too, while its sibling D stays in both the
            // panel and the file.
            Check(main, "B");

            Answer("Yes");
            Click(main, "btnDeleteSelected");

            Assert.Equal(new[] { "A@3", "D@23", "E@3" }, Rows(main));
            string saved = Read("OfficeFolderstructure.xml");
            Assert.Contains("Docs_A/D", saved);
            Assert.DoesNotContain("Docs_A/B", saved);
            Assert.StartsWith("Deleted successfully", Open<success>().successlabel.Text);
        }

        [Fact]
        public void DeleteSelected_WithNothingCheckedGivesAnError()
        {
            Form2 main = StartOffice();
            Check(main);

            Click(main, "btnDeleteSelected");

            Assert.Equal("Please check the folder you would like to delete.", Error());
            Assert.Equal(5, Rows(main).Length);
        }

        [Fact]
        public void RenameFolder_RewritesTheTemplateAndReportsSuccess()
        {
            Form2 main = StartOffice();

            Rename(main, "B", "Z");

            // B to Z rewrites the descendant path to Docs_A/Z/C, and A's children are relisted as
            // D, then Z with C under it.
            Assert.Equal("Saved successfully to Office -> Docs.", Open<success>().successlabel.Text);
            string saved = Read("OfficeFolderstructure.xml");
            Assert.Contains("Docs_A/Z/C", saved);
            Assert.DoesNotContain("Docs_A/B", saved);
            Assert.Equal(new[] { "A@3", "D@23", "Z@23", "C@43", "E@3" }, Rows(main));
        }

        [Fact]
        public void RenameFolder_RefusesCharactersAndASiblingsName()
        {
            Form2 main = StartOffice();
            string before = Read("OfficeFolderstructure.xml");

            Rename(main, "B", "x*y");
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            Rename(main, "B", "D");
            Assert.Equal("Foldername already exists.", Error());

            // The refused renames leave the file exactly as it was read and the row still named B.
            Assert.Equal(before, Read("OfficeFolderstructure.xml"));
            Assert.Equal("B", Row(main, "B").textBox6.Text);
        }
    }
}
