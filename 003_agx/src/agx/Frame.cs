/*
 * Wraps a native frame so managed code can read and set its world and local matrices, translation
 * and rotation, and move points and vectors between local and world coordinates. It also manages
 * parent and child links. Each method passes the stored handle to a matching agxSWIGPINVOKE entry
 * point and wraps what comes back, marking each result as owned or not owned depending on the
 * call. Many calls that take wrapper arguments then check SWIGPendingException, so an error
 * recorded on the native side surfaces as a managed exception right after the call.
 */
namespace agx {

public class Frame : Referenced {

  /// <summary>
  /// Handle to the native frame as this type uses it. The base class is given the result of
  /// Frame_SWIGUpcast instead. HandleRef keeps this wrapper reachable for as long as a native call
  /// is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn says whether this wrapper is responsible for
  /// releasing it. The base receives the upcast pointer, while this class keeps the original for
  /// its own calls.
  /// </summary>
  public Frame(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Frame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null frame, so a null argument reaches native code as a null
  /// pointer instead of throwing a NullReferenceException here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Frame obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so concurrent calls cannot both release the native frame. A
  /// zero handle, or a wrapper that does not own its frame, skips the release step.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before anything else, so a later Dispose finds it false and skips
          // the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(global::System.AccessViolationException) {
            // Intentionally swallow SEH when the native instance has been destroyed
            // without using the C#/Java wrapper.
          }
        }
      } else {
        // Without reference counting, the native destructor is not reachable from here, so an
        // owning wrapper reports this by throwing.
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Stops the runtime from finalizing this object again, then hands on to the base Dispose.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native frame that this wrapper owns.
  /// </summary>
  public Frame() : this(agxSWIGPINVOKE.new_Frame__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned frame from the matrix. If the native constructor recorded an error, it is
  /// rethrown before the caller gets the object.
  /// </summary>
  public Frame(AffineMatrix4x4 matrix) : this(agxSWIGPINVOKE.new_Frame__SWIG_1(AffineMatrix4x4.getCPtr(matrix)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor that creates a new, owned native frame from an existing one. A null frame
  /// reaches native code as a zero pointer.
  /// </summary>
  public Frame(Frame frame) : this(agxSWIGPINVOKE.new_Frame__SWIG_2(Frame.getCPtr(frame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the native assignment of frame into this one. It wraps the returned pointer with
  /// cMemoryOwn false, so the returned object does not take ownership of the frame it refers to.
  /// </summary>
  public Frame Assign(Frame frame) {
    Frame ret = new Frame(agxSWIGPINVOKE.Frame_Assign(swigCPtr, Frame.getCPtr(frame)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result unchanged. Unlike the matrix and translation setters, no
  /// pending-exception check follows this call.
  /// </summary>
  public bool setParent(Frame frame) {
    bool ret = agxSWIGPINVOKE.Frame_setParent(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. Otherwise it returns a non-owning
  /// wrapper, and because a new wrapper is created on every call, two calls for the same parent
  /// give distinct objects.
  /// </summary>
  public Frame getParent() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Frame_getParent__SWIG_0(swigCPtr);
    Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  public bool hasParent() {
    bool ret = agxSWIGPINVOKE.Frame_hasParent(swigCPtr);
    return ret;
  }

  public void setMatrix(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.Frame_setMatrix(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned matrix wrapper is created without ownership. By contrast, getTranslate,
  /// getLocalTranslate, getRotate and getLocalRotate wrap their results with ownership true.
  /// </summary>
  public AffineMatrix4x4 getMatrix() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.Frame_getMatrix(swigCPtr), false);
    return ret;
  }

  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Frame_isFinite(swigCPtr);
    return ret;
  }

  public void setLocalMatrix(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.Frame_setLocalMatrix(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getLocalMatrix() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.Frame_getLocalMatrix(swigCPtr), false);
    return ret;
  }

  public Vec3 getTranslate() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_getTranslate(swigCPtr), true);
    return ret;
  }

  public void setTranslate(Vec3 translate) {
    agxSWIGPINVOKE.Frame_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(translate));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Component overload: plain doubles cannot be null, and this path does not check for a pending
  /// exception.
  /// </summary>
  public void setTranslate(double x, double y, double z) {
    agxSWIGPINVOKE.Frame_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Vec3 getLocalTranslate() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_getLocalTranslate(swigCPtr), true);
    return ret;
  }

  public void setLocalTranslate(Vec3 translate) {
    agxSWIGPINVOKE.Frame_setLocalTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(translate));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalTranslate(double x, double y, double z) {
    agxSWIGPINVOKE.Frame_setLocalTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Quat getRotate() {
    Quat ret = new Quat(agxSWIGPINVOKE.Frame_getRotate(swigCPtr), true);
    return ret;
  }

  public void setRotate(Quat rotation) {
    agxSWIGPINVOKE.Frame_setRotate__SWIG_0(swigCPtr, Quat.getCPtr(rotation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(OrthoMatrix3x3 rotation) {
    agxSWIGPINVOKE.Frame_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(rotation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(EulerAngles euler) {
    agxSWIGPINVOKE.Frame_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotate() {
    Quat ret = new Quat(agxSWIGPINVOKE.Frame_getLocalRotate(swigCPtr), true);
    return ret;
  }

  public void setLocalRotate(Quat rotation) {
    agxSWIGPINVOKE.Frame_setLocalRotate__SWIG_0(swigCPtr, Quat.getCPtr(rotation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotate(EulerAngles rotation) {
    agxSWIGPINVOKE.Frame_setLocalRotate__SWIG_1(swigCPtr, EulerAngles.getCPtr(rotation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument transforms wrap their Vec3 result as owned and rethrow any recorded native
  /// error. The double-component overloads do the same without the exception check.
  /// </summary>
  public Vec3 transformVectorToWorld(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToWorld(double vx, double vy, double vz) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_1(swigCPtr, vx, vy, vz), true);
    return ret;
  }

  /// <summary>
  /// Two-argument form that hands both handles to native code. Its returned pointer is wrapped
  /// without ownership, unlike the one-argument forms, so the result is not a value this wrapper
  /// frees.
  /// </summary>
  public Vec3 transformVectorToWorld(Vec3 localVector, Vec3 worldVector) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_2(swigCPtr, Vec3.getCPtr(localVector), Vec3.getCPtr(worldVector)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(Vec3 p) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformPointToWorld__SWIG_0(swigCPtr, Vec3.getCPtr(p)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(double px, double py, double pz) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformPointToWorld__SWIG_1(swigCPtr, px, py, pz), true);
    return ret;
  }

  /// <summary>
  /// Same ownership rule as the vector form: the result of the two-argument overload is not owned
  /// by the returned wrapper.
  /// </summary>
  public Vec3 transformPointToWorld(Vec3 localPoint, Vec3 worldPoint) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformPointToWorld__SWIG_2(swigCPtr, Vec3.getCPtr(localPoint), Vec3.getCPtr(worldPoint)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(double vx, double vy, double vz) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_1(swigCPtr, vx, vy, vz), true);
    return ret;
  }

  public Vec3 transformVectorToLocal(Vec3 vectorWorld, Vec3 vectorLocal) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_2(swigCPtr, Vec3.getCPtr(vectorWorld), Vec3.getCPtr(vectorLocal)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 p) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformPointToLocal__SWIG_0(swigCPtr, Vec3.getCPtr(p)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(double px, double py, double pz) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformPointToLocal__SWIG_1(swigCPtr, px, py, pz), true);
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld, Vec3 pointLocal) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Frame_transformPointToLocal__SWIG_2(swigCPtr, Vec3.getCPtr(pointWorld), Vec3.getCPtr(pointLocal)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads call separate native entry points. The shorter ones leave the omitted
  /// flags for the native side to decide.
  /// </summary>
  public void transferDataIntoLeaves(bool keepLocalVelocity, bool clearTransform) {
    agxSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_0(swigCPtr, keepLocalVelocity, clearTransform);
  }

  public void transferDataIntoLeaves(bool keepLocalVelocity) {
    agxSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_1(swigCPtr, keepLocalVelocity);
  }

  public void transferDataIntoLeaves() {
    agxSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_2(swigCPtr);
  }

  public void setAllowTransferIntoChildren(bool allow) {
    agxSWIGPINVOKE.Frame_setAllowTransferIntoChildren(swigCPtr, allow);
  }

  public bool allowTransferDataIntoChildren() {
    bool ret = agxSWIGPINVOKE.Frame_allowTransferDataIntoChildren(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes newParent by handle, so null becomes a zero pointer. No pending-exception check follows
  /// this call.
  /// </summary>
  public void transferChildren(Frame newParent) {
    agxSWIGPINVOKE.Frame_transferChildren(swigCPtr, Frame.getCPtr(newParent));
  }

  public bool hasChildren() {
    bool ret = agxSWIGPINVOKE.Frame_hasChildren(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result directly and does not check for a pending exception.
  /// </summary>
  public bool removeChild(Frame frame) {
    bool ret = agxSWIGPINVOKE.Frame_removeChild(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  public void removeAllChildren() {
    agxSWIGPINVOKE.Frame_removeAllChildren(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native call reports no body. Otherwise it returns a new non-owning
  /// RigidBody wrapper on each call.
  /// </summary>
  public RigidBody getRigidBody() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Frame_getRigidBody__SWIG_0(swigCPtr);
    RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  public void updateLocalMatrix() {
    agxSWIGPINVOKE.Frame_updateLocalMatrix(swigCPtr);
  }

  /// <summary>
  /// Calls its own native entry point, separate from updateLocalMatrix; both take only the handle.
  /// </summary>
  public void updateLocalMatrixSSE() {
    agxSWIGPINVOKE.Frame_updateLocalMatrixSSE(swigCPtr);
  }

}

}
