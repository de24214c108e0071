/*
 * Takes the constraint of the sequence selected in the sequence editor out of that editor.
 * OnUpdate enables the command only when the selected sequence has a constraint and a simulation
 * is active. OnExecute sets the constraint wrapper's SequenceEditorEnabled flag to false and then
 * rebuilds the editor from the document's dynamics objects.
 */
using System.Windows.Forms;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    public class RemoveFromSequenceEditorCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.RemoveFromSequenceEditor";
        double m_currentTime;

        public RemoveFromSequenceEditorCapsule() : base(CommandName, () => Properties.Resources.RemoveFromSequenceEditorText, () => Properties.Resources.RemoveFromSequenceEditorHint)
        {
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            // Always unchecked.
            command.IsChecked = false;
            TimelineControlImp.SequenceObject selection = TimelineControlImp.SequenceEditor.GetSequenceEditor().SelectedSequence;
            // All three conditions are needed because OnExecute reads selection.Constraint and the
            // active controller's document.
            command.IsEnabled = selection != null && (simulationController != null) && selection.Constraint != null;
            command.IsVisible = true;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            TimelineControlImp.SequenceObject so = TimelineControlImp.SequenceEditor.GetSequenceEditor().SelectedSequence;
            if (so != null)
            {
                SimulationController sc = SimulationController.ActiveSimulationOrNull;
                if (sc != null)
                {
                    var cso = so.Constraint;

                    DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(sc.Document);

                    // The wrapper comes from the dynamics objects loaded on the line above and is
                    // keyed by the constraint's Master, so the flag change lands in the same set
                    // that SetFromData reads next.
                    ConstraintWrapper cw = dynamicsObjects.GetBufferedConstraintWrapper(cso.Master);
                    cw.SequenceEditorEnabled = false;

                    // The rebuild runs after the flag is cleared, so the refreshed view already
                    // reflects the removal.
                    TimelineControlImp.SequenceEditor.GetSequenceEditor().SetFromData(sc, dynamicsObjects);
                }
            }
        }

        public double CurrentTime
        {
            set { m_currentTime = value; }
        }
    }

}
