/*
 * Exposes the 1D lock and range settings of a ConstraintWrapper as typed properties. Each class
 * pairs a condition deciding whether the property applies, a measurement unit for display, and a
 * getter plus, unless read-only, a setter bound to one wrapper member. Combined classes read
 * shared members such as LockDamping or RangeMin and pick their unit by wrapper.CType. Linear and
 * Angular subclasses override the same hooks to target separate members with a fixed unit. Labels
 * come from delegates joining a caller-supplied prefix with type or group resource text, and
 * setters return false to refuse a value or true after storing it.
 */
namespace SelsaTo.Extensibility
{
	using SpaceClaim.Api.V14;
	using Wrappers.V1;

	/// <summary>
	/// Lock elasticity for the linear part. It overrides the condition, unit, getter and setter of
	/// ConstraintLock1DElasticityProperty so that all four use the linear members.
	/// </summary>
	internal class ConstraintLock1DLinearElasticityProperty : ConstraintLock1DElasticityProperty
	{
		/// <summary>
		/// The prefix is a lambda, so LinearPropertyText is read each time the base builds the
		/// label, not at construction. The trailing space separates it from the text the base
		/// appends.
		/// </summary>
		public ConstraintLock1DLinearElasticityProperty() : base(()=>Properties.Resources.LinearPropertyText + " ")
		{
		}

