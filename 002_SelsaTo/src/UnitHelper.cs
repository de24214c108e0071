/*
 * Formats and parses physical quantities for display, converting between the internal values the
 * simulation uses and the units chosen in the active SpaceClaim window. UnitHelper builds a
 * presentation object per request from the active window's Units, falling back to fixed degree,
 * millimeter, second or hertz presentations, or to null for quantities with no fallback, which
 * SafeFormat then formats as a plain number. Each presentation class pairs a Format that scales an
 * internal value into display units with a TryParse that reads a leading number and an optional
 * unit suffix and scales back. Compound units such as speed, density and acceleration get their
 * factors by parsing "1" followed by each unit part with the window's own length, mass or angle
 * unit.
 */
using System;
using SpaceClaim.Api.V14;
using numeric = System.Double;

namespace SelsaTo
{
  public static class UnitHelper
  {
    /// <summary>
    /// Lets callers pass the possibly null presentations returned by the UnitHelper properties;
    /// null falls back to a plain number with no unit.
    /// </summary>
    public static string SafeFormat(this INumericPresentation unit, double value)
    {
      if (unit != null)
        return unit.Format(value);
      return Format(value);
    }

    /// <summary>
    /// Format a number with a fixed precision consistent with the rest of the app.
    /// </summary>
    public static string Format(double d)
    {
      return Format(d, System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// As Format(d), in the given culture.
    /// </summary>
    public static string Format(double d, IFormatProvider culture)
    {
      // Negative zero also compares equal to 0, so it prints as "0" too.
      if (d == 0)
      {
        return "0";
      }
      else if (Double.IsInfinity(d) || double.IsNaN(d))
      {
        // Lowercases the culture's infinity or NaN text.
        return d.ToString(culture).ToLower();
      }
      else if ((int)d == d)
      {
        return ((int)d).ToString(culture);
      }
      else
        return d.ToString("g5", culture).ToLower();
    }

    public static string Format(double d, string unit)
    {
      // The degree sign and an empty unit are appended directly; other units get one separating
      // space, e.g. 90 with "°" gives "90°" and 5 with "mm" gives "5 mm".
      if (unit != "" && unit != "°")
      {
        unit = " " + unit.Trim();
      }
      return Format(d) + unit;
    }

    /// <summary>
    /// Parse a string strictly without unit.
    /// </summary>
    public static bool TryParse(string text, string unit, out double value)
    {
      // A trailing unit is optional; without it the text goes to the system unit as is.
      text = text.Trim();
      if (text.EndsWith(unit))
      {
        text = text.Substring(0, text.Length - unit.Length).Trim();
      }
      return MeasurementUnit.System.TryParse(text, out value);
    }

    /// <summary>
    /// SpaceClaim parse function has strict handling of allowed results. For instance, it does not allow 0!!
    /// This parse functions does not throw exception if parse fails and allows for a 0 result
    /// </summary>
    public static bool TryParse(string value, INumericPresentation unit, out numeric result, PhysicsUtils.Interval interval)
    {
      // First test
      bool parseSuccess = false;
      // Trimming and lowercasing make the later "inf" checks case-insensitive and ignore
      // surrounding spaces.
      value = value.Trim().ToLower();

      // Remove + signs if exist
      if (value.StartsWith("+"))
        value = value.Substring(1);

      // Test for values that evaluate to zero
      result = 0;
      // Any text Double.TryParse reads as zero, such as "0.0" or "-0", succeeds here without
      // reaching the unit parse.
      if (Double.TryParse(value, out result) && result == 0)
        parseSuccess = true;

      result = 0;
      if (parseSuccess == false)
      {
        // Infinity may be written as a word starting with "inf" or as "∞", with a leading minus
        // for negative infinity.
        if (value.StartsWith("inf") || value.StartsWith("+inf") || value.StartsWith("∞"))
        {
          result = Double.PositiveInfinity;
          parseSuccess = true;
        }
        else if (value.StartsWith("-inf") || value.StartsWith("-∞"))
        {
          result = Double.NegativeInfinity;
          parseSuccess = true;
        }
      }

      // General parse
      if (parseSuccess == false)
      {
        // Without a presentation the text must be a plain number. The interval check that follows
        // applies to every path, including zero and infinity.
        if (unit == null)
          parseSuccess = Double.TryParse(value, out result);
        else
          parseSuccess = unit.TryParse(value, out result);
      }

      // Check valid interval
      return parseSuccess && interval.InInterval(result);
    }

    /// <summary>
    /// Returns null when no window is active, which makes the unit properties fall back.
    /// </summary>
    private static Units GetUnits()
    {
      if (Window.ActiveWindow != null)
      {
        return Window.ActiveWindow.Units;
      }
      return null;
    }

    /// <summary>
    /// Each property returns a new presentation built from the current window units, so a change of
    /// units in the window is picked up on the next access. Angle falls back to degrees.
    /// </summary>
    public static INumericPresentation Angle
    {
      get
      {
        var units = GetUnits();
        if (units != null)
          return new AngleMeasurementUnit(units);
        return new Degree();
      }
    }

    /// <summary>
    /// Null without an active window; format it through SafeFormat.
    /// </summary>
    public static INumericPresentation LinearSpeed
    {
      get
      {
        var units = GetUnits();
        if (units != null)
          return new LinearSpeedMeasurementUnit(units);
        return null;
      }
    }

    public static INumericPresentation AngularSpeed
    {
      get
      {
        var units = GetUnits();
        if (units != null)
          return new AngularSpeedMeasurementUnit(units);
        return null;
      }
    }

    public static INumericPresentation Acceleration
    {
      get
      {
        var units = GetUnits();
        if (units != null)
          return new AccelerationMeasurementUnit(units);
        return null;
      }
    }

    /// <summary>
    /// Falls back to millimeters when no window is active.
    /// </summary>
    public static INumericPresentation Length
    {
      get 
      {
        var units = GetUnits();
        if (units != null)
          return new DistanceMeasurementUnit(units);
        return new Millimeter();
      }
    }

    /// <summary>
    /// Time and Frequency ignore window units and always use seconds and hertz.
    /// </summary>
    public static INumericPresentation Time { get { return new Second(); } }
    public static INumericPresentation Frequency { get { return new Hz(); } }

    public static INumericPresentation Density
    {
      get
      {
        var units = GetUnits();
        if (units != null)
          return new DensityMeasurementUnit(units);
        return null;
      }
    }
  }

  // Custom implementation of not supported units
  #region Not supported measurements types with only Format and Parse support
  #region Non dimensional
  public class SimpleUnit : INumericPresentation
  {
    /// <summary>
    /// Display symbol, also the suffix stripped by TryParse.
    /// </summary>
    private string m_symbol;
    /// <summary>
    /// Size of one display unit in internal units; displayed value = internal value / factor.
    /// </summary>
    private numeric m_factor;
    public SimpleUnit(string symbol, numeric factor)
    {
      m_symbol = symbol;
      m_factor = factor;
    }
    /// <summary>
    /// E.g. Millimeter formats 0.0125 as "12.5 mm" and Degree formats π/2 as "90°".
    /// </summary>
    public string Format(numeric value)
    {
      return UnitHelper.Format(value / m_factor, m_symbol);
    }

    /// <summary>
    /// Inverse of Format: "12.5 mm" parses to 12.5, which is scaled by 0.001 to 0.0125.
    /// </summary>
    public bool TryParse(string text, out numeric value)
    {
      bool success = UnitHelper.TryParse(text, m_symbol, out value);
      value *= m_factor;
      return success;
    }
  }

  public class Degree : SimpleUnit 
  {
    public Degree() : base("°", Math.PI/180.0) {}
  }

  public class Millimeter : SimpleUnit
  {
    public Millimeter() : base("mm", 0.001) { }
  }

  public class Second : SimpleUnit
  {
    public Second() : base("s", 1.0) {}
  }

  /// <summary>
  /// Hertz values are shown and parsed without conversion.
  /// </summary>
  public class Hz : INumericPresentation
  {
    private string m_symbol = "Hz";

    public string Format(numeric value)
    {
      return UnitHelper.Format(value, m_symbol);
    }

    public bool TryParse(string text, out numeric value)
    {
      // The suffix is tried as "Hz" and then as "hz".
      bool success = UnitHelper.TryParse(text, m_symbol, out value) || UnitHelper.TryParse(text, m_symbol.ToLower(), out value);
      return success;
    }
  }
  #endregion

  #region 1 Level dimensional
  public class AngleMeasurementUnit : INumericPresentation
  {
    private Units m_units;

    public AngleMeasurementUnit(Units units)
    {
      m_units = units;
    }

    public string Format(numeric d)
    {
      // Lowercased to match the style of UnitHelper.Format.
      return m_units.Angle.Format(d).ToLower();
    }

    public bool TryParse(string s, out numeric result)
    {
      return m_units.Angle.TryParse(s, out result);
    }
  }

  /// <summary>
  /// Internal density values are shown in the window's mass unit over its length unit cubed.
  /// </summary>
  public class DensityMeasurementUnit : INumericPresentation
  {
    private Units m_units;
    private MeasurementUnit m_massUnit;
    private MeasurementUnit m_lengthUnit;
    private numeric m_volumeConversionFactor;

    public DensityMeasurementUnit(Units units)
    {
      m_units = units;
      m_massUnit = units.Mass;
      m_lengthUnit = units.Length;
      // Volume scales with the cube of the length factor; a length factor of 1000 gives 1e9.
      m_volumeConversionFactor = Math.Pow(m_lengthUnit.ConversionFactor, 3);

    }

    /// <summary>
    /// Multiplies by the mass factor, divides by the volume factor and labels the result from the
    /// window's symbols, such as "kg/m^3".
    /// </summary>
    public string Format(numeric d)
    {
      return UnitHelper.Format(d * m_massUnit.ConversionFactor / m_volumeConversionFactor,
        m_massUnit.Symbol + "/" + m_lengthUnit.Symbol + "^3");
    }

    public bool TryParse(string s, out numeric result)
    {
      // Tries every prefix of the text and keeps the last one that parses as a double, so "7.8
      // g/cm^3" gives 7.8; since Double.TryParse accepts trailing spaces, the unit text starts
      // after them. Empty text or text with no numeric prefix fails.
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      unit = unit.Trim();
      // At most one slash is allowed. A bare number is read in the window's own mass and length
      // units, giving nr times the volume factor divided by the mass factor.
      string[] units = unit.Split('/');
      if (units.Length > 2)
      {
        result = 0;
        return false;
      }

      double massUnit;
      double lengthUnit;
      if (units.Length == 1)
      {
        if (units[0] == "")
        {
          massUnit = 1.0 / m_massUnit.ConversionFactor;
          lengthUnit = 1.0 / m_volumeConversionFactor;
        }
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        units[0] = units[0].Trim();
        units[1] = units[1].Trim();
        // Each part is parsed as "1" plus its unit to get the size of that unit in internal terms.
        // If "1g" gives 0.001 and "1cm" gives 0.01, then 7.8 g/cm^3 becomes 7.8 × 0.001 / 0.000001
        // = 7800.
        bool success = m_massUnit.TryParse("1" + units[0], out massUnit);
        if (!success)
        {
          result = 0;
          return false;
        }
        // The length unit is parsed without its exponent, written as ^3 or ³, and then cubed.
        if (units[1].EndsWith("^3"))
          units[1] = units[1].Substring(0, units[1].Length - 2).Trim();
        else if (units[1].EndsWith("³"))
          units[1] = units[1].Substring(0, units[1].Length - 1).Trim();
        success = m_lengthUnit.TryParse("1" + units[1], out lengthUnit);
        if (!success)
        {
          result = 0;
          return false;
        }
        lengthUnit = Math.Pow(lengthUnit, 3);
      }

      result = nr * massUnit / lengthUnit;
      return true;
    }
  }

  public class DistanceMeasurementUnit : INumericPresentation
  {
    private Units m_units;

    public DistanceMeasurementUnit(Units units)
    {
      m_units = units;
    }

    /// <summary>
    /// Inserts a space after the infinity text when a formatted length continues past it without
    /// one; the symbol is the system unit's text for positive infinity, found case-insensitively,
    /// and the text around it keeps its original case.
    /// </summary>
    private string InsertInfinitySpace(string value)
    {
      string valueUpper = value.ToUpper();
      string infinitySymbol = MeasurementUnit.System.Format(Double.PositiveInfinity);
      int pos = valueUpper.IndexOf(infinitySymbol.ToUpper(), 0);
      if (pos != -1 && value.Length > pos + 4 && value[pos+ infinitySymbol.Length] != ' ')
      {
        // Value is long enough and there are no space between the 
        // number and the symbol.
        string resultT = value.Substring(0, pos);
        int infLength = pos + infinitySymbol.Length;
        string rest = value.Substring(infLength, value.Length - infLength);
        return resultT + value.Substring(pos, infinitySymbol.Length) + " " + rest;
      }
      return value;
    }

    public string Format(numeric d)
    {
      return this.InsertInfinitySpace(m_units.Length.Format(d));
    }

    public bool TryParse(string s, out numeric result)
    {
      return m_units.Length.TryParse(s, out result);
    }
  }

  /// <summary>
  /// Values are seconds; the units passed to the constructor are not used.
  /// </summary>
  public class TimeMeasurementUnit : INumericPresentation
  {
    private bool m_defaultHz = false;

    /// <summary>
    /// With defaultHz a bare number is read as a frequency and turned into its period, e.g. 50
    /// gives 0.02 s.
    /// </summary>
    public TimeMeasurementUnit(Units units, bool defaultHz = false)
    {
      m_defaultHz = defaultHz;
    }

    public string Format(numeric d)
    {
      return UnitHelper.Format(d, Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      // Same number-prefix scan as the density parser: the last prefix that parses wins.
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      double factor = 0;
      unit = unit.Trim();
      if (unit.Length > 0)
      {
        string unitLower = unit.ToLower();
        if (unitLower == "s" || unitLower == "second" || unitLower == "seconds")
          factor = nr;
        else if (unitLower == "ms")
          factor = nr * 0.001;
        else if (unitLower == "frame" || unitLower == "frames" || unitLower == "#")
        {
          // Frames convert through the active document's simulation frequency, e.g. 120 frames at
          // 60 Hz are 2 s; this needs an active window.
          DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Window.ActiveWindow.Document);
          factor = nr / dos.SimWrapper.Frequency;
        }
        else if (unitLower == "hz" || unitLower == "hzs" || unitLower == "hertz")
        {
          // A frequency is turned into its period, e.g. "50 hz" gives 0.02 s; zero fails instead
          // of giving an infinite time.
          if (nr != 0)
            factor = 1.0 / nr;
          else
          {
            result = 0;
            return false;
          }
        }
        else if (unitLower == "h" || unitLower == "hour" || unitLower == "hours")
          factor = nr * 3600.0;
        else
        {
          result = 0;
          return false;
        }
      }
      else if (m_defaultHz)
      {
        factor = 1.0 / nr;
      }
      else
      {
        factor = nr;
      }
      result = factor;
      return true;
    }

    /// <summary>
    /// Used as the denominator symbol by the speed and acceleration units.
    /// </summary>
    public string Symbol
    {
      get { return "s"; }
    }

    /// <summary>
    /// Fixed at 1.0 because values are already in seconds, so the bare-number branches of the
    /// compound units divide by 1.
    /// </summary>
    public double ConversionFactor
    {
      get { return 1.0; }
    }
  }
  #endregion

  #region 2 Level dimensional
  /// <summary>
  /// Internal speed values are shown in the window's length unit per second.
  /// </summary>
  public class LinearSpeedMeasurementUnit : INumericPresentation
  {
    private Units m_units;
    private TimeMeasurementUnit m_time;
    public LinearSpeedMeasurementUnit(Units units)
    {
      m_units = units;
      m_time = new TimeMeasurementUnit(units, false);
    }

    public string Format(numeric d)
    {
      var distanceUnit = m_units.Length;
      return UnitHelper.Format(distanceUnit.ConversionFactor * d, distanceUnit.Symbol + "/" + m_time.Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      unit = unit.Trim();
      string[] units = unit.Split('/');
      if (units.Length > 2)
      {
        result = 0;
        return false;
      }

      double distanceUnit;
      double timeUnit;
      if (units.Length == 1)
      {
        // A bare number is taken in the window length unit per second, i.e. nr divided by that
        // unit's conversion factor.
        if (units[0] == "")
        {
          MeasurementUnit torqueUnit = this.m_units.Length;
          distanceUnit = 1.0 / torqueUnit.ConversionFactor;
          timeUnit = 1.0 / m_time.ConversionFactor; ;
        }
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        units[0] = units[0].Trim();
        units[1] = units[1].Trim();
        MeasurementUnit torqueUnit = this.m_units.Length;
        // The distance part uses the window length unit and the time part uses
        // TimeMeasurementUnit, so any of its units works, e.g. "3 m/h" divides by 3600.
        bool success = torqueUnit.TryParse("1" + units[0], out distanceUnit);
        if (!success)
        {
          result = 0;
          return false;
        }
        success = m_time.TryParse("1" + units[1], out timeUnit);
        if (!success)
        {
          result = 0;
          return false;
        }
      }

      result = nr * distanceUnit / timeUnit;
      return true;
    }
  }

  /// <summary>
  /// Internal angular speeds are shown in the window angle unit per second.
  /// </summary>
  public class AngularSpeedMeasurementUnit : INumericPresentation
  {
    private Units m_units;
    private TimeMeasurementUnit m_time;
    public AngularSpeedMeasurementUnit(Units units)
    {
      m_units = units;
      m_time = new TimeMeasurementUnit(units, false);
    }

    public string Format(numeric d)
    {
      var angleUnit = m_units.Angle;
      return UnitHelper.Format(angleUnit.ConversionFactor * d, angleUnit.Symbol + "/" + m_time.Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      unit = unit.Trim();
      string[] units = unit.Split('/');
      if (units.Length > 2)
      {
        result = 0;
        return false;
      }

      double angleUnit;
      double timeUnit;
      if (units.Length == 1)
      {
        if (units[0] == "")
        {
          MeasurementUnit angleMeasurementUnit = this.m_units.Angle;
          angleUnit = 1.0 / angleMeasurementUnit.ConversionFactor;
          timeUnit = 1.0 / m_time.ConversionFactor;
        }
        // For MotionView parity
        else if (units[0].ToLower() == "rpm")
        {
          // One revolution (2π) per 60 s, so 60 rpm gives 2π ≈ 6.283 per second.
          timeUnit = 60;
          angleUnit = 2.0 * Math.PI;
        }
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        units[0] = units[0].Trim();
        units[1] = units[1].Trim();
        var angleMeasurementUnit = m_units.Angle;
        bool success = angleMeasurementUnit.TryParse("1" + units[0], out angleUnit);
        if (!success)
        {
          result = 0;
          return false;
        }
        success = m_time.TryParse("1" + units[1], out timeUnit);
        if (!success)
        {
          result = 0;
          return false;
        }
      }

      result = nr * angleUnit / timeUnit;
      return true;
    }
  }

  /// <summary>
  /// Internal accelerations are shown in the window length unit per second squared.
  /// </summary>
  public class AccelerationMeasurementUnit : INumericPresentation
  {
    Units m_units;
    TimeMeasurementUnit m_time;
    public AccelerationMeasurementUnit(Units units)
    {
      m_units = units;
      m_time = new TimeMeasurementUnit(units, false);
    }

    public string Format(numeric d)
    {
      var distanceUnit = m_units.Length;
      return UnitHelper.Format(d * distanceUnit.ConversionFactor,
        distanceUnit.Symbol + "/" + m_time.Symbol + "²");
    }

    public bool TryParse(string s, out numeric result)
    {
      result = 0;
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
        return false;

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      unit = unit.Trim();
      string[] units = unit.Split('/');
      // Defaults for a bare number: nr divided by the length conversion factor, with seconds for
      // time.
      double distanceUnit = 1.0 / m_units.Length.ConversionFactor;
      double timeUnit = 1.0 / m_time.ConversionFactor;
      if (units.Length > 2)
        return false;

      if (units.Length == 1)
      {
        units[0] = units[0].Trim();
        if (units[0] != "")
          return false;
      }
      else
      {
        string unit1 = units[0].Trim();
        string unit2 = units[1].Trim();
        if (!m_units.Length.TryParse("1" + unit1, out distanceUnit))
          return false;
        string unit2WithoutExponent;
        // The time part must carry a square as "²" or "^2", otherwise parsing fails; the time
        // factor is then squared, e.g. if "1m" parses to 1, "9.81 m/s^2" gives 9.81.
        if (unit2.EndsWith("²"))
          unit2WithoutExponent = unit2.Substring(0, unit2.Length - 1);
        else if (unit2.EndsWith("^2"))
          unit2WithoutExponent = unit2.Substring(0, unit2.Length - 2);
        else
          return false;

        if (!m_units.Length.TryParse("1" + unit1, out distanceUnit))
          return false;
        if (!m_time.TryParse("1" + unit2WithoutExponent, out timeUnit))
        {
          result = 0;
          return false;
        }
      }

      result = nr * distanceUnit / (timeUnit * timeUnit);
      return true;
    }
  }
  #endregion

  #region 3 Level dimensional
  /// <summary>
  /// Forces are kept and shown in newtons; the units argument is not used.
  /// </summary>
  public class ForceMeasurementUnit : INumericPresentation
  {
    public ForceMeasurementUnit(Units units)
    {
    }

    public string Format(numeric d)
    {
      return UnitHelper.Format(d, Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      double factor = 0;
      unit = unit.Trim();
      if (unit.Length > 0)
      {
        string unitLower = unit.ToLower();
        // Units are compared in lower case, so their case carries no meaning, and a bare number is
        // newtons. "2 kN" gives 2000 and "10 lb" gives 44.482216152605.
        if (unitLower == "n" || unitLower == "newton" || unitLower == "newtons")
          factor = nr;
        else if (unitLower == "mn")
          factor = nr * 0.001;
        else if (unitLower == "kn")
          factor = nr * 1000.0;
        else if (unitLower == "lb")
          factor = nr * 4.4482216152605;
        else if (unitLower == "pdl")
          factor = nr * 0.138255;
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        factor = nr;
      }
      result = factor;
      return true;
    }

    public string Symbol
    {
      get { return "N"; }
    }

    public double ConversionFactor
    {
      get { return 1.0; }
    }
  }

  /// <summary>
  /// Torques are kept and shown in newton meters; the units argument is not used.
  /// </summary>
  public class TorqueMeasurementUnit : INumericPresentation
  {
    public TorqueMeasurementUnit(Units units)
    {
    }

    public string Format(numeric d)
    {
      return UnitHelper.Format(d, Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      double factor = 0;
      unit = unit.Trim();
      if (unit.Length > 0)
      {
        string unitLower = unit.ToLower();
        // Same case-folded matching; "lbft" and "lb*ft" are both accepted, e.g. 2 lbft gives
        // 2.7116358966628006.
        if (unitLower == "nm")
          factor = nr;
        else if (unitLower == "mnm")
          factor = nr * 0.001;
        else if (unitLower == "knm")
          factor = nr * 1000.0;
        else if (unitLower == "lbft" || unitLower == "lb*ft")
          factor = nr * 1.3558179483314003;
        else if (unitLower == "lbin" || unitLower == "lb*in")
          factor = nr * 0.112984829;
        else if (unitLower == "ozin" || unitLower == "oz*in")
          factor = nr * 0.00706155181;
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        factor = nr;
      }
      result = factor;
      return true;
    }

    public string Symbol
    {
      get { return "Nm"; }
    }

    public double ConversionFactor
    {
      get { return 1.0; }
    }
  }

  /// <summary>
  /// Impulses in newton seconds; only the base unit with milli and kilo prefixes parses, e.g. "3
  /// kNs" gives 3000, and a bare number is taken as Ns.
  /// </summary>
  public class ImpulseMeasurementUnit : INumericPresentation
  {
    public ImpulseMeasurementUnit(Units units)
    {
    }

    public string Format(numeric d)
    {
      return UnitHelper.Format(d, Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      double factor = 0;
      unit = unit.Trim();
      if (unit.Length > 0)
      {
        string unitLower = unit.ToLower();
        if (unitLower == "ns")
          factor = nr;
        else if (unitLower == "mns")
          factor = nr * 0.001;
        else if (unitLower == "kns")
          factor = nr * 1000.0;
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        factor = nr;
      }
      result = factor;
      return true;
    }

    public string Symbol
    {
      get { return "Ns"; }
    }

    public double ConversionFactor
    {
      get { return 1.0; }
    }
  }

  /// <summary>
  /// Angular impulses in newton meter seconds; "nms", "mnms" and "knms" are accepted in any case,
  /// and a bare number is taken as Nms.
  /// </summary>
  public class AngularImpulseMeasurementUnit : INumericPresentation
  {
    public AngularImpulseMeasurementUnit(Units units)
    {
    }

    public string Format(numeric d)
    {
      return UnitHelper.Format(d, Symbol);
    }

    public bool TryParse(string s, out numeric result)
    {
      int nrEnd = 0;
      double nr = 0.0;
      for (int i = 1; i < s.Length + 1; i++)
      {
        double temp;
        bool parse = Double.TryParse(s.Substring(0, i), out temp);
        if (parse)
        {
          nrEnd = i;
          nr = temp;
        }
      }
      if (nrEnd == 0)
      {
        result = 0;
        return false;
      }

      string unit = s.Substring(nrEnd, s.Length - nrEnd);
      double factor = 0;
      unit = unit.Trim();
      if (unit.Length > 0)
      {
        string unitLower = unit.ToLower();
        if (unitLower == "nms")
          factor = nr;
        else if (unitLower == "mnms")
          factor = nr * 0.001;
        else if (unitLower == "knms")
          factor = nr * 1000.0;
        else
        {
          result = 0;
          return false;
        }
      }
      else
      {
        factor = nr;
      }
      result = factor;
      return true;
    }

    public string Symbol
    {
      get { return "Nms"; }
    }

    public double ConversionFactor
    {
      get { return 1.0; }
    }
  }
  #endregion
  #endregion
}
