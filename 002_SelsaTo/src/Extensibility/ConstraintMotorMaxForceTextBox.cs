/*
 * Supplies the motor's maximum force text box, whose quantity switches between force and torque
 * with ConstraintTool's default constraint type. OnUpdating rebuilds the hint on every update and
 * NumericPresentation re-reads the type on every call, so both follow the current type. Bounds
 * come from the max force interval.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintMotorMaxForceTextBox : ConstraintTextBox<ConstraintMotorMaxForceTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MaxMotorForce";

        /// <summary>
        /// The command name and 100 go to the base constructor.
        /// </summary>
        public ConstraintMotorMaxForceTextBox()
            : base(commandName, 100)
        {
        }

        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            base.OnUpdating(sender, e);
            string s = Resources.ForceText.ToLower();
            // A hinge switches the wording to torque; every other type keeps the force wording.
            if (ConstraintTool.GetDefaultConstraintType() == Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE)
                s = SelsaTo.Properties.Resources.TorqueText.ToLower();
            Command.Hint = string.Format(Resources.ConstraintMaxForceTorqueHint, s, Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            switch (ConstraintTool.GetDefaultConstraintType())
            {
                case Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE:
                    return new TorqueMeasurementUnit(units);
                case Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new ForceMeasurementUnit(units);
                default:
                    // Types other than hinge or prismatic get null instead of a unit presentation.
                    return null;
            }
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ForceIntervalMax;
        }
    }
}
