using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Folder_Creation;
using Telerik.WinControls.UI;
using Xunit;

// Every test uses the one preset folder beside the test executable, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FolderCreation.Tests
{
    /// <summary>
    /// Base of the program's tests. Lays an empty preset folder beside the test executable
    /// (Application.StartupPath, where the program looks for it), answers the modal dialogs the
    /// test expects, and removes every open form, the preset folder and any lic folder afterwards.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Preset = Path.Combine(Application.StartupPath, "preset");
        protected static readonly string Lic = Path.Combine(Application.StartupPath, "lic");

        private readonly Queue<Tuple<string, Action<Form>>> answers = new Queue<Tuple<string, Action<Form>>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private Timer timer;
        private int waits;

        /// <summary>The texts of the message boxes answered so far.</summary>
        protected readonly List<string> Messages = new List<string>();

        protected ProgramTest()
        {
            Clear();
            Directory.CreateDirectory(Preset);
        }

        public void Dispose()
        {
            timer?.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Application.DoEvents();
            Clear();
        }

        private static void Clear()
        {
            foreach (string dir in new[] { Preset, Lic })
            {
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Writes a category's four files: its templates, and its folders as "template_path" entries
        /// (an entry without "_" belongs to the first template); the restore copies stay empty.
        /// </summary>
        protected static void Category(string name, string[] templates, params string[] folders)
        {
            StringBuilder main = new StringBuilder("<XmlDS>");
            foreach (string template in templates)
                main.Append("<deptable><departmentname>" + template + "</departmentname></deptable>");
            StringBuilder tree = new StringBuilder("<XmlDS>");
            foreach (string folder in folders)
            {
                string entry = folder.Contains("_") ? folder : templates[0] + "_" + folder;
                string template = entry.Substring(0, entry.IndexOf("_"));
                tree.Append("<department name=\"" + template + "\"><folder fname=\"" + entry.Substring(template.Length + 1) + "\">" + entry + "</folder></department>");
            }
            Write(name + ".xml", main + "</XmlDS>");
            Write(name + "Folderstructure.xml", tree + "</XmlDS>");
            Write(name + "_restore.xml", "<XmlDS />");
            Write(name + "Folderstructure_restore.xml", "<XmlDS />");
        }

        protected static void Write(string file, string xml)
        {
            File.WriteAllText(Path.Combine(Preset, file), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + xml);
        }

        protected static string Read(string file)
        {
            return File.ReadAllText(Path.Combine(Preset, file));
        }

        protected static bool Exists(string file)
        {
            return File.Exists(Path.Combine(Preset, file));
        }

        /// <summary>
        /// Answers the next modal dialog that has a button with this text, once it is active: runs
        /// fill on it first, then clicks the button. Answers are given in the order they were asked for.
        /// </summary>
        protected void Answer(string button, Action<Form> fill = null)
        {
            answers.Enqueue(Tuple.Create(button, fill));
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        private void Tick(object sender, EventArgs e)
        {
            if (answers.Count == 0)
                return;
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
            // A user answers a dialog once it has come up active (or after two seconds, so that a
            // dialog the window manager left inactive cannot hang the test).
            if (dialog != null && dialog != Form.ActiveForm && ++waits < 40)
                return;
            Button button = dialog == null ? null : All<Button>(dialog).FirstOrDefault(b => b.Text == answers.Peek().Item1);
            if (button == null)
                return;
            waits = 0;
            answered.Add(dialog);
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
                Messages.Add((string)text.GetValue(dialog));
            answers.Dequeue().Item2?.Invoke(dialog);
            button.PerformClick();
        }

        /// <summary>Every control of type T inside the control, depth first.</summary>
        protected static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }

        /// <summary>The control of the form (or any control) with this field name.</summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private handler or method of the program.</summary>
        protected static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Pumps the message loop until the condition holds, for up to five seconds.</summary>
        protected static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        /// <summary>Opens the main window the way Program.Main does and waits until it is active.</summary>
        protected static Form2 Start()
        {
            Form2 main = new Form2();
            main.Show();
            Until(() => Form.ActiveForm == main);
            return main;
        }

        protected static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>The message of the newest open error dialog, or null.</summary>
        protected static string Error()
        {
            error dialog = Open<error>();
            return dialog == null ? null : dialog.errorlabel.Text;
        }

        /// <summary>The folder rows of the main window: name and left margin, in panel order.</summary>
        protected static string[] Rows(Form2 main)
        {
            return main.flowLayoutPanel2.Controls.Cast<editablecheck>().Select(r => r.textBox6.Text + "@" + r.Margin.Left).ToArray();
        }

        /// <summary>The texts of a combo box's items.</summary>
        protected static string[] Items(RadComboBox combo)
        {
            return Enumerable.Range(0, combo.Items.Count).Select(i => combo.Items[i].Text).ToArray();
        }

        protected static string Selected(RadComboBox combo)
        {
            return ((RadComboBoxItem)combo.SelectedItem).Text;
        }

        /// <summary>Ticks exactly the named folder rows.</summary>
        protected static void Check(Form2 main, params string[] names)
        {
            foreach (editablecheck row in main.flowLayoutPanel2.Controls)
                row.checkBox1.Checked = names.Contains(row.textBox6.Text);
        }

        /// <summary>Quick Add Folder with this name, answered with the button.</summary>
        protected void QuickAdd(Form2 main, string name, string button = "OK")
        {
            Answer(button, f => All<TextBox>(f).First().Text = name);
            Click(main, "btnQuickAdd");
        }

        protected static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a control event through its protected On... method, e.g. "OnDoubleClick".</summary>
        protected static void Raise(Control control, string method, EventArgs e = null)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Types one key into the control.</summary>
        protected static void Key(Control control, char key)
        {
            Raise(control, "OnKeyPress", new KeyPressEventArgs(key));
        }
    }
}
