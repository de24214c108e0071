/*
 * Deletes the operation selected in the sequence editor from its constraint. OnUpdate enables the
 * command only when an operation is selected and a simulation is active. OnExecute relies on both
 * conditions, because it reads the active controller's document and the selected operation without
 * null checks.
 */
using System;
using System.Drawing;
using SpaceClaim.Api.V14;
using SelsaTo.TimelineControlImp;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    public class RemoveCurrentOperationCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.RemoveCurrentOperation";
        double m_currentTime;

        public RemoveCurrentOperationCapsule() : base(CommandName, () => Properties.Resources.RemoveCurrentOperationText, null, () => Properties.Resources.RemoveCurrentOperationHint)
        {
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            // Always unchecked.
            command.IsChecked = false;
            command.IsEnabled = (SequenceEditor.GetSequenceEditor().SelectedOperation != null) && (simulationController != null);
            command.IsVisible = true;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            var dynamicsObjects = StructureUtils.LoadDynamicsObjects(SimulationController.ActiveSimulationOrNull.Document);

            Operation op = SequenceEditor.GetSequenceEditor().SelectedOperation;
            // The operation's third parent up carries the constraint it belongs to; that
            // constraint's Master keys the buffered wrapper fetched from the loaded dynamics
            // objects.
            ICustomObject constraint = op.Parent.Parent.Parent.Constraint;
            ConstraintWrapper cw = dynamicsObjects.GetBufferedConstraintWrapper(constraint.Master);

            // The operation is removed by its Index within that constraint's list.
            cw.RemoveOperation(dynamicsObjects, op.Index);
        }

        public double CurrentTime
        {
            set { m_currentTime = value; }
        }
    }



}
