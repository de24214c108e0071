/*
 * Binds a gamepad button index to a constraint's one-dimensional motor, in the same way as the
 * axis property. MotorGamepadButton is used when HasMotor1D holds. Linear and angular variants
 * redirect the condition and storage to their own motor's button. Every setter refuses a negative
 * index.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintMotor1DGamepadButtonProperty
        : PropertyUtils.IntSimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Builds both labels directly instead of chaining to the prefix constructor. The name is
        /// the button text alone, without going through PropertyUtils.EmptyString.
        /// </summary>
        public ConstraintMotor1DGamepadButtonProperty()
            : base(() => $"{Resources.ConstraintMotorOptions}",
                   () => $"{Resources.MotorGamepadButtonPropertyText}")
        {
        }

        /// <summary>
        /// The variants use this constructor, so their name becomes their prefix followed by the
        /// button text from Type.
        /// </summary>
        public ConstraintMotor1DGamepadButtonProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + Type())
        {
        }

        protected override bool GetIntConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasMotor1D;
        }

        protected override int GetIntValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorGamepadButton;
        }

        protected override bool SetIntValue(ConstraintWrapper wrapper,
                                            int value)
        {
            // An index below 0 returns false and leaves MotorGamepadButton as it was; 0 is
            // accepted.
            if (value < 0) return false;

            wrapper.MotorGamepadButton = value;
            return true;
        }

        private static string Type() => $"{Resources.MotorGamepadButtonPropertyText}";
    }

    internal class ConstraintMotor1DLinearGamepadButtonProperty
        : ConstraintMotor1DGamepadButtonProperty
    {
        public ConstraintMotor1DLinearGamepadButtonProperty()
            : base(() => $"{Resources.LinearPropertyText} ")
        {
        }

        /// <summary>
        /// Visibility depends on HasLinearMotor1D and is paired with LinearMotorGamepadButton
        /// below.
        /// </summary>
        protected override bool GetIntConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasLinearMotor1D;
        }

        protected override int GetIntValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorGamepadButton;
        }

        protected override bool SetIntValue(ConstraintWrapper wrapper, 
            int value)
        {
            if (value < 0) return false;

            wrapper.LinearMotorGamepadButton = value;
            return true;
        }
    }

    internal class ConstraintMotor1DAngularGamepadButtonProperty
        : ConstraintMotor1DGamepadButtonProperty
    {
        public ConstraintMotor1DAngularGamepadButtonProperty()
            : base(() => $"{Resources.AngularPropertyText} ")
        {
        }

        /// <summary>
        /// Visibility depends on HasAngularMotor1D. The getter and setter target
        /// AngularMotorGamepadButton under the same non-negative rule.
        /// </summary>
        protected override bool GetIntConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasAngularMotor1D;
        }

        protected override int GetIntValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorGamepadButton;
        }

        protected override bool SetIntValue(ConstraintWrapper wrapper, 
            int value)
        {
            if (value < 0) return false;

            wrapper.AngularMotorGamepadButton = value;
            return true;
        }
    }
}
