/*
 * Exposes a native rigid body to C# as a thin handle wrapper. Each public method forwards to a
 * matching agxSWIGPINVOKE entry point, passing swigCPtr first and converting values on the way.
 * Wrapped objects cross as handles from each type's getCPtr, strings as UTF-8 bytes and enums as
 * ints. Results come back as wrappers created with the ownership flag true or false, and a zero
 * pointer becomes null. Many calls, mostly those passing wrapped objects or strings, then check
 * agxSWIGPINVOKE.SWIGPendingException and rethrow a native error in C#. Dispose, reached directly
 * or from the finalizer, deletes the native body only when this wrapper owns it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidBody : Referenced {
  /// <summary>
  /// Handle to the native body, passed as the first argument of every native call. Because it is a
  /// HandleRef tied to this wrapper, the GC keeps the wrapper alive until such a call returns.
  /// Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// RigidBody_SWIGUpcast, while this class keeps the unconverted pointer for its own calls.
  /// cMemoryOwn tells Dispose whether it must delete the native body.
  /// </summary>
  internal RigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native code. A null wrapper maps to a zero handle, so callers may
  /// pass null bodies without a NullReferenceException on the managed side.
  /// </summary>
  internal static HandleRef getCPtr(RigidBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: if the wrapper was never disposed, an owned native body is still deleted when
  /// the GC collects it.
  /// </summary>
  ~RigidBody() {
    Dispose();
  }

  /// <summary>
  /// Releases the native body at most once, under a lock on this wrapper. Wrappers created with
  /// cMemoryOwn false only drop their handle and never call delete_RigidBody. GC.SuppressFinalize
  /// and base.Dispose run on every call, even when the handle is already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot reach
          // delete_RigidBody a second time.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidBody(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the whole block. Methods called after
        // this pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a named native body owned by this wrapper. The name is sent as UTF-8 bytes. A native
  /// error raised during construction is rethrown after the wrapper already holds the pointer.
  /// </summary>
  public RigidBody(string name) : this(agxSWIGPINVOKE.new_RigidBody__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an unnamed native body owned by this wrapper. No pending-exception check follows this
  /// call.
  /// </summary>
  public RigidBody() : this(agxSWIGPINVOKE.new_RigidBody__SWIG_1(), true) {
  }

  /// <summary>
  /// Creates an owned body from a geometry. A null geometry crosses as a zero handle through
  /// Geometry.getCPtr.
  /// </summary>
  public RigidBody(agxCollide.Geometry geometry) : this(agxSWIGPINVOKE.new_RigidBody__SWIG_2(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  /// <summary>
  /// Returns a non-owning Frame wrapper, or null when the native call returns a zero pointer. Each
  /// call builds a new wrapper, so two results are never reference-equal, even for the same native
  /// frame.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The matrix crosses by handle. A native error is thrown only after the call returns, through
  /// the pending-exception check.
  /// </summary>
  public void setTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBody_setTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false. getMergedWorldTransform, by contrast, passes true
  /// for its matrix.
  /// </summary>
  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBody_getLocalTransform(swigCPtr), false);
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBody_setLocalTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar form of setPosition(Vec3) with its own native entry point. The three doubles go across
  /// directly and no pending-exception check follows.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBody_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void setPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBody_setPosition__SWIG_1(swigCPtr, Vec3.getCPtr(p));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true, as in getPosition, whereas getLastForce and
  /// getForce pass false.
  /// </summary>
  public Vec3 getLocalPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getLocalPosition(swigCPtr), true);
    return ret;
  }

  public void setLocalPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBody_setLocalPosition__SWIG_0(swigCPtr, Vec3.getCPtr(p));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar form of setLocalPosition(Vec3). No pending-exception check follows.
  /// </summary>
  public void setLocalPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBody_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// setRotation has three overloads, for Quat, EulerAngles and OrthoMatrix3x3. Each reaches its
  /// own numbered native entry point and checks for a pending native error.
  /// </summary>
  public void setRotation(Quat q) {
    agxSWIGPINVOKE.RigidBody_setRotation__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Quat result is wrapped with ownership true.
  /// </summary>
  public Quat getLocalRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.RigidBody_getLocalRotation(swigCPtr), true);
    return ret;
  }

  public void setLocalRotation(Quat q) {
    agxSWIGPINVOKE.RigidBody_setLocalRotation__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// EulerAngles form of setLocalRotation, numbered _1 next to the Quat form's _0.
  /// </summary>
  public void setLocalRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBody_setLocalRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBody_setRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBody_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native call returns a zero pointer; otherwise it returns a non-owning
  /// Frame wrapper.
  /// </summary>
  public Frame getParentFrame() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getParentFrame__SWIG_0(swigCPtr);
    global::agx.Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null frame crosses as a zero handle. The bool comes straight from native code, and no
  /// pending-exception check follows.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = agxSWIGPINVOKE.RigidBody_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
  /// Same null and non-owning rule as getFrame and getParentFrame.
  /// </summary>
  public Frame getCmFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getCmFrame__SWIG_0(swigCPtr);
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The world matrix is wrapped with ownership false, unlike getPosition and getRotation, which
  /// pass true.
  /// </summary>
  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBody_getTransform(swigCPtr), false);
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getPosition(swigCPtr), true);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.RigidBody_getRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Vector form with a pending-exception check. The scalar overload below has no such check.
  /// </summary>
  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.RigidBody_setVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBody_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  /// <summary>
  /// The vector form checks for a pending native error; the scalar form after it does not.
  /// </summary>
  public void setAngularVelocity(Vec3 angularVelocity) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  /// <summary>
  /// Both velocity getters wrap their Vec3 with ownership true.
  /// </summary>
  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getVelocity(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getAngularVelocity(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// relPos crosses as a handle. The owning result wrapper is built before the pending-exception
  /// check, so on a pending error that wrapper is dropped unreturned and the exception is thrown.
  /// </summary>
  public Vec3 getModelVelocity(Vec3 relPos) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getModelVelocity__SWIG_0(swigCPtr, Vec3.getCPtr(relPos)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without relPos, using a separate native entry point and no pending-exception check.
  /// </summary>
  public Vec3 getModelVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getModelVelocity__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same ordering as getModelVelocity(Vec3): the wrapper is built first, then the pending error is
  /// checked.
  /// </summary>
  public Vec3 getModelAcceleration(Vec3 relPos) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getModelAcceleration__SWIG_0(swigCPtr, Vec3.getCPtr(relPos)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getModelAcceleration__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The bool is passed straight through, with no check afterward.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.RigidBody_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.RigidBody_getEnable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reaches a separate native entry point from getEnable. Nothing in this wrapper ties the two
  /// results together.
  /// </summary>
  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.RigidBody_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Casts the native int straight to MotionControl without a range check. For example, 1 gives
  /// STATIC and 3 gives DYNAMICS, but any other int becomes an unnamed enum value instead of an
  /// error.
  /// </summary>
  public RigidBody.MotionControl getMotionControl() {
    RigidBody.MotionControl ret = (RigidBody.MotionControl)agxSWIGPINVOKE.RigidBody_getMotionControl(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the enum's underlying int, so KINEMATICS crosses as 2. A cast int outside 1 to 3 is
  /// passed on unchanged.
  /// </summary>
  public void setMotionControl(RigidBody.MotionControl control) {
    agxSWIGPINVOKE.RigidBody_setMotionControl(swigCPtr, (int)control);
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a non-owning DynamicsSystem wrapper.
  /// </summary>
  public DynamicsSystem getSystem() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getSystem__SWIG_0(swigCPtr);
    global::agx.DynamicsSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::agx.DynamicsSystem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, unlike getVelocity and the other Vec3 getters that pass true.
  /// </summary>
  public Vec3 getLastForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getLastForce(swigCPtr), false);
    return ret;
  }

  public Vec3 getLastTorque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getLastTorque(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native call returns a zero pointer. hasPropertyContainer is a separate
  /// native query.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getPropertyContainer(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasPropertyContainer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null container crosses as a zero handle. No pending-exception check follows.
  /// </summary>
  public void setPropertyContainer(PropertyContainer container) {
    agxSWIGPINVOKE.RigidBody_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
  }

  /// <summary>
  /// Reads a native string pointer and decodes it from UTF-8 through agxSWIG.Utf8BytesToString. The
  /// result is a managed string, so it is not tied to the native buffer once returned.
  /// </summary>
  public string getName() {
    IntPtr ptr = agxSWIGPINVOKE.RigidBody_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>
  /// The name is encoded to UTF-8 bytes before the call, and a pending native error is rethrown
  /// afterward.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.RigidBody_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id comes back as a uint, read on each call.
  /// </summary>
  public uint getId() {
    uint ret = agxSWIGPINVOKE.RigidBody_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, like getTransform and getLocalTransform.
  /// </summary>
  public AffineMatrix4x4 getCmTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBody_getCmTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The two-argument form passes synchronizeModel explicitly. The one-argument overload below uses
  /// a separate native entry point and leaves that value to native code.
  /// </summary>
  public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmTransform__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(matrix), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBody_setCmTransform__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true.
  /// </summary>
  public Vec3 getCmLocalTranslate() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getCmLocalTranslate(swigCPtr), true);
    return ret;
  }

  public void setCmLocalTranslate(Vec3 translate) {
    agxSWIGPINVOKE.RigidBody_setCmLocalTranslate(swigCPtr, Vec3.getCPtr(translate));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCmPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getCmPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same pattern as setCmTransform: one overload with synchronizeModel, one without, each with its
  /// own entry point.
  /// </summary>
  public void setCmPosition(Vec3 p, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmPosition__SWIG_0(swigCPtr, Vec3.getCPtr(p), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBody_setCmPosition__SWIG_1(swigCPtr, Vec3.getCPtr(p));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Quat result is wrapped with ownership true.
  /// </summary>
  public Quat getCmRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.RigidBody_getCmRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// setCmRotation has six overloads, for Quat, EulerAngles and OrthoMatrix3x3, each with and
  /// without synchronizeModel. They map to native entry points numbered 0 to 5 in source order.
  /// </summary>
  public void setCmRotation(Quat q, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_0(swigCPtr, Quat.getCPtr(q), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(Quat q) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_1(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_2(swigCPtr, EulerAngles.getCPtr(e), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_3(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_4(swigCPtr, OrthoMatrix3x3.getCPtr(m), synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBody_setCmRotation__SWIG_5(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setInertiaTensor has eight overloads. The first four take a full SPDMatrix3x3 and the last
  /// four a Vec3 diagonal; each may be followed by cmLocalTransform, autogenerateCmOffset and
  /// autogenerateInertia. Dropping trailing arguments selects a different native entry point; no
  /// defaults are filled in on the C# side.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), AffineMatrix4x4.getCPtr(cmLocalTransform));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vec3-diagonal overloads, numbered _4 to _7 and mirroring the SPDMatrix3x3 ones argument for
  /// argument.
  /// </summary>
  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_4(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_5(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform), autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_6(swigCPtr, Vec3.getCPtr(inertiaDiagonal), AffineMatrix4x4.getCPtr(cmLocalTransform));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    agxSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_7(swigCPtr, Vec3.getCPtr(inertiaDiagonal));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the frame handle and the UTF-8 name. The bool result is read before the
  /// pending-exception check, so a pending native error is thrown and the result is discarded.
  /// </summary>
  public bool addAttachment(Frame frame, string name) {
    bool ret = agxSWIGPINVOKE.RigidBody_addAttachment(swigCPtr, Frame.getCPtr(frame), agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is UTF-8 encoded. The result is returned only if no native error is pending.
  /// </summary>
  public bool removeAttachment(string name) {
    bool ret = agxSWIGPINVOKE.RigidBody_removeAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a frame by name, and a zero pointer gives null. The non-owning wrapper is built
  /// before the pending-exception check, so on a pending error it is dropped and the exception
  /// thrown.
  /// </summary>
  public Frame getAttachment(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a non-owning MassProperties wrapper.
  /// </summary>
  public MassProperties getMassProperties() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getMassProperties__SWIG_0(swigCPtr);
    MassProperties ret = (cPtr == IntPtr.Zero) ? null : new MassProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The interaction type crosses as its underlying int.
  /// </summary>
  public void setForce(Vec3 force, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_setForce__SWIG_0(swigCPtr, Vec3.getCPtr(force), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without an interaction type, reaching its own native entry point.
  /// </summary>
  public void setForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBody_setForce__SWIG_1(swigCPtr, Vec3.getCPtr(force));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar overloads of setForce skip the pending-exception check.
  /// </summary>
  public void setForce(double fx, double fy, double fz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_setForce__SWIG_2(swigCPtr, fx, fy, fz, (int)type);
  }

  public void setForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBody_setForce__SWIG_3(swigCPtr, fx, fy, fz);
  }

  public void setTorque(Vec3 torque, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_setTorque__SWIG_0(swigCPtr, Vec3.getCPtr(torque), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBody_setTorque__SWIG_1(swigCPtr, Vec3.getCPtr(torque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(double tx, double ty, double tz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_setTorque__SWIG_2(swigCPtr, tx, ty, tz, (int)type);
  }

  public void setTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBody_setTorque__SWIG_3(swigCPtr, tx, ty, tz);
  }

  /// <summary>
  /// Takes only the handle, with no check afterward.
  /// </summary>
  public void clearForces() {
    agxSWIGPINVOKE.RigidBody_clearForces(swigCPtr);
  }

  /// <summary>
  /// addForce comes in the same four shapes as setForce: vector or scalars, with or without an
  /// interaction type.
  /// </summary>
  public void addForce(Vec3 force, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForce__SWIG_0(swigCPtr, Vec3.getCPtr(force), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBody_addForce__SWIG_1(swigCPtr, Vec3.getCPtr(force));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(double fx, double fy, double fz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForce__SWIG_2(swigCPtr, fx, fy, fz, (int)type);
  }

  public void addForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBody_addForce__SWIG_3(swigCPtr, fx, fy, fz);
  }

  /// <summary>
  /// Force and position both cross as Vec3 handles. The scalar overloads below take six doubles,
  /// force first (fx, fy, fz), then position (px, py, pz).
  /// </summary>
  public void addForceAtPosition(Vec3 force, Vec3 position, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_1(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_2(swigCPtr, fx, fy, fz, px, py, pz, (int)type);
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_3(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Same four shapes as addForceAtPosition, calling the local-position entry points.
  /// </summary>
  public void addForceAtLocalPosition(Vec3 force, Vec3 position, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_1(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_2(swigCPtr, fx, fy, fz, px, py, pz, (int)type);
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_3(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Same four shapes again, calling the local-Cm-position entry points.
  /// </summary>
  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_0(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_1(swigCPtr, Vec3.getCPtr(force), Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_2(swigCPtr, fx, fy, fz, px, py, pz, (int)type);
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_3(swigCPtr, fx, fy, fz, px, py, pz);
  }

  /// <summary>
  /// Vector overloads are numbered _0 and _1 here, and scalar ones _2 and _3.
  /// </summary>
  public void addTorque(Vec3 torque, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addTorque__SWIG_0(swigCPtr, Vec3.getCPtr(torque), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBody_addTorque__SWIG_1(swigCPtr, Vec3.getCPtr(torque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(double tx, double ty, double tz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addTorque__SWIG_2(swigCPtr, tx, ty, tz, (int)type);
  }

  public void addTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBody_addTorque__SWIG_3(swigCPtr, tx, ty, tz);
  }

  /// <summary>
  /// Numbering is reversed from addTorque: the scalar overloads are _0 and _1 and the Vec3 ones _2
  /// and _3. Keep each wrapper paired with its own entry point when editing.
  /// </summary>
  public void addLocalTorque(double tx, double ty, double tz, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz, (int)type);
  }

  public void addLocalTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_1(swigCPtr, tx, ty, tz);
  }

  public void addLocalTorque(Vec3 torque, Interaction.InteractionType type) {
    agxSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_2(swigCPtr, Vec3.getCPtr(torque), (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLocalTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_3(swigCPtr, Vec3.getCPtr(torque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a geometry with a local transform and the incremental mass flag. The native bool is
  /// returned only when no native error is pending.
  /// </summary>
  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), AffineMatrix4x4.getCPtr(localTransform), incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), AffineMatrix4x4.getCPtr(localTransform));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads without localTransform skip the pending-exception check.
  /// </summary>
  public bool add(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBody_add__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// A null geometry crosses as a zero handle. The bool comes straight from native code.
  /// </summary>
  public bool remove(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBody_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBody_remove__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// The vector is wrapped with ownership false. Each call creates a new wrapper.
  /// </summary>
  public agxCollide.GeometryRefVector getGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBody_getGeometries(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as getGeometries, but through a separate native entry point.
  /// </summary>
  public agxCollide.GeometryRefVector getOriginalGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBody_getOriginalGeometries(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Passes the target matrix by handle and t as a double.
  /// </summary>
  public void moveTo(AffineMatrix4x4 target, double t) {
    agxSWIGPINVOKE.RigidBody_moveTo__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(target), t);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position and rotation cross as separate handles, with dt as a double.
  /// </summary>
  public void moveTo(Vec3 targetPosition, Quat targetRotation, double dt) {
    agxSWIGPINVOKE.RigidBody_moveTo__SWIG_1(swigCPtr, Vec3.getCPtr(targetPosition), Quat.getCPtr(targetRotation), dt);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateMassProperties() {
    agxSWIGPINVOKE.RigidBody_updateMassProperties__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The mask is passed unchanged as a uint. The no-argument overload uses its own entry point.
  /// </summary>
  public void updateMassProperties(uint mask) {
    agxSWIGPINVOKE.RigidBody_updateMassProperties__SWIG_1(swigCPtr, mask);
  }

  /// <summary>
  /// The mass is computed by native code on each call; nothing is cached here.
  /// </summary>
  public double calculateMass() {
    double ret = agxSWIGPINVOKE.RigidBody_calculateMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both overloads return Vec3 results wrapped with ownership true. Only this one takes totalMass.
  /// </summary>
  public Vec3 calculateCenterOfMassOffset(double totalMass) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_calculateCenterOfMassOffset__SWIG_0(swigCPtr, totalMass), true);
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_calculateCenterOfMassOffset__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes a single-precision Vec3f, unlike the double-precision Vec3 used elsewhere.
  /// </summary>
  public void setLinearVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBody_setLinearVelocityZeroDamping(swigCPtr, Vec3f.getCPtr(dir));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocityZeroDamping(swigCPtr, Vec3f.getCPtr(dir));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both zero-damping getters wrap a Vec3f with ownership true.
  /// </summary>
  public Vec3f getLinearVelocityZeroDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBody_getLinearVelocityZeroDamping(swigCPtr), true);
    return ret;
  }

  public Vec3f getAngularVelocityZeroDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBody_getAngularVelocityZeroDamping(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Float overload of linear damping. The Vec3f overload below takes one value per axis and checks
  /// for a pending error.
  /// </summary>
  public void setLinearVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBody_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setLinearVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBody_setLinearVelocityDamping__SWIG_1(swigCPtr, Vec3f.getCPtr(damping));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same float and Vec3f pair for angular damping.
  /// </summary>
  public void setAngularVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setAngularVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBody_setAngularVelocityDamping__SWIG_1(swigCPtr, Vec3f.getCPtr(damping));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single float passed to its own native entry point, with no check afterward.
  /// </summary>
  public void setVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBody_setVelocityDamping(swigCPtr, damping);
  }

  public Vec3f getLinearVelocityDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBody_getLinearVelocityDamping(swigCPtr), true);
    return ret;
  }

  public Vec3f getAngularVelocityDamping() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.RigidBody_getAngularVelocityDamping(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Momentum getters wrap Vec3 results with ownership true.
  /// </summary>
  public Vec3 getLinearMomentum() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getLinearMomentum(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getAngularMomentum(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each energy getter is a separate native call returning a double.
  /// </summary>
  public double getPotentialEnergy() {
    double ret = agxSWIGPINVOKE.RigidBody_getPotentialEnergy(swigCPtr);
    return ret;
  }

  public double getTranslationalEnergy() {
    double ret = agxSWIGPINVOKE.RigidBody_getTranslationalEnergy(swigCPtr);
    return ret;
  }

  public double getRotationalEnergy() {
    double ret = agxSWIGPINVOKE.RigidBody_getRotationalEnergy(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The total comes from its own native call; nothing in this wrapper adds the other energies
  /// together.
  /// </summary>
  public double getTotalEnergy() {
    double ret = agxSWIGPINVOKE.RigidBody_getTotalEnergy(swigCPtr);
    return ret;
  }

  public void setHandleAsParticle(bool handleAsParticle) {
    agxSWIGPINVOKE.RigidBody_setHandleAsParticle(swigCPtr, handleAsParticle);
  }

  public bool getHandleAsParticle() {
    bool ret = agxSWIGPINVOKE.RigidBody_getHandleAsParticle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, like getForce and getTorque.
  /// </summary>
  public Vec3 getAcceleration() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getAcceleration(swigCPtr), false);
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getAngularAcceleration(swigCPtr), false);
    return ret;
  }

  public bool hasConstraints() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count is a ushort, so it ranges from 0 to 65535.
  /// </summary>
  public ushort getNumConstraints() {
    ushort ret = agxSWIGPINVOKE.RigidBody_getNumConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Always wraps the pointer as a plain Referenced, never as a derived wrapper type. A cast to a
  /// more specific wrapper class therefore fails at run time.
  /// </summary>
  public Referenced getCustomData() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBody_getCustomData(swigCPtr);
    Referenced ret = (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null data object crosses as a zero handle. No pending-exception check follows.
  /// </summary>
  public void setCustomData(Referenced data) {
    agxSWIGPINVOKE.RigidBody_setCustomData(swigCPtr, Referenced.getCPtr(data));
  }

  /// <summary>
  /// getForce and getTorque wrap their results with ownership false.
  /// </summary>
  public Vec3 getForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getForce(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBody_getTorque(swigCPtr), false);
    return ret;
  }

  public bool hasBodyStorage() {
    bool ret = agxSWIGPINVOKE.RigidBody_hasBodyStorage(swigCPtr);
    return ret;
  }

  public bool isPowerlineBody() {
    bool ret = agxSWIGPINVOKE.RigidBody_isPowerlineBody(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool is passed straight through under its parameter name as it stands.
  /// </summary>
  public void setIsPowerlineBody(bool isHydraulicBody) {
    agxSWIGPINVOKE.RigidBody_setIsPowerlineBody(swigCPtr, isHydraulicBody);
  }

  /// <summary>
  /// Wrapped with ownership true, unlike getTransform.
  /// </summary>
  public AffineMatrix4x4 getMergedWorldTransform() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.RigidBody_getMergedWorldTransform(swigCPtr), true);
    return ret;
  }

  public bool isMerged() {
    bool ret = agxSWIGPINVOKE.RigidBody_isMerged(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Uuid result is wrapped with ownership true.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(agxSWIGPINVOKE.RigidBody_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.RigidBody_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is returned directly from the agxSWIGPINVOKE declaration, unlike getName, which
  /// decodes UTF-8 through agxSWIG.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.RigidBody_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.RigidBody_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The uuid crosses as a handle, and a pending native error is rethrown.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.RigidBody_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.RigidBody_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Values match the ints exchanged with native code in getMotionControl and setMotionControl. No
  /// member equals 0, so default(MotionControl) matches no named value.
  /// </summary>
  public enum MotionControl {
    STATIC = 1,
    KINEMATICS = 2,
    DYNAMICS = 3
  }

}

}
