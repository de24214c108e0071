/*
 * Builds the settings controls for a linear lock: one checkbox and several numeric text boxes.
 * Each is a subclass that names itself as the generic argument of ConstraintControl or
 * ConstraintTextBox. Every class fixes a command name and hands it to its base constructor,
 * together with either a number or lambdas for label and hint. On initialization each class lets
 * the base run first and only then sets its own checked state or hint, so its value is the one
 * left in place. The text boxes also pick a measurement presentation for the caller's units and an
 * interval from PhysicsUtils. No class in this file reads the state of another.
 */
using SpaceClaim.Api.V14;
using agx;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
    public class ConstraintLinearLockEnableCheckBox : ConstraintControl<ConstraintLinearLockEnableCheckBox>
    {
        /// <summary>
        /// Every command name in these files starts with "SelsaTo.ConstraintTool." and no two of
        /// them are the same.
        /// </summary>
        const string commandName = "SelsaTo.ConstraintTool.LinearLockEnable";

        /// <summary>
        /// Label and hint are passed as lambdas, so the resource lookups and the string.Format call
        /// run each time the base invokes them, not when this object is constructed.
        /// </summary>
        public ConstraintLinearLockEnableCheckBox() :
            base(commandName,
                () => Properties.Resources.ConstraintEnable,
                () => string.Format(Properties.Resources.ConstraintEnableHint, Properties.Resources.SpringText.ToLower())
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // This assignment comes after base initialization, so the checkbox starts unchecked
            // whatever the base set.
            command.IsChecked = false;
        }
    }

    public class ConstraintLinearLockPositionTextBox : ConstraintTextBox<ConstraintLinearLockPositionTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearLockPosition";

        public ConstraintLinearLockPositionTextBox() :
            base(commandName, 0)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // string.Format puts the lowercased position text into the template's {0} and the
            // lowercased spring text into {1}. ToLower follows the current culture, and a template
            // that asks for a placeholder beyond {1} would throw FormatException.
            command.Hint = string.Format(
                Properties.Resources.ConstraintPositionHint,
                Properties.Resources.PositionPropertyText.ToLower(),
                Properties.Resources.SpringText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new DistanceMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            // Returns the PositionInterval object from PhysicsUtils, which is also used by the
            // angular position box.
            return PhysicsUtils.PositionInterval;
        }
    }

    public class ConstraintLinearLockMinForceTextBox : ConstraintTextBox<ConstraintLinearLockMinForceTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMinLockForce";

        public ConstraintLinearLockMinForceTextBox() :
            base(commandName, double.NegativeInfinity)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintMinForceTorqueHint,
                Properties.Resources.ForceText.ToLower(),
                Properties.Resources.SpringText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            // A new presentation object is created on every call, built from the units the caller
            // passes in.
            return new ForceMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ForceIntervalMin;
        }
    }

    public class ConstraintLinearLockMaxForceTextBox : ConstraintTextBox<ConstraintLinearLockMaxForceTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMaxLockForce";

        public ConstraintLinearLockMaxForceTextBox() :
            base(commandName, double.PositiveInfinity)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintMaxForceTorqueHint, 
                Properties.Resources.ForceText.ToLower(),
                Properties.Resources.SpringText.ToLower()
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
    }

    public class ConstraintLinearLockElasticityTextBox : ConstraintTextBox<ConstraintLinearLockElasticityTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearLockElasticity";

        public ConstraintLinearLockElasticityTextBox() :
            base(commandName, 100_000_000)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintElasticityHint,
                Properties.Resources.SpringText.ToLower()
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

    public class ConstraintLinearLockDampingTextBox : ConstraintTextBox<ConstraintLinearLockDampingTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearLockDamping";

        public ConstraintLinearLockDampingTextBox() :
            base(commandName, 1_000_000.0 / 0.300)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(
                Properties.Resources.ConstraintDampingHint,
                Properties.Resources.SpringText.ToLower()
                );
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new LinearDampingMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }
    }
}
