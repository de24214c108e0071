/*
 * Binds a gamepad axis index to a constraint's one-dimensional motor as an editable integer under
 * motor options. The base class uses MotorGamepadAxis when HasMotor1D holds. Linear and angular
 * variants add a prefix to their names and redirect the condition and storage to their own motor's
 * axis. Every setter refuses a negative index by returning false and leaving the stored axis
 * unchanged.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintMotor1DGamepadAxisProperty
        : PropertyUtils.IntSimpleProperty<ConstraintWrapper>
    {
        public ConstraintMotor1DGamepadAxisProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// The name is the prefix plus the gamepad-axis text, evaluated lazily through delegates.
        /// </summary>
        public ConstraintMotor1DGamepadAxisProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + Type())
        {
        }

        protected override bool GetIntConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasMotor1D;
        }

        protected override int GetIntValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorGamepadAxis;
        }

        protected override bool SetIntValue(ConstraintWrapper wrapper,
                                            int value)
        {
            // A negative index is rejected: -1 returns false with no write, while 0 and above are
            // stored.
            if (value < 0) return false;

            wrapper.MotorGamepadAxis = value;
            return true;
        }

        private static string Type() => $"{Resources.MotorGamepadAxisPropertyText}";
    }

    internal class ConstraintMotor1DLinearGamepadAxisProperty
        : ConstraintMotor1DGamepadAxisProperty
    {
        public ConstraintMotor1DLinearGamepadAxisProperty()
            : base(() => $"{Resources.LinearPropertyText} ")
        {
        }

        /// <summary>
        /// The condition, getter and setter are all overridden so the linear axis never mixes with
        /// MotorGamepadAxis.
        /// </summary>
        protected override bool GetIntConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasLinearMotor1D;
        }

        protected override int GetIntValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorGamepadAxis;
        }

        protected override bool SetIntValue(ConstraintWrapper wrapper, 
            int value)
        {
            if (value < 0) return false;

            wrapper.LinearMotorGamepadAxis = value;
            return true;
        }
    }

    internal class ConstraintMotor1DAngularGamepadAxisProperty
        : ConstraintMotor1DGamepadAxisProperty
    {
        public ConstraintMotor1DAngularGamepadAxisProperty()
            : base(() => $"{Resources.AngularPropertyText} ")
        {
        }

        protected override bool GetIntConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasAngularMotor1D;
        }

        protected override int GetIntValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorGamepadAxis;
        }

        protected override bool SetIntValue(ConstraintWrapper wrapper, 
            int value)
        {
            // Applies the same lower bound as the base, so only indices of 0 or more reach
            // AngularMotorGamepadAxis.
            if (value < 0) return false;

            wrapper.AngularMotorGamepadAxis = value;
            return true;
        }
    }
}
