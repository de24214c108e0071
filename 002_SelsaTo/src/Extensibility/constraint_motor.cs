/*
 * Builds the settings controls for a linear motor: checkboxes for enabling, lock at zero speed and
 * automatic force, and numeric boxes for speed, force limits, elasticity and damping. Each class
 * binds a fixed command name to ConstraintControl or ConstraintTextBox. It lets base
 * initialization run before setting its own checked state or hint, and the text boxes pick a
 * presentation and a PhysicsUtils interval. The minimum and maximum force boxes share state with
 * ConstraintTool: whenever their update handler runs they read LinearMotorAutoGenerateForce and
 * are disabled while it is true.
 */
using SpaceClaim.Api.V14;
using agx;

namespace SelsaTo.Extensibility
{
    public class ConstraintLinearMotorEnableCheckBox : ConstraintControl<ConstraintLinearMotorEnableCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMotorEnable";

        /// <summary>
        /// Only the hint mentions the motor; the label resource, ConstraintEnable, is the same one
        /// the lock and range enable boxes use.
        /// </summary>
        public ConstraintLinearMotorEnableCheckBox() :
            base(
                commandName,
                () => Properties.Resources.ConstraintEnable,
                () => string.Format(Properties.Resources.ConstraintEnableHint, Properties.Resources.MotorText.ToLower())
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.IsChecked = false;
        }
    }

    public class ConstraintLinearMotorSpeedTextBox : ConstraintTextBox<ConstraintLinearMotorSpeedTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMotorSpeed";

        public ConstraintLinearMotorSpeedTextBox() :
            base(commandName, 0.1)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // ConstraintSpeedHint receives a single argument, the lowercased motor text, as its
            // {0}.
            command.Hint = string.Format(Properties.Resources.ConstraintSpeedHint, Properties.Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new LinearSpeedMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }
    }

    public class ConstraintLinearMotorLockAtZeroSpeedCheckBox : ConstraintControl<ConstraintLinearMotorLockAtZeroSpeedCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMotorLockAtZeroSpeed";

        /// <summary>
        /// The label is the SpringAtZeroSpeedLabel resource, the same one the angular
        /// lock-at-zero-speed checkbox uses, and neither lambda formats anything.
        /// </summary>
        public ConstraintLinearMotorLockAtZeroSpeedCheckBox() :
            base(
                commandName,
                () => Properties.Resources.SpringAtZeroSpeedLabel,
                () => Properties.Resources.ConstraintMotorLockAtZeroSpeedHint
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.IsChecked = false;
        }
    }

    public class ConstraintLinearMotorAutoGenerateForceCheckBox : ConstraintControl<ConstraintLinearMotorAutoGenerateForceCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMotorAutoGenerateForce";

        public ConstraintLinearMotorAutoGenerateForceCheckBox() :
            base(
                commandName,
                () => Properties.Resources.MotorAutoGenerateForceText,
                () => Properties.Resources.MotorAutoGenerateForceHint
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // Set after base initialization, so this checkbox starts checked, like the angular
            // auto-torque checkbox and unlike the enable and lock-at-zero-speed boxes.
            command.IsChecked = true;
        }
    }

    public class ConstraintLinearMotorMinForceTextBox : ConstraintTextBox<ConstraintLinearMotorMinForceTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMinMotorForce";

        public ConstraintLinearMotorMinForceTextBox() :
            base(commandName, -100)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintMinForceTorqueHint,
                Properties.Resources.ForceText.ToLower(),
                Properties.Resources.MotorText.ToLower()
                );
        }

        /// <summary>
        /// Overrides the update handler without calling base, so the base handler's work does not
        /// run for this box. The sender must be a Command, because the as-cast yields null for
        /// anything else and the next line would then throw NullReferenceException.
        /// </summary>
        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            var command = sender as Command;
            // Reads ConstraintTool.LinearMotorAutoGenerateForce on each update. For example, true
            // gives IsEnabled false, so the box is greyed out, and it becomes editable once that
            // setting is false.
            command.IsEnabled = !ConstraintTool.LinearMotorAutoGenerateForce;
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new ForceMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ForceIntervalMin;
        }
    }

    public class ConstraintLinearMotorMaxForceTextBox : ConstraintTextBox<ConstraintLinearMotorMaxForceTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMaxMotorForce";

        public ConstraintLinearMotorMaxForceTextBox() :
            base(commandName, 100)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintMaxForceTorqueHint,
                Properties.Resources.ForceText.ToLower(),
                Properties.Resources.MotorText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new ForceMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ForceIntervalMax;
        }

        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            var command = sender as Command;
            // Same rule as the minimum force box, so both force limits follow one setting.
            command.IsEnabled = !ConstraintTool.LinearMotorAutoGenerateForce;
        }
    }

    public class ConstraintLinearMotorElasticityTextBox : ConstraintTextBox<ConstraintLinearMotorElasticityTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMotorElasticity";

        public ConstraintLinearMotorElasticityTextBox() :
            base(commandName, 100_000_000)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintElasticityHint,
                Properties.Resources.MotorText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new LinearElasticityMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }
    }

    public class ConstraintLinearMotorDampingTextBox : ConstraintTextBox<ConstraintLinearMotorDampingTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMotorDamping";

        public ConstraintLinearMotorDampingTextBox() :
            base(commandName, 1_000_000.0 / 0.300)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintDampingHint,
                Properties.Resources.MotorText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            // Uses the linear damping presentation; the angular motor box uses
            // AngularDampingMeasurementUnit, while both share DampingInterval.
            return new LinearDampingMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }
    }
}
