/*
 * Supplies the property-panel entries that let a user read and edit joint settings held by a
 * ConstraintWrapper: 1D range damping, current range force or torque, per-axis lock elasticity and
 * damping, distance-spring values, live positions and the reverse-direction flag. Each class plugs
 * into a PropertyUtils base class by overriding small hooks. These are a condition that decides
 * whether a given wrapper qualifies, a numeric interval, a unit presentation, a getter and, for
 * editable entries, a setter that writes straight into the wrapper. The X, Y and Z variants of
 * each lock quantity share one abstract class and differ only in the CartesianIndex they pass up,
 * with the Z variants narrowing the condition further. Labels are built from lambdas over resource
 * strings, so the text is read when the lambdas are invoked rather than when the objects are
 * constructed.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    #region Constraint Range1D Damping Properties

    internal partial class ConstraintRange1DDampingProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Chains with an empty prefix, so the label is just the damping group text. The linear and
        /// angular subclasses below chain to the other constructor with their own prefix.
        /// </summary>
        public ConstraintRange1DDampingProperty() : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// The name lambda calls prefix() every time it is evaluated and puts the result in front
        /// of the group text. For example, the linear subclass yields LinearPropertyText + " "
        /// followed by DampingPropertyText.
        /// </summary>
        public ConstraintRange1DDampingProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintRangeOptions, () => prefix() + ConstraintRange1DDampingGroup())
        {
        }

        /// <summary>
        /// Range damping uses the same damping interval as the lock damping properties further
        /// down.
        /// </summary>
        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }

        /// <summary>
        /// Accepts any wrapper that reports a 1D range. The linear and angular subclasses replace
        /// this test with their axis-specific flags, so the generic and split variants check
        /// different wrapper members.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasRange1D;
        }

        /// <summary>
        /// The unit follows the joint type. A PRISMATIC joint slides, so it gets linear damping
        /// units. A HINGE turns, so it gets angular damping units. Every other type falls back to
        /// the base class's unit.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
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
            return wrapper.RangeDamping;
        }

        /// <summary>
        /// Stores the value exactly as given and always reports success. Unlike the lock setters
        /// below, there is no rejection of zero or negative values here.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.RangeDamping = value;
            return true;
        }

        /// <summary>
        /// Supplies the label body that follows the prefix in the name lambda.
        /// </summary>
        private static string ConstraintRange1DDampingGroup()
        {
            return Resources.DampingPropertyText;
        }
    }

    /// <summary>
    /// Linear half of the range damping pair. It reads and writes LinearRangeDamping instead of
    /// RangeDamping and qualifies on HasLinearRange1D. It always shows linear damping units,
    /// whatever the CType.
    /// </summary>
    internal class ConstraintRange1DLinearDampingProperty : ConstraintRange1DDampingProperty
    {
        public ConstraintRange1DLinearDampingProperty() : base(() => Resources.LinearPropertyText + " ")
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasLinearRange1D;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new LinearDampingMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearRangeDamping;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.LinearRangeDamping = value;
            return true;
        }
    }

    /// <summary>
    /// Angular half of the pair. It is bound to AngularRangeDamping and HasAngularRange1D and
    /// always shows angular damping units.
    /// </summary>
    internal class ConstraintRange1DAngularDampingProperty : ConstraintRange1DDampingProperty
    {
        public ConstraintRange1DAngularDampingProperty() : base(() => Resources.AngularPropertyText + " ")
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasAngularRange1D;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new AngularDampingMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularRangeDamping;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.AngularRangeDamping = value;
            return true;
        }
    }

    #endregion

    #region Constraint Range1D Current Force/Torque Properties

    internal partial class ConstraintRange1DCurrentForceProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Chooses which set of range flags the condition checks: the linear-specific flags when
        /// true, or the generic flags filtered by IsLinear when false. A bool field starts false,
        /// so the generic branch is taken unless the field is set.
        /// </summary>
        bool m_isCylindrical;

        public ConstraintRange1DCurrentForceProperty() : this(PropertyUtils.EmptyString())
        {

        }

        public ConstraintRange1DCurrentForceProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintRangeOptions, () => prefix() + CurrentConstraintForceText())
        {
        }

        /// <summary>
        /// Force is offered only while a range exists and is enabled on a translational axis. In
        /// the cylindrical case that means HasLinearRange1D and LinearRangeEnabled. Otherwise it
        /// means HasRange1D, IsLinear true and RangeEnabled.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            if (m_isCylindrical)
            {
                return wrapper.HasLinearRange1D && wrapper.LinearRangeEnabled;
            }
            else
            {
                return wrapper.HasRange1D && wrapper.IsLinear && wrapper.RangeEnabled;
            }
        }

        /// <summary>
        /// This property is read-only and has no setter. CurrentRangeForce is always shown in force
        /// units.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new ForceMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.CurrentRangeForce;
        }

        private static string CurrentConstraintForceText()
        {
            // The label ends with a trailing space after the resource text, and the prefix passed
            // to the constructor comes before it.
            return Resources.CurrentConstraintForceText + " ";
        }
    }

    internal partial class ConstraintRange1DCurrentTorqueProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Plays the same role as in the force class, choosing between the angular-specific flags
        /// and the generic flags with IsLinear false.
        /// </summary>
        bool m_isCylindrical;

        public ConstraintRange1DCurrentTorqueProperty() : this(PropertyUtils.EmptyString())
        {
        }

        public ConstraintRange1DCurrentTorqueProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintRangeOptions, () => prefix() + CurrentConstraintTorqueText())
        {
        }

        /// <summary>
        /// Mirrors the force condition for rotation, so the generic branch requires IsLinear to be
        /// false. For a wrapper with HasRange1D and RangeEnabled both true, exactly one of the
        /// force and torque entries qualifies in that branch, depending on IsLinear.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            if (m_isCylindrical)
            {
                return wrapper.HasAngularRange1D && wrapper.AngularRangeEnabled;
            }
            else
            {
                return wrapper.HasRange1D && !wrapper.IsLinear && wrapper.RangeEnabled;
            }
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new TorqueMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.CurrentRangeTorque;
        }

        private static string CurrentConstraintTorqueText()
        {
            return Resources.CurrentConstraintTorqueText + " ";
        }
    }

    /// <summary>
    /// Only adds the linear label prefix. The condition, unit and value are inherited unchanged,
    /// including the m_isCylindrical switch.
    /// </summary>
    internal class ConstraintRange1DLinearCurrentForceProperty : ConstraintRange1DCurrentForceProperty
    {
        public ConstraintRange1DLinearCurrentForceProperty() : base(() => Resources.LinearPropertyText + " ")
        {
        }
    }

    /// <summary>
    /// Only adds the angular label prefix to the inherited torque entry.
    /// </summary>
    internal class ConstraintRange1DAngularCurrentTorqueProperty : ConstraintRange1DCurrentTorqueProperty
    {
        public ConstraintRange1DAngularCurrentTorqueProperty() : base(() => Resources.AngularPropertyText + " ")
        {
        }
    }

    #endregion

    #region Constraint Lock Elasticity Translation Properties

    internal abstract partial class ConstraintLockElasticityTranslationProperty : PropertyUtils.DoubleArraySimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// The label is the elasticity text, the translation text and the string form of the index,
        /// separated by single spaces. The lambda captures index, so each axis subclass gets its
        /// own label.
        /// </summary>
        protected ConstraintLockElasticityTranslationProperty(PropertyUtils.CartesianIndex index)
            : base(() => Resources.ConstraintLockOptions, index, () => ConstraintLockElasticityTranslationGroup() + " " + Resources.TranslationPropertyText + " " + index)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }

        /// <summary>
        /// Adds the exclusion of DISTANCE joints to the base condition. A DISTANCE joint's Z
        /// translation stiffness is edited instead through ConstraintDistanceElasticityProperty,
        /// which reads and writes the same wrapper member.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return base.GetDoubleConditionValue(wrapper, dos) && wrapper.CType != ConstraintWrapper.ConstraintType.DISTANCE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new LinearElasticityMeasurementUnit(units);
        }

        /// <summary>
        /// m_index is the axis held by the base class. Any value other than X, Y or Z yields NaN
        /// instead of a wrapper value.
        /// </summary>
        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    return wrapper.LockElasticityXTranslation;
                case PropertyUtils.CartesianIndex.Y:
                    return wrapper.LockElasticityYTranslation;
                case PropertyUtils.CartesianIndex.Z:
                    return wrapper.LockElasticityZTranslation;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// A non-positive stiffness is refused before anything is written. For example, 0 or -2
        /// returns false and leaves the wrapper untouched, while 0.5 is stored on the selected
        /// axis. An unrecognised index also returns false with nothing written.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }

            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    wrapper.LockElasticityXTranslation = value;
                    break;
                case PropertyUtils.CartesianIndex.Y:
                    wrapper.LockElasticityYTranslation = value;
                    break;
                case PropertyUtils.CartesianIndex.Z:
                    wrapper.LockElasticityZTranslation = value;
                    break;
                default:
                    return false;
            }

            return true;
        }

        private static string ConstraintLockElasticityTranslationGroup()
        {
            return Resources.Elasticity;
        }
    }

    /// <summary>
    /// Only fixes the axis to X. The condition, interval, unit and accessors come from the abstract
    /// translation class.
    /// </summary>
    internal class ConstraintLockElasticityXTranslationProperty : ConstraintLockElasticityTranslationProperty
    {
        public ConstraintLockElasticityXTranslationProperty() : base(PropertyUtils.CartesianIndex.X)
        {
        }
    }

    /// <summary>
    /// Only fixes the axis to Y, with everything else inherited.
    /// </summary>
    internal class ConstraintLockElasticityYTranslationProperty : ConstraintLockElasticityTranslationProperty
    {
        public ConstraintLockElasticityYTranslationProperty() : base(PropertyUtils.CartesianIndex.Y)
        {
        }
    }

    /// <summary>
    /// Also hides Z translation for PRISMATIC and CYLINDRICAL joints. Together with the inherited
    /// rule, Z translation elasticity never appears for PRISMATIC, CYLINDRICAL or DISTANCE.
    /// </summary>
    internal class ConstraintLockElasticityZTranslationProperty : ConstraintLockElasticityTranslationProperty
    {
        public ConstraintLockElasticityZTranslationProperty() : base(PropertyUtils.CartesianIndex.Z)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // The type checks come first, so the && short-circuits and the base condition is
            // evaluated only for other joint types.
            return wrapper.CType != ConstraintWrapper.ConstraintType.PRISMATIC && wrapper.CType != ConstraintWrapper.ConstraintType.CYLINDRICAL && base.GetDoubleConditionValue(wrapper, dos);
        }
    }

    #endregion

    #region Constraint Lock Elasticity Rotation Properties

    internal abstract partial class ConstraintLockElasticityRotationProperty : PropertyUtils.DoubleArraySimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Uses the same label pattern as translation, with the rotation text in place of the
        /// translation text.
        /// </summary>
        protected ConstraintLockElasticityRotationProperty(PropertyUtils.CartesianIndex index)
            : base(() => Resources.ConstraintLockOptions, index, () => ConstraintLockElasticityRotationGroup() + " " + Resources.RotationPropertyText + " " + index)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // Unlike the translation classes, this does not consult the base condition at all. It
            // accepts every joint type except BALL and DISTANCE.
            return wrapper.CType != ConstraintWrapper.ConstraintType.BALL && wrapper.CType != ConstraintWrapper.ConstraintType.DISTANCE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new AngularElasticityMeasurementUnit(units);
        }

        /// <summary>
        /// Returns NaN for an index outside X, Y and Z, just like the translation getter.
        /// </summary>
        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    return wrapper.LockElasticityXRotation;
                case PropertyUtils.CartesianIndex.Y:
                    return wrapper.LockElasticityYRotation;
                case PropertyUtils.CartesianIndex.Z:
                    return wrapper.LockElasticityZRotation;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Uses the same positivity rule as translation elasticity, so 0 is rejected and any
        /// positive value is written to the chosen rotation axis.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }

            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    wrapper.LockElasticityXRotation = value;
                    break;
                case PropertyUtils.CartesianIndex.Y:
                    wrapper.LockElasticityYRotation = value;
                    break;
                case PropertyUtils.CartesianIndex.Z:
                    wrapper.LockElasticityZRotation = value;
                    break;
                default:
                    return false;
            }

            return true;
        }

        private static string ConstraintLockElasticityRotationGroup()
        {
            return Resources.Elasticity;
        }
    }

    /// <summary>
    /// Fixes the axis to X, with everything else inherited from the rotation class.
    /// </summary>
    internal class ConstraintLockElasticityXRotationProperty : ConstraintLockElasticityRotationProperty
    {
        public ConstraintLockElasticityXRotationProperty() : base(PropertyUtils.CartesianIndex.X)
        {
        }
    }

    /// <summary>
    /// Fixes the axis to Y, with everything else inherited from the rotation class.
    /// </summary>
    internal class ConstraintLockElasticityYRotationProperty : ConstraintLockElasticityRotationProperty
    {
        public ConstraintLockElasticityYRotationProperty() : base(PropertyUtils.CartesianIndex.Y)
        {
        }
    }

    /// <summary>
    /// Fixes the axis to Z and narrows which joints show it.
    /// </summary>
    internal class ConstraintLockElasticityZRotationProperty : ConstraintLockElasticityRotationProperty
    {
        public ConstraintLockElasticityZRotationProperty() : base(PropertyUtils.CartesianIndex.Z)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // With the inherited rule, Z rotation elasticity is hidden for BALL, DISTANCE, HINGE
            // and CYLINDRICAL joints.
            return wrapper.CType != ConstraintWrapper.ConstraintType.HINGE && wrapper.CType != ConstraintWrapper.ConstraintType.CYLINDRICAL && base.GetDoubleConditionValue(wrapper, dos);
        }
    }

    #endregion

    #region Constraint Lock Damping Translation Properties

    internal abstract partial class ConstraintLockDampingTranslationProperty : PropertyUtils.DoubleArraySimpleProperty<ConstraintWrapper>
    {
        protected ConstraintLockDampingTranslationProperty(PropertyUtils.CartesianIndex index)
            : base(() => Resources.ConstraintLockOptions, index, () => ConstraintLockDampingTranslationGroup() + " " + Resources.TranslationPropertyText + " " + index)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            // Lock damping uses the same damping interval as range damping.
            return PhysicsUtils.DampingInterval;
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // Besides the base condition and the DISTANCE exclusion, these entries also disappear
            // whenever the simulation computes damping automatically. That flag is read from
            // dos.SimWrapper, so a simulation-wide setting shows or hides the damping fields of
            // every constraint.
            return base.GetDoubleConditionValue(wrapper, dos) && wrapper.CType != ConstraintWrapper.ConstraintType.DISTANCE && !dos.SimWrapper.CalculateDampingAutomatically;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new LinearDampingMeasurementUnit(units);
        }

        /// <summary>
        /// Returns NaN for an index outside X, Y and Z.
        /// </summary>
        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    return wrapper.LockDampingXTranslation;
                case PropertyUtils.CartesianIndex.Y:
                    return wrapper.LockDampingYTranslation;
                case PropertyUtils.CartesianIndex.Z:
                    return wrapper.LockDampingZTranslation;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Uses the same positivity rule as the elasticity setters. Zero or negative damping
        /// returns false with no write.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }
            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    wrapper.LockDampingXTranslation = value;
                    break;
                case PropertyUtils.CartesianIndex.Y:
                    wrapper.LockDampingYTranslation = value;
                    break;
                case PropertyUtils.CartesianIndex.Z:
                    wrapper.LockDampingZTranslation = value;
                    break;
                default:
                    return false;
            }
            return true;
        }

        private static string ConstraintLockDampingTranslationGroup()
        {
            return Resources.DampingPropertyText;
        }
    }

    /// <summary>
    /// Fixes the axis to X for translational lock damping.
    /// </summary>
    internal class ConstraintLockDampingXTranslationProperty : ConstraintLockDampingTranslationProperty
    {
        public ConstraintLockDampingXTranslationProperty() : base(PropertyUtils.CartesianIndex.X)
        {
        }
    }

    /// <summary>
    /// Fixes the axis to Y for translational lock damping.
    /// </summary>
    internal class ConstraintLockDampingYTranslationProperty : ConstraintLockDampingTranslationProperty
    {
        public ConstraintLockDampingYTranslationProperty() : base(PropertyUtils.CartesianIndex.Y)
        {
        }
    }

    /// <summary>
    /// Fixes the axis to Z and also excludes the PRISMATIC and CYLINDRICAL joint types.
    /// </summary>
    internal class ConstraintLockDampingZTranslationProperty : ConstraintLockDampingTranslationProperty
    {
        public ConstraintLockDampingZTranslationProperty() : base(PropertyUtils.CartesianIndex.Z)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // Combined with the inherited rule, Z translation damping appears only if the joint is
            // none of PRISMATIC, CYLINDRICAL or DISTANCE and automatic damping is off.
            return wrapper.CType != ConstraintWrapper.ConstraintType.PRISMATIC && wrapper.CType != ConstraintWrapper.ConstraintType.CYLINDRICAL && base.GetDoubleConditionValue(wrapper, dos);
        }
    }

    #endregion

    #region Constraint Lock Damping Rotation Properties

    internal abstract partial class ConstraintLockDampingRotationProperty : PropertyUtils.DoubleArraySimpleProperty<ConstraintWrapper>
    {
        protected ConstraintLockDampingRotationProperty(PropertyUtils.CartesianIndex index)
            : base(() => Resources.ConstraintLockOptions, index, () => ConstraintLockDampingRotationGroup() + " " + Resources.RotationPropertyText + " " + index)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // Like rotation elasticity, this skips the base condition. It excludes BALL and
            // DISTANCE and adds the automatic-damping check.
            return wrapper.CType != ConstraintWrapper.ConstraintType.BALL && wrapper.CType != ConstraintWrapper.ConstraintType.DISTANCE && !dos.SimWrapper.CalculateDampingAutomatically;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new AngularDampingMeasurementUnit(units);
        }

        /// <summary>
        /// Returns NaN for an index outside X, Y and Z.
        /// </summary>
        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    return wrapper.LockDampingXRotation;
                case PropertyUtils.CartesianIndex.Y:
                    return wrapper.LockDampingYRotation;
                case PropertyUtils.CartesianIndex.Z:
                    return wrapper.LockDampingZRotation;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Zero or negative rotational damping is refused before the axis switch runs.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }
            switch (m_index)
            {
                case PropertyUtils.CartesianIndex.X:
                    wrapper.LockDampingXRotation = value;
                    break;
                case PropertyUtils.CartesianIndex.Y:
                    wrapper.LockDampingYRotation = value;
                    break;
                case PropertyUtils.CartesianIndex.Z:
                    wrapper.LockDampingZRotation = value;
                    break;
                default:
                    return false;
            }
            return true;
        }

        private static string ConstraintLockDampingRotationGroup()
        {
            return Resources.DampingPropertyText;
        }
    }

    /// <summary>
    /// Fixes the axis to X for rotational lock damping.
    /// </summary>
    internal class ConstraintLockDampingXRotationProperty : ConstraintLockDampingRotationProperty
    {
        public ConstraintLockDampingXRotationProperty() : base(PropertyUtils.CartesianIndex.X)
        {
        }
    }

    /// <summary>
    /// Fixes the axis to Y for rotational lock damping.
    /// </summary>
    internal class ConstraintLockDampingYRotationProperty : ConstraintLockDampingRotationProperty
    {
        public ConstraintLockDampingYRotationProperty() : base(PropertyUtils.CartesianIndex.Y)
        {
        }
    }

    /// <summary>
    /// Fixes the axis to Z and also excludes the HINGE and CYLINDRICAL joint types.
    /// </summary>
    internal class ConstraintLockDampingZRotationProperty : ConstraintLockDampingRotationProperty
    {
        public ConstraintLockDampingZRotationProperty() : base(PropertyUtils.CartesianIndex.Z)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // The type checks run before the base condition, so SimWrapper is consulted only for
            // joints that pass them.
            return wrapper.CType != ConstraintWrapper.ConstraintType.HINGE && wrapper.CType != ConstraintWrapper.ConstraintType.CYLINDRICAL && base.GetDoubleConditionValue(wrapper, dos);
        }
    }

    #endregion

    #region Constraint Distance Properties

    /// <summary>
    /// Spring view of a DISTANCE joint under the spring options group. Its stiffness lives in
    /// LockElasticityZTranslation, the same member the Z translation elasticity entry edits.
    /// Because that entry excludes DISTANCE, each constraint exposes the value through only one of
    /// the two.
    /// </summary>
    internal class ConstraintDistanceElasticityProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        public ConstraintDistanceElasticityProperty() : base(()=>Resources.SpringOptions, ()=>Resources.ElasticityPropertyText)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new LinearElasticityMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LockElasticityZTranslation;
        }

        /// <summary>
        /// Applies the same positivity rule as the lock elasticity setters before writing the
        /// shared Z translation member.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }
            wrapper.LockElasticityZTranslation = value;
            return true;
        }
    }

    /// <summary>
    /// The spring damping of a DISTANCE joint is stored in LockDampingZTranslation, the member the
    /// Z translation damping entry uses for other joint types.
    /// </summary>
    internal class ConstraintDistanceDampingProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        public ConstraintDistanceDampingProperty() : base(()=>Resources.SpringOptions, ()=>Resources.DampingPropertyText)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }

        /// <summary>
        /// Unlike the lock damping entries, this condition ignores the automatic-damping setting
        /// and checks only the joint type.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new LinearDampingMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LockDampingZTranslation;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            // Stores any value and always reports success, without the positivity check used by
            // the lock damping setters.
            wrapper.LockDampingZTranslation = value;
            return true;
        }
    }

    /// <summary>
    /// Editable rest length of a DISTANCE joint, limited by the length interval and shown in
    /// distance units.
    /// </summary>
    internal class ConstraintDistanceRestingLengthProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        public ConstraintDistanceRestingLengthProperty() : base(()=>Resources.SpringOptions, ()=>Resources.RestingLengthPropertyText)
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.LengthInterval;
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new DistanceMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.RestingLength;
        }

        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            // Writes the value unchecked and always reports success.
            wrapper.RestingLength = value;
            return true;
        }
    }

    /// <summary>
    /// Read-only live length of a DISTANCE joint, shown next to the editable rest length in the
    /// same spring group.
    /// </summary>
    internal class ConstraintDistanceCurrentLengthProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintDistanceCurrentLengthProperty() : base(()=>Resources.SpringOptions, ()=>Resources.CurrentLengthPropertyText)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new DistanceMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.CurrentLength;
        }
    }

    #endregion

    #region Constraint Position Properties

    /// <summary>
    /// Read-only sliding position, offered for CYLINDRICAL and PRISMATIC joints.
    /// </summary>
    internal class Constraint1DLinearPositionProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        public Constraint1DLinearPositionProperty() : base(()=>Resources.ConstraintOptions, ()=>Resources.LinearPositionText)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL ||  wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new DistanceMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearPosition;
        }
    }

    /// <summary>
    /// Read-only rotation angle, offered for CYLINDRICAL and HINGE joints. A cylindrical joint
    /// therefore shows both a linear and an angular position.
    /// </summary>
    internal class Constraint1DAngularPositionProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
    {
        public Constraint1DAngularPositionProperty() : base(()=>Resources.ConstraintOptions, ()=>Resources.AngularPositionText)
        {
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL ||  wrapper.CType == ConstraintWrapper.ConstraintType.HINGE;
        }

        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
        {
            return new AngleMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularPosition;
        }
    }

    #endregion

    #region Constraint Flipped Property

    /// <summary>
    /// Boolean entry for the constraint's reverse-direction flag, stored in wrapper.Flipped.
    /// </summary>
    internal class ConstraintFlippedProperty : PropertyUtils.BooleanSimpleProperty<ConstraintWrapper>
    {
        public ConstraintFlippedProperty() : base(()=>Resources.ConstraintOptions, ()=>Resources.ConstraintReverseDirectionProperty)
        {
        }

        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            // Offered only when the constraint is not InWorld.
            return !wrapper.InWorld;
        }

        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.Flipped;
        }

        /// <summary>
        /// This setter returns nothing, so unlike the double setters it has no way to refuse a
        /// value. Every assignment is written straight to the wrapper.
        /// </summary>
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.Flipped = value;
        }
    }
    #endregion
}
