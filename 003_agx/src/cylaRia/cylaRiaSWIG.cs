/*
 * Holds static helpers over the native module: side enum conversions and checks, a dimension type
 * id lookup by name, a query for the connected sides of a unit and connector, and two module-level
 * values. Each enum goes to native code as an int and is cast back on return. In C# an int outside
 * the listed members still casts to an enum value without failing.
 */
namespace cylaRia {
public class cylaRiaSWIG {
  public static UnitSide s_firstSearchSide {
    get {
      // Unlike TALLATRA_DEBUG, this is read from native code on every access.
      UnitSide ret = (UnitSide)cylaRiaSWIGPINVOKE.s_firstSearchSide_get();
      return ret;
    } 
  }

  /// <summary>
  /// A pending native error is rethrown after the call, and the returned id is discarded in that
  /// case.
  /// </summary>
  public static int getDimensionTypeId(string dimensionName) {
    int ret = cylaRiaSWIGPINVOKE.getDimensionTypeId(dimensionName);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// opposite, facing and convert each have a ConnectorSide and a UnitSide overload; facing and
  /// convert map one enum type to the other.
  /// </summary>
  public static ConnectorSide opposite(ConnectorSide side) {
    ConnectorSide ret = (ConnectorSide)cylaRiaSWIGPINVOKE.opposite__SWIG_0((int)side);
    return ret;
  }

  public static UnitSide opposite(UnitSide side) {
    UnitSide ret = (UnitSide)cylaRiaSWIGPINVOKE.opposite__SWIG_1((int)side);
    return ret;
  }

  public static UnitSide facing(ConnectorSide side) {
    UnitSide ret = (UnitSide)cylaRiaSWIGPINVOKE.facing__SWIG_0((int)side);
    return ret;
  }

  public static ConnectorSide facing(UnitSide side) {
    ConnectorSide ret = (ConnectorSide)cylaRiaSWIGPINVOKE.facing__SWIG_1((int)side);
    return ret;
  }

  public static UnitSide convert(ConnectorSide side) {
    UnitSide ret = (UnitSide)cylaRiaSWIGPINVOKE.convert__SWIG_0((int)side);
    return ret;
  }

  public static ConnectorSide convert(UnitSide side) {
    ConnectorSide ret = (ConnectorSide)cylaRiaSWIGPINVOKE.convert__SWIG_1((int)side);
    return ret;
  }

  public static bool isValidSide(ConnectorSide side, bool allowNoSide) {
    bool ret = cylaRiaSWIGPINVOKE.isValidSide__SWIG_0((int)side, allowNoSide);
    return ret;
  }

  public static bool isValidSide(UnitSide side, bool allowNoSide) {
    bool ret = cylaRiaSWIGPINVOKE.isValidSide__SWIG_1((int)side, allowNoSide);
    return ret;
  }

  public static void getConnectedSides(Unit unit, Connector connector, SWIGTYPE_p_cylaRia__Side__UnitSide unitSide, SWIGTYPE_p_cylaRia__Side__ConnectorSide connectorSide) {
    // The two side arguments are passed as wrapped pointers instead of being returned, and a null
    // one becomes a zero pointer. A pending native error is rethrown afterwards.
    cylaRiaSWIGPINVOKE.getConnectedSides(Unit.getCPtr(unit), Connector.getCPtr(connector), SWIGTYPE_p_cylaRia__Side__UnitSide.getCPtr(unitSide), SWIGTYPE_p_cylaRia__Side__ConnectorSide.getCPtr(connectorSide));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set from native code once, during static initialisation of this class, and not read again.
  /// </summary>
  public static readonly int TALLATRA_DEBUG = cylaRiaSWIGPINVOKE.TALLATRA_DEBUG_get();
}

}
