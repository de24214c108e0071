/*
 * Exposes constraint settings as SpaceClaim properties, each class pairing a resource-backed
 * category and name with getters and setters on a ConstraintWrapper. The force reading is
 * read-only and conditioned on distance constraints, while the rigid flag is conditioned on every
 * other constraint type, so the two conditions never hold for the same constraint. The name and
 * threshold properties receive the shared DynamicsObjects context, and the threshold getter checks
 * it for the simulation's rigid-condition setting before showing anything.
 */
namespace SelsaTo.Extensibility
{
  using System;
  using static SelsaTo.PropertyUtils;
  using SelsaTo.Wrappers.V1;
  using SpaceClaim.Api.V14;
  using SpaceClaim.Api.V14.Extensibility;

  internal class ConstraintDistanceCurrentForce : DoubleReadOnlyProperty<ConstraintWrapper>
  {
    public ConstraintDistanceCurrentForce() : base(() => Properties.Resources.SpringOptions, () => Properties.Resources.CurrentConstraintForceText)
    {
    }
    #region DoubleProperty Overrides
    protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper)
    {
      // Only distance constraints pass this condition; it is the exact complement of the condition
      // in ConstraintIsRigidProperty.
      return wrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE;
    }
    protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, Units units)
      => new ForceMeasurementUnit(units);
    protected override double GetDoubleValue(ConstraintWrapper wrapper)
    {
      return wrapper.CurrentSpringForce;
    }
    #endregion
  }

  internal class ConstraintNameProperty : DynamicsSimpleProperty<ConstraintWrapper>
  {
    public ConstraintNameProperty() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.ConstraintPropertiesName)
    {
    }
    #region DynamicsProperty Overrides
    protected override string GetDynamicsValue(ConstraintWrapper wrapper, DynamicsObjects dos)
    {
      return wrapper.Name;
    }
    protected override bool SetDynamicsValue(ConstraintWrapper wrapper, string value, DynamicsObjects dos)
    {
      // An empty string is rejected and the old name kept, but a whitespace-only name is not
      // caught here and is stored.
      if (value == "")
        return false;

      wrapper.Name = value;
      return true;
    }
    #endregion
  }
  internal class ConstraintDisplacementThresholdProperty : DynamicsSimpleProperty<ConstraintWrapper>
  {
    public ConstraintDisplacementThresholdProperty() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.DisplacementThresholdPropertyText)
    {
    }
    #region DynamicsProperty Overrides
    protected override string GetDynamicsValue(ConstraintWrapper wrapper, DynamicsObjects dos)
    {
      // When the simulation does not use rigid conditions, the getter yields null instead of a
      // threshold label.
      if (!dos.SimWrapper.UseRigidConditions)
        return null;

      // ViolationTolerance is stored as an index into thresholdStringList, which the setter below
      // writes, so it must lie within the list's range for this lookup to succeed.
      string value = ConstraintWrapper.thresholdStringList[wrapper.ViolationTolerance];
      return value;
    }
    protected override bool SetDynamicsValue(ConstraintWrapper constraint, string value, DynamicsObjects dos)
    {
      // Matching ignores case, so an entry typed in upper or lower case selects the same index. An
      // unmatched string leaves the tolerance as it was, and the method still returns true.
      int index = ConstraintWrapper.thresholdStringList.FindIndex((s) => s.ToLower() == value.ToLower());
      if (index != -1)
      {
        constraint.ViolationTolerance = index;
      }
      return true;
    }
    public override System.Collections.Generic.ICollection<string> AllowableValues
    {
      get
      {
        return ConstraintWrapper.thresholdStringList;
      }
    }
    #endregion
  }
  internal class ConstraintIsRigidProperty : BooleanSimpleProperty<ConstraintWrapper>
  {
    public ConstraintIsRigidProperty() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.ConstraintIsRigidPropertyText)
    {
    }
    #region BooleanProperty Overrides
    protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
    {
      return wrapper.CType != ConstraintWrapper.ConstraintType.DISTANCE;
    }
    protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
    {
      return wrapper.IsRigid;
    }
    protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.IsRigid = value;
    }
    #endregion
  }
}
