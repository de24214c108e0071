/*
 * Entry command for cable editing, visible and enabled only when the licence allows cables. It
 * picks the tool from the current selection: a single selection that contains a cable opens the
 * attachment creation tool, and anything else starts drawing a new cable.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
namespace SelsaTo.Extensibility
{
	public class CableToolCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.CableTool";

		public CableToolCapsule()
			: base("SelsaTo.CableTool", () => Properties.Resources.CableToolText, (Image)Properties.Resources.CableImage, () => Properties.Resources.CableToolHint)
		{
		}

		protected override void OnUpdate(Command command)
		{
			Window activeWindow = Window.ActiveWindow;
			SimulationController activeSimulationOrNull = SimulationController.ActiveSimulationOrNull;
			command.IsVisible = LicenseControl.IsCableSupportEnabled;
			// Unlike the attachment toggles, this command needs only an existing simulation, not
			// necessarily an activated current one.
			command.IsEnabled = (LicenseControl.IsCableSupportEnabled && activeWindow != null && activeSimulationOrNull != null);
			// Stays checked across all three cable tools, so the button reads as active while the
			// user moves between them.
			command.IsChecked = (activeWindow != null && (activeWindow.ActiveTool is SelsaTo.Extensibility.CableCreationTool || activeWindow.ActiveTool is CableAttachmentCreationTool || activeWindow.ActiveTool is CableAttachmentTool));
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			DynamicsObjectsSelection dynamicsObjectsSelection = StructureUtils.LoadActiveDynamicsObjectsSelection();
			if (dynamicsObjectsSelection.Cables.Count > 0 && dynamicsObjectsSelection.HasSingleSelection)
			{
				Window.ActiveWindow.SetTool(new CableAttachmentCreationTool());
			}
			else
			{
				Window.ActiveWindow.SetTool(new CableCreationTool());
			}
		}
	}
}
