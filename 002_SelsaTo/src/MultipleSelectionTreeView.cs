using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaTo
{
	/// <summary>
	/// A tree view in which several nodes can be selected: a click selects one node, Ctrl+click
	/// adds or removes one, Shift+click selects the visible nodes from the last clicked one. The
	/// selection mode limits which nodes can be selected together. Two more node lists mark
	/// preselected nodes; the owner draws all three.
	/// </summary>
	public class MultipleSelectionTreeView : TreeView
	{
		private readonly NodesCollection m_selectedNodes = new NodesCollection();
		private readonly NodesCollection m_preSelected1Nodes = new NodesCollection();
		private readonly NodesCollection m_preSelected2Nodes = new NodesCollection();
		private TreeNode m_anchorNode;
		private bool m_changingSelection;

		public event EventHandler SelectionsChanged;

		public MultipleSelectionTreeView()
		{
			SelectionMode = TreeViewSelectionMode.MultiSelect;
			SelectionBackColor = SystemColors.Highlight;
			PreSelection1BackColor = SystemColors.Highlight;
			PreSelection2BackColor = SystemColors.Highlight;
			DoubleSelectionBackColor = SystemColors.Highlight;

			m_selectedNodes.TreeNodeAdded += SelectedNodesChanged;
			m_selectedNodes.TreeNodeRemoved += SelectedNodesChanged;
			m_preSelected1Nodes.TreeNodeAdded += PreSelectedNodesChanged;
			m_preSelected1Nodes.TreeNodeRemoved += PreSelectedNodesChanged;
			m_preSelected2Nodes.TreeNodeAdded += PreSelectedNodesChanged;
			m_preSelected2Nodes.TreeNodeRemoved += PreSelectedNodesChanged;
		}

		public TreeViewSelectionMode SelectionMode { get; set; }

		public Color SelectionBackColor { get; set; }
		public Color PreSelection1BackColor { get; set; }
		public Color PreSelection2BackColor { get; set; }
		public Color DoubleSelectionBackColor { get; set; }

		/// <summary>
		/// Changing this list, from code too, redraws the tree and raises SelectionsChanged.
		/// </summary>
		public NodesCollection SelectedNodes
		{
			get { return m_selectedNodes; }
		}

		public NodesCollection PreSelected1Nodes
		{
			get { return m_preSelected1Nodes; }
		}

		public NodesCollection PreSelected2Nodes
		{
			get { return m_preSelected2Nodes; }
		}

		private void SelectedNodesChanged(TreeNode node)
		{
			Invalidate();
			if (!m_changingSelection)
				OnSelectionsChanged();
		}

		private void PreSelectedNodesChanged(TreeNode node)
		{
			Invalidate();
		}

		protected virtual void OnSelectionsChanged()
		{
			if (SelectionsChanged != null)
				SelectionsChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// A left click, or a right click on a node that is not selected, changes the selection.
		/// Clicks on the expand glyph or the check box leave it.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			TreeViewHitTestInfo hit = HitTest(e.Location);
			TreeNode node = hit.Node;
			if (node != null &&
				hit.Location != TreeViewHitTestLocations.PlusMinus &&
				hit.Location != TreeViewHitTestLocations.StateImage &&
				(e.Button == MouseButtons.Left || (e.Button == MouseButtons.Right && !m_selectedNodes.Contains(node))))
			{
				SelectNode(node, e.Button == MouseButtons.Left ? ModifierKeys : Keys.None);
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// The dragged item is the whole selection.
		/// </summary>
		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			NodesCollection dragged = new NodesCollection();
			foreach (TreeNode node in m_selectedNodes)
				dragged.Add(node);
			base.OnItemDrag(new ItemDragEventArgs(e.Button, dragged));
		}

		private void SelectNode(TreeNode node, Keys modifiers)
		{
			List<TreeNode> newSelection = new List<TreeNode>();
			TreeNode reference = m_selectedNodes.Count > 0 ? m_selectedNodes[0] : null;

			if ((modifiers & Keys.Control) == Keys.Control && reference != null && SelectionMode != TreeViewSelectionMode.SingleSelect)
			{
				foreach (TreeNode selected in m_selectedNodes)
					if (selected != node)
						newSelection.Add(selected);
				if (!m_selectedNodes.Contains(node))
				{
					if (!CanSelectTogether(reference, node))
						newSelection.Clear();
					newSelection.Add(node);
				}
				m_anchorNode = node;
			}
			else if ((modifiers & Keys.Shift) == Keys.Shift && m_anchorNode != null && m_anchorNode.TreeView == this && SelectionMode != TreeViewSelectionMode.SingleSelect)
			{
				bool downwards = m_anchorNode.Bounds.Top <= node.Bounds.Top;
				for (TreeNode current = m_anchorNode; current != null; current = downwards ? current.NextVisibleNode : current.PrevVisibleNode)
				{
					if (CanSelectTogether(m_anchorNode, current))
						newSelection.Add(current);
					if (current == node)
						break;
				}
			}
			else
			{
				newSelection.Add(node);
				m_anchorNode = node;
			}

			m_changingSelection = true;
			try
			{
				m_selectedNodes.Clear();
				foreach (TreeNode selected in newSelection)
					m_selectedNodes.Add(selected);
			}
			finally
			{
				m_changingSelection = false;
			}
			OnSelectionsChanged();
		}

		private bool CanSelectTogether(TreeNode a, TreeNode b)
		{
			switch (SelectionMode)
			{
				case TreeViewSelectionMode.SingleSelect:
					return a == b;
				case TreeViewSelectionMode.MultiSelectSameRootBranch:
					return GetRoot(a) == GetRoot(b);
				case TreeViewSelectionMode.MultiSelectSameLevel:
					return a.Level == b.Level;
				case TreeViewSelectionMode.MultiSelectSameLevelAndRootBranch:
					return a.Level == b.Level && GetRoot(a) == GetRoot(b);
				case TreeViewSelectionMode.MultiSelectSameParent:
					return a.Parent == b.Parent;
				default:
					return true;
			}
		}

		private static TreeNode GetRoot(TreeNode node)
		{
			while (node.Parent != null)
				node = node.Parent;
			return node;
		}
	}
}
