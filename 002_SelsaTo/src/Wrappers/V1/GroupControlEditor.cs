using System.Collections.Generic;
using System.Windows.Forms;
using SpaceClaim.Api.V14;

namespace SelsaTo.Wrappers.V1
{
	/// <summary>
	/// The manager's collision groups with a check box each, checked for the groups the geometry
	/// belongs to. Each check or uncheck hands all checked groups to the property at once.
	/// </summary>
	public class GroupControlEditor : UserControl
	{
		private readonly AdvancedCollisionGroupProperty m_property;
		private readonly CheckedListBox m_groupList;

		public GroupControlEditor(GeometryGroupManagerWrapper groupManager, AdvancedCollisionGroupProperty property, List<ICustomObject> collisionGroups)
		{
			m_property = property;

			m_groupList = new CheckedListBox();
			m_groupList.Dock = DockStyle.Fill;
			m_groupList.CheckOnClick = true;
			foreach (ICustomObject group in groupManager.ExistingGroups)
			{
				// Dead groups have no name and are left out.
				string name = GeometryGroupManagerWrapper.GroupToString(group);
				if (name != null)
					m_groupList.Items.Add(name, collisionGroups.Contains(group));
			}
			m_groupList.ItemCheck += GroupList_ItemCheck;

			Controls.Add(m_groupList);
			Height = (m_groupList.Items.Count + 1) * m_groupList.ItemHeight + 8;
		}

		/// <summary>
		/// ItemCheck comes before the item's state changes, so the changed item counts with its
		/// new state.
		/// </summary>
		private void GroupList_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			var checkedGroups = new List<GroupProxy>();
			for (int index = 0; index < m_groupList.Items.Count; index++)
			{
				bool isChecked = index == e.Index ? e.NewValue == CheckState.Checked : m_groupList.GetItemChecked(index);
				if (isChecked)
				{
					string name = (string)m_groupList.Items[index];
					checkedGroups.Add(new GroupProxy { Name = name, OriginalName = name });
				}
			}
			WriteBlock.ExecuteTask("Collision Group", () => m_property.CommitChangesToGroups(checkedGroups));
		}
	}
}
