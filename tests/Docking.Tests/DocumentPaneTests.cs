/*
 * Checks DocumentPane against a DockingManager that wraps a DockSite filling a shown form. xUnit
 * builds a fresh instance, and so a fresh form, for each test, and Dispose ends it. Dock sets the
 * requested DockState before SetDock places the pane. Document makes a tabbed document at Fill.
 * The tests follow a pane through docking, floating, hiding, auto-hide, activation, closing,
 * caption settings, size and ID, and check where its form, presenter and layout part end up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Docking;
using Xunit;

namespace Docking.Tests
{
	// Each test joins panes to the stand-in DockingManager in a shown form, as a program would.
	public class DocumentPaneTests : IDisposable
	{
		private readonly Form form = new Form();
		private readonly DockSite site = new DockSite();
		private readonly DockingManager manager;

		/// <summary>
		/// The form is shown so that Visible, Focused and FindForm report live values for the site
		/// and its panes.
		/// </summary>
		public DocumentPaneTests()
		{
			this.site.Dock = DockStyle.Fill;
			this.form.Controls.Add(this.site);
			this.manager = new DockingManager(this.site);
			this.form.Show();
		}

		public void Dispose()
		{
			this.form.Dispose();
		}

		/// <summary>
		/// The state is set before SetDock, so the manager places the pane in that state. The first
		/// test checks that a Default request comes out as Docked.
		/// </summary>
		private DocumentPane Dock(DockPosition position, DockState state = DockState.Default)
		{
			DocumentPane pane = new DocumentPane();
			pane.DockState = state;
			this.manager.SetDock(pane, position);
			return pane;
		}

		private DocumentPane Document()
		{
			return this.Dock(DockPosition.Fill, DockState.TabbedDocument);
		}

		[Fact]
		public void DockState_FloatsDocksHidesAndShowsThroughTheManager()
		{
			DocumentPane left = this.Dock(DockPosition.Left);
			DocumentPane right = this.Dock(DockPosition.Right);
			DocumentPane pane = this.Dock(DockPosition.Bottom);
			Assert.Equal(DockState.Docked, pane.DockState);
			Assert.IsType<DockPresenterControl>(pane.DefaultPresenter);

			// Docked beside the right pane, the pane shares the right pane's part of the site.
			pane.DockTo(right, DockPosition.Top);
			Assert.Equal(DockPosition.Top, pane.DockPosition);
			// RootNode.Right is the part of the layout tree that holds the right pane. After
			// DockTo, the bottom pane is found there and the left pane is not.
			BinaryNode<LayoutList> rightPart = this.site.RootNode.Right;
			Assert.NotNull(this.site.FindDockable(pane, rightPart));
			Assert.Null(this.site.FindDockable(left, rightPart));

			// Floating takes the pane off the site. It loses its presenter and moves to a form of
			// its own, whose client size equals PreferredFloatSize.
			pane.DockState = DockState.Floating;
			Assert.Null(pane.DefaultPresenter);
			Assert.NotSame(this.form, pane.FindForm());
			Assert.Equal(pane.PreferredFloatSize, pane.FindForm().ClientSize);

			// Hide and Show keep the floating form, and Show returns the pane to Floating rather
			// than Docked.
			pane.Hide();
			Assert.Equal(DockState.Hidden, pane.DockState);
			Assert.False(pane.FindForm().Visible);
			pane.Show();
			Assert.Equal(DockState.Floating, pane.DockState);
			Assert.True(pane.FindForm().Visible);

			// DockPosition is set before DockState, so re-docking puts the presenter on the top
			// edge of the main form.
			pane.DockPosition = DockPosition.Top;
			pane.DockState = DockState.Docked;
			Assert.Same(this.form, pane.FindForm());
			Assert.Equal(DockStyle.Top, ((Control)pane.DefaultPresenter).Dock);
		}

		[Fact]
		public void Activate_DeactivatesTheOthersAndRaisesActivated()
		{
			List<string> events = new List<string>();
			DocumentPane tool = this.Dock(DockPosition.Left);
			Form hosted = new Form();
			DocumentPane document = this.manager.AddDocument(hosted);
			DocumentPane floating = this.Dock(DockPosition.Right);
			floating.DockState = DockState.Floating;
			tool.Activated += (s, e) => events.Add("tool+");
			tool.Deactivated += (s, e) => events.Add("tool-");
			document.Activated += (s, e) => events.Add("document+");
			floating.Activated += (s, e) => events.Add("floating+");
			// The hosted form is the expected sender; any other sender is recorded as a question
			// mark.
			this.manager.MdiChildActivate += (s, e) => events.Add(s == hosted ? "mdi" : "?");

			tool.Activate();
			Assert.True(tool.Focused);
			document.Activate();
			floating.Activate();

			// Trace: tool+ from the first Activate, then tool- before document+ as the document
			// takes over, then mdi for its hosted form, then floating+ with no mdi entry.
			Assert.Equal(new[] { "tool+", "tool-", "document+", "mdi", "floating+" }, events);
			Assert.False(tool.DefaultPresenter.IsActive);
			Assert.True(document.DefaultPresenter.IsActive);

			// With ProcessEvents off, neither Activate nor a direct RaiseActivated changes
			// IsActive or adds an event, so the count stays at 5.
			this.manager.ProcessEvents = false;
			tool.Activate();
			tool.RaiseActivated(this.site, EventArgs.Empty);
			Assert.False(tool.DefaultPresenter.IsActive);
			Assert.Equal(5, events.Count);
		}

		[Fact]
		public void RaiseClosing_ReturnsWhetherAHandlerCancelled()
		{
			DocumentPane pane = this.Dock(DockPosition.Left);
			bool cancel = false, closed = false;
			// The handler copies the captured flag into Cancel, so one pane is checked first
			// uncancelled, then cancelled.
			pane.Closing += (s, e) => e.Cancel = cancel;
			pane.Closed += (s, e) => closed = true;

			Assert.False(pane.RaiseClosing(this, new CancelEventArgs()));
			cancel = true;
			Assert.True(pane.RaiseClosing(this, new CancelEventArgs()));
			pane.RaiseClosed(this, EventArgs.Empty);
			Assert.True(closed);
		}

		[Fact]
		public void Tab_ShowsTextAndImage_AndTheDockPresenterFollowsTheCaptionProperties()
		{
			Image image = new Bitmap(16, 16);
			DocumentPane document = this.Document();
			document.Text = "Notes";
			document.Image = image;
			Assert.Equal("Notes", document.DockableTab.Text);
			Assert.Same(image, document.DockableTab.Image);

			DocumentPane tool = this.Dock(DockPosition.Left);
			tool.Image = image;
			tool.CaptionVisible = false;
			tool.TabStripVisible = false;
			tool.CloseButtonVisible = false;
			tool.HideButtonVisible = false;
			tool.DropDownButtonVisible = false;
			Assert.Same(image, tool.DockableTab.Image);
			// All five caption settings reach the DockPresenterElement or its CaptionElement, and
			// one combined check proves they are all off.
			var element = ((DockPresenterControl)tool.DefaultPresenter).DockPresenterElement;
			Assert.False(element.CaptionVisible || element.TabStripVisible || element.CaptionElement.CloseButtonVisible
				|| element.CaptionElement.HideButtonVisible || element.CaptionElement.DropDownButtonVisible);
		}

		[Fact]
		public void Sizes_ReachTheLayoutList_AndIdIsNeverEmpty()
		{
			DocumentPane pane = this.Dock(DockPosition.Left);
			// A docked pane's Size becomes the PreferredDockSize of its presenter's LayoutList.
			pane.Size = new Size(120, 80);
			Assert.Equal(new Size(120, 80), pane.DefaultPresenter.LayoutList.PreferredDockSize);

			// Guid.Empty does not stick: reading ID gives a non-empty value, and the same one on
			// later reads.
			pane.ID = Guid.Empty;
			Guid id = pane.ID;
			Assert.NotEqual(Guid.Empty, id);
			Assert.Equal(id, pane.ID);
			pane.SetGuid("6f9619ff-8b86-d011-b42d-00c04fc964ff");
			Assert.Equal(new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff"), pane.ID);
		}

		[Fact]
		public void DockStateRule_SameStateAndAutoHidingATabbedDocumentChangeNothing()
		{
			DocumentPane pane = this.Dock(DockPosition.Left);
			ILayoutPresenter presenter = pane.DefaultPresenter;
			// Re-setting the current state keeps the same presenter object.
			pane.DockState = DockState.Docked;
			Assert.Same(presenter, pane.DefaultPresenter);

			DocumentPane document = this.Document();
			// A tabbed document refuses AutoHide: its state and its visible parent stay as they
			// were.
			document.DockState = DockState.AutoHide;
			Assert.Equal(DockState.TabbedDocument, document.DockState);
			Assert.True(document.Parent.Visible);
		}

		[Fact]
		public void DockStateRule_DockedToHiddenOrAutoHideIsHandedToTheManager()
		{
			DocumentPane hidden = this.Dock(DockPosition.Left);
			// Hidden and AutoHide both hide the pane's parent, and activating the auto-hidden pane
			// shows its parent again.
			hidden.DockState = DockState.Hidden;
			Assert.Equal(DockState.Hidden, hidden.DockState);
			Assert.False(hidden.Parent.Visible);

			DocumentPane autoHidden = this.Dock(DockPosition.Right);
			autoHidden.DockState = DockState.AutoHide;
			Assert.Equal(DockState.AutoHide, autoHidden.DockState);
			Assert.False(autoHidden.Parent.Visible);
			autoHidden.Activate();
			Assert.True(autoHidden.Parent.Visible);
		}

		[Fact]
		public void DockStateRule_HiddenToDockedShowsThePaneFirst()
		{
			DocumentPane pane = this.Dock(DockPosition.Left);
			// Going from Hidden to Docked leaves the pane Docked and visible.
			pane.Hide();
			pane.DockState = DockState.Docked;
			Assert.Equal(DockState.Docked, pane.DockState);
			Assert.True(pane.Visible);
		}
	}
}
