/*
 * Covers saving a template's tree back to XML and creating folders on disk from the checked rows.
 * Each test writes a category, starts Form2 and chooses target as the main folder by setting the
 * browser dialog's SelectedPath and cancelling. Some tests add sub-directory rows. The tests then
 * click save or create and check the XML, the success text, the window title or the directories
 * that Made finds under target.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class SaveAndCreateTests : ProgramTest
    {
        // Inside the preset folder, so it is cleared with it; the program lists only its files.
        private readonly string target = Path.Combine(Preset, "made");

        public SaveAndCreateTests()
        {
            // The base constructor has just emptied the preset folder, so target is created again
            // for every test.
            Directory.CreateDirectory(target);
        }

        /// <summary>Chooses the main folder: the browser dialog opens on it and is left as it is.</summary>
        private void ChooseMainFolder(Form2 main)
        {
            Field<FolderBrowserDialog>(main, "folderBrowserDialog1").SelectedPath = target;
            // The answer is queued before the click because the browser dialog is modal and blocks
            // the click until it closes.
            Answer("Cancel");
            Click(main, "btnSelectMainDirectory");
        }

        private static Folders AddSubDirectory(Form2 main, string name)
        {
            Click(main, "btnAddSubDirectory");
            // A new box is appended, so the last Folders control in the panel is the one just
            // added.
            Folders box = main.flowLayoutPanel1.Controls.OfType<Folders>().Last();
            box.textBox6.Text = name;
            return box;
        }

        private bool Made(string path)
        {
            return Directory.Exists(Path.Combine(target, path));
        }

        [Fact]
        public void Save_WithTheRestoreCopyWritesBothFilesAndRecordsTheTemplate()
        {
            // "ABC/D" follows a deeper row, and its parent's name repeats inside "ABC".
            Category("Office", new[] { "Docs" }, "ABC", "ABC/C", "ABC/C/X", "ABC/D", "E");
            Form2 main = Start();
            QuickAdd(main, "New");

            // Yes answers the question about the restore file, which the test expects as the first
            // message.
            Answer("Yes");
            Click(main, "btnSaveToTemplate");

            Assert.Equal("Would you like to save it to your restore file?", Messages.First());
            foreach (string file in new[] { "OfficeFolderstructure.xml", "OfficeFolderstructure_restore.xml" })
            {
                Assert.Contains("<folder fname=\"New\">Docs_New</folder>", Read(file));
                Assert.Contains("<folder fname=\"ABC/D\">Docs_ABC/D</folder>", Read(file));
            }
            // ABC/C/X is checked in the restore copy's content.
            Assert.Contains("<folder fname=\"ABC/C/X\">Docs_ABC/C/X</folder>", Read("OfficeFolderstructure_restore.xml"));
            Assert.Contains("<departmentname>Docs</departmentname>", Read("Office_restore.xml"));
            // The success text names the category, the template and the default structure when the
            // restore copy was also written.
            Assert.Equal("Saved successfully to Office -> Docs and to your default structure.", Open<success>().successlabel.Text);
        }

        [Fact]
        public void Save_WithoutTheRestoreCopyLeavesItAndAnEmptyTreeGivesAnError()
        {
            Category("Office", new[] { "Docs", "Bare" }, "A");
            Form2 main = Start();
            QuickAdd(main, "New");

            // No declines the restore copy, so the success text names only Office -> Docs.
            Answer("No");
            Click(main, "btnSaveToTemplate");
            Assert.Contains("Docs_New", Read("OfficeFolderstructure.xml"));
            // The restore copies are still the empty documents Category wrote, so neither of them
            // contains Docs.
            Assert.DoesNotContain("Docs", Read("OfficeFolderstructure_restore.xml") + Read("Office_restore.xml"));
            Assert.Equal("Saved successfully to Office -> Docs.", Open<success>().successlabel.Text);

            // Bare has no folders, so saving it fails with the error.
            main.cboChooseSubcategory.SelectedItem = "Bare";
            Answer("No");
            Click(main, "btnSaveToTemplate");
            Assert.Equal("You have to add folders to your subcategory first.", Error());
        }

        [Fact]
        public void Destination_ShowsTheMainFolderAndSubDirectoriesInTheTitle()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form2 main = Start();

            ChooseMainFolder(main);
            Assert.Equal("STRUCTURE Folder Generator v2.0 - " + target, main.Text);

            Folders box = AddSubDirectory(main, "Sub");
            // Typing < is refused with an error.
            Key(box.textBox6, '<');
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            // Enter commits the name, and from then on the title drops v2.0 and adds target\Sub.
            Key(box.textBox6, '\r');
            Assert.Equal("STRUCTURE Folder Generator - " + target + "\\Sub", main.Text);

            box.button1.PerformClick();
            Assert.Empty(main.flowLayoutPanel1.Controls);
            // Removing the only box empties the panel, and the title goes back to target alone.
            Assert.Equal("STRUCTURE Folder Generator - " + target, main.Text);

            // Each box's button removes that box and its label, wherever it stands.
            Folders first = AddSubDirectory(main, "One");
            AddSubDirectory(main, "Two");
            AddSubDirectory(main, "Three");
            first.button1.PerformClick();
            Assert.Equal(new[] { "Two", "Three" }, main.flowLayoutPanel1.Controls.OfType<Folders>().Select(f => f.textBox6.Text));
            Assert.Equal(2, main.flowLayoutPanel1.Controls.OfType<Label>().Count());
            // The title joins the remaining boxes in panel order, here Two and then Three.
            Assert.Equal("STRUCTURE Folder Generator - " + target + "\\Two\\Three", main.Text);
        }

        [Fact]
        public void Create_MakesTheCheckedTreeUnderTheSubDirectoriesAndOpensTheMainFolder()
        {
            Category("Office", new[] { "Docs" }, "A", "A/B", "A/B/C", "A/D", "E");
            Form2 main = Start();
            ChooseMainFolder(main);
            AddSubDirectory(main, "Sub");

            Click(main, "btnCreateFolders");

            // With every row checked, the whole tree is made under target/Sub, keeping A/D beside
            // A/B.
            Assert.True(Made("Sub/A/B/C") && Made("Sub/A/D") && Made("Sub/E"));
            success done = Open<success>();
            // The message ends with a backslash after the sub-directory.
            Assert.Equal("Your selected folder structure has been created successfully at: " + target + "\\Sub\\", done.successlabel.Text);
            // Console output is captured while the open button is clicked, and the assertion
            // requires it, trimmed, to be exactly target.
            StringWriter shown = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(shown);
            done.btnOpenMainDirectory.PerformClick();
            // The console is restored before the assertion so a failure does not leave output
            // redirected.
            Console.SetOut(console);
            Assert.Equal(target, shown.ToString().Trim());
        }

        [Fact]
        public void Create_SkipsChildrenOfUncheckedRowsButNotTheirSiblings_AndPrefixesNames()
        {
            Category("Office", new[] { "Docs" }, "A", "A/B", "A/B/C", "A/D", "A/D/F", "E");
            Form2 main = Start();
            ChooseMainFolder(main);
            // B is left unticked, while its child C and the other rows are ticked.
            Check(main, "A", "C", "D", "F", "E");
            Field<RadTextBox>(main, "radTextBox2").Text = "P";
            Field<CheckBox>(main, "chkPrefix").Checked = true;

            Click(main, "btnCreateFolders");

            // Every created name carries the prefix P_, and D and its child F still go under A
            // although their sibling B is skipped.
            Assert.True(Made("P_A/P_D/P_F") && Made("P_E"));
            Assert.False(Made("P_A/P_B"));
            // C is a child of the unticked B, so no directory ending in C exists at any depth.
            Assert.Empty(Directory.GetDirectories(target, "*C", SearchOption.AllDirectories));
        }

        [Fact]
        public void Create_PutsEachRowUnderItsParentWhenANameRepeatsInsideAnEarlierOne()
        {
            // ABC contains both B and C as letters, which a match on part of a name would confuse
            // with the child rows.
            Category("Office", new[] { "Docs" }, "ABC", "ABC/B", "ABC/C", "ABC/C/X", "ABC/D");
            Form2 main = Start();
            ChooseMainFolder(main);

            Click(main, "btnCreateFolders");

            Assert.True(Made("ABC/B") && Made("ABC/C/X") && Made("ABC/D"));
            // Only ABC is made at the top, which means B, C and D each went under ABC.
            Assert.Equal(new[] { "ABC" }, Directory.GetDirectories(target).Select(Path.GetFileName));
        }

        [Fact]
        public void Create_NeedsAMainFolderAndACheckedRow()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form2 main = Start();

            // With no main folder chosen, the first click gives the directory error.
            Click(main, "btnCreateFolders");
            Assert.Equal("Please select a Main Directory.", Error());

            ChooseMainFolder(main);
            // With no names, Check unticks every row.
            Check(main);
            Click(main, "btnCreateFolders");
            Assert.Equal("No folders are selected, please select folders to create your folder structure.", Error());
            // Neither refusal leaves anything in target.
            Assert.Empty(Directory.GetFileSystemEntries(target));
        }
    }
}
