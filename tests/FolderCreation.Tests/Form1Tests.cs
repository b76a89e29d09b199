/*
 * Drives the older Form1 window through reflection and the ProgramTest helpers. Each test writes a
 * category's XML into the preset folder and opens Form1 with its first category chosen. It queues
 * the answers to the modal dialogs before the click that raises them, since such a click returns
 * only after the queued answer closes its dialog. Results are read from the check boxes in
 * flowLayoutPanel2, the rows in flowLayoutPanel1, the saved XML or the directories made under
 * target.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    /// <summary>The older main window, Form1, which Template Administration's delete builds.</summary>
    public class Form1Tests : ProgramTest
    {
        /// <summary>
        /// The target lies inside the preset folder, so the base class's cleanup removes whatever a
        /// test creates there.
        /// </summary>
        private readonly string target = Path.Combine(Preset, "made");

        /// <summary>Opens Form1 and chooses its first category, as closing the category list does.</summary>
        private static Form1 OpenForm1()
        {
            Form1 form = new Form1();
            form.Show();
            // The handler is protected, so reflection finds it on ComboBox and invokes it on the
            // form's radComboBox2 field with empty event arguments.
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field<RadComboBox>(form, "radComboBox2"), new object[] { EventArgs.Empty });
            return form;
        }

        /// <summary>
        /// The cast expects flowLayoutPanel2 to hold only check boxes, and the array keeps their
        /// panel order.
        /// </summary>
        private static CheckBox[] Boxes(Form1 form)
        {
            return Field<FlowLayoutPanel>(form, "flowLayoutPanel2").Controls.Cast<CheckBox>().ToArray();
        }

        [Fact]
        public void DeleteFolders_TakesEveryTickedFolderFromTheTemplate()
        {
            // A template whose name holds an underscore, with a second-level folder B.
            Write("Office.xml", "<XmlDS><deptable><departmentname>My_Docs</departmentname></deptable></XmlDS>");
            // Each folder's text is the template name, an underscore and its fname, as in
            // My_Docs_G/B, so every entry holds two underscores.
            Write("OfficeFolderstructure.xml", "<XmlDS>" + string.Concat(new[] { "E", "F", "G/B" }.Select(f =>
                "<department name=\"My_Docs\"><folder fname=\"" + f + "\">My_Docs_" + f + "</folder></department>")) + "</XmlDS>");
            Form1 form = OpenForm1();
            // The Quick Add dialog's first text box gets Q before OK is clicked, so the new folder
            // is added to the end of the list after E, F, G and B.
            Answer("OK", f => All<TextBox>(f).First().Text = "Q");
            Click(form, "radButton6");
            Assert.Equal(new[] { "E", "F", "G", "B", "Q" }, Boxes(form).Select(b => b.Text.Trim()));
            foreach (CheckBox box in Boxes(form))
                box.Checked = box.Text.Trim() != "E" && box.Text.Trim() != "G";

            // Yes is queued for the confirmation that radButton10 raises.
            Answer("Yes");
            Click(form, "radButton10");

            // After the delete, only E is left in the list: G showed only as a step of G/B, and Q
            // was never saved to the file.
            string saved = Read("OfficeFolderstructure.xml");
            Assert.Contains("My_Docs_E", saved);
            Assert.DoesNotContain("My_Docs_F", saved);
            Assert.DoesNotContain("My_Docs_G/B", saved);
            Assert.Equal(new[] { "E" }, Boxes(form).Select(b => b.Text.Trim()));
        }

        [Fact]
        public void QuickAdd_WithoutANameGivesTheErrorEachTime()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form1 form = OpenForm1();

            // Each round leaves the name empty and answers OK, so the second round checks that the
            // error comes back after the first one has been dismissed.
            for (int i = 0; i < 2; i++)
            {
                Answer("OK");
                Click(form, "radButton6");
                Assert.Equal("Please specify the Name for Folder you would like to add.", Error());
                // The error is closed through its own btnOK, because Error reads the newest open
                // error dialog and the next round must not find the old one.
                Click(Open<error>(), "btnOK");
            }
        }

        [Fact]
        public void SubFolderRows_EachRemoveButtonTakesItsOwnRow()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form1 form = OpenForm1();
            FlowLayoutPanel rows = Field<FlowLayoutPanel>(form, "flowLayoutPanel1");
            foreach (string name in new[] { "One", "Two", "Three" })
            {
                // Each click adds a Folders row, and the name goes into that newest row, which is
                // last in the panel.
                Click(form, "radButton8");
                rows.Controls.OfType<Folders>().Last().textBox6.Text = name;
            }

            rows.Controls.OfType<Folders>().First().button1.PerformClick();

            Assert.Equal(new[] { "Two", "Three" }, rows.Controls.OfType<Folders>().Select(f => f.textBox6.Text));
            // Each row brings a label and a RadButton with it, so removing the first row leaves
            // two of each for the two remaining rows.
            Assert.Equal(2, rows.Controls.OfType<Label>().Count());
            Assert.Equal(2, rows.Controls.OfType<RadButton>().Count());
        }

        [Fact]
        public void CreateFolders_MakesSiblingsBelowTheSecondLevelBesideEachOther()
        {
            Category("Office", new[] { "Docs" }, "A/B/C");
            Directory.CreateDirectory(target);
            Form1 form = OpenForm1();
            // The Quick Add Subfolder dialog gets parent B and name D before OK, and radButton5
            // opens it.
            Answer("OK", f =>
            {
                ((Quick_Add_Subfolder)f).cboFolder.SelectedItem = "B";
                All<RadTextBox>(f).First().Text = "D";
            });
            Click(form, "radButton5");
            // D is listed after B and before C, which places it as a sibling of C under B rather
            // than as a child of C.
            Assert.Equal(new[] { "A", "B", "D", "C" }, Boxes(form).Select(b => b.Text.Trim()));
            Click(form, "radButton9");
            // SelectedPath is set before radButton1 opens the browser, and Cancel leaves that path
            // in place.
            Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = target;
            Answer("Cancel");
            Click(form, "radButton1");
            Click(form, "radButton8");

            // The single RadButton of the sub-directory row added just above is clicked here.
            Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.OfType<RadButton>().Single().PerformClick();

            Assert.True(Directory.Exists(Path.Combine(target, "A/B/C")) && Directory.Exists(Path.Combine(target, "A/B/D")));
            // D must sit beside C in A/B, not inside C.
            Assert.False(Directory.Exists(Path.Combine(target, "A/B/D/C")));
        }
    }
}
