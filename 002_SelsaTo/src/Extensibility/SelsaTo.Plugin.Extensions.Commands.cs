/*
 * Ribbon commands that drive the simulation: one button that activates, starts and stops it, and a
 * toggle for plotting the selection. On each update, PlayStopCapsule sets its text, image and hint
 * to show activate, play or stop. It remembers in m_activeSimulationController the controller
 * whose recording it started, and OnExecute uses that field to decide between stopping and
 * starting. OnUpdate clears the field whenever the simulation is not running, so the next click
 * plays again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    internal class PlayStopCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.PlayStopSimulation";
        /// <summary>
        /// Set only by OnSimulate after Record starts; cleared on stop or whenever OnUpdate sees
        /// the simulation not running.
        /// </summary>
        private SimulationController m_activeSimulationController;
        /// <summary>
        /// Tracks whether the stop image and text are already applied, so OnUpdate does not
        /// reassign them on every update while running.
        /// </summary>
        private bool m_isShowingStopImage;

        public PlayStopCapsule()
            : base(CommandName, null, Properties.Resources.PlayRibbonImage, null, "Ribbon Simulation")
        {
            m_activeSimulationController = null;
        }

        protected override void OnInitialize(SpaceClaim.Api.V14.Command command)
        {
            base.OnInitialize(command);
            command.IsWriteBlock = false;
            List<Keys> shortcuts = new List<Keys>();
            // A single shortcut is registered, built by combining Control with three other Keys
            // flags.
            Keys key = Keys.LButton | Keys.MButton | Keys.Back | Keys.Control;
            shortcuts.Add(key);
            command.Shortcuts = shortcuts;
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);

            SpaceClaim.Api.V14.Window window = SpaceClaim.Api.V14.Window.ActiveWindow;
            if (window == null)
            {
                command.IsEnabled = false;
                command.IsChecked = false;
                command.DisabledHint = Properties.Resources.NoWindowDisabledHint;
                // Without a window, the rest of the method, which needs the active simulation and
                // its document, is skipped.
                return;
            }
            command.IsEnabled = true;

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController == null)
            {
                command.Text = Properties.Resources.ActivateForSimulationText;
                command.Hint = Properties.Resources.ActivateForSimulationHint;
                command.Image = Properties.Resources.ActivateSimulationImage;
                m_isShowingStopImage = false;
                command.IsChecked = false;
                // In the activate state the button depends on the basic license, and the disabled
                // hint explains it as a license problem.
                command.IsEnabled = LicenseControl.IsBasicEnabled;
                command.DisabledHint = Properties.Resources.NeedLicenseDisabledHint;
                return;
            }

            if (!simulationController.IsRunning)
            {
                m_activeSimulationController = null;
                command.Image = Properties.Resources.PlayRibbonImage;
                command.Text = Properties.Resources.PlayText;
                command.Hint = Properties.Resources.PlayHint;
                m_isShowingStopImage = false;
                DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);
                // The last frame is Duration times Frequency, e.g. 10 s at 100 Hz gives frame
                // 1000. In playback mode the button is disabled when EndFrame already equals that
                // frame in non-real-time mode, or when CurrentFrame sits on it.
                if ((simulationController.PlaybackMode && simulationController.EndFrame == dynamicsObjects.SimWrapper.Duration * dynamicsObjects.SimWrapper.Frequency && !dynamicsObjects.SimWrapper.RealTime)
                    || (simulationController.PlaybackMode && simulationController.CurrentFrame == dynamicsObjects.SimWrapper.Duration * dynamicsObjects.SimWrapper.Frequency))
                {
                    command.IsEnabled = false;
                    command.DisabledHint = Properties.Resources.EndOfSimulationDisabledHint;
                }
            }
            else if (!m_isShowingStopImage)
            {
                command.Image = Properties.Resources.StopRibbonImage;
                command.Text = Properties.Resources.StopText;
                command.Hint = Properties.Resources.StopHint;
                m_isShowingStopImage = true;
            }
            // Checked only while running and enabled, so the disabled end-of-simulation state
            // never shows as pressed.
            command.IsChecked = simulationController.IsRunning && command.IsEnabled;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            Logger.Info(null, "PlayStopCapsule.OnExecute");
            // A stored controller means this command started the current run, so the click stops
            // it.
            if (m_activeSimulationController != null)
            {
                m_activeSimulationController.Stop(true);
                m_activeSimulationController = null;
            }
            else
            {
                SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
                // With no active simulation, the click activates the plugin instead of playing;
                // playing takes a second click.
                if (simulationController == null)
                    simulationController = SimulationController.ActivatePlugin(null, false, false);
                else
                    OnSimulate();
            }
            // Refreshing right away switches the button between play and stop without waiting for
            // the next update.
            OnUpdate(command);
        }

        /// <summary>
        /// Requires an active simulation, since the controller is used without a null check;
        /// OnExecute calls this only in that case.
        /// </summary>
        public void OnSimulate()
        {
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;

            if (simulationController.IsRunning)
            {
                simulationController.Stop(true);
                m_activeSimulationController = null;
                return;
            }
            // Recording starts only when the document check returns Continue; otherwise
            // m_activeSimulationController stays null.
            if (StructureUtils.CheckDocument() == Result.Continue)
            {
                simulationController.OnBeforePlay();
                DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);
                // In non-real-time playback mode the controller first jumps to EndFrame, so Record
                // begins from there.
                if (!dynamicsObjects.SimWrapper.RealTime && simulationController.PlaybackMode)
                    simulationController.JumpToFrame(simulationController.EndFrame, false, true);

                simulationController.Record();
                m_activeSimulationController = simulationController;
            }
        }

        /// <summary>
        /// Reruns OnUpdate so the button follows a simulation that stops on its own between clicks.
        /// </summary>
        public void OnAnimationStep()
        {
            OnUpdate(Command);
        }
    }

    internal class PlotSelectedCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.PlotSelected";

        public PlotSelectedCapsule()
            : base(CommandName, () => Properties.Resources.PlotSelectedText, () => Properties.Resources.PlotSelectedHint)
        {
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController != null && simulationController.CanSetPlotSelected())
                simulationController.SetPlotSelected();
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController != null)
            {
                Command.IsEnabled = simulationController.CanSetPlotSelected();
                if (Command.IsEnabled)
                    Command.IsChecked = simulationController.IsPlotSelected();
            }
            else
            {
                Command.IsEnabled = false;
                Command.IsChecked = false;
            }
        }
    }
}
