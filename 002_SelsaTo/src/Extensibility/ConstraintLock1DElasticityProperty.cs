/*
 * Exposes the elasticity of a constraint's one-dimensional lock as an editable double. It sits
 * under the lock-options category and appears only when the wrapper reports HasLock1D. Display
 * units follow the constraint type. A write goes straight to LockElasticity once it passes a
 * positivity check.
 */
namespace SelsaTo.Extensibility
{
    using Properties;

    using Wrappers.V1;

    internal partial class ConstraintLock1DElasticityProperty
        : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        public ConstraintLock1DElasticityProperty()
            : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// Both label parts are passed as delegates, so the resource text and the prefix are read
        /// each time the base asks for them. The name is the prefix followed by the elasticity
        /// text.
        /// </summary>
        public ConstraintLock1DElasticityProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintLockOptions, () => prefix() + Type())
        {
        }

        protected override PhysicsUtils.Interval GetInterval() => PhysicsUtils.ElasticityInterval;

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, 
            DynamicsObjects dos) => wrapper.HasLock1D;

        /// <summary>
        /// Prismatic constraints get a linear elasticity unit and hinges an angular one. Any other
        /// constraint type falls back to the base unit.
        /// </summary>
        protected override SpaceClaim.Api.V14.INumericPresentation
            GetDoubleUnit(ConstraintWrapper wrapper,
            SpaceClaim.Api.V14.Units units)
        {
            switch (wrapper.CType)
            {
                case ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new LinearElasticityMeasurementUnit(units);
                case ConstraintWrapper.ConstraintType.HINGE:
                    return new AngularElasticityMeasurementUnit(units);
                default:
                    return base.GetDoubleUnit(wrapper, units);
            }
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LockElasticity;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper,
                                               double value)
        {
            // Zero and negatives are refused. A value of 0 returns false and LockElasticity keeps
            // its old value, while 0.5 is stored.
            if (value <= 0.0) return false;

            wrapper.LockElasticity = value;
            return true;
        }

        private static string Type() => $"{Resources.ElasticityPropertyText}";
    }
}
