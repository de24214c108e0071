/*
 * Exposes motor damping as an editable double within DampingInterval under the motor-options
 * category. The base class targets MotorDamping whenever HasMotor1D holds and chooses linear or
 * angular damping units from the constraint type. The linear and angular variants add a prefix to
 * their names and fix their unit. They also redirect the condition and storage to
 * LinearMotorDamping or AngularMotorDamping. No setter here refuses a value.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintMotor1DDampingProperty
        : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        public ConstraintMotor1DDampingProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// The name is built as the prefix followed by the damping text each time it is requested.
        /// The category stays the motor-options text.
        /// </summary>
        public ConstraintMotor1DDampingProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + Type())
        {
        }

        protected override PhysicsUtils.Interval GetInterval() => PhysicsUtils.DampingInterval;

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasMotor1D;

        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            // Prismatic motors take linear damping units and hinge motors angular ones. Any other
            // constraint type uses the base unit.
            switch (wrapper.CType)
            {
                case ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new LinearDampingMeasurementUnit(units);
                case ConstraintWrapper.ConstraintType.HINGE:
                    return new AngularDampingMeasurementUnit(units);
                default:
                    return base.GetDoubleUnit(wrapper, units);
            }
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorDamping;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, 
            double value)
        {
            // Any value is stored, zero and negatives included, and the setter returns true.
            wrapper.MotorDamping = value;
            return true;
        }

        private static string Type() => $"{Resources.DampingPropertyText}";
    }

    internal class ConstraintMotor1DLinearDampingProperty
        : ConstraintMotor1DDampingProperty
    {
        public ConstraintMotor1DLinearDampingProperty()
            : base(() => $"{Resources.LinearPropertyText} ")
        {
        }

        /// <summary>
        /// Visibility depends on HasLinearMotor1D and is paired with LinearMotorDamping below.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasLinearMotor1D;

        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            // The unit is fixed to linear damping regardless of CType.
            return new LinearDampingMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorDamping;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, 
            double value)
        {
            wrapper.LinearMotorDamping = value;
            return true;
        }
    }

    internal class ConstraintMotor1DAngularDampingProperty
        : ConstraintMotor1DDampingProperty
    {
        public ConstraintMotor1DAngularDampingProperty()
            : base(() => $"{Resources.AngularPropertyText} ")
        {
        }

        /// <summary>
        /// Visibility depends on HasAngularMotor1D; the unit and storage below are fixed to the
        /// angular motor.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasAngularMotor1D;

        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            return new AngularDampingMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorDamping;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, 
            double value)
        {
            wrapper.AngularMotorDamping = value;
            return true;
        }
    }
}
