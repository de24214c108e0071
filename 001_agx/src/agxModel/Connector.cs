/*
 * Wraps a native agxModel Connector for .NET. Each public method forwards its arguments through
 * the agxModelDotNetPINVOKE layer, passing the stored native pointer along with the native
 * pointers that other wrappers expose through their getCPtr helpers. The methods connect and
 * disconnect units and connections, inspect input and output sides and their physical dimension
 * types, manage a multibody constraint with its ratio, and store or restore state through a
 * StorageStream. Native objects come back as wrappers that do not own their memory, except
 * getSide, whose wrapper owns its value; a zero native pointer becomes null. Some methods check
 * SWIGPendingException after the native call and rethrow it as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Connector : agx.Referenced {
  /// <summary>
  /// Pointer to the native object typed as a Connector. The HandleRef keeps this wrapper reachable
  /// for the length of each native call; the base class holds its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by Connector_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one that this class passes to every Connector_ call. cMemoryOwn says whether this
  /// wrapper owns the native object.
  /// </summary>
  internal Connector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Connector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand a Connector to native code. A null argument becomes a zero handle, so
  /// native code receives a null pointer and nothing throws here.
  /// </summary>
  internal static HandleRef getCPtr(Connector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so concurrent calls don't race on the handle. If the wrapper
  /// does not own the native object, the handle is zeroed, finalization is suppressed and the base
  /// class disposes. If it does own it, the ownership flag is cleared and MethodAccessException is
  /// thrown before the handle is touched, so a second Dispose takes the non-owning path.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the native result directly; unlike connect, no pending native exception is checked
  /// afterwards.
  /// </summary>
  public virtual bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.Connector_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// The holder is an opaque wrapper whose pointer is passed straight through together with the
  /// simulation's.
  /// </summary>
  public virtual bool removeNotification(SWIGTYPE_p_agxUtil__ConstraintHolder holder, agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.Connector_removeNotification(swigCPtr, SWIGTYPE_p_agxUtil__ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// Connects one unit, naming the connector side and the unit side that meet. A pending native
  /// exception is rethrown before the result is returned.
  /// </summary>
  public virtual bool connect(Unit unit, SWIGTYPE_p_agxModel__Side__ConnectorSide mySide, SWIGTYPE_p_agxModel__Side__UnitSide unitSide) {
    bool ret = agxModelDotNetPINVOKE.Connector_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit), SWIGTYPE_p_agxModel__Side__ConnectorSide.getCPtr(mySide), SWIGTYPE_p_agxModel__Side__UnitSide.getCPtr(unitSide));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connects an input unit and an output unit through this connector in one call, each with its
  /// own unit side, and rethrows native errors as the single-unit overload does.
  /// </summary>
  public virtual bool connect(Unit inputUnit, SWIGTYPE_p_agxModel__Side__UnitSide inputUnitSide, Unit outputUnit, SWIGTYPE_p_agxModel__Side__UnitSide outputUnitSide) {
    bool ret = agxModelDotNetPINVOKE.Connector_connect__SWIG_1(swigCPtr, Unit.getCPtr(inputUnit), SWIGTYPE_p_agxModel__Side__UnitSide.getCPtr(inputUnitSide), Unit.getCPtr(outputUnit), SWIGTYPE_p_agxModel__Side__UnitSide.getCPtr(outputUnitSide));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three disconnect overloads has its own native entry point. The values used by the
  /// shorter forms are decided natively, not here.
  /// </summary>
  public virtual bool disconnect(Unit unit, bool removeParentChildStructure) {
    bool ret = agxModelDotNetPINVOKE.Connector_disconnect__SWIG_0(swigCPtr, Unit.getCPtr(unit), removeParentChildStructure);
    return ret;
  }

  public virtual bool disconnect(Unit unit) {
    bool ret = agxModelDotNetPINVOKE.Connector_disconnect__SWIG_1(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public virtual bool disconnect() {
    bool ret = agxModelDotNetPINVOKE.Connector_disconnect__SWIG_2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the result with ownership set to true, so this wrapper is responsible for the returned
  /// value. The vector getters below wrap without ownership.
  /// </summary>
  public SWIGTYPE_p_agxModel__Side__ConnectorSide getSide(Unit unit) {
    SWIGTYPE_p_agxModel__Side__ConnectorSide ret = new SWIGTYPE_p_agxModel__Side__ConnectorSide(agxModelDotNetPINVOKE.Connector_getSide(swigCPtr, Unit.getCPtr(unit)), true);
    return ret;
  }

  /// <summary>
  /// The input flag goes to native code unchanged together with the connection; unsetConnection
  /// below takes the same pair.
  /// </summary>
  public virtual bool setConnection(Connection connection, bool input) {
    bool ret = agxModelDotNetPINVOKE.Connector_setConnection(swigCPtr, Connection.getCPtr(connection), input);
    return ret;
  }

  public virtual bool unsetConnection(Connection connection, bool input) {
    bool ret = agxModelDotNetPINVOKE.Connector_unsetConnection(swigCPtr, Connection.getCPtr(connection), input);
    return ret;
  }

  /// <summary>
  /// Passes the caller's dimension vector by pointer for native comparison. Errors raised natively
  /// surface here as managed exceptions.
  /// </summary>
  public bool compareWithInputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
    bool ret = agxModelDotNetPINVOKE.Connector_compareWithInputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool compareWithOutputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
    bool ret = agxModelDotNetPINVOKE.Connector_compareWithOutputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is created without ownership, so it refers to storage held natively, and
  /// disposing it does not free that storage.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t getInputTypes() {
    SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t ret = new SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t(agxModelDotNetPINVOKE.Connector_getInputTypes(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t getOutputTypes() {
    SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t ret = new SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t(agxModelDotNetPINVOKE.Connector_getOutputTypes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the set-vector the caller passes in instead of returning a new collection. The bool is
  /// the native result, and native errors are rethrown.
  /// </summary>
  public bool getInputUnits(SWIGTYPE_p_agx__SetVectorT_agxModel__Unit_p_t units) {
    bool ret = agxModelDotNetPINVOKE.Connector_getInputUnits(swigCPtr, SWIGTYPE_p_agx__SetVectorT_agxModel__Unit_p_t.getCPtr(units));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_agx__SetVectorT_agxModel__Unit_p_t units) {
    bool ret = agxModelDotNetPINVOKE.Connector_getOutputUnits(swigCPtr, SWIGTYPE_p_agx__SetVectorT_agxModel__Unit_p_t.getCPtr(units));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count goes to native code as a signed int with no managed range check, so any treatment of
  /// zero or negative values happens natively.
  /// </summary>
  public void setNumPossibleInputConnections(int num) {
    agxModelDotNetPINVOKE.Connector_setNumPossibleInputConnections(swigCPtr, num);
  }

  public void setNumPossibleOutputConnections(int num) {
    agxModelDotNetPINVOKE.Connector_setNumPossibleOutputConnections(swigCPtr, num);
  }

  public int getNumPossibleInputConnections() {
    int ret = agxModelDotNetPINVOKE.Connector_getNumPossibleInputConnections(swigCPtr);
    return ret;
  }

  public int getNumPossibleOutputConnections() {
    int ret = agxModelDotNetPINVOKE.Connector_getNumPossibleOutputConnections(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Current connection counts come back as uint, while the possible-connection limits above are
  /// int.
  /// </summary>
  public uint getNumInputConnections() {
    uint ret = agxModelDotNetPINVOKE.Connector_getNumInputConnections(swigCPtr);
    return ret;
  }

  public uint getNumOutputConnections() {
    uint ret = agxModelDotNetPINVOKE.Connector_getNumOutputConnections(swigCPtr);
    return ret;
  }

  public uint getNumConnections() {
    uint ret = agxModelDotNetPINVOKE.Connector_getNumConnections(swigCPtr);
    return ret;
  }

  public bool hasInputConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.Connector_hasInputConnection(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public bool hasOutputConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.Connector_hasOutputConnection(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise a non-owning Connection wrapper is built, so the
  /// connection stays owned on the native side.
  /// </summary>
  public Connection getInputConnection(uint index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_getInputConnection__SWIG_0(swigCPtr, index);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(uint index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_getOutputConnection__SWIG_0(swigCPtr, index);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks up the input connection for a unit. As with the index getters, a zero pointer gives null
  /// and a hit gives a non-owning wrapper.
  /// </summary>
  public Connection findInputConnection(Unit unit) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_findInputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection findOutputConnection(Unit unit) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_findOutputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the other finders, this one checks for a pending native exception. The check comes
  /// after the wrapper is built, so a native error is thrown in place of the returned connection.
  /// </summary>
  public Connection findConnection(Unit unit, SWIGTYPE_p_agxModel__Side__ConnectorSide side) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_findConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit), SWIGTYPE_p_agxModel__Side__ConnectorSide.getCPtr(side));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native vector of connection references without ownership, as the type getters do.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t getOutputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t(agxModelDotNetPINVOKE.Connector_getOutputConnections__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t getInputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t(agxModelDotNetPINVOKE.Connector_getInputConnections__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Hands the constraint's native pointer over; a null constraint becomes a null pointer through
  /// getCPtr.
  /// </summary>
  public void setConstraint(PhysicalDimensionMultiBodyConstraintImplementation constraint) {
    agxModelDotNetPINVOKE.Connector_setConstraint(swigCPtr, PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(constraint));
  }

  /// <summary>
  /// Virtual. The native result is wrapped without ownership, and a zero pointer gives null.
  /// </summary>
  public virtual PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_createConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads back the current constraint under the same null and ownership rules as createConstraint.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_getConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  public bool getEnabledInitially() {
    bool ret = agxModelDotNetPINVOKE.Connector_getEnabledInitially(swigCPtr);
    return ret;
  }

  public void setEnabledInitially(bool enabled) {
    agxModelDotNetPINVOKE.Connector_setEnabledInitially(swigCPtr, enabled);
  }

  /// <summary>
  /// Read-only here; there is no setter for efficiency on this wrapper.
  /// </summary>
  public double getEfficiency() {
    double ret = agxModelDotNetPINVOKE.Connector_getEfficiency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Two overloads map to separate native entry points: one tests a Connection, the other a
  /// PhysicalDimension.
  /// </summary>
  public virtual bool isOutput(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.Connector_isOutput__SWIG_0(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public virtual bool isOutput(PhysicalDimension dimension) {
    bool ret = agxModelDotNetPINVOKE.Connector_isOutput__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(dimension));
    return ret;
  }

  /// <summary>
  /// setRatio and setRatioDerivative store plain doubles natively with no managed validation.
  /// </summary>
  public void setRatio(double ratio) {
    agxModelDotNetPINVOKE.Connector_setRatio(swigCPtr, ratio);
  }

  public void setRatioDerivative(double ratioDerivative) {
    agxModelDotNetPINVOKE.Connector_setRatioDerivative(swigCPtr, ratioDerivative);
  }

  /// <summary>
  /// The parameterless getters use different native entry points from the virtual overloads that
  /// take x below.
  /// </summary>
  public double getRatio() {
    double ret = agxModelDotNetPINVOKE.Connector_getRatio__SWIG_0(swigCPtr);
    return ret;
  }

  public double getRatioDerivative() {
    double ret = agxModelDotNetPINVOKE.Connector_getRatioDerivative__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Evaluates the ratio at a given x through its own native entry point, separate from the
  /// stored-ratio getter above.
  /// </summary>
  public virtual double getRatio(double x) {
    double ret = agxModelDotNetPINVOKE.Connector_getRatio__SWIG_1(swigCPtr, x);
    return ret;
  }

  public virtual double getRatioDerivative(double x) {
    double ret = agxModelDotNetPINVOKE.Connector_getRatioDerivative__SWIG_1(swigCPtr, x);
    return ret;
  }

  /// <summary>
  /// arg1 and arg2 are passed by ref so native code can write values back into the caller's
  /// variables. The native integer result is cast to RegularizationParameters.VariableType.
  /// </summary>
  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double arg0, ref double arg1, ref double arg2) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.Connector_calculateComplianceAndDamping(swigCPtr, arg0, ref arg1, ref arg2);
    return ret;
  }

  /// <summary>
  /// Forwards the time step unchanged to native code.
  /// </summary>
  public virtual void postUpdate(double timeStep) {
    agxModelDotNetPINVOKE.Connector_postUpdate(swigCPtr, timeStep);
  }

  /// <summary>
  /// postStore and postRestore pass the stream pointer and rethrow any pending native exception
  /// before returning the bool.
  /// </summary>
  public virtual bool postStore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Connector_postStore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postRestore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Connector_postRestore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getViolation() {
    double ret = agxModelDotNetPINVOKE.Connector_getViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the same arguments as the single-unit connect but calls a different native entry point,
  /// and it also rethrows native errors.
  /// </summary>
  public bool connectDimensions(Unit unit, SWIGTYPE_p_agxModel__Side__ConnectorSide mySide, SWIGTYPE_p_agxModel__Side__UnitSide unitSide) {
    bool ret = agxModelDotNetPINVOKE.Connector_connectDimensions(swigCPtr, Unit.getCPtr(unit), SWIGTYPE_p_agxModel__Side__ConnectorSide.getCPtr(mySide), SWIGTYPE_p_agxModel__Side__UnitSide.getCPtr(unitSide));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The outcome is read afterwards through isConstraintValid.
  /// </summary>
  public void validateConstraint() {
    agxModelDotNetPINVOKE.Connector_validateConstraint(swigCPtr);
  }

  public bool isConstraintValid() {
    bool ret = agxModelDotNetPINVOKE.Connector_isConstraintValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// store and restore follow the same pattern as postStore and postRestore: pass the stream,
  /// rethrow native errors, return the native bool.
  /// </summary>
  public virtual bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Connector_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Connector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only on this wrapper; no matching setter appears in this class.
  /// </summary>
  public bool getIgnoreForStoreRestoreStream() {
    bool ret = agxModelDotNetPINVOKE.Connector_getIgnoreForStoreRestoreStream(swigCPtr);
    return ret;
  }
}

}
