/*
 * Unit wraps a native unit that belongs to a graph of connected units. It supports connecting and
 * disconnecting, with or without a Connector and unit sides, and queries over connectors and
 * physical dimensions. It also covers attachment to a rigid body, simulation notifications, a root
 * unit for the graph, and store/restore. Every call passes swigCPtr with its argument handles to
 * cylaRiaSWIGPINVOKE. Results come back as bools, counts, UnitSide values cast from int, new
 * wrappers, or entries written into native containers the caller supplies. Calls that take such a
 * container or a StorageStream rethrow any pending native exception once the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

/// <summary>
/// Managed proxy for a native tallatra unit. Every getter here that returns a unit, connector,
/// dimension or tallatra builds a new wrapper with ownership false, so disposing that wrapper
/// never releases the native object. Two calls for the same native object also give two distinct C#
/// references.
/// </summary>
public class Unit : SubGraph {
  /// <summary>
  /// Holds the pointer typed as Unit. SubGraph receives the Unit_SWIGUpcast result instead, and
  /// subclasses store their own typed copies.
  /// </summary>
  private HandleRef swigCPtr;

  public Unit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Unit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Unit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The reference-counted branch swallows AccessViolationException from unreference so that
  /// disposal continues to base.Dispose. The other owning branch throws before reaching it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native Unit and takes ownership of it.
  /// </summary>
  public Unit() : this(cylaRiaSWIGPINVOKE.new_Unit(), true) {
  }

  public virtual bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.Unit_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null otherUnit is sent as a zero pointer through getCPtr.
  /// </summary>
  public virtual bool isConnected(Unit otherUnit) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_isConnected(swigCPtr, Unit.getCPtr(otherUnit));
    return ret;
  }

  /// <summary>
  /// result is a native set owned by the caller, which the native call fills. side crosses as its
  /// int value.
  /// </summary>
  public void getConnectedUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t result, UnitSide side) {
    cylaRiaSWIGPINVOKE.Unit_getConnectedUnits(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(result), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null body is sent as a zero pointer. getAttachmentBody below returns a non-owning RigidBody
  /// wrapper, or null.
  /// </summary>
  public void attach(agx.RigidBody body) {
    cylaRiaSWIGPINVOKE.Unit_attach(swigCPtr, agx.RigidBody.getCPtr(body));
  }

  public agx.RigidBody getAttachmentBody() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getAttachmentBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The connect overloads differ in what the caller fixes: a Connector alone, a target unit with
  /// or without a Connector, and optionally the sides on both units. Each overload calls its own
  /// native entry point, passes UnitSide values as ints, and returns the native bool unchanged.
  /// </summary>
  public virtual bool connect(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_0(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public virtual bool connect(Unit unit, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
    return ret;
  }

  public virtual bool connect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_2(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public virtual bool connect(UnitSide mySide, UnitSide otherSide, Unit other, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_3(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other), Connector.getCPtr(connector));
    return ret;
  }

  public virtual bool connect(UnitSide mySide, UnitSide otherSide, Unit other) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_4(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other));
    return ret;
  }

  public virtual bool disconnect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_disconnect(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public void disconnectAll() {
    cylaRiaSWIGPINVOKE.Unit_disconnectAll(swigCPtr);
  }

  /// <summary>
  /// Unlike the other dimension getters, the returned pair wrapper is created with ownership true,
  /// so it owns its native memory.
  /// </summary>
  public virtual SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t ret = new SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t(cylaRiaSWIGPINVOKE.Unit_getConnectableDimension(swigCPtr, type, (int)side), true);
    return ret;
  }

  /// <summary>
  /// type is a plain int rather than an enum. A zero pointer from native code gives null.
  /// </summary>
  public PhysicalDimension getConnectableInputDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getConnectableInputDimension(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public PhysicalDimension getConnectableOutputDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getConnectableOutputDimension(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public virtual void getConnectableDimensionTypes(SWIGTYPE_p_agx__VectorT_int_t types, UnitSide side) {
    cylaRiaSWIGPINVOKE.Unit_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_agx__VectorT_int_t.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// side is an opaque pointer wrapper rather than the UnitSide enum, so a UnitSide value cannot be
  /// passed here directly. A pending native exception is rethrown before the count is returned.
  /// </summary>
  public virtual uint getNumConnectableDimensions(SWIGTYPE_p_Side__UnitSide side) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getNumConnectableDimensions(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// startFromCleanUnitSet is forwarded to native code. The overloads without this flag call
  /// separate native entry points, and unitSet is filled in place.
  /// </summary>
  public void getOwnConnectedUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t unitSet, bool startFromCleanUnitSet) {
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_0(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(unitSet), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t unitSet) {
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_1(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(unitSet));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t unitSet, UnitSide side, bool startFromCleanUnitSet) {
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_2(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(unitSet), (int)side, startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t unitSet, UnitSide side) {
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_3(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(unitSet), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wrapper does not own its memory, so disposing it leaves the native vector in place.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t getDimensions() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t(cylaRiaSWIGPINVOKE.Unit_getDimensions__SWIG_0(swigCPtr), false);
    return ret;
  }

  public PhysicalDimension getDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getDimension__SWIG_0(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// index is unsigned. A zero pointer from native code gives null.
  /// </summary>
  public PhysicalDimension getActiveDimension(uint index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getActiveDimension__SWIG_0(swigCPtr, index);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public uint getNumActiveDimensions() {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getNumActiveDimensions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call returns a pointer to UTF-8 bytes, which agx.agxSWIG.Utf8BytesToString turns
  /// into a managed string.
  /// </summary>
  public string buildDimensionsName() {
    IntPtr ptr = cylaRiaSWIGPINVOKE.Unit_buildDimensionsName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>
  /// This overrides the inherited notification hook. The removeNotification below is declared
  /// virtual here and also takes a constraint holder handle.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public virtual bool removeNotification(SWIGTYPE_p_agxUtil__ConstraintHolder constraintHolder, agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_removeNotification(swigCPtr, SWIGTYPE_p_agxUtil__ConstraintHolder.getCPtr(constraintHolder), agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public PowerLine getPowerLine() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getPowerLine(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    return ret;
  }

  public bool hasConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_hasConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public uint getNumConnections() {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getNumConnections(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the count reported by native code, and result receives the connectors. The overloads
  /// that take a Unit also pass that unit's handle, and a null unit is sent as a zero pointer.
  /// </summary>
  public uint getConnectors(Unit unit, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(Unit unit, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getInputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(Unit unit, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getOutputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getConnectors(SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getConnectors__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getInputConnectors__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getOutputConnectors__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning Connector, or null when native code gives a zero pointer.
  /// </summary>
  public Connector getFirstInputConnector(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getFirstInputConnector(swigCPtr, Unit.getCPtr(unit));
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public Connector getFirstOutputConnector(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getFirstOutputConnector(swigCPtr, Unit.getCPtr(unit));
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to UnitSide, so a value with no named member yields an unnamed
  /// enum value instead of an error.
  /// </summary>
  public UnitSide getSide(Connector connector) {
    UnitSide ret = (UnitSide)cylaRiaSWIGPINVOKE.Unit_getSide(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public bool getIgnoreForStoreRestoreStream() {
    bool ret = cylaRiaSWIGPINVOKE.Unit_getIgnoreForStoreRestoreStream(swigCPtr);
    return ret;
  }

  public virtual bool postStore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postRestore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store and restore override the inherited ones, and RotationalUnit overrides them again with
  /// its own native entry points.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void spreadRootToGraph() {
    cylaRiaSWIGPINVOKE.Unit_spreadRootToGraph(swigCPtr);
  }

  /// <summary>
  /// Any non-null result is wrapped as a plain Unit. Even when the native root is a RotationalUnit
  /// or Shaft, the returned object is not of that C# type, so type checks on it fail.
  /// </summary>
  public Unit getRoot() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getRoot(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null root is sent as a zero pointer through getCPtr.
  /// </summary>
  public void setRoot(Unit root) {
    cylaRiaSWIGPINVOKE.Unit_setRoot(swigCPtr, Unit.getCPtr(root));
  }

  /// <summary>
  /// Returns the native answer for the given connector. A null connector is sent as a zero pointer.
  /// </summary>
  public virtual bool vetoConnect(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_vetoConnect(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

}

}
