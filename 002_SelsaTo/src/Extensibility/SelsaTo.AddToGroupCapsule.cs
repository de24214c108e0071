/*
 * Moves the selected rigid bodies and body groups into one target group. AddToGroupItemCapsule
 * names that target through SetGroupToAdd. When no target was named, OnExecute creates a new group
 * in the main part and nests it inside the existing group that holds every selected item, if one
 * is found. Each selected group and body is then detached from its current structure-view parent
 * before being added to the target. OnUpdate enables the command when a window and simulation are
 * active, the document is unlocked, and at least one group or body is selected.
 */
using System.Collections.Generic;
using System.Drawing;
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class AddToGroupCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.AddToGroup";
		/// <summary>
		/// Target set by SetGroupToAdd, where null means a new group is created. OnExecute never
		/// clears it, so a value set once is reused by later executions until it is set again.
		/// </summary>
		private SCApi.ICustomObject m_groupToAddTo;
		public AddToGroupCapsule()
			: base(CommandName,
				() => Properties.Resources.AddToGroupText,
				null,
				() => Properties.Resources.AddToGroupHint)
		{ }

		protected override void OnInitialize(SCApi.Command command)
		{
			base.OnInitialize(command);
		}

		public void SetGroupToAdd(SCApi.ICustomObject group)
		{
			m_groupToAddTo = group;
		}

		protected override void OnUpdate(SCApi.Command command)
		{
			SCApi.Window window = SCApi.Window.ActiveWindow;
			SimulationController simController = SimulationController.ActiveSimulationOrNull;

			base.OnUpdate(command);

			if (window != null && simController != null)
			{
				DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
				// Despite its name, this is true when any group or any rigid body is selected. For
				// example, one body and no groups enables the command.
				bool selectionIsAllGroups = (selection.BodyGroups.Count > 0) || (selection.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0);

				command.IsEnabled = selectionIsAllGroups && !window.Document.IsLocked;
			}
			else
			{
				command.IsEnabled = false;
				command.IsChecked = false;
			}
		}

		protected override void OnExecute(SCApi.Command command, SCApi.ExecutionContext context, Rectangle buttonRect)
		{
			SCApi.Window window = SCApi.Window.ActiveWindow;

			if (window != null)
			{
				var selectedGroups = new List<SCApi.IDocObject>();

				DynamicsObjects objects = StructureUtils.LoadDynamicsObjects(window.Document);
				// With no preset target, a fresh group is created in the main part before the
				// selection is read.
				BodyGroupWrapper groupToAddTo = m_groupToAddTo != null ? BodyGroupWrapper.TryGetWrapper(m_groupToAddTo, false) : BodyGroupWrapper.Create(window.Document.MainPart);
				DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);

				ICollection<RigidBodyWrapper> bodies = selection.RigidBodiesWithRigidBodiesFromDesignObjects;
				ICollection<BodyGroupWrapper> groups = selection.BodyGroups;

				// if the parent group isn't defined, first see if all of the selection's items share a groupToSearch
				if (m_groupToAddTo == null)
				{
					BodyGroupWrapper groupToSearch = null;

					// For each existing group, count how many selected bodies and selected groups
					// it directly contains.
					foreach (BodyGroupWrapper group in objects.BodyGroups)
					{
						int count = 0;

						List<RigidBodyWrapper> bodiesInGroup = group.GetRigidBodies();
						List<BodyGroupWrapper> groupsInGroup = group.GetGroups();

						foreach (RigidBodyWrapper body in bodies)
						{
							if (bodiesInGroup.Contains(body))
								++count;
						}

						foreach (BodyGroupWrapper subGroup in groups)
						{
							if (groupsInGroup.Contains(subGroup))
								++count;

						}



						// A group holding some but not all selected items ends the search and
						// keeps any earlier full match. A group holding all of them becomes the
						// candidate, and the search goes on. Example: 2 bodies and 1 group are
						// selected, and a group containing only the 2 bodies gives count 2, not 3,
						// so the loop breaks.
						if (count > 0)
						{
							if (count != bodies.Count + groups.Count)
								break;
							else
								groupToSearch = group;
						}
					}

					// Nest the new group inside the group that held every selected item. If there
					// is no such group, the new group stays at the top level.
					if (groupToSearch != null)
						groupToSearch.AddGroup(groupToAddTo);

				}

				foreach (BodyGroupWrapper group in groups)
				{
					/* Get each group's parent and remove it from them, this way the modification done to the structure view's
					 * data doesn't coincide with the group's destruction that the purge commit may cause */

					BodyGroupWrapper parent = StructureViewWrapper.GetStructureView().GetParentOfCustomObject(group.Subject);

					if (parent != null)
						parent.RemoveGroup(group);

					groupToAddTo.AddGroup(group);
				}

				// Bodies follow the same detach-then-add order as the groups above.
				foreach (RigidBodyWrapper body in bodies)
				{
					BodyGroupWrapper parent = StructureViewWrapper.GetStructureView().GetParentOfCustomObject(body.Subject);

					if (parent != null)
						parent.RemoveBody(body);

					groupToAddTo.AddBody(body);
				}
			}
		}
	}
}
