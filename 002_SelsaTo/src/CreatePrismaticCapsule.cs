/*
 * Toolbar command that sets the shared default constraint type to 1 and activates a new
 * ConstraintTool in the active window. Enabling requires a window, an activated simulation and an
 * unlocked document. The checked mark appears only while type 1 is the default and a
 * ConstraintTool is the active tool.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using System.Runtime.CompilerServices;



namespace SelsaTo
{
    public class CreatePrismaticCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SetDefaultToolType.Prismatic";
        public CreatePrismaticCapsule() : base("SelsaTo.SetDefaultToolType.Prismatic", () => Properties.Resources.DefaultToolTypePrismaticText, Properties.Resources.Prismatic16x16Image, () => Properties.Resources.DefaultToolTypePrismaticHint, "Prismatic")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // Execution only updates the default type and the tool, so the command is not a write
            // block.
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
            // With type 1, the four unit commands show m, m/s, N and N/m.
            command.IsChecked = (activeWindow != null && (ConstraintTool.GetDefaultConstraintType() == 1 && activeWindow.ActiveTool is ConstraintTool));
        }
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // This is set before the tool is created, so the shared value already matches when
            // OnUpdate next tests for 1.
            ConstraintTool.SetDefaultConstraintType(1);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            SpaceClaimUtils.SetDynamicsTool(activeWindow, new ConstraintTool(), command.Text);
        }
    }
}
