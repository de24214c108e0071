using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Marks the selected controls as used by the sequence editor for the active simulation.
    /// </summary>
    internal class UseInSequenceEditorSelectedCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.UseControlsSelected";

        public UseInSequenceEditorSelectedCapsule() : base(CommandName, () => Properties.Resources.UseControlsSelectedText,
            null, () => Properties.Resources.UseControlsSelectedHint) { }

        /// <summary>
        /// Execution checks CanSetUseInSequenceEditorSelected again, because the button state may
        /// be out of date when the click arrives.
        /// </summary>
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController ctrl = SimulationController.ActiveSimulationOrNull;
            // This will return null if there is no active simulation.
            if (ctrl != null && ctrl.CanSetUseInSequenceEditorSelected())
            {
                ctrl.SetUseInSequenceEditorSelected();
            }
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController ctrl = SimulationController.ActiveSimulationOrNull;
            // This will return null if there is no active simulation.
            if (ctrl != null)
            {
                // Enable the toggle button if the model is not locked.
                Command.IsEnabled = !ctrl.Document.IsLocked;
                // The button should be visible if the current simulation supports clips to be played
                // in the current controller.
                Command.IsVisible = ctrl.CanSetUseInSequenceEditorSelected();
                // The checked state is only queried while the button is visible; a hidden button
                // is always reported as unchecked.
                if (Command.IsVisible)
                {
                    Command.IsChecked = ctrl.IsUseControlsSelected();
                }
                else
                {
                    Command.IsChecked = false;
                }
            }
            else
            {
                // With no active simulation the button is hidden, not just disabled.
                Command.IsEnabled = false;
                Command.IsVisible = false;
                Command.IsChecked = false;
            }
        }
    }
}
