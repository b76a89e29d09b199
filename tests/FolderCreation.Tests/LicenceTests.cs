/*
 * Tests registration and the trial period. The constructor writes an Office category for every
 * test. Trial creates a lic folder holding a STRUCTURE.lic file and backdates the folder's write
 * time. The tests cover the register dialog's field checks, the countdown in the title, and, in a
 * separate process, the expiry dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderCreation.Tests
{
    public class LicenceTests : ProgramTest
    {
        public LicenceTests()
        {
            Category("Office", new[] { "Docs" }, "A");
        }

        /// <summary>A lic folder beside the executable, started the given number of days ago.</summary>
        private static void Trial(int days)
        {
            Directory.CreateDirectory(Lic);
            File.WriteAllText(Path.Combine(Lic, "STRUCTURE.lic"), "not a key\nA\nB\na@b.c\n");
            // The folder's write time is set only after the file is written, because writing into
            // the folder would move that time to now again.
            Directory.SetLastWriteTime(Lic, DateTime.Now.AddDays(-days));
        }

        [Fact]
        public void Register_ReportsEachRuleAndPassesNoSerial()
        {
            Form2 main = Start();
            Click(main, "btnActivate");
            register dialog = Open<register>();
            Label message = dialog.licensekey;

            // All fields are empty, so the fields message comes first.
            Click(dialog, "radButton1");
            Assert.Equal("Please fill out all the fields.", message.Text);
            dialog.tbfirstname.Text = "Ann";
            dialog.tblastname.Text = "Lee";
            dialog.tbemail.Text = "ann.example";
            Field<RadTextBox>(dialog, "tbserialnr").Text = "ABCD";
            Click(dialog, "radButton1");
            Assert.Equal("Please enter a valid email address.", message.Text);
            dialog.tbemail.Text = "ann@mail.example";
            Click(dialog, "radButton1");
            Assert.StartsWith("Invalid serial number entered", message.Text);
            // This serial has 24 characters, but the last is not a letter, and it is still
            // refused.
            Field<RadTextBox>(dialog, "tbserialnr").Text = "ABCDEFGHIJKLMNOPQRSTUVW?";
            Click(dialog, "radButton1");
            Assert.StartsWith("Invalid serial number entered", message.Text);

            // The lic folder is created empty so that GetFiles afterwards shows whether the click
            // wrote anything into it.
            Directory.CreateDirectory(Lic);
            Field<RadTextBox>(dialog, "tbserialnr").Text = "ABCDEFGHIJKLMNOPQRSTUVWX";
            // Whatever the click does, including throwing, the test only requires that no file
            // appears in lic and that the activate and purchase buttons stay visible.
            try
            {
                Click(dialog, "radButton1");
            }
            catch (Exception)
            {
            }
            Assert.Empty(Directory.GetFiles(Lic));
            Assert.True(main.btnActivate.Visible && main.btnPurchase.Visible);
        }

        [Fact]
        public void Trial_WithoutALicFolderThereIsNoCheck_WithinThirtyDaysTheTitleCountsDown()
        {
            // With no lic folder the title carries no trial text.
            Assert.Equal("STRUCTURE Folder Generator v2.0", Start().Text);

            Trial(10);
            Form2 main = Start();
            // A trial begun 10 days ago leaves 30 - 10 = 20 days.
            Assert.Equal("STRUCTURE Folder Generator v2.0 - Trial Version - Days remaining: 20", main.Text);
            Assert.True(main.btnActivate.Visible && main.btnPurchase.Visible);
        }

        [Fact]
        public void Trial_AfterThirtyDaysTheRegisterDialogOpensAndCancelQuits()
        {
            // Expiry ends the program, so it runs as a separate mono process in the base directory
            // rather than inside the test.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string lic = Path.Combine(folder, "lic");
            Directory.CreateDirectory(lic);
            // Backdating by 40 days puts the trial past its 30 days.
            Directory.SetLastWriteTime(lic, DateTime.Now.AddDays(-40));
            try
            {
                using (Process program = Process.Start(new ProcessStartInfo("mono", "Folder_Creation.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
                using (Process user = Process.Start(new ProcessStartInfo("xdotool", "search --sync --name \"^Enter License Key$\" windowactivate --sync key Escape") { UseShellExecute = false }))
                {
                    // The user presses Escape, the expired-trial dialog's Cancel, once it is up.
                    bool quit = program.WaitForExit(15000);
                    // Both processes are killed if still running before the assertions, so a
                    // failed run does not leave them behind or hang the test.
                    if (!quit)
                        program.Kill();
                    if (!user.HasExited)
                        user.Kill();
                    Assert.True(quit);
                    Assert.Equal(0, program.ExitCode);
                    // Standard error is read after the program has exited, so it holds everything
                    // the program wrote there.
                    Assert.DoesNotContain("Exception", program.StandardError.ReadToEnd());
                }
            }
            finally
            {
                // The finally block removes this lic folder even when an assertion fails.
                Directory.Delete(lic, true);
            }
        }
    }
}
