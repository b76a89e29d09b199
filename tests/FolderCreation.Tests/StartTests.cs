/*
 * Checks the main window's state right after start-up: the first category and its first template
 * are chosen and the tree is ticked, the placeholder and disabled buttons appear for empty data,
 * and a second copy of the program is refused.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void Start_SelectsTheFirstCategoryAndShowsItsFirstTemplateTreeChecked()
        {
            Category("Office", new[] { "Docs", "Empty" }, "A", "A/B", "A/B/C", "D");

            Form2 main = Start();

            RadComboBox categories = Field<RadComboBox>(main, "cboChooseCategory");
            Assert.Equal("Office", Selected(categories));
            Assert.Equal(new[] { "Docs", "Empty" }, Items(main.cboChooseSubcategory));
            Assert.Equal("Docs", Selected(main.cboChooseSubcategory));
            // Each row reads as name@left margin, and the margin grows by 20 per level: A is 3,
            // A/B is 23, A/B/C is 43, and D is back at 3.
            Assert.Equal(new[] { "A@3", "B@23", "C@43", "D@3" }, Rows(main));
            Assert.All(main.flowLayoutPanel2.Controls.Cast<editablecheck>(), r => Assert.True(r.checkBox1.Checked));
        }

        [Fact]
        public void Start_ShowsThePlaceholderForNoTemplatesAndTurnsTheButtonsOffForNoCategories()
        {
            // With an empty preset folder there is no category at all.
            Form2 empty = Start();
            Assert.False(Field<RadButton>(empty, "btnQuickAdd").Enabled);
            Assert.False(empty.btnCreateFolders.Enabled);
            empty.Dispose();

            // A category with no templates shows the placeholder, while Create stays enabled.
            Category("Office", new string[0]);
            Form2 main = Start();
            Assert.Equal(new[] { "No Subcategories exist" }, Items(main.cboChooseSubcategory));
            Assert.False(main.cboChooseSubcategory.Enabled);
            Assert.True(main.btnCreateFolders.Enabled);
        }

        [Fact]
        public void Start_RefusesASecondCopy()
        {
            // /bin/sleep is copied under this process's name, so the program finds a second
            // process of that name already running.
            string other = Path.Combine(Path.GetTempPath(), Process.GetCurrentProcess().ProcessName);
            File.Copy("/bin/sleep", other, true);
            // The guard closes any Form2 after 5 seconds, so the entry point still returns if no
            // refusal comes.
            Timer guard = new Timer { Interval = 5000 };
            guard.Tick += (s, e) => Open<Form2>()?.Close();
            guard.Start();
            Answer("OK");
            using (Process running = Process.Start(other, "60"))
            {
                // The program's entry point is invoked with no arguments, just as a fresh start
                // would be.
                typeof(Form2).Assembly.EntryPoint.Invoke(null, null);
                running.Kill();
                running.WaitForExit();
            }
            File.Delete(other);
            guard.Dispose();
            // Exactly one message box was answered, and it carried the refusal text.
            Assert.Equal(new[] { "This application is already running." }, Messages);
            Assert.Null(Open<Form2>());
        }
    }
}
