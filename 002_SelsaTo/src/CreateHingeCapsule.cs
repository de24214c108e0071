/*
 * Toolbar command that sets the shared default constraint type to 0 and activates a new
 * ConstraintTool in the active window. It is enabled only when a window, an activated simulation
 * and an unlocked document all exist. It shows as checked while type 0 is the default and a
 * ConstraintTool is active.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using System.Runtime.CompilerServices;



namespace SelsaTo
{
    public class CreateHingeCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SetDefaultToolType.Hinge";
        public CreateHingeCapsule() : base("SelsaTo.SetDefaultToolType.Hinge", () => Properties.Resources.DefaultToolTypeHingeText, Properties.Resources.Hinge16x16Image, () => Properties.Resources.DefaultToolTypeHingeHint, "Hinge")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // No write block is requested, because execution only switches the default type and
            // the tool.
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
                command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
            }
            // With type 0, the four unit commands show rad, rad/s, Nm and Nm/rad.
            command.IsChecked = (activeWindow != null && (ConstraintTool.GetDefaultConstraintType() == 0 && activeWindow.ActiveTool is ConstraintTool));
        }
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // The shared value also raises no visible change in OnUpdate until a ConstraintTool is
            // the active tool.
            ConstraintTool.SetDefaultConstraintType(0);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            SpaceClaimUtils.SetDynamicsTool(activeWindow, new ConstraintTool(), command.Text);
        }
    }
}
