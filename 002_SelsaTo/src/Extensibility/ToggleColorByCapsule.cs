/*
 * Ribbon toggle that turns the active simulation's RenderRigidBodies flag on and off. Update
 * always keeps the button visible and shows it checked while rendering is on. It is enabled only
 * when the current simulation is activated and the active window's document is unlocked; otherwise
 * it shows a locked-document or no-simulation hint.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    public class ToggleColorByCapsule : TranslationCommandCapsule
    {
        /// <summary>
        /// Used to turn on and off highlighting of rigid bodies.
        /// </summary>
        private const string CommandName = "SelsaTo.ToggleColorBy";

        public ToggleColorByCapsule() :
            base(CommandName, () => Properties.Resources.ToggleColorByText, Properties.Resources.ColorByBodyImage, () => Properties.Resources.ToggleColorByHint)
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var window = Window.ActiveWindow;
            var ctrl = SimulationController.ActiveSimulationOrNull;

            if(window != null && ctrl!=null)
            {
                command.IsVisible = true;
                command.IsEnabled = window != null && SimulationController.IsCurrentActivated() && !Window.ActiveWindow.Document.IsLocked;
                command.IsChecked = ctrl.RenderRigidBodies;
                // This hint is set even when the button is enabled; it only appears when the lock
                // check above disables it.
                command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
            }
            else
            {
                command.IsVisible = true;
                command.IsEnabled = false;
                command.IsChecked = false;
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            base.OnExecute(command, context, buttonRect);
            var window = Window.ActiveWindow;
            var ctrl = SimulationController.ActiveSimulationOrNull;

            if(window!=null && ctrl!=null)
            {
                // Flips the flag in place. The ColorBy commands set it back to true whenever a
                // coloring mode is chosen.
                ctrl.RenderRigidBodies = !ctrl.RenderRigidBodies;
            }
        }
    }
}
