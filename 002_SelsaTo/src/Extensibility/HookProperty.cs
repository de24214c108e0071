/*
 * Shows a hook's location as three read-only numeric properties, one per axis, grouped under the
 * hook options category. Each reads one component of HookWrapper.Location and formats it with a
 * distance unit built from the document's units. The display name is the position text with a
 * space and the axis letter appended, giving for example the position text followed by " X".
 */
namespace SelsaTo.Extensibility
{
  using static SelsaTo.PropertyUtils;
  using SelsaTo.Wrappers.V1;
  using SpaceClaim.Api.V14;
  using SpaceClaim.Api.V14.Extensibility;

  internal class HookPositionXProperty : DoubleReadOnlyProperty<HookWrapper>
  {
    public HookPositionXProperty() : base(() => Properties.Resources.HookOptions, () => Properties.Resources.PositionPropertyText + " X")
    {
    }
    #region DoubleProperty Overrides
    protected override INumericPresentation GetDoubleUnit(HookWrapper wrapper, Units units)
    {
      return new DistanceMeasurementUnit(units);
    }
    protected override double GetDoubleValue(HookWrapper wrapper)
    {
      // Location must hold at least three components, because X, Y and Z read indices 0, 1 and 2
      // the same way.
      return wrapper.Location[0];
    }
    #endregion
  }
  internal class HookPositionYProperty : DoubleReadOnlyProperty<HookWrapper>
  {
    public HookPositionYProperty() : base(() => Properties.Resources.HookOptions, () => Properties.Resources.PositionPropertyText + " Y")
    {
    }
    #region DoubleProperty Overrides
    protected override INumericPresentation GetDoubleUnit(HookWrapper wrapper, Units units)
    {
      return new DistanceMeasurementUnit(units);
    }
    protected override double GetDoubleValue(HookWrapper wrapper)
    {
      return wrapper.Location[1];
    }
    #endregion
  }

  internal class HookPositionZProperty : DoubleReadOnlyProperty<HookWrapper>
  {
    public HookPositionZProperty() : base(() => Properties.Resources.HookOptions, () => Properties.Resources.PositionPropertyText + " Z")
    {
    }
    #region DoubleProperty Overrides
    protected override INumericPresentation GetDoubleUnit(HookWrapper wrapper, Units units)
    {
      return new DistanceMeasurementUnit(units);
    }
    protected override double GetDoubleValue(HookWrapper wrapper)
    {
      return wrapper.Location[2];
    }
    #endregion
  }
}
