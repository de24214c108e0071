/*
 * Supplies the range's maximum torque text box. It always uses torque units whatever the
 * constraint type, sets its hint once at initialization, and takes its bounds from the max torque
 * interval.
 */
using System;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintRangeMaxTorqueTextBox : ConstraintTextBox<ConstraintRangeMaxTorqueTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MaxRangeTorque";

        /// <summary>
        /// Positive infinity goes to the base constructor together with the command name.
        /// </summary>
        public ConstraintRangeMaxTorqueTextBox()
            : base(commandName, Double.PositiveInfinity)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            command.Hint = string.Format(Resources.ConstraintMaxForceTorqueHint, Resources.TorqueText.ToLower(), Resources.MaxTorquePropertyText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new TorqueMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.TorqueIntervalMax;
        }
    }
}
