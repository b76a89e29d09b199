/*
 * Drives the category and template administration windows of the running program through the
 * ProgramTest helpers. A test writes categories to disk, starts the main window, clicks an admin
 * button and takes the admin control out of the opened window by its field name. Each admin list
 * is a FlowLayoutPanel of listings rows. The tests add, rename and delete categories or templates,
 * setting each confirmation answer before the step that asks it. They then check the rows, the
 * error text and the XML files, and that closing an admin window refreshes the main window's combo
 * boxes.
 */
using System.Linq;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class AdministrationTests : ProgramTest
    {
        /// <summary>
        /// Both openers click the main window's admin button, then pull the named admin control out
        /// of the window that opened.
        /// </summary>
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

        /// <summary>
        /// The rows come back in panel order, so index 0 is the top row.
        /// </summary>
        private static listings[] Rows(Control list)
        {
            return Field<FlowLayoutPanel>(list, "flowLayoutPanel1").Controls.Cast<listings>().ToArray();
        }

        /// <summary>Double-clicks a row's name, types the new one and presses Enter.</summary>
        private void Rename(listings row, string name)
        {
            // A click on the row makes its window active again after a message that was just shown.
            row.FindForm().Activate();
            // The row's window is made active and its box focused before the double-click is
            // raised. The Yes answer is set before Enter commits the new name.
            Until(() => Form.ActiveForm == row.FindForm());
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
            // Office is written with the template Docs and the folder A before the main window
            // starts.
            Category("Office", new[] { "Docs" }, "A");
            Form2 main = Start();
            Division_Add admin = OpenCategoryAdmin(main);

            admin.txtCategoryName.Text = "Shop";
            Click(admin, "btnAddNewCategory");

            // Adding a category creates four files: the category file, its folder-structure file,
            // and a _restore copy of each.
            Assert.All(new[] { "Shop.xml", "Shop_restore.xml", "ShopFolderstructure.xml", "ShopFolderstructure_restore.xml" }, f => Assert.True(Exists(f)));
            // The new category appears above the existing one, not in sorted order.
            Assert.Equal(new[] { "Shop", "Office" }, Rows(admin).Select(r => r.txtListingCategory.Text));

            // Adding after a delete gives the row count of an earlier add: each row still deletes alone.
            Answer("Yes");
            // Trace: Office is deleted, Mall is added, then Shop is deleted. Only Mall must
            // remain, so no delete takes a neighbouring row with it.
            Rows(admin).Single(r => r.txtListingCategory.Text == "Office").btnListingDelete.PerformClick();
            admin.txtCategoryName.Text = "Mall";
            Click(admin, "btnAddNewCategory");
            Answer("Yes");
            Rows(admin).Single(r => r.txtListingCategory.Text == "Shop").btnListingDelete.PerformClick();
            Assert.Equal(new[] { "Mall" }, Rows(admin).Select(r => r.txtListingCategory.Text));

            // Closing the admin window reloads the main window's category combo, which now lists
            // only Mall.
            Click(Open<AdministrationDivision>(), "btnClose");
            Assert.Equal(new[] { "Mall" }, Items(Field<RadComboBox>(main, "cboChooseCategory")));
        }

        [Fact]
        public void CategoryAdmin_RenamesAllFourFilesAndDeletesWithTheTemplateCountKeepingTheRestoreCopies()
        {
            Category("Office", new[] { "Docs", "Mail" }, "A");
            // A file name shorter than the renamed category's.
            Category("B", new[] { "Stock" });
            Division_Add admin = OpenCategoryAdmin(Start());

            // A rename moves all four files to the new name and keeps their content, so Store.xml
            // still holds the Mail template.
            Rename(Rows(admin).Single(r => r.txtListingCategory.Text == "Office"), "Store");
            Assert.All(new[] { "Store.xml", "Store_restore.xml", "StoreFolderstructure.xml", "StoreFolderstructure_restore.xml" }, f => Assert.True(Exists(f)));
            Assert.False(Exists("Office.xml") || Exists("OfficeFolderstructure.xml") || Exists("Office_restore.xml"));
            Assert.Contains("Mail", Read("Store.xml"));

            // The renamed row's delete button deletes the category under its new name.
            Answer("Yes");
            Rows(admin).Single(r => r.txtListingCategory.Text == "Store").btnListingDelete.PerformClick();
            // The question counts the category's templates: Docs and Mail give 2.
            Assert.Equal("Currently you have 2 subcategories attached to this category. Are you sure you want to delete it?", Messages.Last());
            Assert.Equal(new[] { "B" }, Rows(admin).Select(r => r.txtListingCategory.Text));
            Assert.False(Exists("Store.xml") || Exists("StoreFolderstructure.xml"));
            // Deleting removes the main and folder-structure files but keeps both _restore copies,
            // and category B is left untouched.
            Assert.True(Exists("Store_restore.xml") && Exists("StoreFolderstructure_restore.xml"));
            Assert.Contains("Stock", Read("B.xml"));
        }

        [Fact]
        public void CategoryAdmin_RefusesCharactersBlankAndExistingNames()
        {
            Category("Office", new[] { "Docs" });
            Division_Add admin = OpenCategoryAdmin(Start());

            // A forbidden character is refused as it is typed, and again when a name holding one
            // is set directly and added.
            Key(admin.txtCategoryName, '*');
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            admin.txtCategoryName.Text = "a/b";
            Click(admin, "btnAddNewCategory");
            Assert.StartsWith("A STRUCTURE folder name cannot contain", Error());
            admin.txtCategoryName.Text = "";
            Click(admin, "btnAddNewCategory");
            Assert.Equal("Name can not be blank", Error());
            // An existing name is refused, and after all four refusals the list still holds only
            // Office.
            admin.txtCategoryName.Text = "Office";
            Click(admin, "btnAddNewCategory");
            Assert.Equal("A category with the same name already exists.", Error());
            Assert.Equal(new[] { "Office" }, Rows(admin).Select(r => r.txtListingCategory.Text));
        }

        [Fact]
        public void CategoryAdmin_RefusesARenameToAnExistingOrBlankNameAndEnterOutsideEditing()
        {
            Category("Office", new[] { "Docs" });
            Category("Shop", new[] { "Stock" });
            Division_Add admin = OpenCategoryAdmin(Start());
            listings shop = Rows(admin).Single(r => r.txtListingCategory.Text == "Shop");

            // Renames to an existing name or a blank name are refused, the box goes back to Shop,
            // and neither category file changes.
            Rename(shop, "Office");
            Assert.Equal("A category with the same name already exists.", Error());
            Rename(shop, "");
            Assert.Equal("Name can not be blank", Error());
            Assert.Equal("Shop", shop.txtListingCategory.Text);
            Assert.Contains("Docs", Read("Office.xml"));
            Assert.Contains("Stock", Read("Shop.xml"));

            // Enter without a double-click first is no edit: no message appears and Shop.xml
            // stays.
            Messages.Clear();
            Answer("Yes");
            Key(shop.txtListingCategory, '\r');
            Assert.Empty(Messages);
            Assert.True(Exists("Shop.xml"));
        }

        [Fact]
        public void TemplateAdmin_ListsSortedAddsAndCloseRefreshesTheMainWindow()
        {
            Category("Office", new[] { "mail", "Docs", "Archive" }, "A");
            Form2 main = Start();
            FolderStructure admin = OpenTemplateAdmin(main);
            // The admin list shows templates in ascending order.
            Assert.Equal(new[] { "Archive", "Docs", "mail" }, Rows(admin).Select(r => r.txtListingCategory.Text));

            admin.txtSubcategoryName.Text = "Bills";
            Click(admin, "btnAddSubcategory");

            // A new template goes to the top row and into Office.xml as a departmentname element.
            Assert.Equal("Bills", Rows(admin)[0].txtListingCategory.Text);
            Assert.Contains("<departmentname>Bills</departmentname>", Read("Office.xml"));

            // Adding after a delete gives the row count of an earlier add: each row still deletes alone.
            Answer("Yes");
            // Trace: Archive out, Cash in, Bills out leaves Cash on top, above Docs and mail.
            Rows(admin).Single(r => r.txtListingCategory.Text == "Archive").btnListingDelete.PerformClick();
            admin.txtSubcategoryName.Text = "Cash";
            Click(admin, "btnAddSubcategory");
            Answer("Yes");
            Rows(admin).Single(r => r.txtListingCategory.Text == "Bills").btnListingDelete.PerformClick();
            Assert.Equal(new[] { "Cash", "Docs", "mail" }, Rows(admin).Select(r => r.txtListingCategory.Text));

            Click(Open<AdministrationFolders>(), "btnClose");
            // The main combo keeps file order instead: mail and Docs as written, then Cash after
            // them.
            Assert.Equal(new[] { "mail", "Docs", "Cash" }, Items(main.cboChooseSubcategory));
        }

        [Fact]
        public void TemplateAdmin_RenamesTemplateAndFolderPrefixesAndDeletesWithTheFolderCount()
        {
            // Names are passed as escaped XML, so P&amp;W shows as P&W. The unprefixed folders A
            // and A/B count under P&W, as the delete message later shows.
            Category("Office", new[] { "P&amp;W", "Mail" }, "A", "A/B", "Mail_C", "Mail_C/D");
            FolderStructure admin = OpenTemplateAdmin(Start());

            // The rename is saved escaped, and each folder prefix is rewritten, so P&amp;W_A/B
            // becomes Q&amp;R_A/B.
            Rename(Rows(admin).Single(r => r.txtListingCategory.Text == "P&W"), "Q&R");
            Assert.Contains("<departmentname>Q&amp;R</departmentname>", Read("Office.xml"));
            Assert.DoesNotContain("P&amp;W", Read("Office.xml"));
            Assert.Contains("Q&amp;R_A/B", Read("OfficeFolderstructure.xml"));
            Assert.DoesNotContain("P&amp;W", Read("OfficeFolderstructure.xml"));

            // The renamed row's delete button deletes the template under its new name.
            Answer("Yes");
            Rows(admin).Single(r => r.txtListingCategory.Text == "Q&R").btnListingDelete.PerformClick();
            // The question counts the template's folders: A and A/B give 2, and the Mail folders
            // survive the delete.
            Assert.Equal("Currently you have 2 folders attached to this subcategory. Are you sure you want to delete it?", Messages.Last());
            Assert.DoesNotContain("Q&amp;R", Read("Office.xml"));
            Assert.DoesNotContain("Q&amp;R", Read("OfficeFolderstructure.xml"));
            Assert.Contains("Mail_C/D", Read("OfficeFolderstructure.xml"));
            Assert.Equal(new[] { "Mail" }, Rows(admin).Select(r => r.txtListingCategory.Text));
        }

        [Fact]
        public void TemplateAdmin_RefusesARenameToAnExistingOrBlankNameAndEnterOutsideEditing()
        {
            Category("Office", new[] { "Docs", "Mail" }, "A", "Mail_C");
            FolderStructure admin = OpenTemplateAdmin(Start());
            listings docs = Rows(admin).Single(r => r.txtListingCategory.Text == "Docs");

            // Both refused renames leave the row text, the departmentname and the Docs_A prefix
            // unchanged.
            Rename(docs, "Mail");
            Assert.Equal("A subcategory with the same name already exists.", Error());
            Rename(docs, "");
            Assert.Equal("Name can not be blank", Error());
            Assert.Equal("Docs", docs.txtListingCategory.Text);
            Assert.Contains("<departmentname>Docs</departmentname>", Read("Office.xml"));
            Assert.Contains("Docs_A", Read("OfficeFolderstructure.xml"));

            // Enter outside an edit shows nothing and changes nothing.
            Messages.Clear();
            Answer("Yes");
            Key(docs.txtListingCategory, '\r');
            Assert.Empty(Messages);
            Assert.Contains("<departmentname>Docs</departmentname>", Read("Office.xml"));
        }

        [Fact]
        public void TemplateAdmin_RefusesCharactersBlankAndExistingNames()
        {
            Category("Office", new[] { "Docs" });
            FolderStructure admin = OpenTemplateAdmin(Start());

            // The template box refuses characters, blanks and existing names as the category box
            // does, and Docs stays the only row.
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
