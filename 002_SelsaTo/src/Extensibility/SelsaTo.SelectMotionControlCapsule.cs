/*
 * Ribbon entry for motion control that has no execute step of its own. On each update it is shown
 * and enabled only when a window and an active simulation exist and CanChangeMotionControl accepts
 * the selection. That is the same test ChangeMotionControlCapsule uses to enable its commands.
 * Otherwise it is hidden, disabled and unchecked.
 */
using System.Windows.Forms;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using ExecutionContext = SpaceClaim.Api.V14.ExecutionContext;
using SpaceClaim.Api.V14.Modeler;

using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class SelectMotionControlCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.SelectMotionControl";
		
		public SelectMotionControlCapsule()
			: base(CommandName,
				() => Properties.Resources.MotionControlText,
				() => Properties.Resources.MotionControlHint,
				"Ribbon MotionControl")
		{ }

		protected override void OnInitialize(Command command)
		{
			base.OnInitialize(command);
		}

		protected override void OnUpdate(Command command)
		{
			base.OnUpdate(command);
			Window window = Window.ActiveWindow;
			SimulationController simController = SimulationController.ActiveSimulationOrNull;

			if (window != null && simController != null)
			{
				DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
				// onlyRigidBodies is simply the result of CanChangeMotionControl, not a separate
				// check of what the selection contains.
				bool onlyRigidBodies = simController.CanChangeMotionControl(selection);

				command.IsEnabled = onlyRigidBodies;
				command.IsVisible = onlyRigidBodies;
			}
			else
			{
				command.IsEnabled = false;
				command.IsVisible = false;
				command.IsChecked = false;
			}
		}
	}
}
