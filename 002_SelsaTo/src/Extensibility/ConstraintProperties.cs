/*
 * Defines the property-panel entries for constraint settings: paired min/max limits for force,
 * torque and range, single force and torque limits, an enable flag, a collision flag and the
 * constraint type. The range classes read and write through RangeProperty. A flag fixed at
 * construction makes it use either the min or the max accessors, and on write it keeps min no
 * greater than max by moving the opposite bound first. Subclasses supply the accessors, while
 * these classes fix the label, the allowed interval and the display unit. Values pass as strings
 * through the PropertyUtils base classes, which format and parse them against the document units.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
  #region Range Property
  /// <summary>
  /// Base for one side of a limit pair. A concrete subclass is built once per side, and min selects
  /// which accessor pair GetDoubleValue and SetDoubleValue use.
  /// </summary>
  internal abstract class RangeProperty
   : PropertyUtils.DoubleSimpleProperty<Wrappers.V1.ConstraintWrapper>
  {
    /// <summary>
    /// The label stays a function: the lambda puts the localized Min or Max word in front of
    /// name(), so a culture change evaluates both parts again.
    /// </summary>
    public RangeProperty(Func<string> category, bool min, Func<string> name) :
      base(category, () => { return (min ? Properties.Resources.MinString : Properties.Resources.MaxString) + " " + name(); })
    {
      m_isMin = min;
    }

    private bool m_isMin;

    protected abstract double GetMinDoubleValue(Wrappers.V1.ConstraintWrapper wrapper);
    protected abstract double GetMaxDoubleValue(Wrappers.V1.ConstraintWrapper wrapper);

    protected sealed override double GetDoubleValue(Wrappers.V1.ConstraintWrapper wrapper)
    {
      if (m_isMin)
        return GetMinDoubleValue(wrapper);

      return GetMaxDoubleValue(wrapper);
    }

    protected abstract bool SetMinDoubleValue(Wrappers.V1.ConstraintWrapper wrapper, double value);
    protected abstract bool SetMaxDoubleValue(Wrappers.V1.ConstraintWrapper wrapper, double value);


    /// <summary>
    /// Returns true and warns the user only when both bounds are the same infinity, e.g. min = max
    /// = -∞. One infinite bound, or two opposite infinities, passes. The warning goes to the
    /// subject's document, or to a null document when the wrapper or its subject is missing.
    /// </summary>
    private bool BadForceValues(double minForce, double maxForce, Wrappers.V1.ConstraintWrapper wrapper)
    {
      // If both min and max force is set to either negative or positive infinity, this is a known problem that leads to unstable simulations
      bool badValue = false;

      if (double.IsNegativeInfinity(minForce) && double.IsNegativeInfinity(maxForce))
      {
        badValue = true;
      }
      if (double.IsPositiveInfinity(minForce) && double.IsPositiveInfinity(maxForce))
      {
        badValue = true;
      }

      if (badValue)
      {
        Document doc = null;
        if (wrapper != null && wrapper.Subject != null)
          doc = wrapper.Subject.Document;

        Logger.WarnUser(doc, Properties.Resources.BadForceValueText);
      }
      return badValue;
    }

    /// <summary>
    /// First checks the new value against the stored opposite bound. It then keeps min &lt;= max by
    /// moving the other bound first. Example: max is 5 and the min property receives 8, so max is
    /// set to 8 and then min is set to 8. If setting max fails, min is left unchanged and false is
    /// returned.
    /// </summary>
    protected sealed override bool SetDoubleValue
      (Wrappers.V1.ConstraintWrapper wrapper, double value)
    {
      // Check if the min or max is negative or positive infinity, which has caused problems in the past and does also not make sense
      if (m_isMin ? BadForceValues(value, GetMaxDoubleValue(wrapper), wrapper)
                  : BadForceValues(GetMinDoubleValue(wrapper), value, wrapper))
      {
        return false;
      }

      if (m_isMin)
      {
        if (value > GetMaxDoubleValue(wrapper) && !SetMaxDoubleValue(wrapper, value))
          return false;
        return SetMinDoubleValue(wrapper, value);
      }
      else
      {
        if (value < GetMinDoubleValue(wrapper) && !SetMinDoubleValue(wrapper, value))
          return false;
        return SetMaxDoubleValue(wrapper, value);
      }
    }

    /// <summary>
    /// Lets subclasses pick a side-specific interval without holding their own copy of the flag.
    /// </summary>
    protected bool IsMin
    {
      get { return m_isMin; }
    }
  }
  #endregion

  #region Range Force Limit Property
  /// <summary>
  /// Force bounds are shown in force units, and the min and max sides get separate intervals from
  /// PhysicsUtils.
  /// </summary>
  internal abstract class ForceRangeProperty : RangeProperty
  {
    public ForceRangeProperty(Func<string> category, bool min) :
      base(category, min, () => Properties.Resources.ForceLimitPropertyText)
    {
    }

    protected override PhysicsUtils.Interval GetInterval()
    {
      if (IsMin)
        return PhysicsUtils.ForceIntervalMin;
      else
        return PhysicsUtils.ForceIntervalMax;
    }

    protected sealed override INumericPresentation GetDoubleUnit(
      Wrappers.V1.ConstraintWrapper wrapper, Units units)
    {
      return new ForceMeasurementUnit(units);
    }
  }
  #endregion

  #region Range Torque Limit Property
  /// <summary>
  /// Torque counterpart of ForceRangeProperty, with torque units and torque intervals for each
  /// side.
  /// </summary>
  internal abstract class TorqueRangeProperty : RangeProperty
  {
    public TorqueRangeProperty(Func<string> category, bool min) :
      base(category, min, () => Properties.Resources.TorqueLimitPropertyText)
    {
    }

    protected sealed override INumericPresentation GetDoubleUnit(
      Wrappers.V1.ConstraintWrapper wrapper, Units units)
    {
      return new TorqueMeasurementUnit(units);
    }

    protected override PhysicsUtils.Interval GetInterval()
    {
      if (IsMin)
        return PhysicsUtils.TorqueIntervalMin;
      else
        return PhysicsUtils.TorqueIntervalMax;
    }
  }
  #endregion

  #region RangeRangeProperty
  /// <summary>
  /// Both sides share one interval. The display unit is left to subclasses or to the
  /// DoubleSimpleProperty default, because this class gives no GetDoubleUnit override.
  /// </summary>
  internal abstract class RangeRangeProperty : RangeProperty
  {
    public RangeRangeProperty(Func<string> category, bool min) :
      base(category, min, () => Properties.Resources.RangePropertyText)
    {
    }

    protected sealed override PhysicsUtils.Interval GetInterval()
    {
      return PhysicsUtils.RangeInterval;
    }
  }
  #endregion

  #region Range Force Limit Property
  /// <summary>
  /// A single force limit rather than one side of a pair. The flag only picks the label and the
  /// interval, and writes go straight to the subclass with no bound adjustment and no infinity
  /// check.
  /// </summary>
  internal abstract class RangeForceLimitProperty
  : PropertyUtils.DoubleSimpleProperty<Wrappers.V1.ConstraintWrapper>
  {
    private bool m_min;

    public RangeForceLimitProperty(Func<string> category, bool min) :
      base(category, () => min ? Properties.Resources.ForceLimitPropertyText : Properties.Resources.MaxForcePropertyText)
    {
      m_min = min;
    }

    protected override PhysicsUtils.Interval GetInterval()
    {
      if (m_min)
        return PhysicsUtils.ForceIntervalMin;
      else
        return PhysicsUtils.ForceIntervalMax;
    }

    protected sealed override INumericPresentation GetDoubleUnit(
      Wrappers.V1.ConstraintWrapper wrapper, Units units)
    {
      return new ForceMeasurementUnit(units);
    }
  }
  #endregion

  #region Range Torque Limit Property
  /// <summary>
  /// Torque counterpart of RangeForceLimitProperty, with the same single-value behaviour.
  /// </summary>
  internal abstract class RangeTorqueLimitProperty
    : PropertyUtils.DoubleSimpleProperty<Wrappers.V1.ConstraintWrapper>
  {
    private bool m_min;

    public RangeTorqueLimitProperty(Func<string> category, bool min) :
      base(category, () => min ? Properties.Resources.TorqueLimitPropertyText : Properties.Resources.MaxTorquePropertyText)
    {
      m_min = min;
    }

    protected override PhysicsUtils.Interval GetInterval()
    {
      if (m_min)
        return PhysicsUtils.TorqueIntervalMin;
      else
        return PhysicsUtils.TorqueIntervalMax;
    }

    protected sealed override INumericPresentation GetDoubleUnit(
      Wrappers.V1.ConstraintWrapper wrapper, Units units)
    {
      return new TorqueMeasurementUnit(units);
    }

  }
  #endregion

  #region Constraint Enable Property
  /// <summary>
  /// Reads through GetHierarchicalEnable with the loaded dynamics objects, but writes only the
  /// constraint's own Enable flag.
  /// </summary>
  internal class ConstraintEnableProperty
  : PropertyUtils.EnableBooleanSimpleProperty<Wrappers.V1.ConstraintWrapper>
  {
    public ConstraintEnableProperty() :
      base(() => Properties.Resources.ConstraintOptions)
    {
    }

    protected override bool GetBooleanValue(
      Wrappers.V1.ConstraintWrapper wrapper, DynamicsObjects dos)
    {
      return wrapper.GetHierarchicalEnable(dos);
    }

    protected override void SetBooleanValue(
      Wrappers.V1.ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.Enable = value;
    }
  }
  #endregion

  #region Constraint Enable Property
  /// <summary>
  /// Listed under the same constraint options category as the enable flag; it reads and writes
  /// CollisionEnable directly.
  /// </summary>
  internal class ConstraintEnableCollisionProperty
    : PropertyUtils.BooleanSimpleProperty<Wrappers.V1.ConstraintWrapper>
  {
    public ConstraintEnableCollisionProperty() :
      base(() => Properties.Resources.ConstraintOptions,
      () => Properties.Resources.ConstraintCollisions)
    {
    }

    protected override bool GetBooleanValue(
      Wrappers.V1.ConstraintWrapper wrapper, DynamicsObjects dos)
    {
      return wrapper.CollisionEnable;
    }

    protected override void SetBooleanValue(
      Wrappers.V1.ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.CollisionEnable = value;
    }
  }
  #endregion

  #region Constraint Type Property
  internal class ConstraintTypeProperty :
    PropertyUtils.DynamicsSimpleProperty<Wrappers.V1.ConstraintWrapper>
  {
    public ConstraintTypeProperty()
      : base(() => Properties.Resources.ConstraintOptions,
        () => Properties.Resources.TypePropertyText)
    {
    }

    #region IValuePresentation Members
    /// <summary>
    /// Uses CType as an index into typeStringList and rewrites the entry with an upper-case first
    /// letter and the rest in lower case, e.g. "abc" or "ABC" becomes "Abc".
    /// </summary>
    protected override string GetDynamicsValue(Wrappers.V1.ConstraintWrapper wrapper, DynamicsObjects dos)
    {
      int currentValue = wrapper.CType;
      if (currentValue == 5)  // LINKED_ORIENTATION - not allowed. e.g. SpaceClaim ball joints can't be made revolute
        return null;
      string strippedValue = Wrappers.V1.ConstraintWrapper.typeStringList[currentValue];
      // Note: needs to be capitalized to match Allowable values
      return strippedValue.Substring(0, 1).ToUpper() + strippedValue.Substring(1).ToLower();
    }
    /// <summary>
    /// Matches the name case-insensitively and writes the element of typeArray at the same index,
    /// so typeStringList and typeArray must stay index-aligned. A name with no match leaves CType
    /// unchanged.
    /// </summary>
    protected override bool SetDynamicsValue(Wrappers.V1.ConstraintWrapper constraint, string value, DynamicsObjects dos)
    {
      int index = Wrappers.V1.ConstraintWrapper.typeStringList.FindIndex
        (delegate(string s) { return s.ToLower() == value.ToLower(); });

      if (index != -1)
        constraint.CType = Wrappers.V1.ConstraintWrapper.typeArray[index];
      return true;
    }

    /// <summary>
    /// Offers the list entries as they are; GetDynamicsValue capitalizes its output to match them.
    /// </summary>
    public override System.Collections.Generic.ICollection<string> AllowableValues
    {
      get
      {
        return Wrappers.V1.ConstraintWrapper.typeStringList;
      }
    }
    #endregion
  }
  #endregion
  }
