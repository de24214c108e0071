/*
 * Tool-guide button that detaches the current segment. It forwards to RemoveAttachment on the
 * active CableAttachmentTool, which then returns to the creation tool; it does nothing when there
 * is no window or another tool is active.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
namespace SelsaTo.Extensibility
{
	public class CableRemoveAttachmentCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.CableTool.RemoveAttachment";

		public CableRemoveAttachmentCapsule()
			: base("SelsaTo.CableTool.RemoveAttachment", () => Properties.Resources.CableToolRemoveAttachmentText, (Image)Properties.Resources.DeleteImage, () => Properties.Resources.CableToolRemoveAttachmentHint)
		{
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			Window activeWindow = Window.ActiveWindow;
			if (activeWindow != null)
			{
				(activeWindow.ActiveTool as CableAttachmentTool)?.RemoveAttachment();
			}
		}
	}
}
