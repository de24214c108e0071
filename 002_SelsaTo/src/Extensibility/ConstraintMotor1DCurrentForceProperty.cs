/*
 * Provides read-only displays of the force or torque a one-dimensional motor is currently
 * applying, grouped under motor options. Which display appears depends on m_isCylindrical and the
 * wrapper flags. The force class covers a linear single motor or, with the flag set, the linear
 * motor. The torque class covers a non-linear single motor, and its angular subclass covers the
 * angular motor when the flag is set. Values are read from CurrentMotorForce and
 * CurrentMotorTorque without conversion.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintMotor1DCurrentForceProperty
        : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintMotor1DCurrentForceProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        public ConstraintMotor1DCurrentForceProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + Type())
        {
        }

        /// <summary>
        /// Chooses between the linear-motor test and the single-motor test in the condition below.
        /// The field is private, so subclasses cannot change it.
        /// </summary>
        private bool m_isCylindrical;

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            // With the flag set, the linear motor must exist and be enabled. Otherwise a single
            // motor must be linear and enabled, so a rotary single motor is left to the torque
            // class.
            if (m_isCylindrical)
            {
                return wrapper.HasLinearMotor1D && 
                    wrapper.LinearMotorEnabledWithAttribute;
            }
            else
            {
                return wrapper.HasMotor1D && wrapper.IsLinear &&
                    wrapper.MotorEnabledWithAttribute;
            }
        }

        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            return new ForceMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            double force = wrapper.CurrentMotorForce;
            return force;
        }

        private static string Type() => $"{Resources.CurrentConstraintForceText} ";
    }

    internal partial class ConstraintMotor1DCurrentTorqueProperty
        : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintMotor1DCurrentTorqueProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        public ConstraintMotor1DCurrentTorqueProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + Type())
        {
        }

        /// <summary>
        /// The field is protected so the angular subclass can test it. The base condition requires
        /// it false and the subclass requires it true, so the two never qualify together.
        /// </summary>
        protected bool m_isCylindrical;

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            // Requires a single motor that is not linear and is enabled; a linear single motor is
            // left to the force class.
            return !m_isCylindrical && wrapper.HasMotor1D && 
                !wrapper.IsLinear && wrapper.MotorEnabledWithAttribute;
        }

        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            return new TorqueMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            double torque = wrapper.CurrentMotorTorque;
            return torque;
        }

        private static string Type() => $"{Resources.CurrentConstraintTorqueText} ";
    }

    /// <summary>
    /// Adds only the linear prefix. It keeps the inherited condition and still reads
    /// CurrentMotorForce.
    /// </summary>
    internal class ConstraintMotor1DLinearCurrentForceProperty
        : ConstraintMotor1DCurrentForceProperty
    {
        public ConstraintMotor1DLinearCurrentForceProperty()
            : base(() => $"{Resources.LinearPropertyText} ")
        {
        }
    }

    internal class ConstraintMotor1DAngularCurrentTorqueProperty
        : ConstraintMotor1DCurrentTorqueProperty
    {
        public ConstraintMotor1DAngularCurrentTorqueProperty()
            : base(() => $"{Resources.AngularPropertyText} ")
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            // Replaces the single-motor test, so visibility needs m_isCylindrical true,
            // HasAngularMotor1D and AngularMotorEnabledWithAttribute.
            return m_isCylindrical && wrapper.HasAngularMotor1D &&
                wrapper.AngularMotorEnabledWithAttribute;
        }
    }
}
