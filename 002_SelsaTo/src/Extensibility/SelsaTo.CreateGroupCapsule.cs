/*
 * Creates a new, empty body group in the main part and in some cases nests it inside an existing
 * group. OnUpdate allows the command only for a single selected item that is either one body group
 * or the simulation, with the document unlocked. OnExecute picks the parent from the selection. A
 * selected simulation or several groups give a top-level group, and one group gets the new group
 * as a child. Selected bodies make it a child of the first group containing any of them, provided
 * that group contains all of them.
 */
using System.Collections.Generic;
using System.Drawing;
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using System.Linq;
namespace SelsaTo.Extensibility
{
	using SelsaTo;
	using global::SpaceClaim.Api.V14;

	public class CreateGroupCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.CreateGroup";

		public CreateGroupCapsule()
			: base(CommandName,
				() => Properties.Resources.CreateGroupText,
				Properties.Resources.RigidBodyGroupImage,
				() => Properties.Resources.CreateGroupHint)
		{ }

		protected override void OnInitialize(SCApi.Command command)
		{
			base.OnInitialize(command);
		}

		protected override void OnUpdate(SCApi.Command command)
		{
			base.OnUpdate(command);
			SCApi.Window window = SCApi.Window.ActiveWindow;
			SimulationController simController = SimulationController.ActiveSimulationOrNull;

			if (window != null && simController != null)
			{
				DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);

				bool validSelection = false;

				// Exactly one item must be selected, and it must be a group or the simulation. One
				// rigid body alone leaves the command disabled.
				if (selection.HasSingleSelection)
				{
					if (selection.BodyGroups.Count == 1 || selection.SimulationWrapper != null)
					{
						
						validSelection = true;
					}
				}

				command.IsEnabled = window != null && validSelection != false && !window.Document.IsLocked;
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
				var selectedGroups = new List<IDocObject>();

				DynamicsObjects objects = StructureUtils.LoadDynamicsObjects(window.Document);
				DynamicsObjectsSelection selection =StructureUtils.LoadDynamicsObjectsSelection(window);
				SimulationWrapper simulation = selection.SimulationWrapper;

				// With the simulation selected, the group goes to the top level and the rest of
				// the selection is ignored.
				if (simulation != null)
				{
					BodyGroupWrapper.Create(window.Document.MainPart);
					return;
				}

				ICollection<RigidBodyWrapper> bodies = selection.RigidBodies;
				ICollection<BodyGroupWrapper> groups = selection.BodyGroups;

				// Several groups give a top-level group, not one nested in any of them.
				if (groups.Count > 1)
				{
					BodyGroupWrapper.Create(window.Document.MainPart);
					
				}
				else if (groups.Count == 1)
				{
					BodyGroupWrapper newGroup = BodyGroupWrapper.Create(window.Document.MainPart);
					groups.ElementAt(0).AddGroup(newGroup);
				}
				else if (bodies.Count > 0)
				{
					// The first group containing any selected body decides the outcome. Example:
					// with 3 bodies selected and the first matching group holding 2 of them, count
					// 2 is not 3, so a top-level group is made. With no bodies and no groups
					// selected, none of these branches runs and no group is created.
					foreach (BodyGroupWrapper group in objects.BodyGroups)
					{
						int count = 0;
						List<RigidBodyWrapper> bodiesInGroup = group.GetRigidBodies();

						foreach (RigidBodyWrapper body in bodies)
						{
							if (bodiesInGroup.Contains(body))
								++count;
						}

						if (count > 0)
						{
							if (count == bodies.Count)
							{
								BodyGroupWrapper newGroup = BodyGroupWrapper.Create(window.Document.MainPart);
								group.AddGroup(newGroup);
								return;
							}
							else
							{
								BodyGroupWrapper.Create(window.Document.MainPart);
								return;
							}
						}
					}

					// No group contains any selected body, so the new group stays at the top
					// level.
					BodyGroupWrapper.Create(window.Document.MainPart);
				}
			}
		}
	}
}
