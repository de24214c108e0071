/*
 * Exposes a geometry's surface velocity as three numeric properties sharing one abstract base,
 * each instance fixed to a Cartesian axis at construction. The axis names the property through the
 * enum's ToString, giving for example "X". It also selects which wrapper component the getter and
 * setter use. Values use a linear speed unit from the document's units and are parsed against
 * PhysicsUtils.VelocityInterval.
 */
namespace SelsaTo
{
  using SpaceClaim.Api.V14;
  using static SelsaTo.PropertyUtils;
  using static SelsaTo.PhysicsUtils;
  using SelsaTo.Wrappers.V1;
  using SpaceClaim.Api.V14.Extensibility;

  internal abstract partial class GeometryPropertySurfaceVelocity : DoubleArraySimpleProperty<GeometryWrapper>
  {
    protected GeometryPropertySurfaceVelocity(CartesianIndex index)
      : base(() => Properties.Resources.SurfaceVelocityOptions, index, () => index.ToString())
    {
    }

    protected override Interval GetInterval()
    {
      return PhysicsUtils.VelocityInterval;
    }
    protected override INumericPresentation GetDoubleUnit(GeometryWrapper wrapper, Units units)
      => new LinearSpeedMeasurementUnit(units);
    protected override double GetDoubleValue(GeometryWrapper wrapper)
    {
      // m_index holds the axis passed to the constructor, and any value other than X, Y or Z reads
      // as NaN.
      switch (m_index)
      {
        case CartesianIndex.X:
          return wrapper.SurfaceVelocityX;
        case CartesianIndex.Y:
          return wrapper.SurfaceVelocityY;
        case CartesianIndex.Z:
          return wrapper.SurfaceVelocityZ;
        default:
          return double.NaN;
      }
    }
    protected override bool SetDoubleValue(GeometryWrapper wrapper, double value)
    {
      switch (m_index)
      {
        case CartesianIndex.X:
          wrapper.SurfaceVelocityX = value;
          break;
        case CartesianIndex.Y:
          wrapper.SurfaceVelocityY = value;
          break;
        case CartesianIndex.Z:
          wrapper.SurfaceVelocityZ = value;
          break;
        // An axis outside X, Y and Z writes nothing and reports failure by returning false.
        default:
          return false;
      }
      return true;
    }
  }
  internal class GeometryPropertySurfaceVelocityX : GeometryPropertySurfaceVelocity
  {
    /// <summary>
    /// Each concrete subclass does nothing except fix its axis.
    /// </summary>
    public GeometryPropertySurfaceVelocityX() : base(CartesianIndex.X)
    {
    }
  }
  internal class GeometryPropertySurfaceVelocityY : GeometryPropertySurfaceVelocity
  {
    public GeometryPropertySurfaceVelocityY() : base(CartesianIndex.Y)
    {
    }
  }
  internal class GeometryPropertySurfaceVelocityZ : GeometryPropertySurfaceVelocity
  {
    public GeometryPropertySurfaceVelocityZ() : base(CartesianIndex.Z)
    {
    }
  }
}
