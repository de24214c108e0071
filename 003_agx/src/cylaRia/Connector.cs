/*
 * Wraps a native connector object in a managed class whose methods each forward to a matching
 * static entry point in cylaRiaSWIGPINVOKE, passing the stored native pointer first. Managed
 * arguments are turned into HandleRef values through their own getCPtr helpers, and enum arguments
 * are cast to int. Native pointers that come back are wrapped in new managed objects created with
 * ownership false, or become null when the pointer is zero. Calls that can raise an error on the
 * native side check SWIGPendingException afterwards and rethrow it as a managed exception. The
 * wrapper's lifetime is tied to the native object through the constructor's ownership flag and
 * Dispose.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native connector, layered on SubGraph; the base holds its own pointer to the
/// same native object and this class keeps the Connector-typed one.
/// </summary>
public class Connector : SubGraph {
  /// <summary>
  /// Native pointer to this object as a Connector. A HandleRef keeps the wrapper reachable until
  /// each native call returns, so the garbage collector cannot finalize it mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after Connector_SWIGUpcast converts it to the
  /// SubGraph view, while swigCPtr keeps the pointer as given. When cMemoryOwn is true, this
  /// wrapper is responsible for releasing the native object in Dispose.
  /// </summary>
  public Connector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Connector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Connector obj) {
    // A null wrapper maps to a HandleRef with a zero handle, so the native call receives a null
    // pointer instead of the managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it and the pointer is non-zero. The
  /// lock serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Reference-counted native classes are released by dropping a reference rather than by
      // deleting the object directly.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the ownership flag before releasing means a second Dispose skips the release
          // step.
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        // For a class that is not reference-counted, an owned pointer leads to
        // MethodAccessException. That exception leaves the method before SuppressFinalize and
        // base.Dispose run.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Once the native side has been handled, finalization is unnecessary. Cleanup then passes to
      // SubGraph.Dispose for the base pointer.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Virtual, so a managed override takes the place of this forwarding call.
  /// </summary>
  public virtual void initConstraint() {
    cylaRiaSWIGPINVOKE.Connector_initConstraint(swigCPtr);
  }

  /// <summary>
  /// Overrides the base hook and forwards the simulation pointer. A null simulation reaches native
  /// code as a zero handle if Simulation.getCPtr follows the pattern of getCPtr above.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// The constraint holder is an opaque pointer wrapper, so no managed type checking happens here.
  /// </summary>
  public virtual bool removeNotification(SWIGTYPE_p_agxUtil__ConstraintHolder holder, agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_removeNotification(swigCPtr, SWIGTYPE_p_agxUtil__ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// The connect overloads map to separate native overloads selected by the numeric suffix on the
  /// entry point. They differ only in how much side information is supplied.
  /// </summary>
  public virtual bool connect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Both side enums are cast to int, so their managed values must match the native enumerators one
  /// to one.
  /// </summary>
  public virtual bool connect(Unit unit, ConnectorSide mySide, UnitSide unitSide) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    return ret;
  }

  /// <summary>
  /// Supplies the units on both sides of the connector in a single call, each with the side of that
  /// unit to use.
  /// </summary>
  public virtual bool connect(Unit inputUnit, UnitSide inputUnitSide, Unit outputUnit, UnitSide outputUnitSide) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connect__SWIG_2(swigCPtr, Unit.getCPtr(inputUnit), (int)inputUnitSide, Unit.getCPtr(outputUnit), (int)outputUnitSide);
    return ret;
  }

  /// <summary>
  /// Forwards to the native overload that takes a specific unit, in contrast with the parameterless
  /// overload below.
  /// </summary>
  public virtual bool disconnect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_disconnect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The parameterless overload maps to a different native entry point from disconnect(Unit).
  /// </summary>
  public virtual bool disconnect() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_disconnect__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to ConnectorSide without a range check. A value outside the
  /// declared enumerators therefore yields an unnamed enum value rather than an exception.
  /// </summary>
  public virtual ConnectorSide getSide(Unit unit) {
    ConnectorSide ret = (ConnectorSide)cylaRiaSWIGPINVOKE.Connector_getSide(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Each of the three power queries returns the value computed by native code, with no managed
  /// arithmetic.
  /// </summary>
  public double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.Connector_getPowerOut(swigCPtr);
    return ret;
  }

  public double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.Connector_getPowerIn(swigCPtr);
    return ret;
  }

  public double calculateEfficiency() {
    double ret = cylaRiaSWIGPINVOKE.Connector_calculateEfficiency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses can replace the native violation calculation.
  /// </summary>
  public virtual double calculateViolation() {
    double ret = cylaRiaSWIGPINVOKE.Connector_calculateViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. The side is passed as an int.
  /// </summary>
  public virtual bool setConnection(Connection connection, ConnectorSide side) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_setConnection(swigCPtr, Connection.getCPtr(connection), (int)side);
    return ret;
  }

  /// <summary>
  /// Here the side is an opaque pointer wrapper rather than the enum, and this overload checks for
  /// a pending native exception. The index-based overload below does not.
  /// </summary>
  public virtual bool unsetConnection(Connection connection, SWIGTYPE_p_Side__ConnectorSide side) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_unsetConnection__SWIG_0(swigCPtr, Connection.getCPtr(connection), SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is unsigned, so a negative index cannot be passed. How an index past the end is
  /// handled is decided by native code.
  /// </summary>
  public virtual bool unsetConnection(uint index, ConnectorSide side) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_unsetConnection__SWIG_1(swigCPtr, index, (int)side);
    return ret;
  }

  /// <summary>
  /// Input and output type comparisons take an opaque vector of dimensions and can raise native
  /// exceptions, which are rethrown here.
  /// </summary>
  public bool compareWithInputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_compareWithInputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool compareWithOutputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_compareWithOutputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is created with ownership false, so disposing it does not free the native
  /// vector returned by the connector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_int_t getInputTypes() {
    SWIGTYPE_p_agx__VectorT_int_t ret = new SWIGTYPE_p_agx__VectorT_int_t(cylaRiaSWIGPINVOKE.Connector_getInputTypes(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_int_t getOutputTypes() {
    SWIGTYPE_p_agx__VectorT_int_t ret = new SWIGTYPE_p_agx__VectorT_int_t(cylaRiaSWIGPINVOKE.Connector_getOutputTypes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Selects the input or output type list by side, forwarding the side as an int.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_int_t getTypes(ConnectorSide side) {
    SWIGTYPE_p_agx__VectorT_int_t ret = new SWIGTYPE_p_agx__VectorT_int_t(cylaRiaSWIGPINVOKE.Connector_getTypes(swigCPtr, (int)side), false);
    return ret;
  }

  /// <summary>
  /// The caller supplies the unit set by pointer, so the native call works on the caller's
  /// container. startFromCleanUnitSet is passed through unchanged.
  /// </summary>
  public bool getInputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getInputUnits__SWIG_0(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without the startFromCleanUnitSet argument, mapped to a separate native overload.
  /// </summary>
  public bool getInputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getInputUnits__SWIG_1(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getOutputUnits__SWIG_0(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getOutputUnits__SWIG_1(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Side-selectable form of the unit queries. Together with the overloads below it covers every
  /// combination of side and startFromCleanUnitSet being given or left out.
  /// </summary>
  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units, ConnectorSide side, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_0(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units), (int)side, startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units, ConnectorSide side) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_1(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the side but keeps startFromCleanUnitSet.
  /// </summary>
  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_2(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t units) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_3(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the unit queries above for a set of const Unit pointers. Each variant maps to its own
  /// native entry point number and checks for pending native exceptions.
  /// </summary>
  public bool getInputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getInputUnits__SWIG_2(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getInputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getInputUnits__SWIG_3(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getOutputUnits__SWIG_2(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getOutputUnits__SWIG_3(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Const-set counterpart of the side-selectable getUnits, again with and without
  /// startFromCleanUnitSet.
  /// </summary>
  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units, ConnectorSide side, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_4(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units), (int)side, startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units, ConnectorSide side) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_5(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units, bool startFromCleanUnitSet) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_6(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t units) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getUnits__SWIG_7(swigCPtr, SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it works only on the given connection vector and no connector instance is involved.
  /// The result wrapper is built before the pending-exception check, so on a native error it is
  /// discarded and the exception is thrown instead.
  /// </summary>
  public static PhysicalDimension getDimension(SWIGTYPE_p_ConnectionRefVector connections, int dimensionType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getDimension(SWIGTYPE_p_ConnectionRefVector.getCPtr(connections), dimensionType);
    // Ownership false: the managed PhysicalDimension does not free the native dimension when
    // disposed.
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code returns a null pointer for the requested dimension type.
  /// </summary>
  public PhysicalDimension getInputDimension(int dimensionType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getInputDimension(swigCPtr, dimensionType);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public PhysicalDimension getOutputDimension(int dimensionType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getOutputDimension(swigCPtr, dimensionType);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sets how many connections the input side may accept. The count is forwarded unchanged and not
  /// validated here.
  /// </summary>
  public void setNumPossibleInputConnections(int num) {
    cylaRiaSWIGPINVOKE.Connector_setNumPossibleInputConnections(swigCPtr, num);
  }

  public void setNumPossibleOutputConnections(int num) {
    cylaRiaSWIGPINVOKE.Connector_setNumPossibleOutputConnections(swigCPtr, num);
  }

  /// <summary>
  /// The possible-connection getters read back the limits set above; the counts below report
  /// current and free connections.
  /// </summary>
  public int getNumPossibleInputConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumPossibleInputConnections(swigCPtr);
    return ret;
  }

  public int getNumPossibleOutputConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumPossibleOutputConnections(swigCPtr);
    return ret;
  }

  public int getNumInputConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumInputConnections(swigCPtr);
    return ret;
  }

  public int getNumOutputConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumOutputConnections(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Side-selectable count. The parameterless overload below maps to a separate native entry point.
  /// </summary>
  public int getNumConnections(ConnectorSide side) {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumConnections__SWIG_0(swigCPtr, (int)side);
    return ret;
  }

  public int getNumConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumConnections__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Free-connection counts are computed natively. There is no managed subtraction of current from
  /// possible counts.
  /// </summary>
  public int getNumFreeInputConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumFreeInputConnections(swigCPtr);
    return ret;
  }

  public int getNumFreeOutputConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumFreeOutputConnections(swigCPtr);
    return ret;
  }

  public int getNumFreeConnections(ConnectorSide side) {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumFreeConnections__SWIG_0(swigCPtr, (int)side);
    return ret;
  }

  public int getNumFreeConnections() {
    int ret = cylaRiaSWIGPINVOKE.Connector_getNumFreeConnections__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Boolean counterparts of the free-count queries, again per side or without a side.
  /// </summary>
  public bool hasFreeInputConnection() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_hasFreeInputConnection(swigCPtr);
    return ret;
  }

  public bool hasFreeOutputConnection() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_hasFreeOutputConnection(swigCPtr);
    return ret;
  }

  public bool hasFreeConnection(ConnectorSide side) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_hasFreeConnection__SWIG_0(swigCPtr, (int)side);
    return ret;
  }

  public bool hasFreeConnection() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_hasFreeConnection__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Membership tests take an opaque connection pointer wrapper rather than the Connection class
  /// used by the getters below.
  /// </summary>
  public bool hasInputConnection(SWIGTYPE_p_Connection connection) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_hasInputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
    return ret;
  }

  public bool hasOutputConnection(SWIGTYPE_p_Connection connection) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_hasOutputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null, so callers must check the result before use.
  /// </summary>
  public Connection getInputConnection(uint index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getInputConnection__SWIG_0(swigCPtr, index);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(uint index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getOutputConnection__SWIG_0(swigCPtr, index);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks up the input connection to a given unit. null means native code returned no connection.
  /// </summary>
  public Connection findInputConnection(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_findInputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection findOutputConnection(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_findOutputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Side-selectable form of the two lookups above.
  /// </summary>
  public Connection findConnection(Unit unit, ConnectorSide side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_findConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit), (int)side);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper does not own the native vector. Its elements are reference-counted
  /// native connections.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t getOutputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t(cylaRiaSWIGPINVOKE.Connector_getOutputConnections__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t getInputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t(cylaRiaSWIGPINVOKE.Connector_getInputConnections__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t getConnections(ConnectorSide side) {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t(cylaRiaSWIGPINVOKE.Connector_getConnections__SWIG_0(swigCPtr, (int)side), false);
    return ret;
  }

  /// <summary>
  /// Wraps the native constraint without taking ownership. null when none is present.
  /// </summary>
  public ElementaryPhysicalDimensionConstraint getElementaryConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getElementaryConstraint(swigCPtr);
    ElementaryPhysicalDimensionConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryPhysicalDimensionConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Two virtual isOutput overloads: one tests a connection and the other a physical dimension.
  /// </summary>
  public virtual bool isOutput(SWIGTYPE_p_Connection connection) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_isOutput__SWIG_0(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
    return ret;
  }

  public virtual bool isOutput(PhysicalDimension dimension) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_isOutput__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(dimension));
    return ret;
  }

  /// <summary>
  /// Damping is stored and read entirely on the native side.
  /// </summary>
  public void setDamping(double damping) {
    cylaRiaSWIGPINVOKE.Connector_setDamping(swigCPtr, damping);
  }

  public double getDamping() {
    double ret = cylaRiaSWIGPINVOKE.Connector_getDamping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameterless ratio queries are non-virtual. The overloads taking x are virtual and map to
  /// different native entry points.
  /// </summary>
  public double getRatio() {
    double ret = cylaRiaSWIGPINVOKE.Connector_getRatio__SWIG_0(swigCPtr);
    return ret;
  }

  public double getRatioDerivative() {
    double ret = cylaRiaSWIGPINVOKE.Connector_getRatioDerivative__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual double getRatio(double x) {
    double ret = cylaRiaSWIGPINVOKE.Connector_getRatio__SWIG_1(swigCPtr, x);
    return ret;
  }

  public virtual double getRatioDerivative(double x) {
    double ret = cylaRiaSWIGPINVOKE.Connector_getRatioDerivative__SWIG_1(swigCPtr, x);
    return ret;
  }

  /// <summary>
  /// arg1 and arg2 are passed by ref, so native code can write both values back into the caller's
  /// variables. The returned int is cast to the regularization variable type.
  /// </summary>
  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double arg0, ref double arg1, ref double arg2) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)cylaRiaSWIGPINVOKE.Connector_calculateComplianceAndDamping(swigCPtr, arg0, ref arg1, ref arg2);
    return ret;
  }

  /// <summary>
  /// Both stream hooks check for pending native exceptions, so a failed native serialization
  /// surfaces as a managed exception.
  /// </summary>
  public virtual bool postStore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postRestore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual; returns the violation value held on the native side. calculateViolation is a separate
  /// native entry point.
  /// </summary>
  public virtual double getViolation() {
    double ret = cylaRiaSWIGPINVOKE.Connector_getViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hands the power line pointer to native code. This wrapper keeps no managed reference to it.
  /// </summary>
  public void setPowerLine(PowerLine powerLine) {
    cylaRiaSWIGPINVOKE.Connector_setPowerLine(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call. Two calls therefore give distinct managed
  /// objects for the same native power line.
  /// </summary>
  public PowerLine getPowerLine() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getPowerLine(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes the same arguments as connect(Unit, ConnectorSide, UnitSide) but calls a different
  /// native entry point.
  /// </summary>
  public bool connectDimensions(Unit unit, ConnectorSide mySide, UnitSide unitSide) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connectDimensions(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    return ret;
  }

  /// <summary>
  /// Connects a single dimension on the given connector side, instead of a whole unit.
  /// </summary>
  public bool connect(PhysicalDimension dimension, ConnectorSide connectorSide, UnitSide dimensionSide) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connect__SWIG_3(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    return ret;
  }

  /// <summary>
  /// The argument order differs from the unit overload: the output side precedes the output
  /// dimension.
  /// </summary>
  public virtual bool connect(PhysicalDimension inputDimension, UnitSide inputUnitSide, UnitSide outputUnitSide, PhysicalDimension outputDimension) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connect__SWIG_4(swigCPtr, PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, PhysicalDimension.getCPtr(outputDimension));
    return ret;
  }

  /// <summary>
  /// Disconnect counterpart of the dimension-based connect, taking the same three arguments.
  /// </summary>
  public bool disconnect(PhysicalDimension dimension, ConnectorSide connectorSide, UnitSide dimensionSide) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_disconnect__SWIG_2(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    return ret;
  }

  /// <summary>
  /// Returns the native validity flag for the connector's constraint.
  /// </summary>
  public bool isConstraintValid() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_isConstraintValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, so a managed override can refuse a connection to a given unit.
  /// </summary>
  public virtual bool vetoConnect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_vetoConnect(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Overrides the base serialization and rethrows any pending native exception. restore below does
  /// the same for reading.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag set by setIgnoreForStoreRestoreStream. Both calls forward to native code with
  /// no managed state.
  /// </summary>
  public bool getIgnoreForStoreRestoreStream() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_getIgnoreForStoreRestoreStream(swigCPtr);
    return ret;
  }

  public void setIgnoreForStoreRestoreStream(bool ignore) {
    cylaRiaSWIGPINVOKE.Connector_setIgnoreForStoreRestoreStream(swigCPtr, ignore);
  }

}

}
