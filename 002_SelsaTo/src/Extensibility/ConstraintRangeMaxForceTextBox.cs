/*
 * Supplies the range's maximum force text box. It always uses force units whatever the constraint
 * type, sets its hint once at initialization, and takes its bounds from the max force interval.
 */
using System;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintRangeMaxForceTextBox : ConstraintTextBox<ConstraintRangeMaxForceTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MaxRangeForce";

        /// <summary>
        /// Positive infinity goes to the base constructor together with the command name.
        /// </summary>
        public ConstraintRangeMaxForceTextBox()
            : base(commandName, Double.PositiveInfinity)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            command.Hint = string.Format(Resources.ConstraintMaxForceTorqueHint, Resources.ForceText.ToLower(), Resources.MaxForcePropertyText.ToLower());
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
}
