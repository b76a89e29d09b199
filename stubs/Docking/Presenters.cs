// Stand-in for the rest of a third-party docking framework (a host that is not rebuilt), which no
// registry serves: the presenters that hold a docked pane and its tab, with only the members
// DocumentPane calls plus the tab list the stand-in manager fills. Nothing is drawn. See README.md.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Docking;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.Docking
{
	/// <summary>Holds a docked tool pane under a caption and a tab strip.</summary>
	public class DockPresenterControl : Panel, ILayoutPresenter
	{
		public DockPresenterControl(LayoutList list)
		{
			this.LayoutList = list;
		}

		public LayoutList LayoutList { get; }
		public DockPresenterElement DockPresenterElement { get; } = new DockPresenterElement();
		public bool IsActive { get; private set; }

		public void Activate()
		{
			this.IsActive = true;
		}

		public void Deactivate()
		{
			this.IsActive = false;
		}
	}

	/// <summary>Holds a tabbed document.</summary>
	public class DocumentPresenterControl : Panel, ILayoutPresenter
	{
		public DocumentPresenterControl(LayoutList list)
		{
			this.LayoutList = list;
		}

		public LayoutList LayoutList { get; }
		public DocumentPresenterElement DocumentPresenterElement { get; } = new DocumentPresenterElement();
		public bool IsActive { get; private set; }

		public void Activate()
		{
			this.IsActive = true;
		}

		public void Deactivate()
		{
			this.IsActive = false;
		}
	}
}

namespace Telerik.WinControls.UI
{
	public class DockableTab
	{
		public DockableTab(IDockable element)
		{
			this.Element = element;
		}

		public IDockable Element { get; }
		public string Text { get; set; }
		public Image Image { get; set; }
	}

	public class DocumentPresenterElement
	{
		public List<DockableTab> Tabs { get; } = new List<DockableTab>();

		public DockableTab GetTabByElement(IDockable element)
		{
			return this.Tabs.Find(tab => tab.Element == element);
		}
	}

	public class DockPresenterElement
	{
		public List<DockableTab> Tabs { get; } = new List<DockableTab>();
		public bool CaptionVisible { get; set; } = true;
		public bool TabStripVisible { get; set; } = true;
		public CaptionElement CaptionElement { get; } = new CaptionElement();

		public DockableTab GetTabByElement(IDockable element)
		{
			return this.Tabs.Find(tab => tab.Element == element);
		}
	}

	public class CaptionElement
	{
		public bool CloseButtonVisible { get; set; } = true;
		public bool HideButtonVisible { get; set; } = true;
		public bool DropDownButtonVisible { get; set; } = true;
	}
}
