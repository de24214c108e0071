/*
 * Wraps a shared native controller, derived from agx.Singleton and reached through the static
 * instance(). It keeps a registry of physical dimension types that maps names and ids both ways,
 * and a pairing between current and stored dimension ids. It also holds connector creators keyed
 * by an input and output type pair, and finds the power lines of a simulation. instance() wraps
 * the native pointer with cMemoryOwn false, so disposing that wrapper leaves the native controller
 * alone.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class PowerLineController : agx.Singleton {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the original for this class's native
  /// calls.
  /// </summary>
  public PowerLineController(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerLineController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerLineController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // A wrapper from instance() has swigCMemOwn false, so both branches are skipped and only
    // SuppressFinalize and base.Dispose run. For an owning wrapper, ownership is cleared first; a
    // non-reference-counted object then throws before reaching SuppressFinalize.
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool addPhysicalDimension(string name) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_addPhysicalDimension(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLineController_add(swigCPtr, Connector.getCPtr(connector));
  }

  public void remove(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLineController_remove(swigCPtr, Connector.getCPtr(connector));
  }

  /// <summary>
  /// Fills the caller's vector through its pointer. The bool result comes straight from native
  /// code.
  /// </summary>
  public bool getPowerLines(agxSDK.Simulation simulation, SWIGTYPE_p_agx__VectorT_cylaRia__PowerLine_p_t powerLines) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_getPowerLines(swigCPtr, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__VectorT_cylaRia__PowerLine_p_t.getCPtr(powerLines));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDimensionTypeId(string name) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getDimensionTypeId(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned id, while getDimensionTypeId returns a signed int, so an explicit cast is
  /// needed between them.
  /// </summary>
  public string getDimensionTypeName(uint id) {
    string ret = cylaRiaSWIGPINVOKE.PowerLineController_getDimensionTypeName(swigCPtr, id);
    return ret;
  }

  public int getNumberOfPhysicalDimensions() {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getNumberOfPhysicalDimensions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Records a pairing of two ids natively. getStoredPhysicalDimensionId and
  /// getCurrentPhysicalDimensionId each take one side of such a pair.
  /// </summary>
  public void setStoredPhysicalDimensionId(int currentId, int previousId) {
    cylaRiaSWIGPINVOKE.PowerLineController_setStoredPhysicalDimensionId(swigCPtr, currentId, previousId);
  }

  public int getStoredPhysicalDimensionId(int currentId) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getStoredPhysicalDimensionId(swigCPtr, currentId);
    return ret;
  }

  public int getCurrentPhysicalDimensionId(int storedId) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getCurrentPhysicalDimensionId(swigCPtr, storedId);
    return ret;
  }

  /// <summary>
  /// The creator is a wrapped native std::function pointer, not a managed delegate. It is stored
  /// under the (inputType, outputType) pair that createConnector later looks up.
  /// </summary>
  public void registerDefaultConnector(int inputType, int outputType, SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t connectorCreator) {
    cylaRiaSWIGPINVOKE.PowerLineController_registerDefaultConnector(swigCPtr, inputType, outputType, SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t.getCPtr(connectorCreator));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Connector createConnector(int inputType, int outputType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineController_createConnector(swigCPtr, inputType, outputType);
    // A zero native pointer yields null; otherwise the Connector is wrapped without ownership.
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public static PowerLineController instance() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineController_instance();
    // Each call builds a new non-owning wrapper around the same native pointer.
    PowerLineController ret = (cPtr == IntPtr.Zero) ? null : new PowerLineController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static query that needs no instance pointer.
  /// </summary>
  public static bool isInitialized() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_isInitialized();
    return ret;
  }

}

}
