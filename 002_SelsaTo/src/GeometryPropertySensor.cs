/*
 * Adds two boolean properties to geometry: a sensor flag stored directly on the wrapper, and an
 * enable flag built on EnableBooleanSimpleProperty.
 */
namespace SelsaTo
{
  using SpaceClaim.Api.V14;
  using static SelsaTo.PropertyUtils;
  using SelsaTo.Wrappers.V1;
  using SpaceClaim.Api.V14.Extensibility;

  public class GeometryPropertySensor : BooleanSimpleProperty<GeometryWrapper>
  {
    public GeometryPropertySensor() : base(() => Properties.Resources.GeometryPropertyText, () => Properties.Resources.GeometryPropertySensorText)
    {
    }
    #region GeometryProperty Overrides
    protected override bool GetBooleanValue(GeometryWrapper wrapper, DynamicsObjects dos)
    {
      return wrapper.IsSensor;
    }
    protected override void SetBooleanValue(GeometryWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.IsSensor = value;
    }
    #endregion
  }

  internal class GeometryPropertyEnable : EnableBooleanSimpleProperty<GeometryWrapper>
  {
    public GeometryPropertyEnable() : base(() => Properties.Resources.GeometryPropertyText)
    {
    }
    #region GeometryProperty Overrides
    protected override bool GetBooleanValue(GeometryWrapper wrapper, DynamicsObjects dos)
    {
      // The shown state comes from GetHierarchicalEnable, which takes the DynamicsObjects context,
      // while the setter writes only this wrapper's own Enable field, so reading and writing do
      // not go through the same member.
      return wrapper.GetHierarchicalEnable(dos);
    }
    protected override void SetBooleanValue(GeometryWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.Enable = value;
    }
    #endregion
  }
}
