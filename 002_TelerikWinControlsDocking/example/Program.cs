/*
 * Each step is followed by Print, which reads the pane's dock state and position, the visibility
 * of its Parent and its default presenter, so a pane must have a parent when it is printed. Watch
 * subscribes to Activated and Deactivated before a pane is docked, so event lines, indented by two
 * spaces, come out just before the step line that raised them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Docking;

namespace DockingExample
{
	// Builds a form with a dock site and its manager, docks a tabbed document and a tool pane, then
	// floats, hides, shows and activates them, printing each step and each event; it exits by itself.
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Form main = new Form();
			main.Text = "Docking example";
			main.ClientSize = new Size(640, 480);
			DockSite site = new DockSite();
			site.Dock = DockStyle.Fill;
			main.Controls.Add(site);
			DockingManager manager = new DockingManager(site);
			manager.MdiChildActivate += (sender, e) => Console.WriteLine("  event: manager MdiChildActivate, form \"" + ((Form)sender).Text + "\"");
			main.Show();

			Form notes = new Form();
			notes.Text = "Notes";
			DocumentPane document = manager.AddDocument(notes);
			Watch(document);
			Print("dock a Form as a tabbed document", document);

			DocumentPane tools = new DocumentPane();
			Watch(tools);
			manager.SetDock(tools, DockPosition.Left);
			Print("dock a pane left", tools);

			document.Text = "Notes.txt";
			tools.Text = "Tools";
			tools.Image = new Bitmap(16, 16);
			Console.WriteLine("set Text and Image: document tab \"" + document.DockableTab.Text + "\", tools tab image "
				+ tools.DockableTab.Image.Width + "x" + tools.DockableTab.Image.Height);

			// The floating form takes this as its client size, so it must be set before DockState
			// changes; the line after the float step prints that size.
			tools.PreferredFloatSize = new Size(200, 150);
			tools.DockState = DockState.Floating;
			Print("float tools", tools);
			Console.WriteLine("  floating form \"" + tools.FindForm().Text + "\", client size " + tools.FindForm().ClientSize);

			// Print reports visibility from pane.Parent, the presenter or floating form that holds
			// the pane, not from the pane itself.
			tools.Hide();
			Print("hide tools", tools);
			tools.Show();
			Print("show tools", tools);

			tools.DockState = DockState.Docked;
			Print("dock tools again", tools);

			tools.Activate();
			Print("activate tools", tools);
			document.Activate();
			Print("activate document", document);

			main.Close();
		}

		private static void Watch(DocumentPane pane)
		{
			pane.Activated += (sender, e) => Console.WriteLine("  event: " + pane.Text + " Activated");
			pane.Deactivated += (sender, e) => Console.WriteLine("  event: " + pane.Text + " Deactivated");
		}

		private static void Print(string step, DocumentPane pane)
		{
			// Gives "none" for a pane without a presenter, else the presenter's type name, with "
			// (active)" added only while that presenter is active.
			string presenter = pane.DefaultPresenter == null ? "none" : pane.DefaultPresenter.GetType().Name
				+ (pane.DefaultPresenter.IsActive ? " (active)" : "");
			Console.WriteLine(step + ": \"" + pane.Text + "\" is " + pane.DockState + " at " + pane.DockPosition
				+ ", visible " + pane.Parent.Visible + ", presenter " + presenter);
		}
	}
}
