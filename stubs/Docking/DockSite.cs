// Stand-in for the rest of a third-party docking framework (a host that is not rebuilt), which no
// registry serves: the site that keeps the docked panes' layout lists in a binary tree, with only
// the members DocumentPane calls plus the tree changes the stand-in manager makes. See README.md.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Docking
{
	public class BinaryNode<T>
	{
		public BinaryNode(T value)
		{
			this.Value = value;
		}

		/// <summary>The leaf's value; a node that splits its space between Left and Right has none.</summary>
		public T Value { get; }
		public BinaryNode<T> Left { get; set; }
		public BinaryNode<T> Right { get; set; }
	}

	/// <summary>The panes that share one presenter.</summary>
	public class LayoutList : List<IDockable>
	{
		public ILayoutPresenter LayoutPresenter { get; set; }
		public IDockable ActiveElement { get; set; }
		public Size PreferredDockSize { get; set; }
	}

	public class DockSite : Panel, IDockingSite
	{
		public BinaryNode<LayoutList> RootNode { get; private set; }

		/// <summary>Finds the leaf under the node whose layout list holds the pane.</summary>
		public BinaryNode<LayoutList> FindDockable(IDockable dockable, BinaryNode<LayoutList> node)
		{
			if (node == null)
				return null;
			if (node.Value != null && node.Value.Contains(dockable))
				return node;
			return this.FindDockable(dockable, node.Left) ?? this.FindDockable(dockable, node.Right);
		}

		/// <summary>
		/// Deactivates every active presenter but the given one; with raiseEvents, their active panes
		/// get Deactivated and the given presenter's active pane gets Activated.
		/// </summary>
		public void Deactivate(ILayoutPresenter presenter, bool raiseEvents)
		{
			foreach (LayoutList list in this.Lists(this.RootNode))
			{
				if (list.LayoutPresenter == presenter || !list.LayoutPresenter.IsActive)
					continue;
				list.LayoutPresenter.Deactivate();
				if (raiseEvents)
					list.ActiveElement.RaiseDeactivated(this, EventArgs.Empty);
			}
			if (raiseEvents)
				presenter.LayoutList.ActiveElement.RaiseActivated(this, EventArgs.Empty);
		}

		/// <summary>
		/// Puts the list beside the node (beside the whole tree when null): before it for Left and
		/// Top, after it otherwise.
		/// </summary>
		internal void Insert(LayoutList list, BinaryNode<LayoutList> beside, DockPosition position)
		{
			BinaryNode<LayoutList> leaf = new BinaryNode<LayoutList>(list);
			BinaryNode<LayoutList> at = beside ?? this.RootNode;
			if (at == null)
			{
				this.RootNode = leaf;
				return;
			}
			bool before = position == DockPosition.Left || position == DockPosition.Top;
			BinaryNode<LayoutList> split = new BinaryNode<LayoutList>(null);
			split.Left = before ? leaf : at;
			split.Right = before ? at : leaf;
			this.Replace(at, split);
		}

		/// <summary>Takes the leaf out; its sibling takes its parent's place.</summary>
		internal void Remove(BinaryNode<LayoutList> leaf)
		{
			BinaryNode<LayoutList> parent = this.ParentOf(this.RootNode, leaf);
			if (parent == null)
				this.RootNode = null;
			else
				this.Replace(parent, parent.Left == leaf ? parent.Right : parent.Left);
		}

		private void Replace(BinaryNode<LayoutList> node, BinaryNode<LayoutList> with)
		{
			BinaryNode<LayoutList> parent = this.ParentOf(this.RootNode, node);
			if (parent == null)
				this.RootNode = with;
			else if (parent.Left == node)
				parent.Left = with;
			else
				parent.Right = with;
		}

		private BinaryNode<LayoutList> ParentOf(BinaryNode<LayoutList> from, BinaryNode<LayoutList> node)
		{
			if (from == null || from.Value != null)
				return null;
			if (from.Left == node || from.Right == node)
				return from;
			return this.ParentOf(from.Left, node) ?? this.ParentOf(from.Right, node);
		}

		private IEnumerable<LayoutList> Lists(BinaryNode<LayoutList> node)
		{
			if (node == null)
				yield break;
			if (node.Value != null)
				yield return node.Value;
			foreach (LayoutList list in this.Lists(node.Left))
				yield return list;
			foreach (LayoutList list in this.Lists(node.Right))
				yield return list;
		}
	}
}
