// Stand-in for the rest of a third-party docking framework (a host that is not rebuilt), which no
// registry serves: the manager that docks, floats, hides and shows panes in one DockSite, with
// only the members DocumentPane calls plus the way a program hands it a pane or a Form. See
// README.md.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.Docking
{
	public class DockingManager : IDockManager
	{
		private readonly DockSite site;

		public DockingManager(DockSite site)
		{
			this.site = site;
		}

		/// <summary>While false, panes raise no Activated or Deactivated and do not activate.</summary>
		public bool ProcessEvents { get; set; } = true;

		/// <summary>Occurs when a document that hosts a Form is activated; the sender is that Form.</summary>
		public event EventHandler MdiChildActivate;

		internal void OnMdiChildActivateInternal(Form form, EventArgs e)
		{
			this.MdiChildActivate?.Invoke(form, e);
		}

		/// <summary>Hosts the Form in a new tabbed document pane.</summary>
		public DocumentPane AddDocument(Form form)
		{
			DocumentPane pane = new DocumentPane();
			pane.Text = form.Text;
			pane.MdiChildInternal = form;
			pane.SetState(DockState.TabbedDocument);
			form.TopLevel = false;
			form.FormBorderStyle = FormBorderStyle.None;
			form.Dock = DockStyle.Fill;
			pane.Controls.Add(form);
			form.Show();
			this.SetDock(pane, DockPosition.Fill);
			return pane;
		}

		/// <summary>Docks the pane at the position in the site: a tabbed document stays one, any other becomes Docked.</summary>
		public void SetDock(IDockable dockable, DockPosition position)
		{
			this.Dock(dockable, null, position);
		}

		/// <summary>Docks the pane at the position beside the target pane.</summary>
		public void SetDock(IDockable dockable, IDockable target, DockPosition position)
		{
			this.Dock(dockable, this.site.FindDockable(target, this.site.RootNode), position);
		}

		public void Float(IDockable dockable)
		{
			this.Take(dockable);
			Form form = new FloatingForm();
			form.Text = dockable.Text;
			form.ClientSize = dockable.PreferredFloatSize;
			form.Controls.Add((Control)dockable);
			((ISupportDockingInternal)dockable).SetState(DockState.Floating);
			form.Show(this.site.FindForm());
		}

		public void Hide(IDockable dockable, bool autoHide = false)
		{
			((Control)dockable).Parent.Visible = false;
			((ISupportDockingInternal)dockable).SetState(autoHide ? DockState.AutoHide : DockState.Hidden);
		}

		/// <summary>Shows a hidden pane where it was, in the state its holder gives.</summary>
		public void Show(IDockable dockable)
		{
			Control holder = ((Control)dockable).Parent;
			holder.Visible = true;
			((ISupportDockingInternal)dockable).SetState(holder is DocumentPresenterControl ? DockState.TabbedDocument :
				holder is DockPresenterControl ? DockState.Docked : DockState.Floating);
		}

		/// <summary>Slides an auto-hidden pane out.</summary>
		public void ActivateContent(IDockable dockable)
		{
			((Control)dockable).Parent.Visible = true;
		}

		private void Dock(IDockable dockable, BinaryNode<LayoutList> beside, DockPosition position)
		{
			this.Take(dockable);
			bool document = dockable.DockState == DockState.TabbedDocument;
			((ISupportDockingInternal)dockable).SetState(document ? DockState.TabbedDocument : DockState.Docked);
			dockable.DockPosition = position;

			LayoutList list = new LayoutList { dockable };
			list.ActiveElement = dockable;
			list.PreferredDockSize = dockable.PreferredDockSize;
			DockableTab tab = new DockableTab(dockable) { Text = dockable.Text, Image = dockable.Image };
			Control presenter;
			if (document)
			{
				DocumentPresenterControl documentPresenter = new DocumentPresenterControl(list);
				documentPresenter.DocumentPresenterElement.Tabs.Add(tab);
				presenter = documentPresenter;
			}
			else
			{
				DockPresenterControl dockPresenter = new DockPresenterControl(list);
				dockPresenter.DockPresenterElement.Tabs.Add(tab);
				presenter = dockPresenter;
			}
			list.LayoutPresenter = (ILayoutPresenter)presenter;
			presenter.Controls.Add((Control)dockable);
			presenter.Size = list.PreferredDockSize;
			presenter.Dock = position == DockPosition.Left ? DockStyle.Left : position == DockPosition.Top ? DockStyle.Top :
				position == DockPosition.Right ? DockStyle.Right : position == DockPosition.Bottom ? DockStyle.Bottom : DockStyle.Fill;

			// WinForms docks the last child first: a new pane goes outermost, a Fill pane takes what
			// is left, and a pane docked beside another is laid out right after it.
			this.site.Controls.Add(presenter);
			if (beside != null)
				this.site.Controls.SetChildIndex(presenter, this.site.Controls.GetChildIndex((Control)beside.Value.LayoutPresenter));
			else if (position == DockPosition.Fill)
				presenter.BringToFront();
			this.site.Insert(list, beside, position);
		}

		/// <summary>Takes the pane out of its presenter or floating form and joins it to this manager and site.</summary>
		private void Take(IDockable dockable)
		{
			Control control = (Control)dockable;
			Control holder = control.Parent;
			BinaryNode<LayoutList> node = this.site.FindDockable(dockable, this.site.RootNode);
			if (node != null)
				this.site.Remove(node);
			control.Parent = null;
			control.Dock = DockStyle.Fill;
			if (holder is ILayoutPresenter || holder is FloatingForm)
				holder.Dispose();
			((ISupportDockingInternal)dockable).SetDockManager(this);
			((ISupportDockingInternal)dockable).SetDockingSite(this.site);
		}

		private class FloatingForm : Form
		{
		}
	}
}
