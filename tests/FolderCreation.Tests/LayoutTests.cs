/*
 * Checks that the main window and its dialogs show their buttons fully. Hidden walks up from each
 * visible button through its parents and reports the first one whose client rectangle on screen
 * does not contain the button. The caption test draws each captioned button to a bitmap and looks
 * for a dark pixel away from the edges. Every test first writes a category into the preset folder
 * and starts Form2.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Folder_Creation;
using Xunit;

namespace FolderCreation.Tests
{
    /// <summary>A user can only click what the window shows: these check the buttons lie whole in view.</summary>
    public class LayoutTests : ProgramTest
    {
        /// <summary>The buttons that do not lie whole inside the client area of every control around them.</summary>
        private static string[] Hidden(Control owner)
        {
            List<string> hidden = new List<string>();
            foreach (Button button in All<Button>(owner).Where(b => b.Visible))
            {
                Rectangle shown = button.RectangleToScreen(button.ClientRectangle);
                // The walk climbs until Parent is null, and the break means each button is
                // reported at most once, naming the first container that cuts it off.
                for (Control c = button.Parent; c != null; c = c.Parent)
                {
                    if (!c.RectangleToScreen(c.ClientRectangle).Contains(shown))
                    {
                        hidden.Add(button.Text + " outside " + c.Name);
                        break;
                    }
                }
            }
            return hidden.ToArray();
        }

        [Fact]
        public void MainWindow_ShowsEveryButtonAndTheSubDirectoryBoxesBelowTheirButton()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form2 main = Start();
            Assert.Empty(Hidden(main));

            // The window is enlarged first, then the new box is checked to fit in
            // flowLayoutPanel1, and the add button is checked not to overlap that panel.
            main.Size = new Size(1400, 1000);
            Click(main, "btnAddSubDirectory");
            Folders box = main.flowLayoutPanel1.Controls.OfType<Folders>().Single();
            Assert.Empty(Hidden(main));
            Assert.True(main.flowLayoutPanel1.ClientRectangle.Contains(box.Bounds));
            Assert.False(Field<Button>(main, "btnAddSubDirectory").Bounds.IntersectsWith(main.flowLayoutPanel1.Bounds));
        }

        /// <summary>Mono draws no caption in a button too low for a line of its font, and a label cuts off what is wider than it.</summary>
        [Fact]
        public void MainWindow_ShowsEveryButtonCaptionAndTheWholeTemplateTitle()
        {
            Category("Office", new[] { "Zed" }, "A");
            Form2 main = Start();
            foreach (Button button in All<Button>(main).Where(b => b.Visible && b.Text != ""))
            {
                using (Bitmap shown = new Bitmap(button.Width, button.Height))
                {
                    button.DrawToBitmap(shown, new Rectangle(Point.Empty, button.Size));
                    // A caption counts as drawn if any pixel at least 4 from every edge has
                    // brightness below 0.3. For a 100 by 30 button, x runs from 4 to 95 and y from
                    // 4 to 25, which keeps the border out of the scan.
                    Assert.True(Enumerable.Range(4, button.Width - 8).Any(x => Enumerable.Range(4, button.Height - 8).Any(y => shown.GetPixel(x, y).GetBrightness() < 0.3f)), button.Text);
                }
            }
            Label title = Field<Label>(main, "lblTemplateStructure_Text");
            Assert.Equal("Office - Zed", title.Text);
            // PreferredWidth is the width the text needs, so a narrower label would cut the title.
            Assert.True(title.Width >= title.PreferredWidth, title.Width + " < " + title.PreferredWidth);
        }

        [Fact]
        public void Dialogs_ShowTheirButtonsWhole()
        {
            Category("Office", new[] { "Docs" }, "A");
            Form2 main = Start();
            string[] quickAdd = null;
            // The fill callback measures the Quick Add dialog while it is still open, and Cancel
            // closes it afterwards.
            Answer("Cancel", f => quickAdd = Hidden(f));
            Click(main, "btnQuickAdd");
            Until(() => quickAdd != null);
            Assert.Empty(quickAdd);

            // With no names, Check unticks every row, so Delete Selected raises an error dialog,
            // which is then measured.
            Check(main);
            Click(main, "btnDeleteSelected");
            Until(() => Open<error>() != null);
            Assert.Empty(Hidden(Open<error>()));

            Click(main, "btnSubcategoryAdmin");
            Assert.Empty(Hidden(Open<AdministrationFolders>()));
        }
    }
}
