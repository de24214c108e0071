/*
 * Binds ribbon check boxes and text boxes to the simulation settings stored in the active
 * document's SimulationWrapper. Each capsule runs the same cycle. OnUpdate enables the command
 * only while SimulationController.ActiveSimulationOrNull returns a controller, and copies the
 * stored value into the control. A TextChanged handler parses the typed text with the document's
 * units, writes an accepted value inside SpaceClaimUtils.ExecuteTask, and then rewrites the text
 * from the wrapper. The speed factor box and both of its label commands also require
 * wrapper.RealTime, so all three switch on and off together.
 */
using System;
using System.Drawing;
using agxCollide;
using Microsoft.Win32;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using Task = SpaceClaim.Api.V14.Task;

namespace SelsaTo.Extensibility.SimulationOptions
{
    #region Check Boxes

    public class VideoCaptureCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.CheckBoxes.VideoCapture";

        public VideoCaptureCapsule() : base(CommandName,
            () => Properties.Resources.VideoCaptureText,
            () => Properties.Resources.VideoCaptureHint)
        { }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            SimulationController controller = SimulationController.ActiveSimulationOrNull;

            command.IsEnabled = controller != null;
            // The && short-circuits, so the wrapper is loaded and controller.Document is read only
            // when a controller exists; with no simulation the box is both disabled and unchecked.
            command.IsChecked = command.IsEnabled && StructureUtils.LoadSimulationWrapper(controller.Document).VideoCapture;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // IsEnabled is the value left by the last OnUpdate. The controller is fetched again
            // here, and the stored flag is flipped in place rather than set from the check box
            // state.
            if (command.IsEnabled)
            {
                SimulationController controller = SimulationController.ActiveSimulationOrNull;
                SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(controller.Document);

                wrapper.VideoCapture = !wrapper.VideoCapture;
            }
        }
    }

    #endregion

    #region Text Boxes

    public class DurationCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.TextBoxes.Duration";

        public DurationCapsule() : base(CommandName, label: null, hint: () => Properties.Resources.DurationHint, helpFile: "Ribbon Simulation", helpTopic: "Settings")
        { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);

            // The handler is attached once here; OnUpdate only pushes values into the text and
            // never reads what the user typed.
            command.TextChanged += Command_TextChanged;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = controller != null;
            if(command.IsEnabled)
            {
                SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(controller.Document);
                SetText(command, controller.Document, wrapper);
            }
        }
        private void Command_TextChanged(object sender, CommandTextChangedEventArgs e)
        {
            double duration;

            SimulationController   controller = SimulationController.ActiveSimulationOrNull;
            if (controller == null) { return; }
            SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(controller.Document);

            base.Command.Text.Split(' ');

            TimeMeasurementUnit numeric = new TimeMeasurementUnit(controller.Document.Units);
            // TryParse reads the text in the document's time units and succeeds only when the
            // value lies in PhysicsUtils.TimeInterval; on failure the wrapper is left untouched.
            if (UnitHelper.TryParse(base.Command.Text, numeric, out duration, PhysicsUtils.TimeInterval))
            {
                SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeDuration, delegate
                {
                    wrapper.Duration = duration;
                });
            }
            // This runs whether or not parsing succeeded: rejected text is replaced by the stored
            // duration, and accepted text is shown again in the unit's own format.
            SetText(Command, controller.Document, wrapper);
        }

        private void SetText(Command command, Document doc, SimulationWrapper wrapper)
        {
            // Builds the TimeMeasurementUnit from the same document units that the parse uses, so
            // the text is shown in the units it is read in.
            TimeMeasurementUnit numeric = new TimeMeasurementUnit(doc.Units);
            command.Text = numeric.Format(wrapper.Duration);
        }
    }

    public class SpeedControllerCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.TextBoxes.SpeedController";

        public SpeedControllerCapsule() : base(CommandName, label: null, hint: () => Properties.Resources.OfRealTimeHint, helpFile: "Ribbon Simulation", helpTopic: "Settings")
        { }

        protected override void OnInitialize(Command command)
        {
            command.TextChanged += Command_TextChanged;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = controller != null;
            if(command.IsEnabled)
            {
                SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(controller.Document);
                // The box stays disabled unless real-time playback is on; while disabled its text
                // is not refreshed and keeps whatever it last showed.
                command.IsEnabled = command.IsEnabled && wrapper.RealTime;
                if (command.IsEnabled)
                {
                    SetText(command, wrapper);
                }
            }
        }
        private void Command_TextChanged(object sender, CommandTextChangedEventArgs e)
        {
            double speedFactor;

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(controller.Document);
                PercentMeasurementUnit numeric = new PercentMeasurementUnit(controller.Document.Units);
                // The percentage is parsed with the document's units and is stored only if it
                // falls within PhysicsUtils.SpeedFactorInterval.
                if (UnitHelper.TryParse(base.Command.Text, numeric, out speedFactor, PhysicsUtils.SpeedFactorInterval))
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeSpeedFactor, delegate
                    {
                        wrapper.SpeedFactor = speedFactor;
                    });

                    // The threshold is the reciprocal of JournalFrequency. With 50 it is 0.02, and
                    // any lower factor produces a warning showing Math.Round(0.02 * 100, 2) = 2.
                    double minSpeedFactor = 1 / wrapper.JournalFrequency;
                    // Compares the value read back from the wrapper after the task, not the parsed
                    // number.
                    if (wrapper.SpeedFactor < minSpeedFactor)
                    {
                        Logger.WarnUser(controller.Document, Properties.Resources.TooSlowPlaybackWarning, Math.Round(minSpeedFactor * 100, 2));
                    }
                }
                SetText(Command, wrapper);
            }
        }

        private void SetText(Command command, SimulationWrapper wrapper)
        {
            // The active controller is fetched again only for its document units; with no active
            // simulation the text is left as it is.
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                PercentMeasurementUnit numeric = new PercentMeasurementUnit(controller.Document.Units);
                command.Text = numeric.Format(wrapper.SpeedFactor);
            }
        }
    }

    public class SpeedControllerOfRealTimeCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.TextBoxes.SpeedControllerOfRealTime";

        public SpeedControllerOfRealTimeCapsule() 
            : base(CommandName,
            () => Properties.Resources.SimulationSpeedFactorUnitText,
            () => Properties.Resources.SimulationSpeedFactorHint,
            "Ribbon Simulation", "Settings"
            )
        { }

        /// <summary>
        /// Runs OnUpdate at once, so callers can refresh the enabled state without waiting for the
        /// next update pass.
        /// </summary>
        public void ForceUpdate()
        {
            OnUpdate(Command);
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            // Enabled only while a simulation is active and real time is on, the same rule
            // SpeedControllerCapsule applies.
            command.IsEnabled = controller != null && StructureUtils.LoadSimulationWrapper(controller.Document).RealTime;
        }

        /// <summary>
        /// Empty: clicking this command changes nothing.
        /// </summary>
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
        }
    }

    public class SpeedControllerLabelCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.TextBoxes.SpeedControllerLabel";

        public SpeedControllerLabelCapsule() : base(CommandName,
            ()=>Properties.Resources.SimulationSpeedFactorText,
            ()=>Properties.Resources.SimulationSpeedFactorHint,
            "Ribbon Simulation", "Settings"
            )
        { }

        public void ForceUpdate()
        {
            OnUpdate(Command);
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);


            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            // Same rule as SpeedControllerOfRealTimeCapsule, so both labels and the speed box
            // enable and disable together.
            command.IsEnabled = controller != null && StructureUtils.LoadSimulationWrapper(controller.Document).RealTime;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
        }
    }

    public class FrequencyCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.TextBoxes.Frequency";

        public FrequencyCapsule() : base(CommandName, label: null, hint: () => Properties.Resources.FrequencyHint, helpFile: "Ribbon Simulation", helpTopic: "Settings")
        { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);

            command.TextChanged += Command_TextChanged;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = controller != null;
            if(command.IsEnabled)
            {
                SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(controller.Document);
                SetText(command, controller.Document, wrapper);
            }
        }
        private void Command_TextChanged(object sender, CommandTextChangedEventArgs e)
        {
            #region PreConditions
            // Unlike the other handlers, this one also checks the active window, its document and
            // the loaded wrapper, and loads the wrapper from the window's document.
            Window window = Window.ActiveWindow;
            if (window == null) { return; }
            Document doc = window.Document;
            if (doc == null) { return; }
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller == null) { return; }
            SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(doc);
            if(wrapper == null){ return; }
            #endregion

            double frequency;
            TimeMeasurementUnit numeric = new TimeMeasurementUnit(doc.Units);
            // The text is parsed as a time within PhysicsUtils.TimeStepInterval, and its
            // reciprocal is stored: a parsed step of 0.01 stores 1 / 0.01 = 100.
            if (UnitHelper.TryParse(base.Command.Text, numeric, out frequency, PhysicsUtils.TimeStepInterval))
            {
                SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeFrequency, delegate
                {
                    wrapper.Frequency = 1 / frequency;
                });
            }
            SetText(Command, doc, wrapper);
        }

        private void SetText(Command command, Document document, SimulationWrapper wrapper)
        {
            // Shows the stored frequency with a fixed "Hz" suffix through UnitHelper.Format,
            // without using the document's units.
            command.Text = UnitHelper.Format(wrapper.Frequency, "Hz");
        }
    }
    #endregion
}
