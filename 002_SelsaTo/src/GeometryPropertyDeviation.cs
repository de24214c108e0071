/*
 * Edits per-geometry mesh tessellation limits, each either set explicitly or left to follow the
 * simulation's document-wide value. GeometryWrapperProperty turns the string property interface
 * into doubles. Its getter formats the wrapper's value, or the document value when the stored
 * value is NaN, and its setter parses user text with a unit and an interval before calling the
 * subclass's SetDoubleValue. Four subclasses supply the unit, interval, default source and wrapper
 * field for angle deviation, surface deviation, maximum aspect ratio and maximum edge length.
 * While graphics tessellation is in use, a fixed text is shown and edits are refused.
 */
namespace SelsaTo
{
  using System;
  using SpaceClaim.Api.V14;
  using static SelsaTo.PropertyUtils;
  using static SelsaTo.PhysicsUtils;
  using SelsaTo.Wrappers.V1;
  using SpaceClaim.Api.V14.Extensibility;

  /// <summary>
  /// Subclasses implement only the five abstract members. The string get and set are sealed, so
  /// every mesh property shares the same default and graphics-tessellation handling.
  /// </summary>
  public abstract class GeometryWrapperProperty : DynamicsSimpleProperty<GeometryWrapper>
  {
    #region Abstract Functions
    protected abstract INumericPresentation GetDoubleUnit(GeometryWrapper wrapper, Units units);
    protected abstract double GetDoubleDefaultValue(DynamicsObjects dos);
    protected abstract double GetDoubleValue(GeometryWrapper wrapper);
    protected abstract Interval GetInterval();
    protected abstract bool SetDoubleValue(GeometryWrapper wrapper, double value);
    #endregion
    public GeometryWrapperProperty(Func<string> category, Func<string> name) : base(category, name)
    {
    }

    #region DoubleProperty Overrides
    protected sealed override string GetDynamicsValue(GeometryWrapper wrapper, DynamicsObjects dos)
    {
      // With graphics tessellation on, the display shows a fixed text instead of any stored value,
      // and the setter below refuses input.
      if (dos.SimWrapper.TessellationSettings.UseGraphicsTessellation)
        return Properties.Resources.GraphicsTesselationText;

      return FormatValue(GetDoubleValue(wrapper), GetDoubleDefaultValue(dos), GetDoubleUnit(wrapper, dos.Document.Units));
    }
    protected sealed override bool SetDynamicsValue(GeometryWrapper wrapper, string value, DynamicsObjects dos)
    {
      if (dos.SimWrapper.TessellationSettings.UseGraphicsTessellation)
        return false;

      // Text matching the default keyword resets the wrapper to USE_DOC_DEFAULT so it follows the
      // document setting again. The result of SetDoubleValue is ignored here and in the explicit
      // path below.
      if (IsDefaultValue(value))
      {
        SetDoubleValue(wrapper, GeometryWrapper.USE_DOC_DEFAULT);
        return true;
      }

      double double_value = 0.0;
      // Parsing uses the subclass's unit and interval, and text that TryParse rejects returns
      // false before anything is stored on the wrapper.
      if (!UnitHelper.TryParse(value, GetDoubleUnit(wrapper, dos.Document.Units), out double_value, GetInterval()))
        return false;

      SetDoubleValue(wrapper, double_value);

      return true;
    }
    #endregion
    #region GeometryProperty Members
    public bool IsDefaultValue(string value)
    {
      // Case and surrounding spaces are ignored. " Default " lowers to " default " and trims to
      // "default", so it matches. A blank "   " trims to "" but fails both tests, because the
      // empty check compares the untrimmed string.
      return value == "" || value.ToLower().Trim() == "default";
    }
    public bool IsDefaultValue(double value)
    {
      // A NaN stored on the wrapper marks a value that follows the document default.
      return double.IsNaN(value);
    }
    public string FormatValue(double value, double default_)
    {
      if (IsDefaultValue(value))
        return "document default (" + default_.ToString() + ")";

      return value.ToString();
    }
    public string FormatValue(double value, double default_, INumericPresentation unit)
    {
      // A null unit, which GeometryPropertyMaxAspectRatio returns for its unitless ratio, falls
      // back to plain double formatting.
      if (unit == null)
        return FormatValue(value, default_);

      // For example, a NaN value with a default of 0.5 shows as "document default (" followed by
      // the unit's formatting of 0.5 and ")".
      if (IsDefaultValue(value))
        return "document default (" + unit.Format(default_) + ")";

      return unit.Format(value);
    }
    #endregion
  }

