/*
 * Supplies the minimum and maximum torque limits of a constraint's one-dimensional lock for hinge
 * constraints. The base torque class stores into the same LockMinForce and LockMaxForce fields the
 * force property uses. The constraint type decides which of the two is shown: force for prismatic,
 * torque for hinge. The concrete Min and Max classes only choose the range end through the min
 * flag. An abstract angular variant moves the condition and storage to the AngularLock fields and
 * has its own Min and Max classes.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal abstract partial class ConstraintLock1DTorqueProperty
        : TorqueRangeProperty
    {
        public ConstraintLock1DTorqueProperty(bool min)
            : this(PropertyUtils.EmptyString(), min)
        {
        }

        public ConstraintLock1DTorqueProperty(System.Func<string> prefix, bool min)
            : base(() => prefix() + Properties.Resources.ConstraintLockOptions, min)
        {
        }

        /// <summary>
        /// Only hinge constraints qualify. Because CType holds a single value, a constraint never
        /// shows both this and the force property over the shared fields.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.CType == ConstraintWrapper.ConstraintType.HINGE;

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            // The torque limit lives in the force-named field and is returned without conversion.
            double value = wrapper.LockMinForce;
            return value;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LockMaxForce;
            return value;
        }

        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper,
            double value)
        {
            // The value is written unconditionally and the setter reports success.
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

    internal class ConstraintLock1DMinTorqueProperty
        : ConstraintLock1DTorqueProperty
    {
        public ConstraintLock1DMinTorqueProperty()
            : base(true)
        {
        }
    }

    internal class ConstraintLock1DMaxTorqueProperty
        : ConstraintLock1DTorqueProperty
    {
        public ConstraintLock1DMaxTorqueProperty()
            : base(false)
        {
        }
    }

    /// <summary>
    /// Redirects every accessor to the AngularLock fields. It shows only when HasAngularLock1D
    /// holds, independent of CType.
    /// </summary>
    internal abstract class ConstraintLock1DAngularTorqueProperty
        : ConstraintLock1DTorqueProperty
    {
        public ConstraintLock1DAngularTorqueProperty(bool min)
            : base(() => $"{Resources.AngularPropertyText} ",
                   min)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasAngularLock1D;

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.AngularLockMinForce;
            return value;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.AngularLockMaxForce;
            return value;
        }

        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper,
            double value)
        {
            wrapper.AngularLockMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper,
            double value)
        {
            wrapper.AngularLockMaxForce = value;
            return true;
        }
    }

    internal class ConstraintLock1DAngularMinTorqueProperty
        : ConstraintLock1DAngularTorqueProperty
    {
        /// <summary>
        /// Passing true makes this the minimum end of the angular range.
        /// </summary>
        public ConstraintLock1DAngularMinTorqueProperty()
            : base(true)
        {
        }
    }

    internal class ConstraintLock1DAngularMaxTorqueProperty
        : ConstraintLock1DAngularTorqueProperty
    {
        public ConstraintLock1DAngularMaxTorqueProperty()
            : base(false)
        {
        }
    }
}
