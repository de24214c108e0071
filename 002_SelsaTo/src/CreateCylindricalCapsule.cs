/*
 * Toolbar command that sets the shared default constraint type to 2 and installs a fresh
 * ConstraintTool in the active window. It is enabled only with a window, an activated simulation
 * and an unlocked document. It reads as checked while the default type is 2 and the window's
 * active tool is a ConstraintTool.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using System.Runtime.CompilerServices;



namespace SelsaTo
{
    public class CreateCylindricalCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SetDefaultToolType.Cylindrical";
        public CreateCylindricalCapsule() : base("SelsaTo.SetDefaultToolType.Cylindrical", () => Properties.Resources.DefaultToolTypeCylindricalText, Properties.Resources.Cylindrical16x16Image, () => Properties.Resources.DefaultToolTypeCylindricalHint, "Cylindrical")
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
            // The && short-circuits, so Document is read only after activeWindow is known to be
            // non-null.
            command.IsEnabled = (activeWindow != null && SimulationController.IsCurrentActivated() && !activeWindow.Document.IsLocked);
            if (activeWindow == null || !SimulationController.IsCurrentActivated())
            {
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
            else
            {
                command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
            }
            // The six tool-type commands each use a different value from 0 to 5, so at most one of
            // them is checked at a time.
            command.IsChecked = (activeWindow != null && (ConstraintTool.GetDefaultConstraintType() == 2 && activeWindow.ActiveTool is ConstraintTool));
        }
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // Setting the type before the tool is installed means the shared value already reads 2
            // when the next update checks it.
            ConstraintTool.SetDefaultConstraintType(2);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            SpaceClaimUtils.SetDynamicsTool(activeWindow, new ConstraintTool(), command.Text);
        }
    }
}
