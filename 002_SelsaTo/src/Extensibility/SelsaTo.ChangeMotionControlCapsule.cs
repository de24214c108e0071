/*
 * Base for commands that set a motion control type on the selected rigid bodies, where subclasses
 * supply only the type number. OnUpdate asks the active simulation whether the selection's motion
 * control can change, which enables the button. It also asks whether the selection already has
 * this type, which checks the button. It sets a disabled hint that matches whether the selection
 * or the missing simulation is the reason. OnExecute reloads the selection and hands it with the
 * type to SetMotionControl.
 */
using System.Drawing;
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public abstract class ChangeMotionControlCapsule : TranslationCommandCapsule
	{
		/// <summary>
		/// Number passed to the simulation controller. The subclasses shown return 0, 1 or 2.
		/// </summary>
		protected abstract int MotionControlType
		{ get; }

		public ChangeMotionControlCapsule(string name, System.Func<string> text, Image image, System.Func<string> hint)
			: base(name, text, image, hint, "Ribbon MotionControl")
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
				var selection = StructureUtils.LoadDynamicsObjectsSelection(window);
				command.IsEnabled = simController.CanChangeMotionControl(selection);
				command.IsChecked = simController.SelectionHasMotionControl(selection, MotionControlType);

				// The invalid-selection hint is assigned even when the command ends up enabled.
				command.DisabledHint = Properties.Resources.InvalidSelectionNoRigidBodiesDisabledHint;
			}
			else
			{
				command.IsEnabled = false;
				command.IsChecked = false;
				command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
			}
		}

		protected override void OnExecute(SCApi.Command command, SCApi.ExecutionContext context, Rectangle buttonRect)
		{
			SCApi.Window window = SCApi.Window.ActiveWindow;
			SimulationController simController = SimulationController.ActiveSimulationOrNull;

			if (window != null && simController != null)
			{
				var selection = StructureUtils.LoadDynamicsObjectsSelection(window);
				simController.SetMotionControl(selection, MotionControlType);
			}
		}
	}
}
