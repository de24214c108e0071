/*
 * Builds the rotational settings controls: a motor group with checkboxes for enabling, lock at
 * zero speed and automatic torque, plus speed, torque-limit, elasticity and damping boxes. A lock
 * group adds an enable checkbox, a position box and a minimum torque box. Each class binds its
 * command name to ConstraintControl or ConstraintTextBox and sets its checked state or hint after
 * base initialization. The text boxes pick angle or torque presentations and a PhysicsUtils
 * interval, several of which are shared with the linear controls. The two motor torque boxes read
 * ConstraintTool.AngularMotorAutoGenerateTorque on update and are disabled while it is true.
 */
using SpaceClaim.Api.V14;
using agx;

namespace SelsaTo.Extensibility
{
    public class ConstraintAngularMotorEnableCheckBox : ConstraintControl<ConstraintAngularMotorEnableCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMotorEnable";

        /// <summary>
        /// Label and hint are lambdas, so ConstraintEnable and the formatted hint are looked up
        /// when the base calls them, not at construction.
        /// </summary>
        public ConstraintAngularMotorEnableCheckBox() :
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

            // Set after the base has initialized the command, so the rotational motor checkbox
            // starts unchecked.
            command.IsChecked = false;
        }
    }

    public class ConstraintAngularMotorSpeedTextBox : ConstraintTextBox<ConstraintAngularMotorSpeedTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMotorSpeed";

        public ConstraintAngularMotorSpeedTextBox() :
            base(commandName, System.Math.PI)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(Properties.Resources.ConstraintSpeedHint, Properties.Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            // Angular speed presentation, built fresh for each call from the given units.
            return new AngularSpeedMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }
    }

    public class ConstraintAngularMotorLockAtZeroSpeedCheckBox : ConstraintControl<ConstraintAngularMotorLockAtZeroSpeedCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMotorLockAtZeroSpeed";

        public ConstraintAngularMotorLockAtZeroSpeedCheckBox() :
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

    public class ConstraintAngularMotorAutoGenerateTorqueCheckBox : ConstraintControl<ConstraintAngularMotorAutoGenerateTorqueCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMotorAutoGenerateTorque";

        public ConstraintAngularMotorAutoGenerateTorqueCheckBox() :
            base(
                commandName,
                () => Properties.Resources.MotorAutoGenerateTorqueText,
                () => Properties.Resources.MotorAutoGenerateTorqueHint
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // Starts checked, matching the linear auto-force checkbox.
            command.IsChecked = true;
        }
    }

    public class ConstraintAngularMotorMinTorqueTextBox : ConstraintTextBox<ConstraintAngularMotorMinTorqueTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMinMotorTorque";

        public ConstraintAngularMotorMinTorqueTextBox() :
            base(commandName, -100)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintMinForceTorqueHint, 
                Properties.Resources.TorqueText.ToLower(),
                Properties.Resources.MotorText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            // Torque presentation, built fresh for each call from the units passed in.
            return new TorqueMeasurementUnit(units);
        }

        /// <summary>
        /// Replaces the base update handler without calling it. The sender has to be a Command,
        /// because the as-cast gives null otherwise and the assignment then throws
        /// NullReferenceException.
        /// </summary>
        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            var command = sender as Command;
            // True in ConstraintTool.AngularMotorAutoGenerateTorque gives IsEnabled false, so the
            // minimum torque cannot be edited while automatic torque is set.
            command.IsEnabled = !ConstraintTool.AngularMotorAutoGenerateTorque;
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.TorqueIntervalMin;
        }
    }

    public class ConstraintAngularMotorMaxTorqueTextBox : ConstraintTextBox<ConstraintAngularMotorMaxTorqueTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMaxMotorTorque";

        public ConstraintAngularMotorMaxTorqueTextBox() :
            base(commandName, 100)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintMaxForceTorqueHint,
                Properties.Resources.TorqueText.ToLower(),
                Properties.Resources.MotorText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new TorqueMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            // TorqueIntervalMax here, while the minimum box returns TorqueIntervalMin.
            return PhysicsUtils.TorqueIntervalMax;
        }

        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            var command = sender as Command;
            // Same condition as the minimum torque box, so both torque limits follow one setting.
            command.IsEnabled = !ConstraintTool.AngularMotorAutoGenerateTorque;
        }
    }

    public class ConstraintAngularMotorElasticityTextBox : ConstraintTextBox<ConstraintAngularMotorElasticityTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMotorElasticity";

        public ConstraintAngularMotorElasticityTextBox() :
            base(commandName, 100_000_000)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(Properties.Resources.ConstraintElasticityHint, Properties.Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new AngularElasticityMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }
    }

    public class ConstraintAngularMotorDampingTextBox : ConstraintTextBox<ConstraintAngularMotorDampingTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMotorDamping";

        public ConstraintAngularMotorDampingTextBox() :
            base(commandName, 1_000_000.0 / 0.300)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(Properties.Resources.ConstraintDampingHint, Properties.Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new AngularDampingMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }
    }

    public class ConstraintAngularLockEnableCheckBox : ConstraintControl<ConstraintAngularLockEnableCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularLockEnable";

        /// <summary>
        /// Opens the rotational lock group; the hint lambda formats ConstraintEnableHint with the
        /// lowercased spring text.
        /// </summary>
        public ConstraintAngularLockEnableCheckBox() :
            base(commandName,
                () => Properties.Resources.ConstraintEnable,
                () => string.Format(Properties.Resources.ConstraintEnableHint, Properties.Resources.SpringText.ToLower())
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // Applied after base initialization, so the lock checkbox starts unchecked.
            command.IsChecked = false;
        }
    }

    public class ConstraintAngularLockPositionTextBox : ConstraintTextBox<ConstraintAngularLockPositionTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularLockPosition";

        public ConstraintAngularLockPositionTextBox() :
            base(commandName, 0)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // {0} gets the lowercased angle text and {1} the lowercased motor text; a template
            // needing a third placeholder would throw FormatException.
            command.Hint =  string.Format(
                Properties.Resources.ConstraintPositionHint,
                Properties.Resources.AnglePropertyText.ToLower(),
                Properties.Resources.MotorText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new AngleMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.PositionInterval;
        }
    }

    public class ConstraintAngularLockMinTorqueTextBox : ConstraintTextBox<ConstraintAngularLockMinTorqueTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.AngularMinLockTorque";

        public ConstraintAngularLockMinTorqueTextBox() :
            base(commandName, double.NegativeInfinity)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // {0} is the lowercased torque text and {1} the lowercased spring text.
            command.Hint = string.Format(
                Properties.Resources.ConstraintMinForceTorqueHint, 
                Properties.Resources.TorqueText.ToLower(), 
                Properties.Resources.SpringText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new TorqueMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            // Shares TorqueIntervalMin with the motor's minimum torque box.
            return PhysicsUtils.TorqueIntervalMin;
        }
    }
}