		/// <summary>
		/// Applies only when the wrapper reports a linear 1D lock; dos is not consulted.
		/// </summary>
		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasLinearLock1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// The unit is fixed and CType is not checked, unlike the combined range elasticity
			// property further down.
			return new LinearElasticityMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearLockElasticity;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Zero and negative values are refused and the stored elasticity stays unchanged. For
			// example, 0 returns false, while 0.5 is stored and returns true.
			if(value <= 0)
				return false;
			wrapper.LinearLockElasticity = value;
			return true;
		}
	}

	/// <summary>
	/// Angular mirror of the class above, bound to HasAngularLock1D and AngularLockElasticity.
	/// </summary>
	internal class ConstraintLock1DAngularElasticityProperty : ConstraintLock1DElasticityProperty
	{
		public ConstraintLock1DAngularElasticityProperty() : base(()=>Properties.Resources.AngularPropertyText + " ")
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasAngularLock1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			return new AngularElasticityMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.AngularLockElasticity;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Same strict positivity rule as the linear setter.
			if(value <= 0)
				return false;
			wrapper.AngularLockElasticity = value;
			return true;
		}
	}

	internal partial class ConstraintLock1DDampingProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
	{
		/// <summary>
		/// Type text for the damping label. No separator is added here, so a prefix must carry its
		/// own trailing space, as the Linear/Angular subclasses' " " does.
		/// </summary>
		private static string GetTypePrefix()
		{
			return Properties.Resources.DampingPropertyText;
		}

		/// <summary>
		/// Parameterless form for the combined lock damping entry; it forwards
		/// PropertyUtils.EmptyString() as the prefix delegate.
		/// </summary>
		public ConstraintLock1DDampingProperty() : this(PropertyUtils.EmptyString())
		{
		}

		/// <summary>
		/// The group delegate yields ConstraintLockOptions. The name delegate calls prefix() and
		/// appends DampingPropertyText on each call; the Linear subclass, for example, gets
		/// LinearPropertyText + " " + DampingPropertyText.
		/// </summary>
		public ConstraintLock1DDampingProperty(System.Func<string> prefix)
			: base(() => Properties.Resources.ConstraintLockOptions, () => prefix() + GetTypePrefix())
		{
		}

		/// <summary>
		/// Hands the base PhysicsUtils.DampingInterval. The setters in this class and its
		/// subclasses add no value checks of their own.
		/// </summary>
		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.DampingInterval;
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			// HasLock1D is the combined lock flag; the Linear and Angular subclasses narrow it to
			// their own flags.
			return wrapper.HasLock1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// CType 1 gives the linear damping unit and 0 the angular one. Any other value falls
			// through to the base unit.
			switch(wrapper.CType)
			{
				case 1: return new LinearDampingMeasurementUnit(units);
				case 0: return new AngularDampingMeasurementUnit(units);
			}
			return base.GetDoubleUnit(wrapper, units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LockDamping;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Any value is stored, including zero or negatives, unlike the elasticity setters,
			// which refuse <= 0.
			wrapper.LockDamping = value;
			return true;
		}
	}

	/// <summary>
	/// Inherits the DampingInterval and the lock group from the combined damping property, but
	/// rebinds the condition, unit and value to the linear lock members.
	/// </summary>
	internal class ConstraintLock1DLinearDampingProperty : ConstraintLock1DDampingProperty
	{
		public ConstraintLock1DLinearDampingProperty() : base(()=>Properties.Resources.LinearPropertyText + " ")
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasLinearLock1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// Fixed unit; CType is not consulted.
			return new LinearDampingMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearLockDamping;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// No sign check, same as the combined damping setter.
			wrapper.LinearLockDamping = value;
			return true;
		}
	}

	/// <summary>
	/// Angular counterpart, bound to HasAngularLock1D and AngularLockDamping.
	/// </summary>
	internal class ConstraintLock1DAngularDampingProperty : ConstraintLock1DDampingProperty
	{
		public ConstraintLock1DAngularDampingProperty() : base(()=>Properties.Resources.AngularPropertyText + " ")
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasAngularLock1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// Fixed angular damping unit regardless of CType.
			return new AngularDampingMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.AngularLockDamping;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Stored without a sign check.
			wrapper.AngularLockDamping = value;
			return true;
		}
	}

	internal partial class ConstraintLock1DCurrentForceProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
	{
		/// <summary>
		/// Unlike the damping and elasticity type texts, this one ends in a space.
		/// </summary>
		private static string GetTypePrefix()
		{
			return Properties.Resources.CurrentConstraintForceText + " ";
		}
		/// <summary>
		/// When true, the condition checks the linear lock's own presence and enabled flags instead
		/// of the combined lock's flags.
		/// </summary>
		private readonly bool m_isCylindrical;

		public ConstraintLock1DCurrentForceProperty() : this(PropertyUtils.EmptyString())
		{
		}

		/// <summary>
		/// Name is prefix() + CurrentConstraintForceText + " ", grouped under
		/// ConstraintLockOptions. The read-only base means no setter is overridden.
		/// </summary>
		public ConstraintLock1DCurrentForceProperty(System.Func<string> prefix)
			: base(() => Properties.Resources.ConstraintLockOptions, () => prefix() + GetTypePrefix())
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
		{
			// Per-part case: a linear 1D lock must exist and be enabled.
			if(m_isCylindrical)
				return wrapper.HasLinearLock1D && wrapper.LinearLockEnabled;
			// Combined case: a 1D lock must exist, be linear and be enabled. An enabled lock with
			// IsLinear false fails here and matches the torque property instead.
			return wrapper.HasLock1D && wrapper.IsLinear && wrapper.LockEnabled;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// The unit is always force, with no CType switch.
			return new ForceMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			// Only displays CurrentLockForce as the wrapper reports it.
			return wrapper.CurrentLockForce;
		}
	}

	internal partial class ConstraintLock1DCurrentTorqueProperty : PropertyUtils.DoubleReadOnlyProperty<ConstraintWrapper>
	{
		/// <summary>
		/// Torque label text, also ending in a space.
		/// </summary>
		private static string GetTypePrefix()
		{
			return Properties.Resources.CurrentConstraintTorqueText + " ";
		}
		/// <summary>
		/// Same role as the force property's flag, but selects the angular lock's own flags.
		/// </summary>
		private readonly bool m_isCylindrical;

		public ConstraintLock1DCurrentTorqueProperty() : this(PropertyUtils.EmptyString())
		{
		}

		public ConstraintLock1DCurrentTorqueProperty(System.Func<string> prefix)
			: base(() => Properties.Resources.ConstraintLockOptions, () => prefix() + GetTypePrefix())
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
		{
			// Per-part case: an angular 1D lock must exist and be enabled.
			if(m_isCylindrical)
				return wrapper.HasAngularLock1D && wrapper.AngularLockEnabled;
			// The !IsLinear test makes this the complement of the force condition. When
			// m_isCylindrical is false, at most one of current force or current torque applies to
			// a given wrapper.
			return wrapper.HasLock1D && !wrapper.IsLinear && wrapper.LockEnabled;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			return new TorqueMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			// Displays CurrentLockTorque as the wrapper reports it.
			return wrapper.CurrentLockTorque;
		}
	}

	/// <summary>
	/// Changes only the label prefix. The condition, unit and CurrentLockForce value all come from
	/// ConstraintLock1DCurrentForceProperty.
	/// </summary>
	internal class ConstraintLock1DLinearCurrentForceProperty : ConstraintLock1DCurrentForceProperty
	{
		public ConstraintLock1DLinearCurrentForceProperty() : base(()=>Properties.Resources.LinearPropertyText + " ")
		{
		}
	}

	internal class ConstraintLock1DAngularCurrentTorqueProperty : ConstraintLock1DCurrentTorqueProperty
	{
		/// <summary>
		/// Changes only the label prefix; everything else is inherited from the torque property.
		/// </summary>
		public ConstraintLock1DAngularCurrentTorqueProperty() : base(()=>Properties.Resources.AngularPropertyText + " ")
		{
		}
	}

	internal partial class ConstraintRange1DEnableProperty : PropertyUtils.EnableBooleanSimpleProperty<ConstraintWrapper>
	{
		public ConstraintRange1DEnableProperty() : this(PropertyUtils.EmptyString())
		{
		}

		/// <summary>
		/// The base takes a single text delegate, prefix() + ConstraintRangeOptions. The Linear
		/// subclass, for example, yields LinearPropertyText + " " + ConstraintRangeOptions.
		/// </summary>
		public ConstraintRange1DEnableProperty(System.Func<string> prefix)
			: base(() => prefix() + Properties.Resources.ConstraintRangeOptions)
		{
		}

		/// <summary>
		/// This boolean condition hook takes no DynamicsObjects, unlike the double properties'
		/// hook.
		/// </summary>
		protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
		{
			return wrapper.HasRange1D;
		}

		protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			// Reads RangeEnabled; dos is ignored.
			return wrapper.RangeEnabled;
		}

		protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
		{
			// Returns void, so this setter cannot refuse a value; it writes straight through.
			wrapper.RangeEnabled = value;
		}
	}

	/// <summary>
	/// Linear variant bound to HasLinearRange1D and LinearRangeEnabled.
	/// </summary>
	internal class ConstraintRange1DLinearEnableProperty : ConstraintRange1DEnableProperty
	{
		public ConstraintRange1DLinearEnableProperty() : base(()=>Properties.Resources.LinearPropertyText + " ")
		{
		}

		protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
		{
			return wrapper.HasLinearRange1D;
		}

		protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.LinearRangeEnabled;
		}

		protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
		{
			// Writes only the linear flag; the angular flag is untouched.
			wrapper.LinearRangeEnabled = value;
		}
	}

	/// <summary>
	/// Angular variant bound to HasAngularRange1D and AngularRangeEnabled.
	/// </summary>
	internal class ConstraintRange1DAngularEnableProperty : ConstraintRange1DEnableProperty
	{
		public ConstraintRange1DAngularEnableProperty() : base(()=>Properties.Resources.AngularPropertyText + " ")
		{
		}

		protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
		{
			return wrapper.HasAngularRange1D;
		}

		protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.AngularRangeEnabled;
		}

		protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
		{
			// Writes only the angular flag.
			wrapper.AngularRangeEnabled = value;
		}
	}

	internal abstract partial class ConstraintRange1DRangeProperty : RangeRangeProperty
	{
		/// <summary>
		/// The min flag goes straight to RangeRangeProperty. Both the Min and Max getters and
		/// setters are defined below, so either choice has members to use.
		/// </summary>
		public ConstraintRange1DRangeProperty(bool min) : this(PropertyUtils.EmptyString(), min)
		{
		}

		/// <summary>
		/// Name is prefix() + ConstraintRangeOptions.
		/// </summary>
		public ConstraintRange1DRangeProperty(System.Func<string> prefix, bool min)
			: base(() => prefix() + Properties.Resources.ConstraintRangeOptions, min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasRange1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// CType 1 shows distances and 0 shows angles; any other value gets the base unit.
			switch(wrapper.CType)
			{
				case 1: return new DistanceMeasurementUnit(units);
				case 0: return new AngleMeasurementUnit(units);
			}
			return base.GetDoubleUnit(wrapper, units);
		}

		protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeMin;
		}

		protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeMax;
		}

		protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Stored without comparing against RangeMax, so this class does not enforce any
			// ordering between the bounds.
			wrapper.RangeMin = value;
			return true;
		}

		protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
		{
			wrapper.RangeMax = value;
			return true;
		}
	}

	/// <summary>
	/// Concrete lower-bound entry: passes true for min.
	/// </summary>
	internal class ConstraintRange1DMinRangeProperty : ConstraintRange1DRangeProperty
	{
		public ConstraintRange1DMinRangeProperty() : base(true)
		{
		}
	}

	/// <summary>
	/// Concrete upper-bound entry: passes false for min.
	/// </summary>
	internal class ConstraintRange1DMaxRangeProperty : ConstraintRange1DRangeProperty
	{
		public ConstraintRange1DMaxRangeProperty() : base(false)
		{
		}
	}

	/// <summary>
	/// Fixes the linear prefix and rebinds everything to the LinearRange members. Concrete
	/// subclasses only choose min or max.
	/// </summary>
	internal abstract class ConstraintRange1DLinearRangeProperty : ConstraintRange1DRangeProperty
	{
		public ConstraintRange1DLinearRangeProperty(bool min) : base(()=>Properties.Resources.LinearPropertyText + " ", min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasLinearRange1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// The unit is always distance here.
			return new DistanceMeasurementUnit(units);
		}

		protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearRangeMin;
		}

		protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearRangeMax;
		}

		protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// No check against LinearRangeMax.
			wrapper.LinearRangeMin = value;
			return true;
		}

		protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
		{
			wrapper.LinearRangeMax = value;
			return true;
		}
	}

	internal class ConstraintRange1DLinearMinRangeProperty : ConstraintRange1DLinearRangeProperty
	{
		public ConstraintRange1DLinearMinRangeProperty() : base(true)
		{
		}
	}

	internal class ConstraintRange1DLinearMaxRangeProperty : ConstraintRange1DLinearRangeProperty
	{
		public ConstraintRange1DLinearMaxRangeProperty() : base(false)
		{
		}
	}

	/// <summary>
	/// Angular counterpart bound to HasAngularRange1D and the AngularRange members.
	/// </summary>
	internal abstract class ConstraintRange1DAngularRangeProperty : ConstraintRange1DRangeProperty
	{
		public ConstraintRange1DAngularRangeProperty(bool min) : base(()=>Properties.Resources.AngularPropertyText + " ", min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasAngularRange1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// The unit is always angle here.
			return new AngleMeasurementUnit(units);
		}

		protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.AngularRangeMin;
		}

		protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.AngularRangeMax;
		}

		protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// No check against AngularRangeMax.
			wrapper.AngularRangeMin = value;
			return true;
		}

		protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
		{
			wrapper.AngularRangeMax = value;
			return true;
		}
	}

	internal class ConstraintRange1DAngularMinRangeProperty : ConstraintRange1DAngularRangeProperty
	{
		public ConstraintRange1DAngularMinRangeProperty() : base(true)
		{
		}
	}

	internal class ConstraintRange1DAngularMaxRangeProperty : ConstraintRange1DAngularRangeProperty
	{
		public ConstraintRange1DAngularMaxRangeProperty() : base(false)
		{
		}
	}

	internal abstract partial class ConstraintRange1DForceProperty : RangeForceLimitProperty
	{
		/// <summary>
		/// Abstract force-limit base. Subclasses supply GetDoubleValue and SetDoubleValue for the
		/// min or max member.
		/// </summary>
		public ConstraintRange1DForceProperty(bool min) : this(PropertyUtils.EmptyString(), min)
		{
		}

		public ConstraintRange1DForceProperty(System.Func<string> prefix, bool min)
			: base(() => prefix() + Properties.Resources.ConstraintRangeOptions, min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			// Applies only when CType is 1. The torque base requires CType 0, so the combined
			// force and torque limit entries never apply to the same wrapper.
			return wrapper.CType == 1;
		}
	}

	internal class ConstraintRange1DMinForceProperty : ConstraintRange1DForceProperty
	{
		public ConstraintRange1DMinForceProperty() : base(true)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeMinForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// The minimum accepts any sign.
			wrapper.RangeMinForce = value;
			return true;
		}
	}

	internal class ConstraintRange1DMaxForceProperty : ConstraintRange1DForceProperty
	{
		public ConstraintRange1DMaxForceProperty() : base(false)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeMaxForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Negatives are refused but zero is accepted: -1 returns false, while 0 is stored.
			if(value < 0)
				return false;
			wrapper.RangeMaxForce = value;
			return true;
		}
	}

	/// <summary>
	/// Overrides only the condition; the unit comes from RangeForceLimitProperty.
	/// </summary>
	internal abstract class ConstraintRange1DLinearForceProperty : ConstraintRange1DForceProperty
	{
		public ConstraintRange1DLinearForceProperty(bool min) : base(()=>Properties.Resources.LinearPropertyText + " ", min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			// Uses HasLinearRange1D instead of the CType test.
			return wrapper.HasLinearRange1D;
		}
	}

	internal class ConstraintRange1DLinearMinForceProperty : ConstraintRange1DLinearForceProperty
	{
		public ConstraintRange1DLinearMinForceProperty() : base(true)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearRangeMinForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// The linear minimum force accepts any sign.
			wrapper.LinearRangeMinForce = value;
			return true;
		}
	}

	internal class ConstraintRange1DLinearMaxForceProperty : ConstraintRange1DLinearForceProperty
	{
		public ConstraintRange1DLinearMaxForceProperty() : base(false)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearRangeMaxForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Same rule as the combined maximum: below zero is refused, and zero is kept.
			if(value < 0)
				return false;
			wrapper.LinearRangeMaxForce = value;
			return true;
		}
	}

	internal abstract partial class ConstraintRange1DTorqueProperty : RangeTorqueLimitProperty
	{
		public ConstraintRange1DTorqueProperty(bool min) : this(PropertyUtils.EmptyString(), min)
		{
		}

		public ConstraintRange1DTorqueProperty(System.Func<string> prefix, bool min)
			: base(() => prefix() + Properties.Resources.ConstraintRangeOptions, min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			// Applies only when CType is 0.
			return wrapper.CType == 0;
		}
	}

	internal class ConstraintRange1DMinTorqueProperty : ConstraintRange1DTorqueProperty
	{
		public ConstraintRange1DMinTorqueProperty() : base(true)
		{
		}

		/// <summary>
		/// Reads the same RangeMinForce member as the force entries. The CType condition decides
		/// which of the two labels shows it.
		/// </summary>
		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeMinForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Writes RangeMinForce, which is shared with ConstraintRange1DMinForceProperty.
			wrapper.RangeMinForce = value;
			return true;
		}
	}

	internal class ConstraintRange1DMaxTorqueProperty : ConstraintRange1DTorqueProperty
	{
		public ConstraintRange1DMaxTorqueProperty() : base(false)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeMaxForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Negative torque limits are refused; zero is stored. This writes RangeMaxForce, like
			// the force maximum.
			if(value < 0)
				return false;
			wrapper.RangeMaxForce = value;
			return true;
		}
	}

	/// <summary>
	/// Overrides only the condition; the unit comes from RangeTorqueLimitProperty.
	/// </summary>
	internal abstract class ConstraintRange1DAngularTorqueProperty : ConstraintRange1DTorqueProperty
	{
		public ConstraintRange1DAngularTorqueProperty(bool min) : base(()=>Properties.Resources.AngularPropertyText + " ", min)
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasAngularRange1D;
		}
	}

	internal class ConstraintRange1DAngularMinTorqueProperty : ConstraintRange1DAngularTorqueProperty
	{
		public ConstraintRange1DAngularMinTorqueProperty() : base(true)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			// Reads the angular member, not the shared RangeMinForce used by the combined torque
			// entry.
			return wrapper.AngularRangeMinForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			wrapper.AngularRangeMinForce = value;
			return true;
		}
	}

	internal class ConstraintRange1DAngularMaxTorqueProperty : ConstraintRange1DAngularTorqueProperty
	{
		public ConstraintRange1DAngularMaxTorqueProperty() : base(false)
		{
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.AngularRangeMaxForce;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Negatives are refused, as in the other maximum-limit setters.
			if(value < 0)
				return false;
			wrapper.AngularRangeMaxForce = value;
			return true;
		}
	}

	internal partial class ConstraintRange1DElasticityProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
	{
		/// <summary>
		/// Elasticity type text, with no trailing space; the prefix supplies any separator.
		/// </summary>
		private static string GetTypePrefix()
		{
			return Properties.Resources.ElasticityPropertyText;
		}

		public ConstraintRange1DElasticityProperty() : this(PropertyUtils.EmptyString())
		{
		}

		/// <summary>
		/// Grouped under ConstraintRangeOptions, with the name prefix() + ElasticityPropertyText.
		/// </summary>
		public ConstraintRange1DElasticityProperty(System.Func<string> prefix)
			: base(() => Properties.Resources.ConstraintRangeOptions, () => prefix() + GetTypePrefix())
		{
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			// Hands the base PhysicsUtils.ElasticityInterval, in addition to the positivity check
			// in the setter.
			return PhysicsUtils.ElasticityInterval;
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasRange1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			// CType 1 gives the linear elasticity unit and 0 the angular one; other values use the
			// base unit.
			switch(wrapper.CType)
			{
				case 1: return new LinearElasticityMeasurementUnit(units);
				case 0: return new AngularElasticityMeasurementUnit(units);
			}
			return base.GetDoubleUnit(wrapper, units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.RangeElasticity;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Zero and negatives are refused: 0 returns false, and 2.0 is stored.
			if(value <= 0)
				return false;
			wrapper.RangeElasticity = value;
			return true;
		}
	}

	/// <summary>
	/// Linear range elasticity, bound to HasLinearRange1D and LinearRangeElasticity with a fixed
	/// unit.
	/// </summary>
	internal class ConstraintRange1DLinearElasticityProperty : ConstraintRange1DElasticityProperty
	{
		public ConstraintRange1DLinearElasticityProperty() : base(()=>Properties.Resources.LinearPropertyText + " ")
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasLinearRange1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			return new LinearElasticityMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.LinearRangeElasticity;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Same positivity rule as the combined setter.
			if(value <= 0)
				return false;
			wrapper.LinearRangeElasticity = value;
			return true;
		}
	}

	/// <summary>
	/// Angular range elasticity, bound to HasAngularRange1D and AngularRangeElasticity.
	/// </summary>
	internal class ConstraintRange1DAngularElasticityProperty : ConstraintRange1DElasticityProperty
	{
		public ConstraintRange1DAngularElasticityProperty() : base(()=>Properties.Resources.AngularPropertyText + " ")
		{
		}

		protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.HasAngularRange1D;
		}

		protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
		{
			return new AngularElasticityMeasurementUnit(units);
		}

		protected override double GetDoubleValue(ConstraintWrapper wrapper)
		{
			return wrapper.AngularRangeElasticity;
		}

		protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
		{
			// Zero and negatives are refused, leaving AngularRangeElasticity unchanged.
			if(value <= 0)
				return false;
			wrapper.AngularRangeElasticity = value;
			return true;
		}
	}
}
