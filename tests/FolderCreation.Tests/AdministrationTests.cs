using System.Linq;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class AdministrationTests : ProgramTest
    {
        private static Division_Add OpenCategoryAdmin(Form2 main)
        {
            Click(main, "btnCategoryAdmin");
            return Field<Division_Add>(Open<AdministrationDivision>(), "division_Add1");
        }

        private static FolderStructure OpenTemplateAdmin(Form2 main)
        {
            Click(main, "btnSubcategoryAdmin");
            return Field<FolderStructure>(Open<AdministrationFolders>(), "folderStructure1");
        }

        private static listings[] Rows(Control list)
        {
            return Field<FlowLayoutPanel>(list, "flowLayoutPanel1").Controls.Cast<listings>().ToArray();
        }

        /// <summary>Double-clicks a row's name, types the new one and presses Enter.</summary>
        private void Rename(listings row, string name)
        {
            row.txtListingCategory.Focus();
            Until(() => row.txtListingCategory.Focused);
            Raise(row.txtListingCategory, "OnDoubleClick");
            row.txtListingCategory.Text = name;
            Answer("Yes");
            Key(row.txtListingCategory, '\r');
        }

        [Fact]
        public void CategoryAdmin_AddsACategoryOnTopAndCloseRefreshesTheMainWindow()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form2 main = Start();
            Division_Add admin = OpenCategoryAdmin(main);

            admin.txtCategoryName.Text = "Shop";
            Click(admin, "btnAddNewCategory");

            Assert.All(new[] { "Shop.xml", "Shop_restore.xml", "ShopFolderstructure.xml", "ShopFolderstructure_restore.xml" }, f => Assert.True(Exists(f)));
            Assert.Equal(new[] { "Shop", "Office" }, Rows(admin).Select(r => r.txtListingCategory.Text));
            Click(Open<AdministrationDivision>(), "btnClose");
            Assert.Contains("Shop", Items(Field<RadComboBox>(main, "cboChooseCategory")));
        }

        [Fact]
        public void CategoryAdmin_RenamesAllFourFilesAndDeletesWithTheTemplateCountKeepingTheRestoreCopies()
        {
            Category("Office", new[] { "Docs", "Mail" }, "A");
            Category("Shop", new[] { "Stock" });
            Division_Add admin = OpenCategoryAdmin(Start());

            Rename(Rows(admin).Single(r => r.txtListingCategory.Text == "Shop"), "Store");
            Assert.All(new[] { "Store.xml", "Store_restore.xml", "StoreFolderstructure.xml", "StoreFolderstructure_restore.xml" }, f => Assert.True(Exists(f)));
            Assert.False(Exists("Shop.xml") || Exists("ShopFolderstructure.xml") || Exists("Shop_restore.xml"));
            Assert.Contains("Stock", Read("Store.xml"));

            Answer("Yes");
            Rows(admin).Single(r => r.txtListingCategory.Text == "Office").btnListingDelete.PerformClick();
            Assert.Equal("Currently you have 2 subcategories attached to this category. Are you sure you want to delete it?", Messages.Last());
            Assert.Equal(new[] { "Store" }, Rows(admin).Select(r => r.txtListingCategory.Text));
            Assert.False(Exists("Office.xml") || Exists("OfficeFolderstructure.xml"));
            Assert.True(Exists("Office_restore.xml") && Exists("OfficeFolderstructure_restore.xml"));
        }

        [Fact]
        public void CategoryAdmin_RefusesCharactersBlankAndExistingNames()
        {
            Category("Office", new[] { "Docs" });
            Division_Add admin = OpenCategoryAdmin(Start());

            Key(admin.txtCategoryName, '*');
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            admin.txtCategoryName.Text = "a/b";
            Click(admin, "btnAddNewCategory");
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            admin.txtCategoryName.Text = "";
            Click(admin, "btnAddNewCategory");
            Assert.Equal("Name can not be blank", Error());
            admin.txtCategoryName.Text = "Office";
            Click(admin, "btnAddNewCategory");
            Assert.Equal("A category with the same name already exists.", Error());
            Assert.Equal(new[] { "Office" }, Rows(admin).Select(r => r.txtListingCategory.Text));
        }

        [Fact]
        public void TemplateAdmin_ListsSortedAddsAndCloseRefreshesTheMainWindow()
        {
            Category("Office", new[] { "mail", "Docs", "Archive" }, "A");
            Form2 main = Start();
            FolderStructure admin = OpenTemplateAdmin(main);
            Assert.Equal(new[] { "Archive", "Docs", "mail" }, Rows(admin).Select(r => r.txtListingCategory.Text));

            admin.txtSubcategoryName.Text = "Bills";
            Click(admin, "btnAddSubcategory");

            Assert.Equal("Bills", Rows(admin)[0].txtListingCategory.Text);
            Assert.Contains("<departmentname>Bills</departmentname>", Read("Office.xml"));
            Click(Open<AdministrationFolders>(), "radButton9");
            Assert.Contains("Bills", Items(main.cboChooseSubcategory));
        }

        [Fact]
        public void TemplateAdmin_RenamesTemplateAndFolderPrefixesAndDeletesWithTheFolderCount()
        {
            Category("Office", new[] { "Docs", "Mail" }, "A", "A/B", "Mail_C", "Mail_C/D");
            FolderStructure admin = OpenTemplateAdmin(Start());

            Rename(Rows(admin)[0], "Papers");
            Assert.Contains("<departmentname>Papers</departmentname>", Read("Office.xml"));
            Assert.DoesNotContain("Docs", Read("Office.xml"));
            Assert.Contains("Papers_A/B", Read("OfficeFolderstructure.xml"));
            Assert.DoesNotContain("Docs", Read("OfficeFolderstructure.xml"));

            Answer("Yes");
            Rows(admin).Single(r => r.txtListingCategory.Text == "Mail").btnListingDelete.PerformClick();
            Assert.Equal("Currently you have 2 folders attached to this subcategory. Are you sure you want to delete it?", Messages.Last());
            Assert.DoesNotContain("Mail", Read("Office.xml"));
            Assert.DoesNotContain("Mail", Read("OfficeFolderstructure.xml"));
            Assert.Contains("Papers_A/B", Read("OfficeFolderstructure.xml"));
        }

        [Fact]
        public void TemplateAdmin_RefusesCharactersBlankAndExistingNames()
        {
            Category("Office", new[] { "Docs" });
            FolderStructure admin = OpenTemplateAdmin(Start());

            Key(admin.txtSubcategoryName, '?');
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            admin.txtSubcategoryName.Text = "a:b";
            Click(admin, "btnAddSubcategory");
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            admin.txtSubcategoryName.Text = "";
            Click(admin, "btnAddSubcategory");
            Assert.Equal("Name can not be blank", Error());
            admin.txtSubcategoryName.Text = "Docs";
            Click(admin, "btnAddSubcategory");
            Assert.Equal("A subcategory with the same name already exists.", Error());
            Assert.Single(Rows(admin));
        }
    }
}
