/*
 * Offers a command that clears the violated state of the selected joints in the active simulation.
 * OnUpdate enables it only under three conditions: a window and a simulation are active, the
 * simulation is stopped or still at frame 0 or earlier, and at least one selected constraint
 * reports IsViolated against the document's dynamics objects. OnExecute reloads the selection and
 * dynamics objects and calls ResetViolation on the selected constraints.
 */
using System.Drawing;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    internal class ResetJointViolationCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ResetJointViolation";

        public ResetJointViolationCapsule() : base(
            CommandName,
            () => Resources.ResetJointViolationText,
            hint: () => Resources.ResetJointViolationHint)
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var simulationController = SimulationController.ActiveSimulationOrNull;
            var window = Window.ActiveWindow;

            // The frame test lets the command stay usable during simulation only before playback
            // advances. For example, CurrentFrame 0 while simulating still passes, but
            // CurrentFrame 5 while simulating disables the command.
            if (window != null && simulationController != null && (!simulationController.IsSimulating || simulationController.CurrentFrame <= 0))
            {
                var selection = StructureUtils.LoadDynamicsObjectsSelection(window);
                var dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);

                // The loop does not stop at the first violated joint; a single violated constraint
                // is enough to enable the command.
                var areSomeJointsViolated = false;
                foreach (var constraint in selection.Constraints)
                {
                    if (constraint.IsViolated(dynamicsObjects))
                    {
                        areSomeJointsViolated = true;
                    }
                }

                command.IsEnabled = areSomeJointsViolated;
            }
            else
            {
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            var simulationController = SimulationController.ActiveSimulationOrNull;
            var window = Window.ActiveWindow;
            // Unlike OnUpdate, this checks neither the simulating state nor the frame; it needs
            // only a window and a simulation.
            if (window != null && simulationController != null)
            {
                var selection = StructureUtils.LoadDynamicsObjectsSelection(window);
                var dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);
                foreach (var constraint in selection.Constraints)
                {
                    // ResetViolation is called for every selected constraint, violated or not,
                    // because the selection is not filtered here.
                    constraint.ResetViolation(dynamicsObjects);
                }
            }
        }
    }
}
