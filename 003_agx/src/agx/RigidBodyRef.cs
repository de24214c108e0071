/*
 * Exposes a native rigid body reference handle to .NET. Each method passes the stored native
 * handle, plus handles or plain values for its arguments, to a matching entry point in
 * agxSWIGPINVOKE and wraps whatever comes back. Every returned object is wrapped with an ownership
 * flag: true means that wrapper releases its native object on Dispose, false means disposing it
 * releases nothing. After many calls, SWIGPendingException is checked so that a native error
 * queued during the call is rethrown on the managed side. A wrapper's life runs from a constructor
 * to Dispose, which releases the native side at most once and then clears the handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidBodyRef : CSBase, IDisposable {
  /// <summary>
  /// Native handle for the wrapped reference. As a HandleRef it keeps this managed wrapper
  /// reachable until each P/Invoke call that receives it has returned. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so a second Dispose takes neither release branch.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without any native call. With cMemoryOwn true, Dispose later
  /// unreferences or deletes it. With false, Dispose only clears the handle. Every result wrapped
  /// inside this class is built with false, and the three public constructors below pass true.
  /// </summary>
  public RigidBodyRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle passed to native calls. A null wrapper becomes a zero handle,
  /// so a null managed argument reaches the native side as a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(RigidBodyRef obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs Dispose on the finalizer thread if the object was never disposed explicitly. Because
  /// Dispose calls GC.SuppressFinalize, an object that was already disposed is not finalized again.
  /// </summary>
  ~RigidBodyRef() {
    Dispose();
  }

  /// <summary>
  /// Releases the native side once and leaves the wrapper inert. The lock serializes an explicit
  /// Dispose against the finalizer or another thread. A second call finds swigCMemOwn false and a
  /// zero handle, skips both release branches, and only repeats the cleanup steps at the end.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // isReferencedClass comes from CSBase. It picks between dropping a reference count and
      // deleting the native object outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the native call, so even if unreference throws and the
          // exception is swallowed, no later Dispose tries again.
          swigCMemOwn = false;
          // An exception here would mean the class is a referenced class, but the native class is not derived from Referenced.
          try {
            // Calls the parameterless unreference overload below on this wrapper's own handle.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
        // Same clearing order as the referenced branch: ownership is given up before the delete
        // call.
        swigCMemOwn = false;
        // Deletes the native object directly; used when the class is not treated as reference
        // counted.
        agxSWIGPINVOKE.delete_RigidBodyRef(swigCPtr);
      }
      // Resetting the handle makes any later call through this wrapper pass a null pointer to
      // native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Lets CSBase run its own cleanup after this wrapper has let go of its native pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native reference through new_RigidBodyRef__SWIG_0 and owns it.
  /// </summary>
  public RigidBodyRef() : this(agxSWIGPINVOKE.new_RigidBodyRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning reference from a RigidBody. A null ptr is passed as a zero handle.
  /// </summary>
  public RigidBodyRef(RigidBody ptr) : this(agxSWIGPINVOKE.new_RigidBodyRef__SWIG_1(RigidBody.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Native copy of another reference. The new wrapper already owns the copy when the
  /// pending-exception check runs, so if that check throws, the copy is released only when this
  /// half-built object is finalized.
  /// </summary>
  public RigidBodyRef(RigidBodyRef rp) : this(agxSWIGPINVOKE.new_RigidBodyRef__SWIG_2(RigidBodyRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this reference natively. The returned wrapper does not own the pointer the
  /// native call gives back, so disposing it neither deletes nor unreferences anything. Note that
  /// the result is wrapped before the pending-exception check.
  /// </summary>
  public RigidBodyRef Assign(RigidBodyRef rp) {
    RigidBodyRef ret = new RigidBodyRef(agxSWIGPINVOKE.RigidBodyRef_Assign__SWIG_0(swigCPtr, RigidBodyRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the reference overload, but takes a raw body. Unlike that overload, it does not check
  /// for a pending native exception.
  /// </summary>
  public RigidBodyRef Assign(RigidBody ptr) {
    RigidBodyRef ret = new RigidBodyRef(agxSWIGPINVOKE.RigidBodyRef_Assign__SWIG_1(swigCPtr, RigidBody.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Returns the native ordering of the two references. A null rp is compared as a zero handle.
  /// </summary>
  public bool LessThan(RigidBodyRef rp) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_LessThan(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this makes no zero check, so a wrapper comes back even when the
  /// native pointer is null.
  /// </summary>
  public RigidBody __ref__() {
    RigidBody ret = new RigidBody(agxSWIGPINVOKE.RigidBodyRef___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero pointer maps to null. Any other result is a non-owning RigidBody wrapper.
  /// </summary>
  public RigidBody __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef___deref__(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null mapping as __deref__, through a separate native entry point.
  /// </summary>
  public RigidBody get() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_get(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Pure forwarders: the boolean comes from native code, with no managed logic.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The body comes back as a non-owning wrapper, or null for a zero pointer. Disposing the result
  /// frees nothing, whatever the native release did to this reference.
  /// </summary>
  public RigidBody release() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_release(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.RigidBodyRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Both handles go to native code in one call. A null rp becomes a zero handle, and any native
  /// complaint surfaces through the pending-exception check.
  /// </summary>
  public void swap(RigidBodyRef rp) {
    agxSWIGPINVOKE.RigidBodyRef_swap(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone result is wrapped without ownership, like every other returned object here. A zero
  /// pointer becomes null.
  /// </summary>
  public RigidBody clone() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_clone(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returned frames are non-owning wrappers, or null for a zero pointer.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  public void setTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBodyRef_setTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false. Compare getPosition, whose Vec3 result is owned and freed when
  /// that wrapper is disposed.
  /// </summary>
  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBodyRef_getLocalTransform(swigCPtr), false);
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scalar overload skips the pending-exception check. The Vec3 overload below performs it.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBodyRef_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void setPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBodyRef_setPosition__SWIG_1(swigCPtr, Vec3.getCPtr(p));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned wrapper: disposing the returned Vec3 frees that native vector.
  /// </summary>
  public Vec3 getLocalPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getLocalPosition(swigCPtr), true);
    return ret;
  }

  public void setLocalPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalPosition__SWIG_0(swigCPtr, Vec3.getCPtr(p));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Three setRotation overloads take a quaternion, Euler angles or an orthogonal matrix, each
  /// through its own native entry point and each checking for a pending exception.
  /// </summary>
  public void setRotation(Quat q) {
    agxSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The quaternion result is an owned wrapper.
  /// </summary>
  public Quat getLocalRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.RigidBodyRef_getLocalRotation(swigCPtr), true);
    return ret;
  }

  public void setLocalRotation(Quat q) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalRotation__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null comes back for a zero pointer, so callers must handle a body with no parent frame.
  /// </summary>
  public Frame getParentFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getParentFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The success flag comes straight from native code. A null frame is passed as a zero handle, and
  /// no pending-exception check follows.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
  /// Non-owning Frame wrapper, or null for a zero pointer.
  /// </summary>
  public Frame getCmFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getCmFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning matrix wrapper, unlike the owned getMergedWorldTransform result further down.
  /// </summary>
  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBodyRef_getTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Owned Vec3 and Quat results: each call yields a separate wrapper that its caller may dispose.
  /// </summary>
  public Vec3 getPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getPosition(swigCPtr), true);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.RigidBodyRef_getRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Vector and scalar overloads reach different native entry points. Only the Vec3 form checks for
  /// a pending exception, and the same split holds for setAngularVelocity.
  /// </summary>
  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.RigidBodyRef_setVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBodyRef_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getVelocity(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getAngularVelocity(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// With relPos, the position is passed by handle and checked for pending exceptions. The
  /// parameterless overload calls a separate entry point rather than filling in a value here.
  /// </summary>
  public Vec3 getModelVelocity(Vec3 relPos) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getModelVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(relPos)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getModelVelocity__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same overload split as getModelVelocity. Both results are owned Vec3 wrappers.
  /// </summary>
  public Vec3 getModelAcceleration(Vec3 relPos) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_0(swigCPtr, Vec3.getCPtr(relPos)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// setEnable, getEnable and isEnabled each call their own native entry point, and no managed
  /// state is kept between them.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.RigidBodyRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without range checking. A value with no matching member
  /// still yields an unnamed enum value.
  /// </summary>
  public RigidBody.MotionControl getMotionControl() {
    RigidBody.MotionControl ret = (RigidBody.MotionControl)agxSWIGPINVOKE.RigidBodyRef_getMotionControl(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int.
  /// </summary>
  public void setMotionControl(RigidBody.MotionControl control) {
    agxSWIGPINVOKE.RigidBodyRef_setMotionControl(swigCPtr, (int)control);
  }

  /// <summary>
  /// Null is returned when the native system pointer is zero.
  /// </summary>
  public DynamicsSystem getSystem() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getSystem__SWIG_0(swigCPtr);
    DynamicsSystem ret = (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Last force and last torque come back as non-owning Vec3 wrappers, so disposing them frees
  /// nothing.
  /// </summary>
  public Vec3 getLastForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getLastForce(swigCPtr), false);
    return ret;
  }

  public Vec3 getLastTorque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getLastTorque(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Non-owning container wrapper, or null. hasPropertyContainer lets callers check before
  /// fetching.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getPropertyContainer(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasPropertyContainer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null container is passed as a zero handle, and no pending-exception check follows.
  /// </summary>
  public void setPropertyContainer(PropertyContainer container) {
    agxSWIGPINVOKE.RigidBodyRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
  }

  /// <summary>
  /// The native pointer is decoded as UTF-8 by agxSWIG.Utf8BytesToString, unlike getClassName,
  /// which uses default string marshaling.
  /// </summary>
  public string getName() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  /// <summary>
  /// The name is encoded to UTF-8 bytes before the call, then checked for a pending native
  /// exception.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.RigidBodyRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.RigidBodyRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning matrix wrapper.
  /// </summary>
  public AffineMatrix4x4 getCmTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBodyRef_getCmTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each setCmTransform, setCmPosition and setCmRotation setter comes in pairs. With
  /// synchronizeModel, the flag is forwarded. Without it, a separate native entry point is called,
  /// so any default lives on the native side.
  /// </summary>
  public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmTransform__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(matrix), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBodyRef_setCmTransform__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned Vec3 result.
  /// </summary>
  public Vec3 getCmLocalTranslate() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getCmLocalTranslate(swigCPtr), true);
    return ret;
  }

  public void setCmLocalTranslate(Vec3 translate) {
    agxSWIGPINVOKE.RigidBodyRef_setCmLocalTranslate(swigCPtr, Vec3.getCPtr(translate));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned result, like getCmLocalTranslate.
  /// </summary>
  public Vec3 getCmPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getCmPosition(swigCPtr), true);
    return ret;
  }

  public void setCmPosition(Vec3 p, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmPosition__SWIG_0(swigCPtr, Vec3.getCPtr(p), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBodyRef_setCmPosition__SWIG_1(swigCPtr, Vec3.getCPtr(p));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned Quat result.
  /// </summary>
  public Quat getCmRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.RigidBodyRef_getCmRotation(swigCPtr), true);
    return ret;
  }

  public void setCmRotation(Quat q, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_0(swigCPtr, Quat.getCPtr(q), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(Quat q) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_1(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_2(swigCPtr, EulerAngles.getCPtr(e), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_3(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_4(swigCPtr, OrthoMatrix3x3.getCPtr(m), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_5(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The inertia tensor is given as a full SPDMatrix3x3 here and as a Vec3 diagonal in the last
  /// four overloads. Each shorter overload drops trailing arguments and calls its own native entry
  /// point, so no defaults are supplied in C#.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Diagonal form of the four-argument overload. Its arguments keep the same order: transform
  /// first, then the two autogenerate flags.
  /// </summary>
  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_4(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_5(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_6(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_7(swigCPtr, Vec3.getCPtr(inertiaDiagonal));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attachments are keyed by UTF-8-encoded names. Success is reported by the native boolean
  /// result.
  /// </summary>
  public bool addAttachment(Frame frame, string name) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_addAttachment(swigCPtr, Frame.getCPtr(frame), agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeAttachment(string name) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_removeAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Frame wrapper, or null, is built before the pending-exception check. If the check throws,
  /// that wrapper is dropped without being returned.
  /// </summary>
  public Frame getAttachment(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public MassProperties getMassProperties() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getMassProperties__SWIG_0(swigCPtr);
    MassProperties ret = (cPtr == IntPtr.Zero) ? null : new MassProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The set and add families each come in Vec3 and scalar forms. Only the Vec3 forms check for a
  /// pending native exception.
  /// </summary>
  public void setForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBodyRef_setForce__SWIG_0(swigCPtr, Vec3.getCPtr(force));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBodyRef_setForce__SWIG_1(swigCPtr, fx, fy, fz);
  }

  public void setTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBodyRef_setTorque__SWIG_0(swigCPtr, Vec3.getCPtr(torque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBodyRef_setTorque__SWIG_1(swigCPtr, tx, ty, tz);
  }

  public void addForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBodyRef_addForce__SWIG_0(swigCPtr, Vec3.getCPtr(force));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBodyRef_addForce__SWIG_1(swigCPtr, fx, fy, fz);
  }

  /// <summary>
  /// The scalar form takes the force components first and the position components last: fx, fy, fz,
  /// then px, py, pz.
  /// </summary>
  public void addForceAtPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Same argument order as addForceAtPosition, through a separate native entry point.
  /// </summary>
  public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Same argument order again, sent to its own native entry point.
  /// </summary>
  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
  }

  public void addTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBodyRef_addTorque__SWIG_0(swigCPtr, Vec3.getCPtr(torque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBodyRef_addTorque__SWIG_1(swigCPtr, tx, ty, tz);
  }

  /// <summary>
  /// Here the scalar overload is the first native variant and the Vec3 overload the second, the
  /// reverse of addTorque. The entry-point suffixes differ even though the pattern is the same.
  /// </summary>
  public void addLocalTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBodyRef_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz);
  }

  public void addLocalTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBodyRef_addLocalTorque__SWIG_1(swigCPtr, Vec3.getCPtr(torque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four add overloads combine an optional local transform and an optional
  /// incrementalMassCalculation flag. The two overloads with a transform check for a pending
  /// exception. The two without one do not.
  /// </summary>
  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), AffineMatrix4x4.getCPtr(localTransform), incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), AffineMatrix4x4.getCPtr(localTransform));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Removal returns the native success flag. The overload without the flag calls a separate entry
  /// point.
  /// </summary>
  public bool remove(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_remove__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Both geometry lists come back as non-owning GeometryRefVector wrappers.
  /// </summary>
  public agxCollide.GeometryRefVector getGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBodyRef_getGeometries(swigCPtr), false);
    return ret;
  }

  public agxCollide.GeometryRefVector getOriginalGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBodyRef_getOriginalGeometries(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The matrix overload takes t and the position/rotation overload takes dt. Both values are
  /// forwarded unchanged.
  /// </summary>
  public void moveTo(AffineMatrix4x4 target, double t) {
    agxSWIGPINVOKE.RigidBodyRef_moveTo__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(target), t);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void moveTo(Vec3 targetPosition, Quat targetRotation, double dt) {
    agxSWIGPINVOKE.RigidBodyRef_moveTo__SWIG_1(swigCPtr, Vec3.getCPtr(targetPosition), Quat.getCPtr(targetRotation), dt);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form and the masked form call different native entry points. The uint mask
  /// is passed through uninterpreted.
  /// </summary>
  public void updateMassProperties() {
    agxSWIGPINVOKE.RigidBodyRef_updateMassProperties__SWIG_0(swigCPtr);
  }

  public void updateMassProperties(uint mask) {
    agxSWIGPINVOKE.RigidBodyRef_updateMassProperties__SWIG_1(swigCPtr, mask);
  }

  public double calculateMass() {
    double ret = agxSWIGPINVOKE.RigidBodyRef_calculateMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// With totalMass, the value is forwarded. The parameterless overload calls a separate entry
  /// point that takes no mass. Both results are owned Vec3 wrappers.
  /// </summary>
  public Vec3 calculateCenterOfMassOffset(double totalMass) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_0(swigCPtr, totalMass), true);
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Zero-damping directions are Vec3f (float) values, unlike the double Vec3 used elsewhere in
  /// this class. The getters return owned Vec3f wrappers.
  /// </summary>
  public void setLinearVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBodyRef_setLinearVelocityZeroDamping(swigCPtr, Vec3f.getCPtr(dir));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocityZeroDamping(swigCPtr, Vec3f.getCPtr(dir));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3f getLinearVelocityZeroDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBodyRef_getLinearVelocityZeroDamping(swigCPtr), true);
    return ret;
  }

  public Vec3f getAngularVelocityZeroDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBodyRef_getAngularVelocityZeroDamping(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Float overloads pass one value. Vec3f overloads pass a vector handle and check for a pending
  /// exception. setVelocityDamping takes a single float through its own native call.
  /// </summary>
  public void setLinearVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setLinearVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_1(swigCPtr, Vec3f.getCPtr(damping));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setAngularVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_1(swigCPtr, Vec3f.getCPtr(damping));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBodyRef_setVelocityDamping(swigCPtr, damping);
  }

  /// <summary>
  /// Owned Vec3f results for both damping getters.
  /// </summary>
  public Vec3f getLinearVelocityDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBodyRef_getLinearVelocityDamping(swigCPtr), true);
    return ret;
  }

  public Vec3f getAngularVelocityDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBodyRef_getAngularVelocityDamping(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Momentum getters return owned Vec3 wrappers.
  /// </summary>
  public Vec3 getLinearMomentum() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getLinearMomentum(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getAngularMomentum(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The energy values are plain doubles from separate native calls. getTotalEnergy is its own call
  /// and is not summed in C#.
  /// </summary>
  public double getPotentialEnergy() {
    double ret = agxSWIGPINVOKE.RigidBodyRef_getPotentialEnergy(swigCPtr);
    return ret;
  }

  public double getTranslationalEnergy() {
    double ret = agxSWIGPINVOKE.RigidBodyRef_getTranslationalEnergy(swigCPtr);
    return ret;
  }

  public double getRotationalEnergy() {
    double ret = agxSWIGPINVOKE.RigidBodyRef_getRotationalEnergy(swigCPtr);
    return ret;
  }

  public double getTotalEnergy() {
    double ret = agxSWIGPINVOKE.RigidBodyRef_getTotalEnergy(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as is, and read back by getHandleAsParticle.
  /// </summary>
  public void setHandleAsParticle(bool handleAsParticle) {
    agxSWIGPINVOKE.RigidBodyRef_setHandleAsParticle(swigCPtr, handleAsParticle);
  }

  public bool getHandleAsParticle() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getHandleAsParticle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both acceleration getters return non-owning Vec3 wrappers, unlike the owned velocity getters.
  /// </summary>
  public Vec3 getAcceleration() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getAcceleration(swigCPtr), false);
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getAngularAcceleration(swigCPtr), false);
    return ret;
  }

  public bool hasConstraints() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count is returned as a ushort.
  /// </summary>
  public ushort getNumConstraints() {
    ushort ret = agxSWIGPINVOKE.RigidBodyRef_getNumConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Custom data is a non-owning Referenced wrapper, or null. setCustomData passes a null argument
  /// as a zero handle.
  /// </summary>
  public Referenced getCustomData() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyRef_getCustomData(swigCPtr);
    Referenced ret = (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
    return ret;
  }

  public void setCustomData(Referenced data) {
    agxSWIGPINVOKE.RigidBodyRef_setCustomData(swigCPtr, Referenced.getCPtr(data));
  }

  /// <summary>
  /// Non-owning Vec3 wrappers, like getLastForce and getLastTorque.
  /// </summary>
  public Vec3 getForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getForce(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyRef_getTorque(swigCPtr), false);
    return ret;
  }

  public bool hasBodyStorage() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasBodyStorage(swigCPtr);
    return ret;
  }

  public bool isPowerlineBody() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isPowerlineBody(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The isHydraulicBody argument is forwarded as the native flag.
  /// </summary>
  public void setIsPowerlineBody(bool isHydraulicBody) {
    agxSWIGPINVOKE.RigidBodyRef_setIsPowerlineBody(swigCPtr, isHydraulicBody);
  }

  /// <summary>
  /// Owned matrix wrapper, unlike getTransform and getCmTransform.
  /// </summary>
  public AffineMatrix4x4 getMergedWorldTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBodyRef_getMergedWorldTransform(swigCPtr), true);
    return ret;
  }

  public bool isMerged() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isMerged(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Owned Uuid wrapper. setUuid passes one by handle and checks for a pending exception.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(agxSWIGPINVOKE.RigidBodyRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.RigidBodyRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the default P/Invoke string marshaling, not the UTF-8 helper used by getName.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.RigidBodyRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.RigidBodyRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.RigidBodyRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overloads with an IntPtr forward the raw pointer alongside this handle. The parameterless
  /// unreference is the one Dispose calls for referenced classes.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.RigidBodyRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxSWIGPINVOKE.RigidBodyRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.RigidBodyRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxSWIGPINVOKE.RigidBodyRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native reference count. No managed counter is kept.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.RigidBodyRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setFinished and isFinished forward directly, with no managed state.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.RigidBodyRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The UUID-generation flag is forwarded and read back through separate native calls.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.RigidBodyRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}
}
