/*
 * Supplies the minimum and maximum force limits of a constraint's one-dimensional lock as a pair
 * of range properties. ConstraintLock1DForceProperty maps the two ends onto LockMinForce and
 * LockMaxForce and shows them only for prismatic constraints. The concrete Min and Max classes
 * differ solely in the min flag handed to ForceRangeProperty. An abstract linear variant redirects
 * the condition and storage to the LinearLock fields, again split into Min and Max classes.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal abstract partial class ConstraintLock1DForceProperty
        : ForceRangeProperty
    {
        public ConstraintLock1DForceProperty(bool min)
            : this(PropertyUtils.EmptyString(), min)
        {
        }

        /// <summary>
        /// The prefix is joined to the lock-options text. The min flag is forwarded so the range
        /// base knows which end this instance edits.
        /// </summary>
        public ConstraintLock1DForceProperty(System.Func<string> prefix, bool min)
            : base(() => prefix() + Properties.Resources.ConstraintLockOptions, min)
        {
        }

        /// <summary>
        /// Visibility depends on the constraint type rather than on HasLock1D. Hinge constraints
        /// use the torque property, which works over the same LockMinForce and LockMaxForce fields.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC;

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LockMinForce;
            return value;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LockMaxForce;
            return value;
        }

        /// <summary>
        /// Any value, negative included, is written, and the setter returns true.
        /// </summary>
        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper,
                                                  double value)
        {
            wrapper.LockMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper,
                                                  double value)
        {
            wrapper.LockMaxForce = value;
            return true;
        }
    }

    internal class ConstraintLock1DMinForceProperty
        : ConstraintLock1DForceProperty
    {
        /// <summary>
        /// Passing true selects the minimum end of the range; the Max class below passes false.
        /// </summary>
        public ConstraintLock1DMinForceProperty()
            : base(true)
        {
        }
    }

    internal class ConstraintLock1DMaxForceProperty
        : ConstraintLock1DForceProperty
    {
        public ConstraintLock1DMaxForceProperty()
            : base(false)
        {
        }
    }

    /// <summary>
    /// Overrides the condition and all four accessors, so only the LinearLock fields are read or
    /// written. It is shown when HasLinearLock1D holds.
    /// </summary>
    internal abstract class ConstraintLock1DLinearForceProperty
        : ConstraintLock1DForceProperty
    {
        public ConstraintLock1DLinearForceProperty(bool min)
            : base(() => $"{Resources.LinearPropertyText} ",
                   min)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasLinearLock1D;

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LinearLockMinForce;
            return value;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LinearLockMaxForce;
            return value;
        }

        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper,
                                                  double value)
        {
            wrapper.LinearLockMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper,
                                                  double value)
        {
            wrapper.LinearLockMaxForce = value;
            return true;
        }
    }

    internal class ConstraintLock1DLinearMinForceProperty
        : ConstraintLock1DLinearForceProperty
    {
        public ConstraintLock1DLinearMinForceProperty()
            : base(true)
        {
        }
    }

    internal class ConstraintLock1DLinearMaxForceProperty
        : ConstraintLock1DLinearForceProperty
    {
        public ConstraintLock1DLinearMaxForceProperty()
            : base(false)
        {
        }
    }
}
