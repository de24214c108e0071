/*
 * Tool-guide button that attaches the selected cable segment to the world instead of a rigid body.
 * It calls AttachToRigidBody on the active CableAttachmentTool with a null body, and does nothing
 * when another tool is active.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
namespace SelsaTo.Extensibility
{
	public class CableAttachToWorldCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.CableTool.AttachmentToWorld";

		public CableAttachToWorldCapsule()
			: base("SelsaTo.CableTool.AttachmentToWorld", () => Properties.Resources.CableToolAttachToWorldText, (Image)Properties.Resources.KeyframeImage, () => Properties.Resources.CableToolAttachToWorldHint)
		{
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			Window activeWindow = Window.ActiveWindow;
			// The final true makes the tool use the segment's start position, so the Point.Origin
			// argument is replaced.
			if (activeWindow != null)
			{
				(activeWindow.ActiveTool as CableAttachmentTool)?.AttachToRigidBody(SpaceClaim.Api.V14.Geometry.Point.Origin, null, true);
			}
		}
	}
}
