/*
 * Toolbar command that sets the shared default constraint type to 4 and puts a new ConstraintTool
 * in the active window. OnUpdate enables it only when there is a window, an activated simulation
 * and an unlocked document. It shows as checked while type 4 and a ConstraintTool are both
 * current.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using System.Runtime.CompilerServices;



namespace SelsaTo
{
    public class CreateBallJointCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SetDefaultToolType.Ball";
        public CreateBallJointCapsule() : base("SelsaTo.SetDefaultToolType.Ball", () => Properties.Resources.BallJointToolText, Properties.Resources.Ball16x16Image, () => Properties.Resources.BallJointToolHint, "Ball Joint")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // OnExecute only changes the default type and the active tool, so no write block is
            // requested.
            command.IsWriteBlock = false;
        }
        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            command.IsEnabled = (activeWindow != null && SimulationController.IsCurrentActivated() && !activeWindow.Document.IsLocked);
            if (activeWindow == null || !SimulationController.IsCurrentActivated())
            {
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
            else
            {
                // This branch runs only when a window and an activated simulation exist, so a
                // locked document is the one reason left for being disabled.
                command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
            }
            command.IsChecked = (activeWindow != null && (ConstraintTool.GetDefaultConstraintType() == 4 && activeWindow.ActiveTool is ConstraintTool));
        }
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // This value must match the 4 compared in OnUpdate, or the button would never show as
            // checked.
            ConstraintTool.SetDefaultConstraintType(4);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            SpaceClaimUtils.SetDynamicsTool(activeWindow, new ConstraintTool(), command.Text);
        }
    }
}
