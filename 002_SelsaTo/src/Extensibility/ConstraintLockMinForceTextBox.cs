/*
 * Supplies the lock spring's minimum force text box, whose quantity switches between force and
 * torque with ConstraintTool's default constraint type. OnUpdating rebuilds the hint on every
 * update and NumericPresentation re-reads the type on every call, so both follow the current type.
 * Bounds come from the min force interval.
 */
using System;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockMinForceTextBox : ConstraintTextBox<ConstraintLockMinForceTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MinLockForce";

        /// <summary>
        /// Negative infinity goes to the base constructor together with the command name.
        /// </summary>
        public ConstraintLockMinForceTextBox()
            : base(commandName, Double.NegativeInfinity)
        {
        }

        protected override void OnUpdating(object sender, EventArgs e)
        {
            base.OnUpdating(sender, e);
            string propertyText = Resources.ForceText.ToLower();
            // A hinge switches the wording to torque; every other type keeps the force wording.
            if (ConstraintTool.GetDefaultConstraintType() == Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE)
                propertyText = Resources.TorqueText.ToLower();
            Command.Hint = string.Format(Resources.ConstraintMinForceTorqueHint, propertyText, Resources.SpringText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            switch (ConstraintTool.GetDefaultConstraintType())
            {
                case Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE:
                    return new TorqueMeasurementUnit(units);
                case Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new ForceMeasurementUnit(units);
                // Types other than hinge or prismatic get null instead of a unit presentation.
                default:
                    return null;
            }
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ForceIntervalMin;
        }
    }
}
