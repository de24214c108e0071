/*
 * Supplies the motor's damping text box, bounded by the damping interval. Its unit presentation
 * re-reads ConstraintTool's default constraint type on every call: a hinge gives angular damping,
 * a prismatic constraint gives linear damping, and any other type gives null.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintMotorDampingTextBox : ConstraintTextBox<ConstraintMotorDampingTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MotorDamping";

        /// <summary>
        /// 10e6 / 3 is about 3333333.33. It goes to the base constructor together with the command
        /// name.
        /// </summary>
        public ConstraintMotorDampingTextBox()
            : base(commandName, 10e6 / 3)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            // This is set after base initialization. The placeholder is filled with the lowercased
            // motor text.
            command.Hint = string.Format(Resources.ConstraintDampingHint, Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            switch (ConstraintTool.GetDefaultConstraintType())
            {
                case Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE:
                    return new AngularDampingMeasurementUnit(units);
                case Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new LinearDampingMeasurementUnit(units);
                default:
                    return null;
            }
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }
    }
}
