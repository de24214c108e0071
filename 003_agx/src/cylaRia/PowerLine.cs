/*
 * Wraps a native power line as an agxSDK.Assembly, forwarding every call through
 * cylaRiaSWIGPINVOKE together with the native pointer held in swigCPtr. A power line is assembled
 * from units, connectors and sub graphs. They can be added or removed at once, recorded in an
 * add/remove cache, or inserted temporarily. Constraints are gathered into a separately created
 * holder. Objects returned by getters wrap native pointers with cMemoryOwn false, so this side
 * does not claim ownership of them.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class PowerLine : agxSDK.Assembly {
  /// <summary>
  /// Keeps the pointer as received, before upcasting; the base class stores its own upcast copy.
  /// HandleRef keeps this managed object reachable while a native call that uses the pointer is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by PowerLine_SWIGUpcast, while this class keeps the
  /// unconverted one. Each level of the hierarchy can then pass the pointer form that its own
  /// native functions expect.
  /// </summary>
  public PowerLine(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerLine obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Ownership is cleared before any native call, so a second Dispose finds swigCMemOwn false and
    // skips both branches. A reference-counted object is unreferenced rather than deleted, and an
    // access violation during that is swallowed. An owned object that is not reference-counted
    // raises MethodAccessException. That throw skips GC.SuppressFinalize and base.Dispose, and
    // because the flag is already cleared, a later Dispose goes straight to them.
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

  /// <summary>
  /// Creates a fresh native power line and owns it, so Dispose will unreference it.
  /// </summary>
  public PowerLine() : this(cylaRiaSWIGPINVOKE.new_PowerLine(), true) {
  }

  public bool addPhysicalDimension(string name) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_addPhysicalDimension(swigCPtr, name);
    // Native errors are recorded as pending instead of crossing the boundary. Checking Pending
    // right after the call turns the error into a managed exception before ret is returned.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is passed.
  /// </summary>
  public static bool renderDebug() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_renderDebug();
    return ret;
  }

  public int getDimensionTypeId(string name) {
    int ret = cylaRiaSWIGPINVOKE.PowerLine_getDimensionTypeId(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void createConstraintHolder() {
    cylaRiaSWIGPINVOKE.PowerLine_createConstraintHolder(swigCPtr);
  }

  public SWIGTYPE_p_agxUtil__ConstraintHolder getConstraintHolder() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getConstraintHolder(swigCPtr);
    // A zero pointer maps to null; otherwise the wrapper does not own the holder.
    SWIGTYPE_p_agxUtil__ConstraintHolder ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxUtil__ConstraintHolder(cPtr, false);
    return ret;
  }

  public void setAddUnitsOnConnect(bool addOnConnect) {
    cylaRiaSWIGPINVOKE.PowerLine_setAddUnitsOnConnect(swigCPtr, addOnConnect);
  }

  public bool getAddUnitsOnConnect() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_getAddUnitsOnConnect(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Fills the caller's container through its pointer instead of returning a new one.
  /// </summary>
  public void getRoots(SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t units) {
    cylaRiaSWIGPINVOKE.PowerLine_getRoots(swigCPtr, SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setSource(Unit source) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_setSource__SWIG_0(swigCPtr, Unit.getCPtr(source));
    return ret;
  }

  /// <summary>
  /// Each overload calls a separately named native entry point, __SWIG_0 for a Unit and __SWIG_1
  /// for a SubGraph.
  /// </summary>
  public bool setSource(SubGraph source) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_setSource__SWIG_1(swigCPtr, SubGraph.getCPtr(source));
    return ret;
  }

  public Unit getSource() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getSource__SWIG_0(swigCPtr);
    // Returns null when the native source pointer is zero.
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  public bool add(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_add(swigCPtr, SubGraph.getCPtr(component));
    return ret;
  }

  public bool remove(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_remove(swigCPtr, SubGraph.getCPtr(component));
    return ret;
  }

  public uint getNumUnits() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLine_getNumUnits(swigCPtr);
    return ret;
  }

  public uint getNumConnectors() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLine_getNumConnectors(swigCPtr);
    return ret;
  }

  public void setSolveType(agx.Constraint.SolveType solveType) {
    // The enum travels as its int value, and getSolveType casts the returned int back. The managed
    // and native enum values must therefore match.
    cylaRiaSWIGPINVOKE.PowerLine_setSolveType(swigCPtr, (int)solveType);
  }

  public agx.Constraint.SolveType getSolveType() {
    agx.Constraint.SolveType ret = (agx.Constraint.SolveType)cylaRiaSWIGPINVOKE.PowerLine_getSolveType(swigCPtr);
    return ret;
  }

  public void insertSubGraphRouterTemporary(SubGraph router) {
    cylaRiaSWIGPINVOKE.PowerLine_insertSubGraphRouterTemporary(swigCPtr, SubGraph.getCPtr(router));
  }

  public void insertConnectorTemporary(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLine_insertConnectorTemporary(swigCPtr, Connector.getCPtr(connector));
  }

  public void collectConstraintsToHolder() {
    cylaRiaSWIGPINVOKE.PowerLine_collectConstraintsToHolder(swigCPtr);
  }

  public bool writeDimensionsGraph(string path) {
    // The path is converted to UTF-8 bytes first. The name strings in addPhysicalDimension and
    // getDimensionTypeId go through default string marshalling instead.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_writeDimensionsGraph__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Unit_t_t getUnits() {
    // The returned pointer is wrapped without a zero check, so the reference is never null. The
    // set is not owned by the wrapper.
    SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Unit_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Unit_t_t(cylaRiaSWIGPINVOKE.PowerLine_getUnits(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t getConnectors() {
    SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t(cylaRiaSWIGPINVOKE.PowerLine_getConnectors(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the Assembly hook so that a call through a base-class reference reaches the
  /// PowerLine native variant.
  /// </summary>
  public override void addNotification(agxSDK.Simulation simulation) {
    cylaRiaSWIGPINVOKE.PowerLine_addNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public override void removeNotification(agxSDK.Simulation simulation) {
    cylaRiaSWIGPINVOKE.PowerLine_removeNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public override void addNotification(agxSDK.Assembly arg0) {
    cylaRiaSWIGPINVOKE.PowerLine_addNotification__SWIG_1(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
  }

  public override void removeNotification(agxSDK.Assembly arg0) {
    cylaRiaSWIGPINVOKE.PowerLine_removeNotification__SWIG_1(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
  }

  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSubGraph(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_removeSubGraph(swigCPtr, SubGraph.getCPtr(component));
    return ret;
  }

  public bool removeUnit(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_removeUnit(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public bool removeConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_removeConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public bool pointAddConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_pointAddConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public bool pointAddUnit(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_pointAddUnit(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Unlike add, this is one of the entries counted by hasCachedOperations.
  /// </summary>
  public bool cacheAdd(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_cacheAdd(swigCPtr, SubGraph.getCPtr(component));
    return ret;
  }

  public bool cacheRemove(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_cacheRemove(swigCPtr, SubGraph.getCPtr(component));
    return ret;
  }

  public bool hasCachedOperations() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_hasCachedOperations(swigCPtr);
    return ret;
  }

  public void clearAddRemoveCache(SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t addedConnectors, SWIGTYPE_p_agx__VectorT_cylaRia__Unit_p_t addedUnits) {
    // Both vectors are passed by pointer, so native code can write into them. This is the only
    // cache method that checks for a pending exception.
    cylaRiaSWIGPINVOKE.PowerLine_clearAddRemoveCache(swigCPtr, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(addedConnectors), SWIGTYPE_p_agx__VectorT_cylaRia__Unit_p_t.getCPtr(addedUnits));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
