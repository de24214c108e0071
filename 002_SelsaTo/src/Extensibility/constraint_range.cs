/*
 * Builds the settings controls for a linear range: an enable checkbox, lower and upper distance
 * bounds, a maximum force, and elasticity and damping boxes. Each class binds a fixed command name
 * to its base and sets its hint or checked state after base initialization. The text boxes choose
 * a presentation and a PhysicsUtils interval. The two bounds share the distance presentation,
 * RangeInterval and the same hint resource, and differ only in command name and in the number they
 * hand to the base. Nothing here reads other controls or ConstraintTool state.
 */
using SpaceClaim.Api.V14;
using agx;

namespace SelsaTo.Extensibility
{
    public class ConstraintLinearRangeEnableCheckBox : ConstraintControl<ConstraintLinearRangeEnableCheckBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearRangeEnable";

        /// <summary>
        /// The hint lambda fills ConstraintEnableHint's {0} with the lowercased range text; the
        /// label is the shared ConstraintEnable resource.
        /// </summary>
        public ConstraintLinearRangeEnableCheckBox() :
            base(
                commandName,
                () => Properties.Resources.ConstraintEnable,
                () => string.Format(Properties.Resources.ConstraintEnableHint, Properties.Resources.RangeText.ToLower())
                )
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // Applied after base initialization, so the range checkbox starts unchecked.
            command.IsChecked = false;
        }

    }

    public class ConstraintLinearRangeMinRangeTextBox : ConstraintTextBox<ConstraintLinearRangeMinRangeTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMinRange";

        public ConstraintLinearRangeMinRangeTextBox() :
            base(commandName, double.NegativeInfinity)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // A plain resource, not formatted, and the same one the max range box assigns.
            command.Hint = Properties.Resources.ConstraintPrismaticRangeHint;
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            // Bounds are presented as distances, like the lock position box.
            return new DistanceMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.RangeInterval;
        }
    }

    public class ConstraintLinearRangeMaxRangeTextBox : ConstraintTextBox<ConstraintLinearRangeMaxRangeTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMaxRange";

        public ConstraintLinearRangeMaxRangeTextBox() :
            base(commandName, double.PositiveInfinity)
        {
            
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = Properties.Resources.ConstraintPrismaticRangeHint;
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new DistanceMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.RangeInterval;
        }
    }

    public class ConstraintLinearRangeMaxForceTextBox : ConstraintTextBox<ConstraintLinearRangeMaxForceTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearMaxRangeForce";

        public ConstraintLinearRangeMaxForceTextBox() :
            base(commandName, double.PositiveInfinity)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // {0} takes the lowercased force text and {1} the lowercased max-force property text,
            // while the elasticity and damping hints here use the range text.
            command.Hint = string.Format(
                Properties.Resources.ConstraintMaxForceTorqueHint, 
                Properties.Resources.ForceText.ToLower(),
                Properties.Resources.MaxForcePropertyText.ToLower()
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

    public class ConstraintLinearRangeElasticityTextBox : ConstraintTextBox<ConstraintLinearRangeElasticityTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearRangeElasticity";

        public ConstraintLinearRangeElasticityTextBox() :
            base(commandName, 100_000_000)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            command.Hint = string.Format(Properties.Resources.ConstraintElasticityHint, Properties.Resources.RangeText.ToLower());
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

    public class ConstraintLinearRangeDampingTextBox : ConstraintTextBox<ConstraintLinearRangeDampingTextBox>
    {
        const string commandName = "SelsaTo.ConstraintTool.LinearRangeDamping";

        public ConstraintLinearRangeDampingTextBox() :
            base(commandName, 1_000_000.0 / 0.300)
        {

        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);

            // One argument only: the damping template's {0} receives the lowercased range text.
            command.Hint = string.Format(Properties.Resources.ConstraintDampingHint, Properties.Resources.RangeText.ToLower());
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
