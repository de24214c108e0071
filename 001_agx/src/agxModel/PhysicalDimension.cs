/*
 * Wraps a native physical dimension: a value with a gradient and second gradient, an optional
 * rigid body, efficiency settings, power and load readings, and input and output connections to
 * other dimensions. Each method passes this wrapper's native handle to the interop layer and
 * converts the result. Native objects come back as new wrappers with ownership set to false, or as
 * null when the native pointer is zero. Only store and restore check for a pending native
 * exception.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class PhysicalDimension : agx.Referenced {
  /// <summary>
  /// Pointer typed as this class, kept apart from the converted pointer that the base class holds.
  /// </summary>
  private HandleRef swigCPtr;

  internal PhysicalDimension(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.PhysicalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing dimension through to native
  /// code.
  /// </summary>
  internal static HandleRef getCPtr(PhysicalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On an owning wrapper the first Dispose clears ownership and throws. Zeroing the handle,
  /// suppressing finalization and disposing the base happen only once ownership is already false.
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
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public int getNumberOfPhysicalDimensions() {
    int ret = agxModelDotNetPINVOKE.PhysicalDimension_getNumberOfPhysicalDimensions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and sends no handle. Compare getDimensionName, which is
  /// virtual and is asked of each instance.
  /// </summary>
  public static string getName() {
    string ret = agxModelDotNetPINVOKE.PhysicalDimension_getName();
    return ret;
  }

  public virtual string getDimensionName() {
    string ret = agxModelDotNetPINVOKE.PhysicalDimension_getDimensionName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both the other dimension and the connector go by handle, so null for either sends a zero
  /// pointer. The boolean result is returned as is.
  /// </summary>
  public bool connect(PhysicalDimension otherDimension, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_connect(swigCPtr, PhysicalDimension.getCPtr(otherDimension), Connector.getCPtr(connector));
    return ret;
  }

  public int getType() {
    int ret = agxModelDotNetPINVOKE.PhysicalDimension_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value and gradient accessors are virtual, so a subclass can change how each is read or
  /// written without touching the callers.
  /// </summary>
  public virtual double getValue() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getValue(swigCPtr);
    return ret;
  }

  public virtual void setValue(double arg0) {
    agxModelDotNetPINVOKE.PhysicalDimension_setValue(swigCPtr, arg0);
  }

  public virtual double getGradient() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getGradient(swigCPtr);
    return ret;
  }

  public virtual void setGradient(double arg0) {
    agxModelDotNetPINVOKE.PhysicalDimension_setGradient(swigCPtr, arg0);
  }

  public virtual double getSecondGradient() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getSecondGradient(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper with ownership set to false. Two calls therefore give two
  /// distinct managed objects for one native body.
  /// </summary>
  public agx.RigidBody getBody() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The body goes by handle, so passing null sends a zero pointer rather than failing on the
  /// managed side.
  /// </summary>
  public void setBody(agx.RigidBody body) {
    agxModelDotNetPINVOKE.PhysicalDimension_setBody(swigCPtr, agx.RigidBody.getCPtr(body));
  }

  public Unit getUnit() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getUnit__SWIG_0(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native flag as is; nothing on the managed side records whether a body was set
  /// through setBody.
  /// </summary>
  public bool getExternalBody() {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_getExternalBody(swigCPtr);
    return ret;
  }

  public virtual double getMassProperty() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getMassProperty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The generator is passed by handle; getPowerGenerator returns it through a new non-owning
  /// wrapper, or null if the native pointer is zero.
  /// </summary>
  public void setPowerGenerator(PowerGenerator generator) {
    agxModelDotNetPINVOKE.PhysicalDimension_setPowerGenerator(swigCPtr, PowerGenerator.getCPtr(generator));
  }

  public PowerGenerator getPowerGenerator() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getPowerGenerator(swigCPtr);
    PowerGenerator ret = (cPtr == IntPtr.Zero) ? null : new PowerGenerator(cPtr, false);
    return ret;
  }

  public virtual double getEfficiency() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getEfficiency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes two numbers and sends them to native code unchanged. setEfficiencyTable instead takes a
  /// whole lookup table, which getEfficiencyLookupTable later returns as a non-owning wrapper.
  /// </summary>
  public void setEfficiency(double x, double y) {
    agxModelDotNetPINVOKE.PhysicalDimension_setEfficiency(swigCPtr, x, y);
  }

  public void setEfficiencyTable(LookupTable efficiencyTable) {
    agxModelDotNetPINVOKE.PhysicalDimension_setEfficiencyTable(swigCPtr, LookupTable.getCPtr(efficiencyTable));
  }

  public LookupTable getEfficiencyLookupTable() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getEfficiencyLookupTable(swigCPtr);
    LookupTable ret = (cPtr == IntPtr.Zero) ? null : new LookupTable(cPtr, false);
    return ret;
  }

  public virtual double getOutputLoad() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getOutputLoad(swigCPtr);
    return ret;
  }

  public virtual double getInputLoad() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getInputLoad(swigCPtr);
    return ret;
  }

  public virtual double getPowerIn() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getPowerIn(swigCPtr);
    return ret;
  }

  public virtual double getPowerOut() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_getPowerOut(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Not virtual, unlike getEfficiency, so subclasses cannot replace how this value is reached.
  /// </summary>
  public double calculateEfficiency() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimension_calculateEfficiency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The uint overload picks a constraint by output connection index, while the overload without
  /// arguments calls a separate native entry point with no index. Both return null when the native
  /// pointer is zero.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint(uint outputConnection) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getConstraint__SWIG_0(swigCPtr, outputConnection);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getConstraint__SWIG_1(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Mirrors getConstraint for the input side. There is one overload that takes an index and one
  /// that does not, each with its own native entry point.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint(uint inputConnection) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getInputConstraint__SWIG_0(swigCPtr, inputConnection);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getInputConstraint__SWIG_1(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  public virtual void renderDebug() {
    agxModelDotNetPINVOKE.PhysicalDimension_renderDebug(swigCPtr);
  }

  public virtual void clear() {
    agxModelDotNetPINVOKE.PhysicalDimension_clear(swigCPtr);
  }

  /// <summary>
  /// Connections can be looked up by index, by connector, by unit, or with no argument, on both the
  /// input and the output side. Each overload calls its own native entry point and returns null
  /// when nothing comes back.
  /// </summary>
  public Connection getInputConnection(uint inputIndex) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getInputConnection__SWIG_0(swigCPtr, inputIndex);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getInputConnection() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getInputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(uint outputIndex) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getOutputConnection__SWIG_0(swigCPtr, outputIndex);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getOutputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(Connector connector) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getOutputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getInputConnection(Connector connector) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getInputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(Unit unit) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getOutputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getInputConnection(Unit unit) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getInputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The vector is wrapped with ownership false and without a zero-pointer check, so this always
  /// returns a non-null wrapper.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t getOutputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t(agxModelDotNetPINVOKE.PhysicalDimension_getOutputConnections(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t getInputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t(agxModelDotNetPINVOKE.PhysicalDimension_getInputConnections(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the new connection as a non-owning wrapper, or null when native code returns a zero
  /// pointer.
  /// </summary>
  public Connection createInputConnection(Connector connector) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_createInputConnection(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection createOutputConnection(Connector connector) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_createOutputConnection(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The connection is passed by handle and the native boolean result is returned unchanged.
  /// destroyConnection below has overloads for a connection or a connector.
  /// </summary>
  public bool destroyInputConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_destroyInputConnection(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public bool destroyOutputConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_destroyOutputConnection(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public bool destroyConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_destroyConnection__SWIG_0(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public bool destroyConnection(Connector connector) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_destroyConnection__SWIG_1(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public bool getTraversed() {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_getTraversed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a native bool pointer as a wrapper with ownership set to false, or null when the
  /// pointer is zero.
  /// </summary>
  public SWIGTYPE_p_bool getTraversedPointer() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimension_getTraversedPointer(swigCPtr);
    SWIGTYPE_p_bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_bool(cPtr, false);
    return ret;
  }

  public void setTraversed(bool traversed) {
    agxModelDotNetPINVOKE.PhysicalDimension_setTraversed(swigCPtr, traversed);
  }

  public void updateConnections() {
    agxModelDotNetPINVOKE.PhysicalDimension_updateConnections(swigCPtr);
  }

  /// <summary>
  /// The check after the native call turns an error raised during storing into a managed exception
  /// before the result is returned. The same holds for restore.
  /// </summary>
  public virtual bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimension_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
