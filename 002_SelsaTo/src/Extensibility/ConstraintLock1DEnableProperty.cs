/*
 * Provides the checkbox that turns a constraint's one-dimensional lock on or off, with linear and
 * angular variants for constraints that carry separate locks per axis kind. The base class reads
 * and writes LockEnabled when HasLock1D holds. Each variant overrides all three hooks to target
 * its own flag, and puts its prefix in front of the lock-options text. None of these overrides
 * uses the DynamicsObjects argument.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintLock1DEnableProperty
        : PropertyUtils.EnableBooleanSimpleProperty<ConstraintWrapper>
    {
        public ConstraintLock1DEnableProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// Unlike the double-valued lock properties, this one joins the prefix to the lock-options
        /// text itself. That combined string is the only label handed to the base.
        /// </summary>
        public ConstraintLock1DEnableProperty(System.Func<string> prefix)
            : base(() => prefix() + Properties.Resources.ConstraintLockOptions)
        {
        }

        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasLock1D;
        }

        protected override bool GetBooleanValue(ConstraintWrapper wrapper,
            DynamicsObjects dos)
        {
            return wrapper.LockEnabled;
        }

        protected override void SetBooleanValue(ConstraintWrapper wrapper,
            bool value, DynamicsObjects dos)
        {
            wrapper.LockEnabled = value;
        }
    }

    internal class ConstraintLock1DLinearEnableProperty
        : ConstraintLock1DEnableProperty
    {
        /// <summary>
        /// The trailing space separates the linear text from the lock-options text it is joined to.
        /// </summary>
        public ConstraintLock1DLinearEnableProperty()
            : base(() => $"{Resources.LinearPropertyText} ")
        {
        }

        /// <summary>
        /// This must stay overridden together with the getter and setter. Otherwise visibility
        /// would follow HasLock1D while the value came from LinearLockEnabled.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasLinearLock1D;
        }

        protected override bool GetBooleanValue(ConstraintWrapper wrapper,
            DynamicsObjects dos)
        {
            return wrapper.LinearLockEnabled;
        }

        protected override void SetBooleanValue(ConstraintWrapper wrapper,
            bool value, DynamicsObjects dos)
        {
            wrapper.LinearLockEnabled = value;
        }
    }

    internal class ConstraintLock1DAngularEnableProperty
        : ConstraintLock1DEnableProperty
    {
        public ConstraintLock1DAngularEnableProperty()
            : base(() => $"{Resources.AngularPropertyText} ")
        {
        }

        /// <summary>
        /// Follows the same pattern as the linear variant, but is bound to HasAngularLock1D and
        /// AngularLockEnabled.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasAngularLock1D;
        }

        protected override bool GetBooleanValue(ConstraintWrapper wrapper,
            DynamicsObjects dos)
        {
            return wrapper.AngularLockEnabled;
        }

        protected override void SetBooleanValue(ConstraintWrapper wrapper,
            bool value, DynamicsObjects dos)
        {
            wrapper.AngularLockEnabled = value;
        }
    }
}
