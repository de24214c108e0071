/*
 * Collects module-level native functions of valsaLor as static members: conversions for pressure,
 * angular speed, flow and displacement units, area from a radius or diameter, fluid settings
 * applied to a whole cylaRia.PowerLine, a tank pressure with no target object, and a license
 * check. Each method passes its argument to the matching valsaLorSWIGPINVOKE function and returns
 * the result unchanged, so conversion factors and rounding are decided natively. The four flow
 * direction values are read from native code once, during type initialization.
 */
namespace valsaLor {
public class valsaLorSWIG {
  /// <summary>
  /// The constructor is public but the class holds no state: every other member is static, so an
  /// instance carries nothing.
  /// </summary>
  public valsaLorSWIG() {
  }

  /// <summary>
  /// Conversions come in forward and reverse pairs, such as pascalToBar and barToPascal. None
  /// checks its input here, so NaN, infinite or negative values are passed to native code
  /// unchanged.
  /// </summary>
  public static double pascalToKPascal(double pascals) {
    double ret = valsaLorSWIGPINVOKE.pascalToKPascal(pascals);
    return ret;
  }

  public static double pascalToBar(double pascals) {
    double ret = valsaLorSWIGPINVOKE.pascalToBar(pascals);
    return ret;
  }

  public static double barToPascal(double bar) {
    double ret = valsaLorSWIGPINVOKE.barToPascal(bar);
    return ret;
  }

  public static double pascalToPsi(double pascals) {
    double ret = valsaLorSWIGPINVOKE.pascalToPsi(pascals);
    return ret;
  }

  public static double psiToPascal(double psi) {
    double ret = valsaLorSWIGPINVOKE.psiToPascal(psi);
    return ret;
  }

  public static double revolutionsPerMinuteToRadiansPerSecond(double revolutionsPerMinute) {
    double ret = valsaLorSWIGPINVOKE.revolutionsPerMinuteToRadiansPerSecond(revolutionsPerMinute);
    return ret;
  }

  public static double radiansPerSecondToRevolutionsPerMinute(double radiansPerSecond) {
    double ret = valsaLorSWIGPINVOKE.radiansPerSecondToRevolutionsPerMinute(radiansPerSecond);
    return ret;
  }

  public static double gallonsPerMinuteToCubicMetersPerSecond(double gallonsPerMinute) {
    double ret = valsaLorSWIGPINVOKE.gallonsPerMinuteToCubicMetersPerSecond(gallonsPerMinute);
    return ret;
  }

  public static double cubicMetersPerSecondToGallonsPerMinute(double cubicMetersPerSecond) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerSecondToGallonsPerMinute(cubicMetersPerSecond);
    return ret;
  }

  public static double cubicMetersPerSecondToLitersPerMinute(double cubicMetersPerSecond) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerSecondToLitersPerMinute(cubicMetersPerSecond);
    return ret;
  }

  public static double cubicMetersPerSecondToCubicInches(double cubicMetersPerSecond) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerSecondToCubicInches(cubicMetersPerSecond);
    return ret;
  }

  public static double cubicInchesPerRevolutionToCubicMetersPerRadian(double cubicInchesPerRevolution) {
    double ret = valsaLorSWIGPINVOKE.cubicInchesPerRevolutionToCubicMetersPerRadian(cubicInchesPerRevolution);
    return ret;
  }

  public static double cubicMetersPerRadianToCubicInchesPerRevolution(double cubicMetersPerRadian) {
    double ret = valsaLorSWIGPINVOKE.cubicMetersPerRadianToCubicInchesPerRevolution(cubicMetersPerRadian);
    return ret;
  }

  /// <summary>
  /// These are static readonly, not const, so they cannot be used as switch case labels; compare
  /// them with if statements instead. Each value comes from its native getter when the class is
  /// first initialized.
  /// </summary>
  public static readonly int VALSALOR_FLOWDIRECTION_NONE = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_NONE_get();
  public static readonly int VALSALOR_FLOWDIRECTION_FORWARD = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_FORWARD_get();
  public static readonly int VALSALOR_FLOWDIRECTION_BACKWARD = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_BACKWARD_get();
  public static readonly int VALSALOR_FLOWDIRECTION_BOTH = valsaLorSWIGPINVOKE.VALSALOR_FLOWDIRECTION_BOTH_get();

  public static double radiusToArea(double radius) {
    double ret = valsaLorSWIGPINVOKE.radiusToArea(radius);
    return ret;
  }

  public static double diameterToArea(double diameter) {
    double ret = valsaLorSWIGPINVOKE.diameterToArea(diameter);
    return ret;
  }

  /// <summary>
  /// Targets a whole cylaRia.PowerLine, unlike FlowUnit.setFluidDensity, which sets one unit.
  /// setFluidViscosity below follows the same pattern.
  /// </summary>
  public static void setFluidDensity(cylaRia.PowerLine powerLine, double density) {
    valsaLorSWIGPINVOKE.setFluidDensity(cylaRia.PowerLine.getCPtr(powerLine), density);
  }

  public static void setFluidViscosity(cylaRia.PowerLine powerLine, double viscosity) {
    valsaLorSWIGPINVOKE.setFluidViscosity(cylaRia.PowerLine.getCPtr(powerLine), viscosity);
  }

  /// <summary>
  /// Unlike setFluidDensity and setFluidViscosity, this takes no tallatra, so the value has no
  /// per-tallatra target.
  /// </summary>
  public static void setTankPressure(double tankPressure) {
    valsaLorSWIGPINVOKE.setTankPressure(tankPressure);
  }

  /// <summary>
  /// Pairs with setTankPressure. Neither takes an object, and FlowUnit.addTankPressure likewise
  /// takes no pressure argument.
  /// </summary>
  public static double getTankPressure() {
    double ret = valsaLorSWIGPINVOKE.getTankPressure();
    return ret;
  }

  /// <summary>
  /// Returns the native result as is. Nothing here caches it or stops other members from running
  /// when it is false.
  /// </summary>
  public static bool checkHydraulicsLicense() {
    bool ret = valsaLorSWIGPINVOKE.checkHydraulicsLicense();
    return ret;
  }

}

}
