/*
 * Exposes the target position of a constraint's one-dimensional lock as an editable double within
 * PositionInterval. Linear and angular variants cover constraints that hold a separate lock per
 * axis kind. The base class reads LockPosition when HasLock1D holds and picks distance or angle
 * units from the constraint type. The variants fix the unit to one kind and redirect the condition
 * and storage to LinearLockPosition or AngularLockPosition. Prefixes go into the property name,
 * while the category stays the lock-options text.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintLock1DPositionProperty
        : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        public ConstraintLock1DPositionProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// The name is the prefix followed by the position text. The variants therefore read as
        /// their linear or angular text, a space, then the position text.
        /// </summary>
        public ConstraintLock1DPositionProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintLockOptions, () => prefix() + Type())
        {
        }

        protected override PhysicsUtils.Interval GetInterval() => PhysicsUtils.PositionInterval;

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasLock1D;

        /// <summary>
        /// A prismatic lock position is a distance and a hinge lock position is an angle. Other
        /// constraint types fall back to the base unit.
        /// </summary>
        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            switch (wrapper.CType)
            {
                case ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new DistanceMeasurementUnit(units);
                case ConstraintWrapper.ConstraintType.HINGE:
                    return new AngleMeasurementUnit(units);
                default:
                    return base.GetDoubleUnit(wrapper, units);
            }
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LockPosition;
            return value;
        }

        /// <summary>
        /// Position accepts any value, zero and negatives included, unlike elasticity, which
        /// refuses values at or below zero.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper,
                                               double value)
        {
            wrapper.LockPosition = value;
            return true;
        }

        private static string Type() => $"{Resources.PositionPropertyText}";
    }

    internal class ConstraintLock1DLinearPositionProperty
        : ConstraintLock1DPositionProperty
    {
        public ConstraintLock1DLinearPositionProperty()
            : base(() => $"{Resources.LinearPropertyText} ")
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasLinearLock1D;

        /// <summary>
        /// The unit is always a distance, whatever CType is, since this variant edits
        /// LinearLockPosition.
        /// </summary>
        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            return new DistanceMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.LinearLockPosition;
            return value;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper,
            double value)
        {
            wrapper.LinearLockPosition = value;
            return true;
        }
    }

    internal class ConstraintLock1DAngularPositionProperty
        : ConstraintLock1DPositionProperty
    {
        public ConstraintLock1DAngularPositionProperty()
            : base(() => $"{Resources.AngularPropertyText} ")
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasAngularLock1D;

        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            // The unit is always an angle, independent of CType.
            return new AngleMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            double value = wrapper.AngularLockPosition;
            return value;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper,
            double value)
        {
            wrapper.AngularLockPosition = value;
            return true;
        }
    }
}
