/*
 * Toolbar command that sets the shared default constraint type to 3 and installs a new
 * ConstraintTool in the active window. It is enabled only with a window, an activated simulation
 * and an unlocked document. It is checked only while type 3 is current and a ConstraintTool is
 * active.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using System.Runtime.CompilerServices;



namespace SelsaTo
{
    public class CreateLockJointCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SetDefaultToolType.Lock";
        public CreateLockJointCapsule() : base("SelsaTo.SetDefaultToolType.Lock", () => Properties.Resources.LockJointToolText, Properties.Resources.Lock16x16Image, () => Properties.Resources.LockJointToolHint, "Lock Joint")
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
            // A missing window or simulation takes priority, and the locked hint is used for every
            // other case.
            if (activeWindow == null || !SimulationController.IsCurrentActivated())
            {
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
            else
            {
                command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
            }
            // For type 3, all four unit commands fall through to empty text.
            command.IsChecked = (activeWindow != null && (ConstraintTool.GetDefaultConstraintType() == 3 && activeWindow.ActiveTool is ConstraintTool));
        }
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // The value must stay equal to the 3 tested in OnUpdate.
            ConstraintTool.SetDefaultConstraintType(3);
            SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
            // The command's display text is passed along with the new tool.
            SpaceClaimUtils.SetDynamicsTool(activeWindow, new ConstraintTool(), command.Text);
        }
    }
}
