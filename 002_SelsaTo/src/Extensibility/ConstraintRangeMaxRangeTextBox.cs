/*
 * Supplies the maximum range text box, read as an angle for a hinge and as a distance for a
 * prismatic constraint. On every update the hint is picked from ConstraintTool's default
 * constraint type, and NumericPresentation re-reads that type on every call. Bounds come from the
 * range interval.
 */
using System;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintRangeMaxRangeTextBox : ConstraintTextBox<ConstraintRangeMaxRangeTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MaxRange";

        /// <summary>
        /// Positive infinity goes to the base constructor together with the command name.
        /// </summary>
        public ConstraintRangeMaxRangeTextBox()
            : base(commandName, Double.PositiveInfinity)
        {
        }

        protected override void OnUpdating(object sender, EventArgs e)
        {
            base.OnUpdating(sender, e);
            // A hinge gets the hinge range hint. Every other type, not only prismatic, gets the
            // prismatic one.
            if (ConstraintTool.GetDefaultConstraintType() == Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE)
                Command.Hint = Resources.ConstraintHingeRangeHint;
            else
                Command.Hint = Resources.ConstraintPrismaticRangeHint;
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            switch (ConstraintTool.GetDefaultConstraintType())
            {
                case Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE:
                    return new AngleMeasurementUnit(units);
                case Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new DistanceMeasurementUnit(units);
                // Types other than hinge or prismatic get null instead of a unit presentation.
                default:
                    return null;
            }
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.RangeInterval;
        }
    }
}
