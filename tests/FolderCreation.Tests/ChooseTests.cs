/*
 * Checks that choosing a category reloads the main window's template combo and folder rows. The
 * reminder window for a template without folders does not appear when that template is picked
 * first, but does appear when it follows a template that has folders.
 */
using System.Linq;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class ChooseTests : ProgramTest
    {
        [Fact]
        public void Choose_ReloadsTemplatesAndTree_AndRemindsFromTheSecondTemplateWithoutFolders()
        {
            Category("Office", new[] { "Docs", "Bare" }, "A");
            Category("Shop", new[] { "Stock" }, "Stock_Shelf", "Stock_Shelf/Top");
            Form2 main = Start();
            RadComboBox categories = Field<RadComboBox>(main, "cboChooseCategory");

            categories.SelectedItem = "Shop";
            Assert.Equal(new[] { "Stock" }, Items(main.cboChooseSubcategory));
            // Rows read as name@indent: Shelf at 3, and its child Top one level deeper at 23.
            Assert.Equal(new[] { "Shelf@3", "Top@23" }, Rows(main));

            categories.SelectedItem = "Office";
            main.cboChooseSubcategory.SelectedItem = "Bare";
            Assert.Empty(Rows(main));
            Assert.Null(Open<subcategory_error>());

            main.cboChooseSubcategory.SelectedItem = "Docs";
            Assert.Equal(new[] { "A@3" }, Rows(main));
            main.cboChooseSubcategory.SelectedItem = "Bare";
            Assert.NotNull(Open<subcategory_error>());

            // A template whose name holds an underscore.
            Write("Home.xml", "<XmlDS><deptable><departmentname>My_Docs</departmentname></deptable></XmlDS>");
            // The whole template name is stripped from the folder, so My_Docs_Bills shows as
            // Bills, not Docs_Bills.
            Write("HomeFolderstructure.xml", "<XmlDS><department name=\"My_Docs\"><folder fname=\"Bills\">My_Docs_Bills</folder></department></XmlDS>");
            main.RefreshComboBoxes();
            categories.SelectedItem = "Home";
            Assert.Equal(new[] { "Bills@3" }, Rows(main));
        }
    }
}
