// Stand-in for the rest of a third-party docking framework (a host that is not rebuilt), which no
// registry serves: the interfaces and enums DocumentPane uses, with only the members DocumentPane
// calls and, on the interfaces, what this stand-in calls. See README.md.
using System;
using System.Drawing;

namespace Telerik.WinControls.Docking
{
	public enum DockState { Default, Docked, Floating, AutoHide, Hidden, TabbedDocument }

	public enum DockPosition { Left, Top, Right, Bottom, Fill }

	public enum DockType { Document }

	public interface IDockable
	{
		string Text { get; }
		Image Image { get; }
		DockState DockState { get; }
		DockPosition DockPosition { get; set; }
		Size PreferredDockSize { get; }
		Size PreferredFloatSize { get; }
		void RaiseActivated(object sender, EventArgs e);
		void RaiseDeactivated(object sender, EventArgs e);
	}

	public interface ISupportDockingInternal
	{
		void SetDockManager(IDockManager manager);
		void SetDockingSite(IDockingSite site);
		void SetState(DockState state);
	}

	public interface IDraggable
	{
	}

	public interface IToolWindowLayoutController
	{
	}

	public interface ILayoutController
	{
	}

	public interface IDragManager
	{
	}

	public interface IDockingSite
	{
	}

	public interface IDockManager
	{
		void SetDock(IDockable dockable, DockPosition position);
		void SetDock(IDockable dockable, IDockable target, DockPosition position);
		void Float(IDockable dockable);
		void Hide(IDockable dockable, bool autoHide = false);
		void Show(IDockable dockable);
	}

	public interface ILayoutPresenter
	{
		LayoutList LayoutList { get; }
		bool IsActive { get; }
		void Activate();
		void Deactivate();
	}
}
