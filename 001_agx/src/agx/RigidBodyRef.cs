/*
 * Wraps a native handle to a rigid body so managed code can create, copy, assign and compare such
 * handles, and can drive the body's pose, velocities, forces, mass properties, geometries,
 * attachments and bookkeeping through that handle. Every member forwards to a telvaVoPINVOKE entry
 * point. It passes swigCPtr as the receiver and converts each argument with its type's getCPtr, or
 * converts it to UTF-8 bytes for strings. Results come back either as plain values or as new
 * managed wrappers, and each wrapper's ownership flag decides whether disposing it deletes native
 * memory. Many calls that take object or string arguments then check SWIGPendingException and
 * rethrow any error the native side queued. After Dispose the handle is zero, so any later call
 * hands a null receiver to native code.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native handle object. It deletes that object on disposal only when swigCMemOwn is
/// true, which holds for the public constructors and is false for wrappers built around pointers
/// returned by other calls.
/// </summary>
public class RigidBodyRef : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a P/Invoke call that uses the pointer is still running. Dispose replaces it
  /// with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once per wrapper. It is protected, so subclasses can read or clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Shared by the public constructors (ownership true) and by methods that wrap pointers returned
  /// from native calls, such as Assign (ownership false). A wrapper made with false never calls
  /// delete_RigidBodyRef.
  /// </summary>
  internal RigidBodyRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle instead of throwing NullReferenceException, so every
  /// method taking a RigidBodyRef hands native code a null pointer for null. What happens then is
  /// decided on the native side, in many methods reported through SWIGPendingException.
  /// </summary>
  internal static HandleRef getCPtr(RigidBodyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for instances never disposed explicitly, because Dispose calls GC.SuppressFinalize.
  /// The finalizer thread therefore releases owned handles that were simply dropped.
  /// </summary>
  ~RigidBodyRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on the same instance, so the ownership test and
    // the handle reset happen as one step. A second call finds a zero handle and skips the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete rather than after, so even if
          // delete_RigidBodyRef throws, a later Dispose cannot try the delete again.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_RigidBodyRef(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at the native object once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including repeated ones. Only the first has an effect, keeping
      // the finalizer from running Dispose again later.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Asks native code for a new handle object with no body argument and marks this wrapper as its
  /// owner, so disposing it deletes that handle object.
  /// </summary>
  public RigidBodyRef() : this(telvaVoPINVOKE.new_RigidBodyRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned handle object from the given body. A null body is passed as a zero pointer
  /// via RigidBody.getCPtr, and no pending-exception check follows this call.
  /// </summary>
  public RigidBodyRef(RigidBody ptr) : this(telvaVoPINVOKE.new_RigidBodyRef__SWIG_1(RigidBody.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The chained constructor runs first, so the native copy exists and swigCPtr is set before the
  /// pending check. If that check throws, the half-built wrapper is unreachable and its finalizer
  /// later deletes the native copy.
  /// </summary>
  public RigidBodyRef(RigidBodyRef rp) : this(telvaVoPINVOKE.new_RigidBodyRef__SWIG_2(RigidBodyRef.getCPtr(rp)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assign works on this handle in place. The returned wrapper around its result
  /// pointer is built with ownership false, so disposing the result never deletes anything; only
  /// the receiver's owner does.
  /// </summary>
  public RigidBodyRef Assign(RigidBodyRef rp) {
    RigidBodyRef ret = new RigidBodyRef(telvaVoPINVOKE.RigidBodyRef_Assign__SWIG_0(swigCPtr, RigidBodyRef.getCPtr(rp)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the overload above, but takes a raw body pointer and does not check SWIGPendingException
  /// afterwards. The result is again a non-owning wrapper.
  /// </summary>
  public RigidBodyRef Assign(RigidBody ptr) {
    RigidBodyRef ret = new RigidBodyRef(telvaVoPINVOKE.RigidBodyRef_Assign__SWIG_1(swigCPtr, RigidBody.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Ordering is decided entirely by native code. A null rp reaches it as a zero handle, and any
  /// error it queues is rethrown here.
  /// </summary>
  public bool LessThan(RigidBodyRef rp) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_LessThan(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this never maps a zero pointer to null. It always returns a
  /// RigidBody wrapper, built with ownership false, whatever pointer native code hands back.
  /// </summary>
  public RigidBody __ref__() {
    RigidBody ret = new RigidBody(telvaVoPINVOKE.RigidBodyRef___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the body is wrapped with ownership false, so disposing
  /// the returned RigidBody does not delete the body this handle refers to.
  /// </summary>
  public RigidBody __deref__() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef___deref__(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null mapping and non-owning wrapper as __deref__, through a separate native entry point.
  /// </summary>
  public RigidBody get() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_get(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Native test result returned unchanged; compare isValid, which is a separate native query.
  /// </summary>
  public bool Not() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the body pointer native release hands back, mapped to null when zero and wrapped with
  /// ownership false. The managed ownership flag of this handle is not changed here.
  /// </summary>
  public RigidBody release() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_release(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passed straight through with no pending-exception check; this wrapper's swigCPtr and
  /// swigCMemOwn stay as they are.
  /// </summary>
  public void forceClear() {
    telvaVoPINVOKE.RigidBodyRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// The exchange happens only in native memory. Neither wrapper's swigCPtr nor its swigCMemOwn
  /// changes, so each wrapper keeps deleting its own native handle object on disposal.
  /// </summary>
  public void swap(RigidBodyRef rp) {
    telvaVoPINVOKE.RigidBodyRef_swap(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Zero becomes null; otherwise the frame is wrapped with ownership false, so disposing it never
  /// deletes the body's frame.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The matrix is passed by handle. A null matrix is sent as a zero pointer, and a queued native
  /// error is rethrown.
  /// </summary>
  public void setTransform(AffineMatrix4x4 matrix) {
    telvaVoPINVOKE.RigidBodyRef_setTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, unlike getLocalPosition and getLocalRotation, whose results are
  /// marked as owning.
  /// </summary>
  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.RigidBodyRef_getLocalTransform(swigCPtr), false);
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    telvaVoPINVOKE.RigidBodyRef_setLocalTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Component overload: three doubles are passed by value, so no wrapper conversion or
  /// pending-exception check is involved, unlike the Vec3 overload below.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    telvaVoPINVOKE.RigidBodyRef_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Vec3 overload: a null vector reaches native code as a zero pointer, and any error that
  /// produces is rethrown.
  /// </summary>
  public void setPosition(Vec3 p) {
    telvaVoPINVOKE.RigidBodyRef_setPosition__SWIG_1(swigCPtr, Vec3.getCPtr(p));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLocalPosition() {
    // The result wrapper is built with ownership true, so each call yields its own Vec3 that the
    // caller is responsible for disposing.
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getLocalPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same two-form pattern as setPosition: the Vec3 form checks for pending errors, the double form
  /// below does not.
  /// </summary>
  public void setLocalPosition(Vec3 p) {
    telvaVoPINVOKE.RigidBodyRef_setLocalPosition__SWIG_0(swigCPtr, Vec3.getCPtr(p));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    telvaVoPINVOKE.RigidBodyRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Three setRotation overloads (Quat, EulerAngles, OrthoMatrix3x3) map to native entry points _0,
  /// _1 and _2. Each checks for a pending native error afterwards.
  /// </summary>
  public void setRotation(Quat q) {
    telvaVoPINVOKE.RigidBodyRef_setRotation__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    telvaVoPINVOKE.RigidBodyRef_setRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(OrthoMatrix3x3 m) {
    telvaVoPINVOKE.RigidBodyRef_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned Quat is marked as owning; only Quat and EulerAngles setters exist for the local
  /// rotation.
  /// </summary>
  public Quat getLocalRotation() {
    Quat ret = new Quat(telvaVoPINVOKE.RigidBodyRef_getLocalRotation(swigCPtr), true);
    return ret;
  }

  public void setLocalRotation(Quat q) {
    telvaVoPINVOKE.RigidBodyRef_setLocalRotation__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(EulerAngles e) {
    telvaVoPINVOKE.RigidBodyRef_setLocalRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Zero becomes null, for example for a body with no parent frame; otherwise a non-owning Frame
  /// wrapper is returned.
  /// </summary>
  public Frame getParentFrame() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getParentFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native boolean result is returned as is, with no pending-exception check. A null frame is
  /// sent as a zero pointer.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
  /// Same null mapping and non-owning wrapper as getFrame and getParentFrame.
  /// </summary>
  public Frame getCmFrame() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getCmFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, while getPosition and getRotation below return owning wrappers.
  /// </summary>
  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.RigidBodyRef_getTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning Vec3 wrapper around the native result.
  /// </summary>
  public Vec3 getPosition() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getPosition(swigCPtr), true);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(telvaVoPINVOKE.RigidBodyRef_getRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Vec3 and component overloads follow the same split as setPosition: only the Vec3 form checks
  /// for pending errors.
  /// </summary>
  public void setVelocity(Vec3 velocity) {
    telvaVoPINVOKE.RigidBodyRef_setVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(velocity));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(double vx, double vy, double vz) {
    telvaVoPINVOKE.RigidBodyRef_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  /// <summary>
  /// Angular velocity uses the same Vec3-or-components pattern as setVelocity.
  /// </summary>
  public void setAngularVelocity(Vec3 angularVelocity) {
    telvaVoPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(double vx, double vy, double vz) {
    telvaVoPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  /// <summary>
  /// Both velocity getters return owning Vec3 wrappers.
  /// </summary>
  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getVelocity(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getAngularVelocity(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// relPos is passed by handle and a queued error is rethrown. The parameterless overload below is
  /// a separate native entry point, so its default point is chosen natively.
  /// </summary>
  public Vec3 getModelVelocity(Vec3 relPos) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getModelVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(relPos)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getModelVelocity__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same pairing as getModelVelocity: with relPos (pending check) and without (no check).
  /// </summary>
  public Vec3 getModelAcceleration(Vec3 relPos) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_0(swigCPtr, Vec3.getCPtr(relPos)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// setEnable, getEnable and isEnabled are three separate native calls; the C# side keeps no
  /// enabled state of its own.
  /// </summary>
  public void setEnable(bool enable) {
    telvaVoPINVOKE.RigidBodyRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_isEnabled(swigCPtr);
    return ret;
  }

  public RigidBody.MotionControl getMotionControl() {
    // The native int is cast straight to the enum. C# allows casting an int that matches no named
    // member, so an unknown native value comes back as an unnamed MotionControl.
    RigidBody.MotionControl ret = (RigidBody.MotionControl)telvaVoPINVOKE.RigidBodyRef_getMotionControl(swigCPtr);
    return ret;
  }

  public void setMotionControl(RigidBody.MotionControl control) {
    // The enum is sent as its underlying int, unchecked on the managed side.
    telvaVoPINVOKE.RigidBodyRef_setMotionControl(swigCPtr, (int)control);
  }

  /// <summary>
  /// Zero, for example when the body belongs to no system, becomes null; otherwise the system is
  /// wrapped with ownership false.
  /// </summary>
  public DynamicsSystem getSystem() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getSystem__SWIG_0(swigCPtr);
    DynamicsSystem ret = (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, like getForce, getTorque and getAcceleration, so disposing the
  /// result never deletes native memory.
  /// </summary>
  public Vec3 getLastForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getLastForce(swigCPtr), false);
    return ret;
  }

  public Vec3 getLastTorque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getLastTorque(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Zero becomes null; hasPropertyContainer below is a separate native query rather than a null
  /// check.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getPropertyContainer(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_hasPropertyContainer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null container is sent as a zero pointer, and no pending-exception check follows.
  /// </summary>
  public void setPropertyContainer(PropertyContainer container) {
    telvaVoPINVOKE.RigidBodyRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
  }

  /// <summary>
  /// The native name arrives as a UTF-8 pointer and is converted with telvaVo.Utf8BytesToString.
  /// </summary>
  public string getName() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getName(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(cPtr);
    return ret;
  }

  public void setName(string name) {
    // The managed string is converted to UTF-8 bytes before the call; the result of that
    // conversion is what native code receives.
    telvaVoPINVOKE.RigidBodyRef_setName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value returned unchanged as uint; compare getIndex and getUuid, which are separate native
  /// queries.
  /// </summary>
  public uint getId() {
    uint ret = telvaVoPINVOKE.RigidBodyRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, matching getTransform and getLocalTransform.
  /// </summary>
  public AffineMatrix4x4 getCmTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.RigidBodyRef_getCmTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The synchronizeModel overload and the one-argument overload below call different native entry
  /// points, so the value used when the flag is omitted lives on the native side. The same holds
  /// for setCmPosition and setCmRotation.
  /// </summary>
  public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
    telvaVoPINVOKE.RigidBodyRef_setCmTransform__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(matrix), synchronizeModel);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmTransform(AffineMatrix4x4 matrix) {
    telvaVoPINVOKE.RigidBodyRef_setCmTransform__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Vec3 wrapper, like the other position getters.
  /// </summary>
  public Vec3 getCmLocalTranslate() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getCmLocalTranslate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Null translate reaches native code as a zero pointer; a queued error is rethrown.
  /// </summary>
  public void setCmLocalTranslate(Vec3 translate) {
    telvaVoPINVOKE.RigidBodyRef_setCmLocalTranslate(swigCPtr, Vec3.getCPtr(translate));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Vec3 wrapper.
  /// </summary>
  public Vec3 getCmPosition() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getCmPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Pair with and without synchronizeModel, mapped to native entry points _0 and _1, both checking
  /// for pending errors.
  /// </summary>
  public void setCmPosition(Vec3 p, bool synchronizeModel) {
    telvaVoPINVOKE.RigidBodyRef_setCmPosition__SWIG_0(swigCPtr, Vec3.getCPtr(p), synchronizeModel);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmPosition(Vec3 p) {
    telvaVoPINVOKE.RigidBodyRef_setCmPosition__SWIG_1(swigCPtr, Vec3.getCPtr(p));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Quat wrapper.
  /// </summary>
  public Quat getCmRotation() {
    Quat ret = new Quat(telvaVoPINVOKE.RigidBodyRef_getCmRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Six setCmRotation overloads cover Quat, EulerAngles and OrthoMatrix3x3, each with and without
  /// synchronizeModel, mapped in declaration order to native entry points _0 through _5.
  /// </summary>
  public void setCmRotation(Quat q, bool synchronizeModel) {
    telvaVoPINVOKE.RigidBodyRef_setCmRotation__SWIG_0(swigCPtr, Quat.getCPtr(q), synchronizeModel);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(Quat q) {
    telvaVoPINVOKE.RigidBodyRef_setCmRotation__SWIG_1(swigCPtr, Quat.getCPtr(q));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e, bool synchronizeModel) {
    telvaVoPINVOKE.RigidBodyRef_setCmRotation__SWIG_2(swigCPtr, EulerAngles.getCPtr(e), synchronizeModel);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e) {
    telvaVoPINVOKE.RigidBodyRef_setCmRotation__SWIG_3(swigCPtr, EulerAngles.getCPtr(e));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m, bool synchronizeModel) {
    telvaVoPINVOKE.RigidBodyRef_setCmRotation__SWIG_4(swigCPtr, OrthoMatrix3x3.getCPtr(m), synchronizeModel);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m) {
    telvaVoPINVOKE.RigidBodyRef_setCmRotation__SWIG_5(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Eight setInertiaTensor overloads: four take a full SPDMatrix3x3 and four take a Vec3 diagonal,
  /// each dropping trailing arguments one at a time. Each maps to its own native entry point (_0 to
  /// _7), so omitted flags and transforms get their values natively, not in C#.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset, autogenerateInertia);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Diagonal variants begin at entry point _4, in the same argument order as the matrix variants
  /// above.
  /// </summary>
  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_4(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset, autogenerateInertia);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_5(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_6(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    telvaVoPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_7(swigCPtr, Vec3.getCPtr(inertiaDiagonal));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes and the frame passed by handle. The native boolean result
  /// is returned after any pending error is rethrown.
  /// </summary>
  public bool addAttachment(Frame frame, string name) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_addAttachment(swigCPtr, Frame.getCPtr(frame), telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Attachments are looked up by the same UTF-8 name used in addAttachment; the boolean result
  /// comes from native code.
  /// </summary>
  public bool removeAttachment(string name) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_removeAttachment(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Frame wrapper is built before the pending check, so when a native error is queued that
  /// wrapper is discarded and the exception is thrown instead. Zero becomes null.
  /// </summary>
  public Frame getAttachment(string name) {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getAttachment(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zero becomes null; otherwise a non-owning MassProperties wrapper is returned.
  /// </summary>
  public MassProperties getMassProperties() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getMassProperties__SWIG_0(swigCPtr);
    MassProperties ret = (cPtr == IntPtr.Zero) ? null : new MassProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// setForce has four overloads: Vec3 or components, each with or without an InteractionType cast
  /// to int. Only the Vec3 forms check for pending errors.
  /// </summary>
  public void setForce(Vec3 force, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_setForce__SWIG_0(swigCPtr, Vec3.getCPtr(force), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 force) {
    telvaVoPINVOKE.RigidBodyRef_setForce__SWIG_1(swigCPtr, Vec3.getCPtr(force));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(double fx, double fy, double fz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_setForce__SWIG_2(swigCPtr, fx, fy, fz, (int)type);
  }

  public void setForce(double fx, double fy, double fz) {
    telvaVoPINVOKE.RigidBodyRef_setForce__SWIG_3(swigCPtr, fx, fy, fz);
  }

  public void setTorque(Vec3 torque, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_setTorque__SWIG_0(swigCPtr, Vec3.getCPtr(torque), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 torque) {
    telvaVoPINVOKE.RigidBodyRef_setTorque__SWIG_1(swigCPtr, Vec3.getCPtr(torque));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(double tx, double ty, double tz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_setTorque__SWIG_2(swigCPtr, tx, ty, tz, (int)type);
  }

  public void setTorque(double tx, double ty, double tz) {
    telvaVoPINVOKE.RigidBodyRef_setTorque__SWIG_3(swigCPtr, tx, ty, tz);
  }

  /// <summary>
  /// Passed straight through; no arguments and no pending check.
  /// </summary>
  public void clearForces() {
    telvaVoPINVOKE.RigidBodyRef_clearForces(swigCPtr);
  }

  /// <summary>
  /// addForce uses the same four-overload layout and checking pattern as setForce.
  /// </summary>
  public void addForce(Vec3 force, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForce__SWIG_0(swigCPtr, Vec3.getCPtr(force), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(Vec3 force) {
    telvaVoPINVOKE.RigidBodyRef_addForce__SWIG_1(swigCPtr, Vec3.getCPtr(force));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(double fx, double fy, double fz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForce__SWIG_2(swigCPtr, fx, fy, fz, (int)type);
  }

  public void addForce(double fx, double fy, double fz) {
    telvaVoPINVOKE.RigidBodyRef_addForce__SWIG_3(swigCPtr, fx, fy, fz);
  }

  /// <summary>
  /// Argument order is force then position; in the component overloads the three force components
  /// come before the three position components, for example addForceAtPosition(0, -9.8, 0, 1, 0,
  /// 0).
  /// </summary>
  public void addForceAtPosition(Vec3 force, Vec3 position, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(Vec3 force, Vec3 position) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_1(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_2(swigCPtr, fx, fy, fz, px, py, pz, (int)type);
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_3(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Same layout as addForceAtPosition; native code interprets the position, which is passed
  /// unchanged.
  /// </summary>
  public void addForceAtLocalPosition(Vec3 force, Vec3 position, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_1(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_2(swigCPtr, fx, fy, fz, px, py, pz, (int)type);
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_3(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Same four-overload layout as addForceAtPosition, through its own native entry points _0 to _3.
  /// </summary>
  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_1(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_2(swigCPtr, fx, fy, fz, px, py, pz, (int)type);
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
    telvaVoPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_3(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Four addTorque overloads in the Vec3-first order used by addForce.
  /// </summary>
  public void addTorque(Vec3 torque, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addTorque__SWIG_0(swigCPtr, Vec3.getCPtr(torque), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(Vec3 torque) {
    telvaVoPINVOKE.RigidBodyRef_addTorque__SWIG_1(swigCPtr, Vec3.getCPtr(torque));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(double tx, double ty, double tz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addTorque__SWIG_2(swigCPtr, tx, ty, tz, (int)type);
  }

  public void addTorque(double tx, double ty, double tz) {
    telvaVoPINVOKE.RigidBodyRef_addTorque__SWIG_3(swigCPtr, tx, ty, tz);
  }

  /// <summary>
  /// Here the component overloads come first, so the native entry point numbers run components _0
  /// and _1, then Vec3 _2 and _3, the reverse of addTorque.
  /// </summary>
  public void addLocalTorque(double tx, double ty, double tz, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz, (int)type);
  }

  public void addLocalTorque(double tx, double ty, double tz) {
    telvaVoPINVOKE.RigidBodyRef_addLocalTorque__SWIG_1(swigCPtr, tx, ty, tz);
  }

  public void addLocalTorque(Vec3 torque, Interaction.InteractionType type) {
    telvaVoPINVOKE.RigidBodyRef_addLocalTorque__SWIG_2(swigCPtr, Vec3.getCPtr(torque), (int)type);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLocalTorque(Vec3 torque) {
    telvaVoPINVOKE.RigidBodyRef_addLocalTorque__SWIG_3(swigCPtr, Vec3.getCPtr(torque));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four add overloads. Those taking a localTransform check for pending errors; the two without
  /// it, below, return the native result with no check.
  /// </summary>
  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), AffineMatrix4x4.getCPtr(localTransform), incrementalMassCalculation);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_add__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), AffineMatrix4x4.getCPtr(localTransform));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_add__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Both remove overloads return the native boolean result with no pending-exception check.
  /// </summary>
  public bool remove(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = telvaVoPINVOKE.RigidBodyRef_remove__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Non-owning vector wrappers, so disposing them never deletes the native geometry list;
  /// getOriginalGeometries is a separate native query.
  /// </summary>
  public agxCollide.GeometryRefVector getGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(telvaVoPINVOKE.RigidBodyRef_getGeometries(swigCPtr), false);
    return ret;
  }

  public agxCollide.GeometryRefVector getOriginalGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(telvaVoPINVOKE.RigidBodyRef_getOriginalGeometries(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The target transform and t are passed unchanged, and a queued error is rethrown.
  /// </summary>
  public void moveTo(AffineMatrix4x4 target, double t) {
    telvaVoPINVOKE.RigidBodyRef_moveTo__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(target), t);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position and rotation are passed separately with dt; both go by handle and a null one becomes
  /// a zero pointer.
  /// </summary>
  public void moveTo(Vec3 targetPosition, Quat targetRotation, double dt) {
    telvaVoPINVOKE.RigidBodyRef_moveTo__SWIG_1(swigCPtr, Vec3.getCPtr(targetPosition), Quat.getCPtr(targetRotation), dt);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mask overload passes the uint unchanged; the parameterless one is a separate native entry
  /// point.
  /// </summary>
  public void updateMassProperties() {
    telvaVoPINVOKE.RigidBodyRef_updateMassProperties__SWIG_0(swigCPtr);
  }

  public void updateMassProperties(uint mask) {
    telvaVoPINVOKE.RigidBodyRef_updateMassProperties__SWIG_1(swigCPtr, mask);
  }

  /// <summary>
  /// Returns the native double unchanged.
  /// </summary>
  public double calculateMass() {
    double ret = telvaVoPINVOKE.RigidBodyRef_calculateMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload taking totalMass and the parameterless one call separate native entry points;
  /// both return owning Vec3 wrappers.
  /// </summary>
  public Vec3 calculateCenterOfMassOffset(double totalMass) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_0(swigCPtr, totalMass), true);
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Zero-damping directions use single-precision Vec3f, unlike the double-precision Vec3 used
  /// elsewhere; the getters return owning Vec3f wrappers.
  /// </summary>
  public void setLinearVelocityZeroDamping(Vec3f dir) {
    telvaVoPINVOKE.RigidBodyRef_setLinearVelocityZeroDamping(swigCPtr, Vec3f.getCPtr(dir));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityZeroDamping(Vec3f dir) {
    telvaVoPINVOKE.RigidBodyRef_setAngularVelocityZeroDamping(swigCPtr, Vec3f.getCPtr(dir));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3f getLinearVelocityZeroDamping() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.RigidBodyRef_getLinearVelocityZeroDamping(swigCPtr), true);
    return ret;
  }

  public Vec3f getAngularVelocityZeroDamping() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.RigidBodyRef_getAngularVelocityZeroDamping(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The float overload sends a single value, while the Vec3f overload sends per-axis values and
  /// checks for pending errors.
  /// </summary>
  public void setLinearVelocityDamping(float damping) {
    telvaVoPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setLinearVelocityDamping(Vec3f damping) {
    telvaVoPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_1(swigCPtr, Vec3f.getCPtr(damping));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same float and Vec3f split as setLinearVelocityDamping.
  /// </summary>
  public void setAngularVelocityDamping(float damping) {
    telvaVoPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setAngularVelocityDamping(Vec3f damping) {
    telvaVoPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_1(swigCPtr, Vec3f.getCPtr(damping));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One float for both linear and angular damping, through its own native entry point.
  /// </summary>
  public void setVelocityDamping(float damping) {
    telvaVoPINVOKE.RigidBodyRef_setVelocityDamping(swigCPtr, damping);
  }

  /// <summary>
  /// Both damping getters return owning Vec3f wrappers.
  /// </summary>
  public Vec3f getLinearVelocityDamping() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.RigidBodyRef_getLinearVelocityDamping(swigCPtr), true);
    return ret;
  }

  public Vec3f getAngularVelocityDamping() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.RigidBodyRef_getAngularVelocityDamping(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both momentum getters return owning Vec3 wrappers.
  /// </summary>
  public Vec3 getLinearMomentum() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getLinearMomentum(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getAngularMomentum(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The four energy getters each return a native double; getTotalEnergy is its own native call,
  /// not a sum computed in C#.
  /// </summary>
  public double getPotentialEnergy() {
    double ret = telvaVoPINVOKE.RigidBodyRef_getPotentialEnergy(swigCPtr);
    return ret;
  }

  public double getTranslationalEnergy() {
    double ret = telvaVoPINVOKE.RigidBodyRef_getTranslationalEnergy(swigCPtr);
    return ret;
  }

  public double getRotationalEnergy() {
    double ret = telvaVoPINVOKE.RigidBodyRef_getRotationalEnergy(swigCPtr);
    return ret;
  }

  public double getTotalEnergy() {
    double ret = telvaVoPINVOKE.RigidBodyRef_getTotalEnergy(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Flag passed straight through; getHandleAsParticle reads it back natively.
  /// </summary>
  public void setHandleAsParticle(bool handleAsParticle) {
    telvaVoPINVOKE.RigidBodyRef_setHandleAsParticle(swigCPtr, handleAsParticle);
  }

  public bool getHandleAsParticle() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_getHandleAsParticle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both acceleration getters wrap with ownership false, unlike getVelocity.
  /// </summary>
  public Vec3 getAcceleration() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getAcceleration(swigCPtr), false);
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getAngularAcceleration(swigCPtr), false);
    return ret;
  }

  public bool hasConstraints() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_hasConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count comes back as ushort, so it lies between 0 and 65535.
  /// </summary>
  public ushort getNumConstraints() {
    ushort ret = telvaVoPINVOKE.RigidBodyRef_getNumConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Zero becomes null; otherwise a non-owning Referenced wrapper is returned. The setter below
  /// sends null as a zero pointer.
  /// </summary>
  public Referenced getCustomData() {
    IntPtr cPtr = telvaVoPINVOKE.RigidBodyRef_getCustomData(swigCPtr);
    Referenced ret = (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
    return ret;
  }

  public void setCustomData(Referenced data) {
    telvaVoPINVOKE.RigidBodyRef_setCustomData(swigCPtr, Referenced.getCPtr(data));
  }

  /// <summary>
  /// getForce and getTorque wrap with ownership false, like getLastForce.
  /// </summary>
  public Vec3 getForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getForce(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.RigidBodyRef_getTorque(swigCPtr), false);
    return ret;
  }

  public bool hasBodyStorage() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_hasBodyStorage(swigCPtr);
    return ret;
  }

  public bool isPowerlineBody() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_isPowerlineBody(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is passed unchanged with no pending check; isPowerlineBody reads it back natively.
  /// </summary>
  public void setIsPowerlineBody(bool isHydraulicBody) {
    telvaVoPINVOKE.RigidBodyRef_setIsPowerlineBody(swigCPtr, isHydraulicBody);
  }

  /// <summary>
  /// Wrapped with ownership true, unlike getTransform.
  /// </summary>
  public AffineMatrix4x4 getMergedWorldTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.RigidBodyRef_getMergedWorldTransform(swigCPtr), true);
    return ret;
  }

  public bool isMerged() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_isMerged(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Owning Uuid wrapper, built fresh on each call.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(telvaVoPINVOKE.RigidBodyRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = telvaVoPINVOKE.RigidBodyRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    // The string comes straight from the P/Invoke return without the UTF-8 conversion that getName
    // uses.
    string ret = telvaVoPINVOKE.RigidBodyRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    telvaVoPINVOKE.RigidBodyRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The uuid goes by handle; a null uuid is sent as a zero pointer and any queued error is
  /// rethrown.
  /// </summary>
  public void setUuid(Uuid uuid) {
    telvaVoPINVOKE.RigidBodyRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reports the native reference count. This count is separate from swigCMemOwn, which only
  /// decides whether this wrapper deletes its handle object.
  /// </summary>
  public int getReferenceCount() {
    int ret = telvaVoPINVOKE.RigidBodyRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passed straight through; the managed ownership flag is not changed here.
  /// </summary>
  public void unreference_nodelete() {
    telvaVoPINVOKE.RigidBodyRef_unreference_nodelete(swigCPtr);
  }

  /// <summary>
  /// The count is written unchanged; no range check happens on the managed side.
  /// </summary>
  public void setReferenceCount(int count) {
    telvaVoPINVOKE.RigidBodyRef_setReferenceCount(swigCPtr, count);
  }

  /// <summary>
  /// setFinished and isFinished are separate native calls with no state cached in C#.
  /// </summary>
  public void setFinished() {
    telvaVoPINVOKE.RigidBodyRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Flag passed straight through; getEnableUuidGeneration reads it back natively.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    telvaVoPINVOKE.RigidBodyRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = telvaVoPINVOKE.RigidBodyRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
