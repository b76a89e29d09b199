using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Docking.Design;

namespace Telerik.WinControls.Docking
{
	/// <summary>
	/// Defines the <see cref="DocumentPane"/> which can keep a single 
	/// or MDI child <see cref="System.Windows.Forms.Form"/>.
	/// </summary>		
	[ToolboxItem(false)]
	[Designer(typeof(LayoutElementDesigner))]
	[Designer("System.Windows.Forms.Design.UserControlDocumentDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(IRootDesigner))]
	public class DocumentPane : Panel, IDockable, ISupportDockingInternal, IDraggable, IToolWindowLayoutController, ILayoutController
	{
		#region const
		private const int DEFAULT_WIDTH = 100;
		private const int DEFAULT_HEIGHT = 200;
		#endregion

		#region Events
		private static readonly object ActivatedEventKey;
		private static readonly object DeactivatedEventKey;
		private static readonly object ClosingEventKey;
		private static readonly object ClosedEventKey;
		#endregion

		#region Constructors
		static DocumentPane()
		{
			ActivatedEventKey = new object();
			DeactivatedEventKey = new object();
			ClosingEventKey = new object();
			ClosedEventKey = new object();			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentPane"/> class.
		/// </summary>
		public DocumentPane()
		{
			// The pane starts 100 by 200 when docked and 150 by 300 when floated, until these
			// sizes are set.
			this.BackColor = SystemColors.ControlDark;
			this.dockSize = new Size(DocumentPane.DEFAULT_WIDTH, DocumentPane.DEFAULT_HEIGHT);			
			this.floatSize = new Size(150, 300);
		}
		#endregion		

		#region Fields
		private DockState dockState;		
		private DockPosition dockPos;		
		private IDockManager manager;
		private IDockingSite site;
		private Size dockSize;
		private Size floatSize;
		private string description;		
		private Image image;
		private string text = "DocumentPane";
		private Guid guid = Guid.NewGuid();
		private System.Windows.Forms.Form mdiChild;
		private int minSize = 25;
		bool captionVisible = true;
		bool tabStripVisible = true;
		bool closeButtonVisible = true;
		bool hideButtonVisible = true;
		bool dropDownButtonVisible = true;
		#endregion

		#region Methods

		internal void RecreateStyles()
		{
			// Double buffering with all painting in WM_PAINT and a redraw on resize avoids flicker
			// while the pane is resized.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		internal Form MdiChildInternal
		{
			get
			{
				return this.mdiChild;
			}
			set
			{
				this.mdiChild = value;
			}
		}

		[Browsable(false)]
		public Form MdiChild
		{
			get
			{
				return this.mdiChild;
			}
		}

		/// <summary>
		/// Hide this <see cref="IDockable"/> instance.
		/// </summary>
		public new void Hide()
		{
			if(DockManager == null)
                return;
			DockManager.Hide((IDockable)this);
			base.Hide();
		}

		/// <summary>
		/// Show this <see cref="IDockable"/> instance.
		/// </summary>
		public new void Show()
		{
			if(DockManager == null) return;
			DockManager.Show(this);
			base.Show();
		}

		/// <summary>
		/// Dock this <see cref="DocumentPane"/> to another <see cref="DocumentPane"/>.
		/// </summary>
		/// <param name="window">This <see cref="IDockable"/> docking window.</param>
		/// <param name="dockPosition">Specifies the <see cref="DockPosition"/>.</param>
		public void DockTo(IDockable window, DockPosition dockPosition)
		{
			if(DockManager == null)
                return;
			DockManager.SetDock( (IDockable)this, window, dockPosition);
		}
		#endregion

		#region Properties
		[Category("Docking")]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		
		[Category("Docking")]
		public DockState DockState
		{
			get
			{
				return this.dockState;
			}
			set
			{
                // Assigning the current state again is a no-op, and Floating is ignored at design
                // time so the designer never tears the pane out into a floating window.
                if (this.dockState == value ||
                    (this.DesignMode && value == DockState.Floating))
                {
                    //setting the state to floating is ignored at design time
                    return;
                }                
                else if(
                    (this.dockState == DockState.Hidden ||
                    this.dockState == DockState.AutoHide)
                    &&
                    (value == DockState.Docked ||
                    value == DockState.Default))
                {
                    // Leaving Hidden or AutoHide for Docked or Default first shows the pane
                    // through the manager, then falls through so the new state is stored and the
                    // matching switch branch re-docks it.
                    this.Show();
                }                
				else if (this.dockState == DockState.Docked && 
					(value == DockState.Hidden || value == DockState.AutoHide))
				{
                    // Docked to Hidden or AutoHide is handed entirely to the manager and returns
                    // before the field is written, so dockState keeps reading Docked unless the
                    // manager calls SetState.
                    if (this.DockManager != null)
                        this.DockManager.Hide(this, value == DockState.AutoHide);

					return;
				}
				else if (this.dockState == DockState.TabbedDocument && value == DockState.AutoHide)
				{
					// A tabbed document cannot be auto-hidden; the request is dropped and the
					// state stays TabbedDocument.
					return;
				}

				this.dockState = value;

				// Without a manager the state is only recorded; it takes effect when later changes
				// reach a manager.
				if(this.manager == null) return;
				
				switch(this.dockState)
				{
					case DockState.Floating:
						this.DockManager.Float(this);
						break;
					case DockState.Docked:
						// Docked and Default both re-dock at the stored DockPosition, so that
						// position must be set before the state is changed.
						this.DockManager.SetDock( (IDockable)this, this.DockPosition);
						break;						
					case DockState.AutoHide:
						this.DockManager.Hide((IDockable)this, true);
						break;
					case DockState.Hidden:
						this.DockManager.Hide((IDockable)this);
						break;
					case DockState.Default:
						this.DockManager.SetDock((IDockable)this, this.DockPosition);
						break;
					// Any other state, including TabbedDocument, is stored without a call to the
					// manager.
					default:
						break;
				}
			}
		}		

		/// <summary>
		/// Gets the docking window type.
		/// </summary>
		[Browsable(false)]
		public DockType DockType
		{
			get
			{
				return DockType.Document;
			}
		}

		[Browsable(false)]
		[ReadOnly(true)]
		public DockPosition DockPosition
		{
			get
			{
				return this.dockPos;
			}
			set
			{
				this.dockPos = value;
			}
		}

		[Browsable(false)]
		public Size PreferredDockSize
		{
			get
			{
				return this.dockSize;
			}
			set
			{
				this.dockSize = value;

				// Keeps the layout list's size in step, so the next layout pass uses the new
				// preferred size.
				if(this.DefaultPresenter != null)
				{
					this.DefaultPresenter.LayoutList.PreferredDockSize = this.dockSize;  
				}		
			}
		}        

        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {                
                // Setting Size also records it as the preferred dock size, so a later re-dock
                // restores this size.
                this.PreferredDockSize = value;
                base.Size = this.PreferredDockSize;
            }
        }

		[Browsable(false)]
		public Size PreferredFloatSize
		{
			get
			{
				return this.floatSize;
			}
			set
			{
				this.floatSize = value;
			}
		}

        [Browsable(false)]
        public IDockManager DockManager
		{
			get
			{
				return this.manager;
			}
		}

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                // The text is kept in a field rather than Control.Text, so the base control's own
                // text is not changed.
                this.text = value;

                if (this.DefaultPresenter != null)
                {
                    // Only a document presenter's tab is renamed; in a dock presenter the stored
                    // text is not pushed to the tab.
                    DocumentPresenterControl presenter = this.DefaultPresenter as DocumentPresenterControl;
                    if (presenter != null)
                    {
                        DockableTab tab = presenter.DocumentPresenterElement.GetTabByElement(this);
                        if (tab != null)
                        {
                            tab.Text = this.text;
                        }
                    }
                }
            }
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public IDockingSite DockingSite
		{
			get
			{
				return this.site;
			}
		}

        /// <summary>
        /// Activates this <see cref="IDockable"/> instance.
        /// </summary>
		public void Activate()
		{
            // Activation is suppressed while the DockingManager has event processing turned off;
            // any other IDockManager skips this check.
            if (this.manager != null && this.manager is DockingManager)
            {
                if (!((DockingManager)this.manager).ProcessEvents) return;

                // An auto-hidden pane has to be slid out by the manager before it can take focus.
                if (this.DockState == DockState.AutoHide)
                    ((DockingManager)manager).ActivateContent(this);
            }

            this.Focus();

            if (this.DefaultPresenter != null)
            {
                // The presenter is made active before its siblings in the same site are
                // deactivated, so the site sees this presenter as the one to keep.
                this.DefaultPresenter.LayoutList.ActiveElement = this;
                this.DefaultPresenter.Activate();

                DockSite ds = this.DockingSite as DockSite;
                if (ds != null)
                {
                    // No Activated event is raised on this branch; with a presenter, raising it is
                    // left to the presenter and site activation path, which calls RaiseActivated.
                    ds.Deactivate(this.DefaultPresenter, true);
                }
            }
            else
            {
                // Without a presenter nothing else will raise Activated, so it is raised here.
                this.OnActivated(new EventArgs());
            }
		}

        /// <summary>
        /// Gets the default presenter for this <see cref="IDockable"/> instance.
        /// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ILayoutPresenter DefaultPresenter
		{
			get
			{
				// The presenter is looked up in the site's layout tree on every call, so callers
				// that touch it repeatedly pay for a tree search each time.
				if (this.DockingSite != null)
				{
					// Assumes DockingSite is a DockSite; any other IDockingSite makes the cast
					// yield null and this line throws.
					BinaryNode<LayoutList> node = ((this.DockingSite as DockSite).FindDockable(this, (this.DockingSite as DockSite).RootNode));
					if (node != null)
					{
						return node.Value.LayoutPresenter;
					}
				}
				return null;
			}

		}

		/// <summary>
		/// Gets the ID of the <see cref="DocumentPane"/> instance. ID must be unique for every <see cref="IDockable"/> instance in an application.
		/// </summary>
		[Category("Docking")]
		public Guid ID
		{
			get
			{
				// An empty ID is replaced on first read, so ID never returns Guid.Empty and stays
				// stable after that.
				if (this.guid == Guid.Empty)
				{
					this.guid = Guid.NewGuid();
				}
				return this.guid;
			}
			set
			{
				this.guid = value;
			}
		}
		
		/// <summary>
		/// Occurs when the <see cref="IDockable">IDockable</see> is activated.
		/// </summary>
		[Browsable(true)]
		[Category("Action")]
        [Description("Occurs when the IDockable is activated.")]
		public event EventHandler Activated
		{
			add{this.Events.AddHandler(DocumentPane.ActivatedEventKey, value);}
			remove{this.Events.RemoveHandler(DocumentPane.ActivatedEventKey, value);}
		}

		/// <summary>
		/// Occurs when the <see cref="IDockable">IDockable</see> is deactivated.
		/// </summary>
		[Browsable(true)]
		[Category("Action")]
        [Description("Occurs when the IDockable is deactivated.")]
		public event EventHandler Deactivated
		{
			add{this.Events.AddHandler(DocumentPane.DeactivatedEventKey, value);}
			remove{this.Events.RemoveHandler(DocumentPane.DeactivatedEventKey, value);}
		}

		/// <summary>
		/// Occurs when the IDockable is hide or closing.
		/// </summary>
		[Browsable(true)]
		[Category("Action")]
        [Description("Occurs when the IDockable is hide or closing.")]
		public event CancelEventHandler Closing
		{
			add{this.Events.AddHandler(DocumentPane.ClosingEventKey, value);}
			remove{this.Events.RemoveHandler(DocumentPane.ClosingEventKey, value);}
		}

		/// <summary>
		/// Occurs when the <see cref="IDockable"/> is hide or close.
		/// </summary>
		[Browsable(true)]
		[Category("Action")]
        [Description("Occurs when the IDockable is hide or close.")]
		public event EventHandler Closed
		{
			add{this.Events.AddHandler(DocumentPane.ClosedEventKey, value);}
			remove{this.Events.RemoveHandler(DocumentPane.ClosedEventKey, value);}
		}
		
		/// <summary>
		/// Fires the <see cref="Activated"/> event.
		/// </summary>
		/// <param name="e"><see cref="EventArgs"/> instance.</param>
		protected void OnActivated(EventArgs e)
		{			
			// Both the cast and ProcessEvents must pass; with no manager or a non-DockingManager,
			// handlers are never called.
			if (!(this.manager is DockingManager) || !((DockingManager)this.manager).ProcessEvents) return;
			
			EventHandler handler = (EventHandler)this.Events[DocumentPane.ActivatedEventKey];
			
			if(handler != null)
			{
				handler(this, e);
			}

            // After the pane's own handlers run, the hosted MDI child's activation is forwarded to
            // the manager, so manager-level listeners see it second.
            if (this.MdiChildInternal != null)
            {
                (this.manager as DockingManager).OnMdiChildActivateInternal(this.MdiChildInternal, new EventArgs());
            }
		}
		
		/// <summary>
		/// Fires the <see cref="Deactivated"/> event.
		/// </summary>
		/// <param name="e"><see cref="EventArgs"/> instance.</param>
		protected void OnDeactivated(EventArgs e)
		{
			if (!(this.manager is DockingManager) || !((DockingManager)this.manager).ProcessEvents) return;

			EventHandler handler = (EventHandler)this.Events[DocumentPane.DeactivatedEventKey];
			
			if(handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Fires the <see cref="Closing"/> event.
		/// </summary>
		/// <param name="e"><see cref="CancelEventArgs"/> instance.</param>
		protected void OnClosing(CancelEventArgs e)
		{
			// Closing and Closed are raised regardless of manager state, unlike Activated and
			// Deactivated.
			CancelEventHandler handler = (CancelEventHandler)this.Events[DocumentPane.ClosingEventKey];
			
			if(handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Fires the <see cref="Closed"/> event.
		/// </summary>
		/// <param name="e"><see cref="EventArgs"/> instance.</param>
		protected void OnClosed(EventArgs e)
		{
			EventHandler handler = (EventHandler)this.Events[DocumentPane.ClosedEventKey];
			
			if(handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the image that is displayed on a tab element.
		/// </summary>
		[Localizable(true)]
		[Category("Appearance")]
        [Description("Gets or sets the image that is displayed on a tab element.")]
		[RefreshProperties(RefreshProperties.All)]
		public Image Image
		{
			get
			{
				return this.image;
			}
			set
			{
				this.image = value;

				if (this.DefaultPresenter != null)
				{
					DockableTab tab = null;
					// Unlike Text, the image is pushed to the tab under either presenter kind.
					if(this.DefaultPresenter is DockPresenterControl)
					{
						tab = ((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.GetTabByElement(this);
					}
					else if(this.DefaultPresenter is DocumentPresenterControl)
					{
						tab = ((DocumentPresenterControl)this.DefaultPresenter).DocumentPresenterElement.GetTabByElement(this);
					}

					if (tab != null)
					{
						tab.Image = value;
					}
				}
			}
		}

		[Browsable(false)]
		public DockableTab DockableTab
		{
			get
			{
				if (this.DefaultPresenter != null)
				{
					if(this.DefaultPresenter is DockPresenterControl)
					{
						return ((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.GetTabByElement(this);
					}
					else if(this.DefaultPresenter is DocumentPresenterControl)
					{
						return ((DocumentPresenterControl)this.DefaultPresenter).DocumentPresenterElement.GetTabByElement(this);
					}
				}

				return null;
			}
		}
		#endregion

		#region IDockable and IDockManager Members
		
		/// <summary>
		/// Assigns <see cref="IDockManager">IDockManager</see> to this <see cref="IDockable">IDockable</see> instance.
		/// </summary>
		/// <param name="manager">The IDockManager to assign.</param>
		public void SetDockManager(IDockManager manager)
		{
			this.manager = manager;
		}

		/// <summary>
		/// Defines the <see cref="IDockingSite"/> to this <see cref="IDockable"/> instance.
		/// </summary>
		/// <param name="site">The <see cref="IDockingSite"/> to assign.</param>
		public void SetDockingSite(IDockingSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// Assigns <see cref="DockState">DockState</see> to this <see cref="DocumentPane"/> instance.
		/// </summary>
		/// <param name="state">The DockState to assign.</param>
		public void SetState(DockState state)
		{
			this.dockState = state;
		}

		/// <summary>
		/// Assigns GUID to this <see cref="IDockable"/> instance.
		/// </summary>
		/// <param name="guid">The GUID to assign.</param>
		public void SetGuid(string guid)
		{
			// Throws FormatException for a string that is not a GUID and ArgumentNullException for
			// null.
			this.guid = new Guid(guid);
		}

        /// <summary>
        /// Fires the <see cref="Activated"/> event.
        /// </summary>
        /// <param name="sender">A call from.</param>
        /// <param name="e"><see cref="EventArgs"/> instance.</param>
		public void RaiseActivated(object sender, EventArgs e)
		{
			this.OnActivated(e);
		}

        /// <summary>
        /// Fires the <see cref="Deactivated"/> event.
        /// </summary>
        /// <param name="sender">A call from.</param>
        /// <param name="e"><see cref="EventArgs"/> instance.</param>
		public void RaiseDeactivated(object sender, EventArgs e)
		{
			this.OnDeactivated(e);
		}

        /// <summary>
        /// Fires the <see cref="Closing"/> event.
        /// </summary>
        /// <param name="sender">A call from.</param>
        /// <param name="e"><see cref="CancelEventArgs"/> instance.</param>
		public bool RaiseClosing(object sender, CancelEventArgs e)
		{
			// Returns true when any handler set Cancel, telling the caller to abort the close or
			// hide.
			this.OnClosing(e);
			return e.Cancel;
		}

        /// <summary>
        /// Fires the <see cref="Closed"/> event.
        /// </summary>
        /// <param name="sender">A call from.</param>
        /// <param name="e"><see cref="EventArgs"/> instance.</param>
		public void RaiseClosed(object sender, EventArgs e)
		{
			this.OnClosed(e);
		}

		/// <summary>
		/// Gets or sets the IDragManager instance.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDragManager DragManager
		{
			get
			{
                // There is no drag manager; the getter always returns null and the setter always
                // throws.
                return null;
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

        public virtual void OnDragBegan()
        {
        }

        public virtual void OnDragEnded()
        {
        }

		/// <summary>
		/// Gets the container in where this <see cref="IDockable"/> could be dragged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Rectangle DragableFrame
		{
			get
			{
				// The drag bounds are the client display area in screen coordinates, so they can
				// be compared with cursor positions directly.
				return this.RectangleToScreen(this.DisplayRectangle);
			}
		}
		#endregion

		#region Caption structure

		/// <summary>
		/// Gets or sets the caption visibility.
		/// </summary>
		[DefaultValue(true)]
		[Category("ToolWindow")]
        [Description("Gets or sets the caption visibility.")]
        public bool CaptionVisible
		{
			get
			{
				return this.captionVisible;
			}
			set
			{
				this.captionVisible = value;
				// Caption settings apply only under a DockPresenterControl; under a document
				// presenter the value is just stored.
				if(this.DefaultPresenter != null && this.DefaultPresenter is DockPresenterControl)
				{
					((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.CaptionVisible = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the tab strip visibility.
		/// </summary>
		[Category("ToolWindow")]
		[DefaultValue(true)]
		[Description("Gets or sets the tab strip visibility.")]
		public bool TabStripVisible
		{
			get
			{
				return this.tabStripVisible;
			}
			set
			{
				this.tabStripVisible = value;
				if(this.DefaultPresenter != null && this.DefaultPresenter is DockPresenterControl)
				{
					((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.TabStripVisible = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the close button visibility.
		/// </summary>
		[DefaultValue(true)]
		[Description("Gets or sets the close button visibility.")]
		[Category("ToolWindow")]
		public bool CloseButtonVisible
		{
			get
			{
				return this.closeButtonVisible;
			}
			set
			{
				this.closeButtonVisible = value;
				if(this.DefaultPresenter != null && this.DefaultPresenter is DockPresenterControl)
				{
					((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.CaptionElement.CloseButtonVisible = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the hide button visibility.
		/// </summary>
		[Description("Gets or sets the hide button visibility.")]
		[DefaultValue(true)]
		[Category("ToolWindow")]
		public bool HideButtonVisible
		{
			get
			{
				return this.hideButtonVisible;
			}
			set
			{
				this.hideButtonVisible = value;
				if(this.DefaultPresenter != null && this.DefaultPresenter is DockPresenterControl)
				{
					((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.CaptionElement.HideButtonVisible = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the drop-down button visibility.
		/// </summary>
		[Category("ToolWindow")]
		[DefaultValue(true)]
		[Description("Gets or sets the close button visibility.")]
		public bool DropDownButtonVisible
		{
			get
			{
				return this.dropDownButtonVisible;
			}
			set
			{
				this.dropDownButtonVisible = value;
				if(this.DefaultPresenter != null && this.DefaultPresenter is DockPresenterControl)
				{
					((DockPresenterControl)this.DefaultPresenter).DockPresenterElement.CaptionElement.DropDownButtonVisible = value;
				}
			}
		}
		#endregion

		[Category("ToolWindow")]
		[DefaultValue(25)]
		public int MinSize
		{
			get
			{
				return this.minSize;
			}
			set
			{
				this.minSize = value;
			}
		}
		
	}
}
