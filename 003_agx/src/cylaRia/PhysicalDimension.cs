/*
 * Wraps a native physical dimension so managed code can read and drive its value, gradients, loads
 * and power. It can also attach the dimension to a rigid body and inspect or create its
 * connections to other dimensions. Each member forwards to a static function on cylaRiaSWIGPINVOKE
 * with the stored native handle, and turns native pointers into managed wrappers or null. The
 * cMemoryOwn flag given at construction decides whether Dispose releases the native object by
 * dropping a reference. Subclasses such as FlowDimension override the virtual members and call
 * their own native functions with their own handle.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base wrapper for a dimension of a tallatra unit; the virtual members let subclasses route
/// calls to their own native entry points.
/// </summary>
public class PhysicalDimension : agx.Referenced {
  /// <summary>
  /// Hides the base handle. This field keeps the pointer exactly as passed to the constructor,
  /// typed for this class, while the base class receives the converted pointer. Every native call
  /// in this class uses this field.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer after PhysicalDimension_SWIGUpcast, so the base wrapper
  /// holds its own view of the same native object.
  /// </summary>
  public PhysicalDimension(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PhysicalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero pointer instead of throwing, so native functions receive a
  /// null argument.
  /// </summary>
  public static HandleRef getCPtr(PhysicalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before unreference, so a
  /// second call skips to SuppressFinalize and base.Dispose. An AccessViolationException from
  /// unreference is caught and dropped, so the managed chain still completes. If the object is not
  /// reference counted, MethodAccessException is thrown after the flag has been cleared, and that
  /// call does not reach SuppressFinalize or base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        if (this.isReferencedClass())
        {
            try
            {
                unreference();
            }
            catch (AccessViolationException)
            {
            }
        }
        else
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public int getNumberOfPhysicalDimensions() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumberOfPhysicalDimensions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so it takes no handle and names the class itself. FlowDimension declares its own
  /// static getName, and the type named at the call site picks which one runs. getDimensionName
  /// gives the per-instance name.
  /// </summary>
  public static string getName() {
    string ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getName();
    return ret;
  }

  public virtual string getDimensionName() {
    string ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getDimensionName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null otherDimension or connector is passed as a zero pointer, and the boolean result comes
  /// from native code.
  /// </summary>
  public bool connect(PhysicalDimension otherDimension, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_connect(swigCPtr, PhysicalDimension.getCPtr(otherDimension), Connector.getCPtr(connector));
    return ret;
  }

  public int getType() {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Value, gradient and second gradient are virtual, so on a FlowDimension these calls go to the
  /// flow-specific native functions.
  /// </summary>
  public virtual double getValue() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getValue(swigCPtr);
    return ret;
  }

  public virtual void setValue(double arg0) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setValue(swigCPtr, arg0);
  }

  public virtual double getGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getGradient(swigCPtr);
    return ret;
  }

  public virtual void setGradient(double arg0) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_setGradient(swigCPtr, arg0);
  }

  public virtual double getSecondGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getSecondGradient(swigCPtr);
    return ret;
  }

  public virtual double getAttachmentBodyRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getAttachmentBodyRelativeGradient(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it does not release the native body.
  /// A zero pointer becomes null.
  /// </summary>
  public agx.RigidBody getBody() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public bool setBody(agx.RigidBody body) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_setBody(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// Uses the same non-owning wrapping as getBody, and returns null when native code returns a zero
  /// pointer.
  /// </summary>
  public Unit getUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getUnit__SWIG_0(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  public bool getExternalBody() {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getExternalBody(swigCPtr);
    return ret;
  }

  public virtual double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getMassProperty(swigCPtr);
    return ret;
  }

  public virtual double getOutputLoad() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputLoad(swigCPtr);
    return ret;
  }

  public virtual double getInputLoad() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputLoad(swigCPtr);
    return ret;
  }

  public virtual void addLoad(double load) {
    cylaRiaSWIGPINVOKE.PhysicalDimension_addLoad(swigCPtr, load);
  }

  public virtual double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getPowerIn(swigCPtr);
    return ret;
  }

  public virtual double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getPowerOut(swigCPtr);
    return ret;
  }

  public virtual void renderDebug() {
    cylaRiaSWIGPINVOKE.PhysicalDimension_renderDebug(swigCPtr);
  }

  public virtual void clear() {
    cylaRiaSWIGPINVOKE.PhysicalDimension_clear(swigCPtr);
  }

  public uint getNumInputConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumInputConnections(swigCPtr);
    return ret;
  }

  public uint getNumOutputConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumOutputConnections(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The side enum is passed as its int value. The overload without a side calls a separate native
  /// entry point.
  /// </summary>
  public uint getNumConnections(UnitSide side) {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumConnections__SWIG_0(swigCPtr, (int)side);
    return ret;
  }

  public uint getNumConnections() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getNumConnections__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each Connection getter, whether it looks up by index, connector or unit, builds a new
  /// non-owning wrapper per call. Two calls for the same connection therefore give different
  /// managed objects, and a zero result becomes null.
  /// </summary>
  public Connection getInputConnection(uint inputIndex) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_0(swigCPtr, inputIndex);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getInputConnection() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(uint outputIndex) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_0(swigCPtr, outputIndex);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_1(swigCPtr);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(Connector connector) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getInputConnection(Connector connector) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getInputConnection(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the single-connection getters, these vector wrappers are built without a zero check, so
  /// the result is never null. The wrapper does not own the native vector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t getOutputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t(cylaRiaSWIGPINVOKE.PhysicalDimension_getOutputConnections(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t getInputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t(cylaRiaSWIGPINVOKE.PhysicalDimension_getInputConnections(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t getConnections(UnitSide side) {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__Connection_t_t(cylaRiaSWIGPINVOKE.PhysicalDimension_getConnections(swigCPtr, (int)side), false);
    return ret;
  }

  /// <summary>
  /// After the native call returns, any exception raised natively is retrieved and thrown as a
  /// managed exception before the index is returned.
  /// </summary>
  public uint getBodyIndexIn(SWIGTYPE_p_agx__HashVectorT_agx__RigidBody_p_int_agx__HashFnT_agx__RigidBody_p_t_t bodyToIndexTable) {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimension_getBodyIndexIn(swigCPtr, SWIGTYPE_p_agx__HashVectorT_agx__RigidBody_p_int_agx__HashFnT_agx__RigidBody_p_t_t.getCPtr(bodyToIndexTable));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store and restore check for a pending native exception in the same way, so an error raised
  /// natively during the call surfaces as a managed exception and not only as a false result.
  /// </summary>
  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimension_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
