/*
 * Collects a name, an email address and a 24-character serial, and records an activation. The kill
 * flag selects one of two modes: an expiry message whose cancel button exits the application, or a
 * plain activation prompt whose cancel button only closes the form. The OK handler checks the
 * fields and then calls confirmavalidlickey. That method runs the serial through crypto.Decrypt
 * and, if the result starts with the expected marker, writes the four fields to a licence file in
 * a "lic" folder beside the executable and updates the owning Form2. The flag is kept as text in
 * the hidden label lblKill for the cancel handler to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Folder_Creation
{
    public partial class register : Form
    {

        /// <summary>
        /// The owning Form2. Its title and its activate and purchase buttons change after a
        /// successful activation.
        /// </summary>
        private Form2 _parent;
        public register(bool kill, Form2 parent)
        {
            this._parent = parent;
            // The three themes are registered from embedded resources before InitializeComponent
            // builds the controls.
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.AssemblyResource, @"Folder_Creation.Resources.Fishs.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.AssemblyResource, @"Folder_Creation.Resources.Fishs_green.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.AssemblyResource, @"Folder_Creation.Resources.Combo.xml");
            InitializeComponent();
            lblKill.Visible = false;
            // bool.ToString gives "True" or "False", and radButton2_Click compares against "True".
            lblKill.Text = kill.ToString();
            lblExpiration.Visible = false;
            lblActivate.Visible = false;
            lblActivateNote.Visible = false;
            if (kill)
            {
                lblExpiration.Visible = true;
                lblExpiration.Text = "Your trial version of STRUCTURE has expired. Please activate your version of STRUCTURE by filling out the fields below:";
            }
            else
            {
                lblActivateNote.Visible = true;
                lblActivateNote.Text = "Note: Activating STRUCTURE will cause the program to restart. Please save all of your folder structures before continuing.";
                lblActivate.Visible = true;
                lblActivate.Text = "Please fill in the fields below to activate STRUCTURE.";
            }

            this.Size = new Size(300, 300);
            this.Select();

            this.TopMost = true;
            tbfirstname.Select();
            this.BringToFront();
        }
        /// <summary>
        /// The address must contain exactly one @, placed neither first nor last. The regex then
        /// needs word characters, @, word characters, a dot and word characters somewhere in the
        /// string, since it is not anchored. The cast to object makes the null test a reference
        /// comparison.
        /// </summary>
        public static bool IsValidEmailAddress(string sEmail)
        {
            if ((object)sEmail == null)
            {
                return false;
            }
            int first = sEmail.IndexOf('@'),
            last = sEmail.LastIndexOf('@');
            if (first > 0 && last == first && first < (sEmail.Length - 1))
                return System.Text.RegularExpressions.Regex.IsMatch(sEmail, @"(\w+)@(\w+)\.(\w+)");
            else
                return false;
        }


        private void radButton1_Click(object sender, EventArgs e)
        {
            // All four fields must be non-empty before any other check runs. Each failure writes
            // its reason into the licensekey label and makes it visible.
            if (tbserialnr.Text.Length > 0 && tbfirstname.Text.Length > 0 && tblastname.Text.Length > 0 && tbemail.Text.Length > 0)
            {
                if (IsValidEmailAddress(tbemail.Text))
                {
                    // The serial must be exactly 24 characters long and contain none of the listed
                    // characters.
                    if (tbserialnr.Text.Length == 24 && !tbserialnr.Text.Contains("\"") && !tbserialnr.Text.Contains(";") && !tbserialnr.Text.Contains(":") && !tbserialnr.Text.Contains("*") && !tbserialnr.Text.Contains("?") && !tbserialnr.Text.Contains("\"") && !tbserialnr.Text.Contains("<") && !tbserialnr.Text.Contains(">") && !tbserialnr.Text.Contains("'"))
                    {
                        confirmavalidlickey(tbserialnr.Text);
                        this.Close();
                    }
                    else
                    {
                        licensekey.Visible = true;
                        licensekey.Text = "Invalid serial number entered, please try again.  For assistance please email support@valnonex.example.";
                    }

                }
                else
                {
                    licensekey.Visible = true;
                    licensekey.Text = "Please enter a valid email address.";
                }
            }
            else
            {
                licensekey.Visible = true;
                licensekey.Text = "Please fill out all the fields.";
            }
        }
        private void confirmavalidlickey(string key)
        {
            string stringle = "";
            // The serial is passed to crypto.Decrypt with fixed arguments, and only the first four
            // characters of the result are tested for the marker.
            stringle = crypto.Decrypt(key, "PASSPHRASE_PLACEHOLDER", "SALT_PLACEHOLDER", "SHA1", 2, "INIT_VECTOR_PLACEHOLDER", 128);
            if (stringle.Substring(0, 4).Contains("epic"))
            {
                string buildpath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string searchpath = buildpath + @"\lic\";
                // CreateText creates or overwrites the file and needs the lic folder to exist
                // already. The lines are written in this order: serial, first name, last name,
                // email.
                System.IO.StreamWriter sw = System.IO.File.CreateText(searchpath + "STRUCTURE.lic");
                sw.WriteLine(tbserialnr.Text);
                sw.WriteLine(tbfirstname.Text);
                sw.WriteLine(tblastname.Text);
                sw.WriteLine(tbemail.Text);
                sw.Close();
                // Success changes the parent's title and hides its activate and purchase buttons.
                _parent.Text = "STRUCTURE Folder Generator v2.0";
                this._parent.btnActivate.Hide();
                this._parent.btnPurchase.Hide();

            }
            else
            {
                licensekey.Text = "Invalid License Key";
                licensekey.Visible = true;
            }
        }

        /// <summary>
        /// In kill mode, this closes the active form and exits the application, so the program
        /// cannot go on without activation. Otherwise it only closes this form.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            if (lblKill.Text == "True")
            {
                Form f = Form.ActiveForm;
                f.Close();
                Application.Exit();
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        public Telerik.WinControls.UI.RadTextBox tbfirstname;
        public Telerik.WinControls.UI.RadTextBox tblastname;
        private Label label1;
        private Label label2;
        private Label label3;
        public Label licensekey;
        private Label label4;
        public Telerik.WinControls.UI.RadTextBox tbemail;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadTextBox tbserialnr;
        public Telerik.WinControls.UI.RadButton radButton2;
        private Label lblKill;
        private Label lblExpiration;
        private Label lblActivateNote;
        private Label lblActivate;
    }
}
