/*
 * Toggle buttons that switch a joint modifier (motor, range or spring) on or off for the current
 * selection through the active SimulationController. The abstract base reads the Modifier property
 * in both update and execute. Update asks the controller whether the modifier can be enabled and
 * whether the selection already has it, and shows the latter as the checked state. Execute passes
 * the opposite of that checked state. Each subclass supplies only its command name, text, image,
 * help topic and modifier value.
 */
using System;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    public abstract class EnableModifierCapsule : TranslationCommandCapsule
    {
        public EnableModifierCapsule(string commandName, Func<string> text, Image image, Func<string> hint, string helpFile, string helpTopic) : base(commandName, text, image, hint, helpFile, helpTopic) { }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            if (simCont != null)
            {
                // With a simulation, the disabled hint refers to the selection; without one, it
                // says that no simulation is active. Either way the hint matches the reason the
                // button is off.
                command.IsEnabled = simCont.CanEnableModifiers(Modifier);
                command.IsChecked = simCont.SelectionHasModifier(Modifier);
                command.DisabledHint = Resources.InvalidSelectionNoConstraintWithModifierDisabledHint;
            }
            else
            {
                command.IsEnabled = false;
                command.IsChecked = false;
                command.DisabledHint = Resources.NoActiveSimulationDisabledHint;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            // Execute relies on IsChecked from the last update. If the selection already has the
            // modifier, the button is checked, so false is passed and the modifier is removed; an
            // unchecked button passes true and adds it.
            if (simCont != null)
                simCont.EnableModifier(Modifier, !command.IsChecked);
        }

        /// <summary>
        /// Each subclass returns one fixed ConstraintWrapper.Modifier value, which is read on every
        /// update and execute.
        /// </summary>
        public abstract ConstraintWrapper.Modifier Modifier { get; }
    }

    public class EnableMotorCapsule : EnableModifierCapsule
    {
        public const string CommandName = "SelsaTo.EnableMotor";

        public EnableMotorCapsule() : base(CommandName, () => Resources.EnableMotorText, Resources.MotorOptionsImage, () => Resources.EnableMotorHint, "JointModifiers", "Motor") { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        public override ConstraintWrapper.Modifier Modifier
        {
            get
            {
                return ConstraintWrapper.Modifier.MOTOR;
            }
        }
    }



    class EnableRangeCapsule : EnableModifierCapsule
    {
        public const string CommandName = "SelsaTo.EnableRange";

        public EnableRangeCapsule() : base(CommandName, () => Resources.EnableRangeText, Resources.RangeOptionsImage, () => Resources.EnableRangeHint, "JointModifiers", "Range") { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        public override ConstraintWrapper.Modifier Modifier
        {
            get { return ConstraintWrapper.Modifier.RANGE; }
        }
    }

    class EnableSpringCapsule : EnableModifierCapsule
    {
        public const string CommandName = "SelsaTo.EnableSpring";

        public EnableSpringCapsule() : base(CommandName, () => Resources.EnableSpringText, Resources.LinearSpring16x16Image, () => Resources.EnableSpringHint, "JointModifiers", "Spring") { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        public override ConstraintWrapper.Modifier Modifier
        {
            get { return ConstraintWrapper.Modifier.SPRING; }
        }
    }
}
