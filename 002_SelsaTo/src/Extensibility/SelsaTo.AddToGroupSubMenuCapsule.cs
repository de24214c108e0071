/*
 * Menu entry with the same text and hint as AddToGroupCapsule but with no execute step of its own.
 * OnUpdate shows and enables it only when a window and simulation are active, the document is
 * unlocked, and at least one group or rigid body is selected. It hides and disables it otherwise.
 */
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class AddToGroupSubMenuCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.AddToGroupSubMenu";
		public AddToGroupSubMenuCapsule()
			: base(CommandName,
				() => Properties.Resources.AddToGroupText,
				null,
				() => Properties.Resources.AddToGroupHint)
		{ }

		protected override void OnInitialize(SCApi.Command command)
		{
			base.OnInitialize(command);
		}

		protected override void OnUpdate(SCApi.Command command)
		{
			SCApi.Window window = SCApi.Window.ActiveWindow;
			SimulationController simController = SimulationController.ActiveSimulationOrNull;

			base.OnUpdate(command);

			if (window != null && simController != null)
			{
				DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
				bool selectionIsAllGroups = (selection.BodyGroups.Count > 0) || (selection.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0);

				command.IsEnabled = selectionIsAllGroups && !window.Document.IsLocked;
				// Unlike AddToGroupCapsule, visibility follows the same test, so the entry
				// disappears rather than just greying out.
				command.IsVisible = selectionIsAllGroups && !window.Document.IsLocked;
			}
			else
			{
				command.IsEnabled = false;
				command.IsChecked = false;
				command.IsVisible = false;
			}
		}
	}
}