  public class GeometryPropertyAngleDeviation : GeometryWrapperProperty
  {
    public GeometryPropertyAngleDeviation() : base(() => Properties.Resources.MeshProperties, () => Properties.Resources.AngleDeviationText)
    {
    }
    #region GeometryProperty Overrides
    protected override Interval GetInterval()
    {
      // Angle deviation and surface deviation share PhysicsUtils.DeviationInterval as their parse
      // range.
      return PhysicsUtils.DeviationInterval;
    }
    protected override INumericPresentation GetDoubleUnit(GeometryWrapper wrapper, Units units)
    {
      return new AngleMeasurementUnit(units);
    }
    protected override double GetDoubleDefaultValue(DynamicsObjects dos)
    {
      return dos.SimWrapper.TessellationSettings.AngleDeviation;
    }
    protected override double GetDoubleValue(GeometryWrapper wrapper)
    {
      return wrapper.AngleDeviation;
    }
    protected override bool SetDoubleValue(GeometryWrapper wrapper, double value)
    {
      wrapper.AngleDeviation = value;
      return true;
    }
    #endregion
  }
  public class GeometryPropertySurfaceDeviation : GeometryWrapperProperty
  {
    public GeometryPropertySurfaceDeviation() : base(() => Properties.Resources.MeshProperties, () => Properties.Resources.SurfaceDeviationText)
    {
    }
    #region GeometryProperty Overrides
    protected override Interval GetInterval()
    {
      return PhysicsUtils.DeviationInterval;
    }
    protected override double GetDoubleDefaultValue(DynamicsObjects dos)
    {
      return dos.SimWrapper.TessellationSettings.SurfaceDeviation;
    }
    protected override INumericPresentation GetDoubleUnit(GeometryWrapper wrapper, Units units)
    {
      return new DistanceMeasurementUnit(units);
    }
    protected override double GetDoubleValue(GeometryWrapper wrapper)
    {
      return wrapper.SurfaceDeviation;
    }
    protected override bool SetDoubleValue(GeometryWrapper wrapper, double value)
    {
      wrapper.SurfaceDeviation = value;
      return true;
    }
    #endregion
  }
  public class GeometryPropertyMaxAspectRatio : GeometryWrapperProperty
  {
    public GeometryPropertyMaxAspectRatio() : base(() => Properties.Resources.MeshProperties, () => Properties.Resources.MaxAspectRatio)
    {
    }
    #region GeometryProperty Overrides
    protected override Interval GetInterval()
    {
      return PhysicsUtils.AspectRatioInterval;
    }
    protected override double GetDoubleDefaultValue(DynamicsObjects dos)
    {
      return dos.SimWrapper.TessellationSettings.MaxAspectRatio;
    }
    protected override INumericPresentation GetDoubleUnit(GeometryWrapper wrapper, Units units)
    {
      // With no unit, FormatValue uses double.ToString, and an unset ratio reads as "document
      // default (n)".
      return null;
    }
    protected override double GetDoubleValue(GeometryWrapper wrapper)
    {
      return wrapper.MaxAspectRatio;
    }
    protected override bool SetDoubleValue(GeometryWrapper wrapper, double value)
    {
      wrapper.MaxAspectRatio = value;
      return true;
    }
    #endregion
  }
  public class GeometryPropertyMaxEdgeLength : GeometryWrapperProperty
  {
    public GeometryPropertyMaxEdgeLength() : base(() => Properties.Resources.MeshProperties, () => Properties.Resources.MaxEdgeLength)
    {
    }
    #region GeometryProperty Overrides
    protected override Interval GetInterval()
    {
      // Edge length is parsed against ExistingLengthInterval rather than the deviation range.
      return PhysicsUtils.ExistingLengthInterval;
    }
    protected override double GetDoubleDefaultValue(DynamicsObjects dos)
    {
      return dos.SimWrapper.TessellationSettings.MaxEdgeLength;
    }
    protected override INumericPresentation GetDoubleUnit(GeometryWrapper wrapper, Units units)
    {
      return new DistanceMeasurementUnit(units);
    }
    protected override double GetDoubleValue(GeometryWrapper wrapper)
    {
      return wrapper.MaxEdgeLength;
    }
    protected override bool SetDoubleValue(GeometryWrapper wrapper, double value)
    {
      wrapper.MaxEdgeLength = value;
      return true;
    }
    #endregion
  }
}
