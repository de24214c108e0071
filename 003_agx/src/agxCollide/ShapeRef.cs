/*
 * Wraps a native holder of a Shape reference. The holder can be empty, built from a Shape or
 * copied from another ShapeRef, and it can be reassigned, swapped, released or cleared. It also
 * exposes Shape-style queries such as type, volume, center, inertia, transforms, render data,
 * uuid, serialization flags and reference counts. Every call passes the wrapped handle to
 * agxCollideSWIGPINVOKE. Returned shapes are non-owning wrappers except from clone, and a zero
 * pointer yields null everywhere except __ref__. Dispose deletes the native holder only when this
 * wrapper owns it.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class ShapeRef : agx.CSBase, IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether this wrapper must delete the native holder: the constructors set it to
  /// true, and wrappers returned by Assign get false.
  /// </summary>
  protected bool swigCMemOwn;

  public ShapeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
          if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Inside this class, this call binds to the forwarding unreference() declared further
            // down, not to a base member.
            unreference();
          } catch ( AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_ShapeRef(swigCPtr);
      }
      // Unlike the other wrappers, the handle is reset to zero, so a later Dispose skips both
      // branches and later calls pass a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeRef() : this(agxCollideSWIGPINVOKE.new_ShapeRef__SWIG_0(), true) {
  }

  public ShapeRef(Shape ptr) : this(agxCollideSWIGPINVOKE.new_ShapeRef__SWIG_1(Shape.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy constructor: a new owned native holder is made from rp, a null rp becomes a zero handle,
  /// and a pending native exception is thrown from the body once that holder exists.
  /// </summary>
  public ShapeRef(ShapeRef rp) : this(agxCollideSWIGPINVOKE.new_ShapeRef__SWIG_2(ShapeRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeRef Assign(ShapeRef rp) {
    // The returned wrapper is not an owner, so disposing it never deletes the native holder it
    // refers to; only this ShapeRef overload checks for a pending exception.
    ShapeRef ret = new ShapeRef(agxCollideSWIGPINVOKE.ShapeRef_Assign__SWIG_0(swigCPtr, ShapeRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeRef Assign(Shape ptr) {
    ShapeRef ret = new ShapeRef(agxCollideSWIGPINVOKE.ShapeRef_Assign__SWIG_1(swigCPtr, Shape.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(ShapeRef rp) {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_LessThan(swigCPtr, ShapeRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shape __ref__() {
    // Always builds a Shape wrapper, even for a zero pointer, whereas __deref__ and get return
    // null in that case.
    Shape ret = new Shape(agxCollideSWIGPINVOKE.ShapeRef___ref__(swigCPtr), false);
    return ret;
  }

  public Shape __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef___deref__(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  public Shape get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_get(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_isValid(swigCPtr);
    return ret;
  }

  public Shape release() {
    // The released shape comes back as a non-owning wrapper, or as null when the native call
    // returns zero.
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_release(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxCollideSWIGPINVOKE.ShapeRef_forceClear(swigCPtr);
  }

  public void swap(ShapeRef rp) {
    agxCollideSWIGPINVOKE.ShapeRef_swap(swigCPtr, ShapeRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTypeName(byte type) {
    string ret = agxCollideSWIGPINVOKE.ShapeRef_getTypeName__SWIG_0(swigCPtr, type);
    return ret;
  }

  public string getTypeName() {
    string ret = agxCollideSWIGPINVOKE.ShapeRef_getTypeName__SWIG_1(swigCPtr);
    return ret;
  }

  public Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_clone(swigCPtr);
    // The only Shape-returning call here whose wrapper owns the native object.
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, true);
    return ret;
  }

  public byte getType() {
    byte ret = agxCollideSWIGPINVOKE.ShapeRef_getType(swigCPtr);
    return ret;
  }

  public bool isGroup() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_isGroup(swigCPtr);
    return ret;
  }

  public ShapeGroup asGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_asGroup__SWIG_0(swigCPtr);
    // A zero pointer gives null; otherwise the result is a non-owning ShapeGroup wrapper over the
    // native pointer.
    ShapeGroup ret = (cPtr == IntPtr.Zero) ? null : new ShapeGroup(cPtr, false);
    return ret;
  }

  public bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_hasSupportFunction(swigCPtr);
    return ret;
  }

  public agx.Vec3 getSupportPoint(agx.Vec3 arg0) {
    // The result wrapper owns its native Vec3, and a pending native exception is rethrown after
    // the call.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ShapeRef_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(arg0)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenter() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ShapeRef_getCenter(swigCPtr), true);
    return ret;
  }

  public double getVolume() {
    double ret = agxCollideSWIGPINVOKE.ShapeRef_getVolume(swigCPtr);
    return ret;
  }

  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.ShapeRef_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.ShapeRef_propagateTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(transform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geometry getGeometry() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_getGeometry__SWIG_0(swigCPtr);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    // Non-owning matrix wrapper, unlike getCenter and calculateInertia, whose results are owned by
    // their wrappers.
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.ShapeRef_getTransform(swigCPtr), false);
    return ret;
  }

  public uint getModifiedCount() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRef_getModifiedCount(swigCPtr);
    return ret;
  }

  public void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.ShapeRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public RenderData getRenderData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRef_getRenderData(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    return ret;
  }

  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxCollideSWIGPINVOKE.ShapeRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.ShapeRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.ShapeRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.ShapeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void reference(IntPtr ptr) {
    // The IntPtr overloads of reference and unreference pass the raw pointer unchanged to native
    // code.
    agxCollideSWIGPINVOKE.ShapeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.ShapeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.ShapeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxCollideSWIGPINVOKE.ShapeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxCollideSWIGPINVOKE.ShapeRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxCollideSWIGPINVOKE.ShapeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxCollideSWIGPINVOKE.ShapeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCollideSWIGPINVOKE.ShapeRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}

}
