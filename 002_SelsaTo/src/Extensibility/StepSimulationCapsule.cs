/*
 * Ribbon "Step" command that advances the active simulation by one step. On initialize, the
 * command is marked as not write-blocking and one keyboard shortcut is registered. Each update
 * reloads the simulation's dynamics objects from the document. Once playback reaches the last
 * frame, Duration × Frequency, the button is disabled with an end-of-simulation hint. Execute
 * checks the document first, then loads the same structure, calls Step and brings the playback
 * view tab forward if that tab exists.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Miscellaneous;
using SpaceClaim.Api.V14.Ribbon;
using SpaceClaim.Api.V14.Ribbon.Commands;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;

namespace SelsaTo.Extensibility
{
    internal class StepSimulationCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.StepSimulation";

        public StepSimulationCapsule() :
                    base("SelsaTo.StepSimulation", () => Properties.Resources.StepSimulationText, Properties.Resources.StepForwardRibbonImage, () => Properties.Resources.StepSimulationHint, "Ribbon Simulation", "Step")
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // Execution is not wrapped in a document write block.
            command.IsWriteBlock = false;

            var shortcuts = new System.Collections.Generic.List<Keys>();
            // The Keys flags are ORed into a single value, which becomes the only entry in the
            // shortcut list.
            shortcuts.Add(Keys.RButton | Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.F17 | Keys.Control);
            command.Shortcuts = shortcuts;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var ctrl = SimulationController.ActiveSimulationOrNull;
            if(ctrl != null)
            {
                DynamicsObjects structure = StructureUtils.LoadDynamicsObjects(ctrl.Document);
                command.IsEnabled = true;
                // The last frame is Duration * Frequency; for example, with Duration 10 and
                // Frequency 30 it is 300. Because && binds tighter than ||, the button is disabled
                // in playback in two cases: when EndFrame equals 300 and the simulation is not
                // real-time, or when CurrentFrame has reached 300, whether or not it is real-time.
                if(ctrl.PlaybackMode && ctrl.EndFrame == structure.SimWrapper.Duration * structure.SimWrapper.Frequency && structure.SimWrapper.RealTime == false ||
                    (ctrl.PlaybackMode && ctrl.CurrentFrame == structure.SimWrapper.Duration * structure.SimWrapper.Frequency))
                {
                    command.IsEnabled = false;
                    command.DisabledHint = Properties.Resources.EndOfSimulationDisabledHint;
                }
            }
            else
            {
                // Without an active simulation there is nothing to step, so the button is greyed
                // out with a no-simulation hint.
                command.IsEnabled = false;
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Logger.Info(null, "User clicked 'Step'");
            if (StructureUtils.CheckDocument(null) == Result.Abort)  //Can't use ctrl.Document since it might be null
            {
                return;
            }
            SimulationController ctrl = SimulationController.ActiveSimulationOrNull;
            if (ctrl != null)
            {
                // The structure is loaded again here rather than reused from OnUpdate, so Step
                // gets the document's current state.
                DynamicsObjects structure = StructureUtils.LoadDynamicsObjects(ctrl.Document);
                ctrl.Step(structure, true);
                // If the playback view pan is available switch to that.
                if (SelsaToPlugin.PlaybackViewPanelTab != null)
                {
                    SelsaToPlugin.PlaybackViewPanelTab.Activate();
                }
            }
        }
    }
}
