/*
 * Ties the sequence editor into a dynamics window tab and into a ribbon command that opens it. The
 * tab handler supplies the editor returned by SequenceEditor.GetSequenceEditor as its form. When
 * the tab closes, the handler tells the open command to update. The command's checked state
 * mirrors whether that tab is valid.
 */
namespace SelsaTo
{
    public class SequenceEditorWindowTabHandler : DynamicsWindowTabHandler
    {
        public SequenceEditorWindowTabHandler()
            : base("SelsaTo.SequenceEditor", () => Properties.Resources.SequenceEditorText, Properties.Resources.SequenceImage, () => Properties.Resources.SequenceEditorHint)
        {
        }

        protected override System.Windows.Forms.Control CreateForm(SimulationController simulationController)
        {
            return TimelineControlImp.SequenceEditor.GetSequenceEditor();
        }

        protected override void Closed()
        {
            // Triggers an update so the open command's checked state follows the closed tab.
            Extensibility.ModificationManager.OpenSequenceEditorCapsule.ExternalUpdate();
        }
    }

    internal class OpenSequenceEditorCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.OpenSequenceEditor";

        public OpenSequenceEditorCapsule()
            : base(
                CommandName,
                () => Properties.Resources.OpenSequenceEditorText,
                Properties.Resources.SequenceEditorImage,
                () => Properties.Resources.OpenSequenceEditorHint,
                "Ribbon Sequence Editor")
        {
        }

        protected override void OnInitialize(SpaceClaim.Api.V14.Command command)
        {
            base.OnInitialize(command);
            // The disabled hint is set once here; OnUpdate changes only the enabled and checked
            // state.
            command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);

            var win = SpaceClaim.Api.V14.Window.ActiveWindow;
            command.IsEnabled = win != null && SimulationController.IsCurrentActivated();
            command.IsChecked = Extensibility.ModificationManager.SequenceEditorWindowTabHandler.IsTabValid();
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            // ShowIfActiveSimulation decides whether the tab is shown; this command adds no check
            // of its own.
            Extensibility.ModificationManager.SequenceEditorWindowTabHandler.ShowIfActiveSimulation();
        }
    }
}
