/*
 * Tests the recovery center and the help windows. The restore tests fill a category's _restore
 * copies, open the recovery center from the main window, pick an entry in a restore dialog and
 * confirm with Yes. They then check that the live XML files gained the entries and that Done
 * refreshes the main window's combo boxes. The help tests raise hover and leave through the
 * protected handlers and check where each help window appears and whether it is visible.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class RecoveryAndHelpTests : ProgramTest
    {
        /// <summary>Office's restore copies hold the template Docs with the folders A and A/B.</summary>
        private static void OfficeRestoreCopies()
        {
            // Only the restore copies are written here, so a test that writes no live Office files
            // treats Office as a deleted category.
            Write("Office_restore.xml", "<XmlDS><deptable><departmentname>Docs</departmentname></deptable></XmlDS>");
            Write("OfficeFolderstructure_restore.xml", "<XmlDS><department name=\"Docs\"><folder fname=\"A\">Docs_A</folder></department>" +
                "<department name=\"Docs\"><folder fname=\"A/B\">Docs_A/B</folder></department></XmlDS>");
        }

        [Fact]
        public void RestoreCategory_BringsBackADeletedCategoryAndDoneRefreshes()
        {
            // Shop has live files but Office has only its restore copies, so Office is the
            // category to bring back.
            Category("Shop", new[] { "Stock" });
            OfficeRestoreCopies();
            Form2 main = Start();
            Click(main, "btnRecoveryCenter");
            recovery center = Open<recovery>();

            Click(center, "btnRestoreCategory");
            restore_cat dialog = Open<restore_cat>();
            Field<RadComboBox>(dialog, "cboCategory").SelectedItem = "Office";
            Answer("Yes");
            Click(dialog, "radButton1");

            Assert.Contains("<departmentname>Docs</departmentname>", Read("Office.xml"));
            Assert.Contains("Docs_A/B", Read("OfficeFolderstructure.xml"));
            Click(center, "btnDone");
            // Done must reload the categories, so Office appears in the main combo box again.
            Assert.Contains("Office", Items(Field<RadComboBox>(main, "cboChooseCategory")));
        }

        [Fact]
        public void RestoreSubcategory_BringsBackOneTemplateAndItsFolders()
        {
            // Office has Mail with Mail_X in its live files, while Docs exists only in the restore
            // copies.
            Category("Office", new[] { "Mail" }, "Mail_X");
            OfficeRestoreCopies();
            Form2 main = Start();
            Click(main, "btnRecoveryCenter");

            Click(Open<recovery>(), "btnRestoreSubcategory");
            restore_department dialog = Open<restore_department>();
            Assert.Equal(new[] { "Docs" }, Items(Field<RadComboBox>(dialog, "cboTemplate")));
            Answer("Yes");
            Click(dialog, "radButton1");

            Assert.Contains("<departmentname>Docs</departmentname>", Read("Office.xml"));
            // The restore adds to the live files rather than replacing them, so Mail and Mail_X
            // are still there beside Docs.
            Assert.Contains("<departmentname>Mail</departmentname>", Read("Office.xml"));
            string folders = Read("OfficeFolderstructure.xml");
            Assert.Contains("Mail_X", folders);
            Assert.Contains("Docs_A/B", folders);
            Click(Open<recovery>(), "btnDone");
            Assert.Contains("Docs", Items(main.cboChooseSubcategory));
        }

        [Fact]
        public void Restore_WithNothingToRestoreClosesTheDialog()
        {
            // The preset folder is empty, so neither restore dialog has anything to offer.
            Form2 main = Start();
            Click(main, "btnRecoveryCenter");

            Click(Open<recovery>(), "btnRestoreCategory");
            Answer("Yes");
            Click(Open<restore_cat>(), "radButton1");
            Assert.Null(Open<restore_cat>());

            Click(Open<recovery>(), "btnRestoreSubcategory");
            Answer("Yes");
            Click(Open<restore_department>(), "radButton1");
            Assert.Null(Open<restore_department>());
            // Confirming on empty dialogs must not create any file in the preset folder.
            Assert.Empty(Directory.GetFiles(Preset));
        }

        [Fact]
        public void QuickHelp_OpensTheHelpWindow()
        {
            Category("Office", new[] { "Docs" });
            Click(Start(), "btnHelp");
            Assert.NotNull(Open<webbrowser>());
        }

        [Fact]
        public void HoverHelp_ShowsBesideTheWindowWhileHovered()
        {
            Category("Office", new[] { "Docs" });
            Form2 main = Start();

            Raise(main.pictureBox3, "OnMouseHover");
            category_help categoryHelp = Open<category_help>();
            Assert.True(categoryHelp.Visible);
            // The window manager reports the place it mapped the window at before the move.
            Point beside = new Point(main.Location.X + 350, main.Location.Y + 28);
            // Until pumps messages for up to five seconds while the help window moves into place.
            Until(() => categoryHelp.Location == beside);
            Assert.Equal(beside, categoryHelp.Location);
            Raise(main.pictureBox3, "OnMouseLeave");
            Assert.False(categoryHelp.Visible);

            Raise(main.pictureBox2, "OnMouseHover");
            // The prefix help is expected at an offset of 425 and 206 from the main window
            // instead.
            beside = new Point(main.Location.X + 425, main.Location.Y + 206);
            Until(() => Open<prefix>().Location == beside);
            Assert.Equal(beside, Open<prefix>().Location);
            Raise(main.pictureBox2, "OnMouseLeave");
            Assert.False(Open<prefix>().Visible);
        }
    }
}
