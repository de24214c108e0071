/*
 * Command that removes all mass properties from the active simulation's data. OnUpdate first
 * enables it when a window exists and a simulation is activated. It then sets base.Command hidden
 * and disabled on every update, so those later assignments decide the final state.
 */
using System.Drawing;
using SCApi = global::SpaceClaim.Api.V14;

using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	// this exists only to get rid of the SimulationData part, where mass properties are stored
	internal class ClearMeshDataCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.ClearMeshData";
		public ClearMeshDataCapsule()
			: base(CommandName,
			() => Properties.Resources.ClearMeshDataText,
			Properties.Resources.Body16x16Image,
			() => Properties.Resources.ClearMeshDataHint)
		{ }

		protected override void OnUpdate(SCApi.Command command)
		{
			base.OnUpdate(command);
			command.IsEnabled = (SCApi.Window.ActiveWindow != null) && (SimulationController.IsCurrentActivated());

			// These run after the enable check above and leave base.Command hidden and disabled in
			// every case.
			base.Command.IsVisible = false;
			base.Command.IsEnabled = false;
		}

		protected override void OnExecute(SCApi.Command command, SCApi.ExecutionContext context, Rectangle buttonRect)
		{
			SimulationController simController = SimulationController.ActiveSimulationOrNull;

			if (simController != null)
			{
				simController.SimulationData.RemoveAllMassProperties();
			}
		}
	}
}
