/*
 * Holds a simulation settings command and five checkbox commands, each of which toggles one flag
 * on the active simulation's SimulationWrapper. The settings command is enabled only when a window
 * is open and a simulation is activated. Each checkbox's OnUpdate loads the wrapper for the active
 * simulation's document and mirrors its flag into IsChecked. Each OnExecute inverts that flag
 * while the command is enabled. RealTime is locked while video capture is on. The damping and
 * rigid-conditions boxes are shown only when developer mode is enabled in LicenseControl.
 */
using System.Drawing;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility.SimulationOptions
{
    public class SimulationOptionsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ShowSimulationOptions";

        public SimulationOptionsCapsule() : base (
            CommandName, 
            () => Resources.SettingsText, 
            Resources.SettingsImage, 
            () => Resources.SettingsHint,
            "Ribbon Simulation", 
            "Settings")
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // With IsWriteBlock false, SpaceClaim does not wrap this command's execution in a
            // document write block.
            command.IsWriteBlock = false;
            // The disabled hint comes from the no-active-simulation resource; OnUpdate has only
            // one other condition, an open window.
            command.DisabledHint = Resources.NoActiveSimulationDisabledHint;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // Both an open window and IsCurrentActivated are required; if either is missing, the
            // command is disabled.
            command.IsEnabled = Window.ActiveWindow != null && SimulationController.IsCurrentActivated();
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            
        }
    }

    /// <summary>
    /// Checkbox bound to SimulationWrapper.RenderContacts on the active simulation's document.
    /// </summary>
    public class RenderContactsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.CheckBoxes.RenderContacts";

        public RenderContactsCapsule() : base (
            CommandName, 
            label: () => Resources.RenderContactsText,
            hint: () => Resources.RenderContactsHint,
            helpFile: "Ribbon Simulation", 
            helpTopic: "Settings")
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = !(simulationController == null);
            // The && short-circuits, so with no simulation IsEnabled is false and
            // LoadSimulationWrapper is never reached with a null controller.
            command.IsChecked = command.IsEnabled && StructureUtils.LoadSimulationWrapper(simulationController.Document).RenderContacts;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // The click is logged before the enabled check, so it is recorded even when nothing
            // changes.
            Logger.Info(null, "User clicked 'RenderContacts'");
            if (command.IsEnabled)
            {
                SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
                // The controller is fetched again instead of reusing the one read in OnUpdate, and
                // null is checked again before its document is used.
                if (simulationController != null)
                {
                    SimulationWrapper simulation = StructureUtils.LoadSimulationWrapper(simulationController.Document);
                    // The flag is read and written on the same wrapper, so each click flips it:
                    // true becomes false, and false becomes true.
                    simulation.RenderContacts = !simulation.RenderContacts;
                }
            }

        }
    }

    /// <summary>
    /// Checkbox bound to SimulationWrapper.RenderConstraints, with the same enable and toggle flow
    /// as the contacts box.
    /// </summary>
    public class RenderConstraintsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.CheckBoxes.RenderConstraints";

        public RenderConstraintsCapsule() : base (
            CommandName, 
            label: () => Resources.RenderConstraintsText,
            hint: () => Resources.RenderConstraintsHint,
            helpFile: "Ribbon Simulation", 
            helpTopic: "Settings")
        {
        }


        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = !(simulationController == null);
            // Either the null test or IsEnabled alone keeps LoadSimulationWrapper from being
            // reached without a controller.
            command.IsChecked = simulationController != null &&  command.IsEnabled && StructureUtils.LoadSimulationWrapper(simulationController.Document).RenderConstraints;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Logger.Info(null, "User clicked 'RenderConstraints'");
            
            if (command.IsEnabled)
            {
                SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
                if (simulationController != null)
                {
                    SimulationWrapper simulation = StructureUtils.LoadSimulationWrapper(simulationController.Document);
                    simulation.RenderConstraints = !simulation.RenderConstraints;
                }
            }
        }
    }

    /// <summary>
    /// Checkbox bound to SimulationWrapper.RealTime. It is the only box whose enablement depends on
    /// another wrapper flag.
    /// </summary>
    public class RealTimeCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.CheckBoxes.RealTime";

        public RealTimeCapsule() : base (
            CommandName,
            label: () => Resources.RealTimeText,
            hint: () => Resources.RealTimeHint, 
            helpFile: "Ribbon Simulation", 
            helpTopic: "Settings")
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController != null)
            {
                SimulationWrapper simulation = StructureUtils.LoadSimulationWrapper(simulationController.Document);
                // Video capture locks this box. With VideoCapture true the box is disabled and,
                // because IsChecked requires IsEnabled, it also shows unchecked whatever RealTime
                // holds.
                command.IsEnabled = !simulation.VideoCapture;
                command.IsChecked = command.IsEnabled && simulation.RealTime;
            }
            else
            {
                command.IsChecked = false;
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            if (command.IsEnabled)
            {
                // Here the wrapper comes from TryGetActiveSimWrapper rather than from a
                // controller's document; a null result leaves the flag unchanged.
                SimulationWrapper simulation = StructureUtils.TryGetActiveSimWrapper();
                if (simulation != null)
                {
                    simulation.RealTime = !simulation.RealTime;
                }
            }
        }
    }

    /// <summary>
    /// Checkbox bound to SimulationWrapper.CalculateDampingAutomatically, shown only in developer
    /// mode.
    /// </summary>
    public class CalculateDampingAutomaticallyCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.CheckBoxes.CalculateDampingAutomatically";
        public CalculateDampingAutomaticallyCapsule() : base (
            CommandName, 
            label: () => Resources.CalculateDampingAutomaticallyText, 
            hint: () => Resources.CalculateDampingAutomaticallyHint)
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // Visibility follows the developer license. Because IsEnabled copies IsVisible, a user
            // without developer mode gets the box neither shown nor enabled.
            command.IsVisible = LicenseControl.IsDeveloperEnabled;

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController != null)
            {
                SimulationWrapper simulation = StructureUtils.LoadSimulationWrapper(simulationController.Document);
                command.IsEnabled = command.IsVisible;
                // Unlike the contacts and real-time boxes, IsChecked shows the stored flag even
                // when the box is disabled.
                command.IsChecked = simulation.CalculateDampingAutomatically;
            }
            else
            {
                command.IsChecked = false;
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            if (command.IsEnabled)
            {
                SimulationWrapper simulation = StructureUtils.TryGetActiveSimWrapper();
                if (simulation != null)
                {
                    simulation.CalculateDampingAutomatically = !simulation.CalculateDampingAutomatically;
                }
            }
        }
    }

    /// <summary>
    /// Checkbox bound to SimulationWrapper.UseRigidConditions, with the same developer-only gating
    /// as the damping box.
    /// </summary>
    public class UseRigidConditionsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationOptions.CheckBoxes.UseRigidConditions";

        public UseRigidConditionsCapsule() : base (
            CommandName, 
            label: () => Resources.UseRigidConditionsText, 
            hint: () => Resources.UseRigidConditionsHint)
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // As in the damping box, IsEnabled is later copied from this visibility, so without
            // developer mode the box is hidden and disabled.
            command.IsVisible = LicenseControl.IsDeveloperEnabled;

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController != null)
            {
                SimulationWrapper simulation = StructureUtils.LoadSimulationWrapper(simulationController.Document);
                command.IsEnabled = command.IsVisible;
                // IsChecked reflects the stored flag regardless of whether the box is enabled.
                command.IsChecked = simulation.UseRigidConditions;
            }
            else
            {
                command.IsChecked = false;
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            if (command.IsEnabled)
            {
                SimulationWrapper simulation = StructureUtils.TryGetActiveSimWrapper();
                if (simulation != null)
                {
                    // The toggle acts on the wrapper returned by TryGetActiveSimWrapper; when that
                    // is null, nothing changes.
                    simulation.UseRigidConditions = !simulation.UseRigidConditions;
                }
            }
        }
    }
}
