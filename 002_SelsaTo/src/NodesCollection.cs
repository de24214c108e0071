/*
 * Keeps tree nodes in a non-generic list and raises TreeNodeAdded or TreeNodeRemoved after each
 * insert or removal, through the CollectionBase hooks. Clearing takes a snapshot in OnClear and,
 * once the list is empty, reports every node from that snapshot as removed.
 */
using System.Collections;
using System.Windows.Forms;

namespace SelsaTo
{
	/// <summary>
	/// A list of tree nodes that tells when a node is added or removed; clearing removes each node
	/// in turn.
	/// </summary>
	public class NodesCollection : CollectionBase
	{
		public event TreeNodeEventHandler TreeNodeAdded;
		public event TreeNodeEventHandler TreeNodeRemoved;

		public TreeNode this[int index]
		{
			get { return (TreeNode)List[index]; }
		}

		public int Add(TreeNode node)
		{
			return List.Add(node);
		}

		public void Remove(TreeNode node)
		{
			List.Remove(node);
		}

		public bool Contains(TreeNode node)
		{
			return List.Contains(node);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if (TreeNodeAdded != null)
				TreeNodeAdded((TreeNode)value);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (TreeNodeRemoved != null)
				TreeNodeRemoved((TreeNode)value);
		}

		/// <summary>
		/// Holds the nodes between OnClear and OnClearComplete, since the second runs after the
		/// list is already empty.
		/// </summary>
		private object[] m_cleared;

		protected override void OnClear()
		{
			m_cleared = InnerList.ToArray();
		}

		protected override void OnClearComplete()
		{
			object[] cleared = m_cleared;
			m_cleared = null;
			if (TreeNodeRemoved == null)
				return;
			foreach (TreeNode node in cleared)
				TreeNodeRemoved(node);
		}
	}
}
