/*
 * Toolbar command that sets the shared default constraint type to 5 and activates a new
 * ConstraintTool in the current window. Its enabled state needs a window, an activated simulation
 * and an unlocked document. Its checked state needs type 5 together with a ConstraintTool as the
 * active tool.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using System.Runtime.CompilerServices;



namespace SelsaTo
{
    public class CreateDistanceJointCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SetDefaultToolType.Distance";
        /// <summary>
        /// Text and hint are passed as delegates, so every call re-reads the resource, while the
        /// image is read once here.
        /// </summary>
        public CreateDistanceJointCapsule() : base("SelsaTo.SetDefaultToolType.Distance", () => Properties.Resources.DistanceJointToolText, Properties.Resources.LinearSpring16x16Image, () => Properties.Resources.DistanceJointToolHint, "Spring Joint")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            command.IsWriteBlock = false;
        }
        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            command.IsEnabled = (activeWindow != null && SimulationController.IsCurrentActivated() && !activeWindow.Document.IsLocked);
            // The first condition matches the first two terms of IsEnabled, so the no-simulation
            // hint wins over the locked-document hint.
            if (activeWindow == null || !SimulationController.IsCurrentActivated())
            {
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
            else
            {
                command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
            }
            command.IsChecked = (activeWindow != null && (ConstraintTool.GetDefaultConstraintType() == 5 && activeWindow.ActiveTool is ConstraintTool));
        }
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // The 5 here and in OnUpdate must stay equal.
            ConstraintTool.SetDefaultConstraintType(5);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            SpaceClaimUtils.SetDynamicsTool(activeWindow, new ConstraintTool(), command.Text);
        }
    }
}
