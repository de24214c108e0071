/*
 * Adds two boolean physics options to each geometry wrapper under the physical options category:
 * whether it takes part in collision and whether it counts toward mass properties. Both options
 * read and write a flag on the wrapper and ignore the DynamicsObjects context.
 */
namespace SelsaTo
{
  using SpaceClaim.Api.V14;
  using static SelsaTo.PropertyUtils;
  using SelsaTo.Wrappers.V1;
  using SpaceClaim.Api.V14.Extensibility;

  internal class CollideProperty : BooleanSimpleProperty<GeometryWrapper>
  {
    public CollideProperty() : base(() => Properties.Resources.PhysicalOptions, () => Properties.Resources.CollidePropertyText)
    {
    }
    #region BooleanProperty Overrides
    protected override bool GetBooleanValue(GeometryWrapper wrapper, DynamicsObjects dos)
    {
      return wrapper.CollisionEnabled;
    }
    protected override void SetBooleanValue(GeometryWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.CollisionEnabled = value;
    }
    #endregion
  }
  internal class UseInMassPropertiesProperty : BooleanSimpleProperty<GeometryWrapper>
  {
    public UseInMassPropertiesProperty() : base(() => Properties.Resources.PhysicalOptions, () => Properties.Resources.UseInMassPropertiesText)
    {
    }
    #region BooleanProperty Overrides
    protected override bool GetBooleanValue(GeometryWrapper wrapper, DynamicsObjects dos)
    {
      // This flag is independent of CollideProperty, so a geometry can be left out of mass
      // properties while still colliding, or the reverse.
      return wrapper.UseInMassProperties;
    }
    protected override void SetBooleanValue(GeometryWrapper wrapper, bool value, DynamicsObjects dos)
    {
      wrapper.UseInMassProperties = value;
    }
    #endregion
  }
}
