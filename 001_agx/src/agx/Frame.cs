/*
 * Wraps a native Frame, a transform node with a parent, children and an optional RigidBody, by
 * forwarding each method through telvaVoPINVOKE with the stored native pointer. A wrapper either
 * owns its native object or only views one returned by native code, and only owners delete it on
 * Dispose. Calls that pass wrapper objects check SWIGPendingException afterwards and rethrow any
 * error the native side recorded. Matrix, translation and rotation each come as a world accessor
 * and a local accessor.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Frame : Referenced {
  /// <summary>
  /// Native pointer of this frame, held in a HandleRef so the wrapper stays reachable for the
  /// length of each native call; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Referenced is given the pointer after Frame_SWIGUpcast, while this class keeps the
  /// unconverted one for its own calls; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal Frame(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Frame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so for example setParent(null) hands IntPtr.Zero to
  /// native code instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(Frame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes finalization into Dispose, so an owned native frame is still deleted when the caller
  /// never disposes it.
  /// </summary>
  ~Frame() {
    Dispose();
  }

  public override void Dispose() {
    // Serializes concurrent Dispose calls on the same wrapper so the ownership check and delete
    // cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Frame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer has nothing left to do once the native side has been handled here.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Public constructors create the wrapper with ownership, so disposing it deletes the native
  /// frame.
  /// </summary>
  public Frame() : this(telvaVoPINVOKE.new_Frame__SWIG_0(), true) {
  }

  public Frame(AffineMatrix4x4 matrix) : this(telvaVoPINVOKE.new_Frame__SWIG_1(AffineMatrix4x4.getCPtr(matrix)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame(Frame frame) : this(telvaVoPINVOKE.new_Frame__SWIG_2(Frame.getCPtr(frame)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built without ownership, so disposing it never deletes the native
  /// frame behind the pointer Frame_Assign returns.
  /// </summary>
  public Frame Assign(Frame frame) {
    Frame ret = new Frame(telvaVoPINVOKE.Frame_Assign(swigCPtr, Frame.getCPtr(frame)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setParent(Frame frame) {
    // The bool is passed straight through from native code; any failure shows up only through this
    // value, since no pending-exception check follows.
    bool ret = telvaVoPINVOKE.Frame_setParent(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  public Frame getParent() {
    IntPtr cPtr = telvaVoPINVOKE.Frame_getParent__SWIG_0(swigCPtr);
    // A zero pointer means no parent and yields null; otherwise the result is a non-owning view,
    // so disposing it leaves the parent alive.
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  public bool hasParent() {
    bool ret = telvaVoPINVOKE.Frame_hasParent(swigCPtr);
    return ret;
  }

  public void setMatrix(AffineMatrix4x4 matrix) {
    telvaVoPINVOKE.Frame_setMatrix(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getMatrix() {
    // Wrapped without ownership, unlike getTranslate and getRotate, whose results own their native
    // memory and are deleted when disposed.
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.Frame_getMatrix(swigCPtr), false);
    return ret;
  }

  public bool isFinite() {
    bool ret = telvaVoPINVOKE.Frame_isFinite(swigCPtr);
    return ret;
  }

  public void setLocalMatrix(AffineMatrix4x4 matrix) {
    telvaVoPINVOKE.Frame_setLocalMatrix(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getLocalMatrix() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.Frame_getLocalMatrix(swigCPtr), false);
    return ret;
  }

  public Vec3 getTranslate() {
    // The result owns its native Vec3, so callers may dispose it freely without touching this
    // frame.
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_getTranslate(swigCPtr), true);
    return ret;
  }

  public void setTranslate(Vec3 translate) {
    telvaVoPINVOKE.Frame_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(translate));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads taking plain doubles pass no wrapper objects and do no pending-exception check.
  /// </summary>
  public void setTranslate(double x, double y, double z) {
    telvaVoPINVOKE.Frame_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Vec3 getLocalTranslate() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_getLocalTranslate(swigCPtr), true);
    return ret;
  }

  public void setLocalTranslate(Vec3 translate) {
    telvaVoPINVOKE.Frame_setLocalTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(translate));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalTranslate(double x, double y, double z) {
    telvaVoPINVOKE.Frame_setLocalTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Returns an owning Quat, so changing it does not write back into the frame; use setRotate for
  /// that.
  /// </summary>
  public Quat getRotate() {
    Quat ret = new Quat(telvaVoPINVOKE.Frame_getRotate(swigCPtr), true);
    return ret;
  }

  public void setRotate(Quat rotation) {
    telvaVoPINVOKE.Frame_setRotate__SWIG_0(swigCPtr, Quat.getCPtr(rotation));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(OrthoMatrix3x3 rotation) {
    telvaVoPINVOKE.Frame_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(rotation));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(EulerAngles euler) {
    telvaVoPINVOKE.Frame_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotate() {
    Quat ret = new Quat(telvaVoPINVOKE.Frame_getLocalRotate(swigCPtr), true);
    return ret;
  }

  public void setLocalRotate(Quat rotation) {
    telvaVoPINVOKE.Frame_setLocalRotate__SWIG_0(swigCPtr, Quat.getCPtr(rotation));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotate(EulerAngles rotation) {
    telvaVoPINVOKE.Frame_setLocalRotate__SWIG_1(swigCPtr, EulerAngles.getCPtr(rotation));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 transformVectorToWorld(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformVectorToWorld__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToWorld(double vx, double vy, double vz) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformVectorToWorld__SWIG_1(swigCPtr, vx, vy, vz), true);
    return ret;
  }

  /// <summary>
  /// The two-vector overloads return a non-owning wrapper around the pointer native code hands
  /// back; disposing it does not free that vector, unlike the single-argument overloads whose
  /// results own their memory.
  /// </summary>
  public Vec3 transformVectorToWorld(Vec3 localVector, Vec3 worldVector) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformVectorToWorld__SWIG_2(swigCPtr, Vec3.getCPtr(localVector), Vec3.getCPtr(worldVector)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(Vec3 p) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformPointToWorld__SWIG_0(swigCPtr, Vec3.getCPtr(p)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToWorld(double px, double py, double pz) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformPointToWorld__SWIG_1(swigCPtr, px, py, pz), true);
    return ret;
  }

  public Vec3 transformPointToWorld(Vec3 localPoint, Vec3 worldPoint) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformPointToWorld__SWIG_2(swigCPtr, Vec3.getCPtr(localPoint), Vec3.getCPtr(worldPoint)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformVectorToLocal__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToLocal(double vx, double vy, double vz) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformVectorToLocal__SWIG_1(swigCPtr, vx, vy, vz), true);
    return ret;
  }

  /// <summary>
  /// Same ownership rule as the other two-vector overloads: the returned Vec3 is a non-owning view.
  /// </summary>
  public Vec3 transformVectorToLocal(Vec3 vectorWorld, Vec3 vectorLocal) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformVectorToLocal__SWIG_2(swigCPtr, Vec3.getCPtr(vectorWorld), Vec3.getCPtr(vectorLocal)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 p) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformPointToLocal__SWIG_0(swigCPtr, Vec3.getCPtr(p)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformPointToLocal(double px, double py, double pz) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformPointToLocal__SWIG_1(swigCPtr, px, py, pz), true);
    return ret;
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld, Vec3 pointLocal) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Frame_transformPointToLocal__SWIG_2(swigCPtr, Vec3.getCPtr(pointWorld), Vec3.getCPtr(pointLocal)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transferDataIntoLeaves(bool keepLocalVelocity) {
    telvaVoPINVOKE.Frame_transferDataIntoLeaves__SWIG_0(swigCPtr, keepLocalVelocity);
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry that takes no keepLocalVelocity flag.
  /// </summary>
  public void transferDataIntoLeaves() {
    telvaVoPINVOKE.Frame_transferDataIntoLeaves__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The setter goes through Frame_setAllowTransferIntoChildren and the getter through
  /// Frame_allowTransferDataIntoChildren, so both names must be kept when renaming.
  /// </summary>
  public void setAllowTransferIntoChildren(bool allow) {
    telvaVoPINVOKE.Frame_setAllowTransferIntoChildren(swigCPtr, allow);
  }

  public bool allowTransferDataIntoChildren() {
    bool ret = telvaVoPINVOKE.Frame_allowTransferDataIntoChildren(swigCPtr);
    return ret;
  }

  public void transferChildren(Frame newParent) {
    // newParent goes through getCPtr, so a null argument reaches native code as a zero pointer.
    telvaVoPINVOKE.Frame_transferChildren(swigCPtr, Frame.getCPtr(newParent));
  }

  public bool hasChildren() {
    bool ret = telvaVoPINVOKE.Frame_hasChildren(swigCPtr);
    return ret;
  }

  public bool removeChild(Frame frame) {
    // The result comes straight from native code; no pending-exception check follows this call.
    bool ret = telvaVoPINVOKE.Frame_removeChild(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  public void removeAllChildren() {
    telvaVoPINVOKE.Frame_removeAllChildren(swigCPtr);
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = telvaVoPINVOKE.Frame_getRigidBody__SWIG_0(swigCPtr);
    // Same rule as getParent: no body gives null, otherwise a non-owning RigidBody view that must
    // not be relied on to free the body.
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  public void updateLocalMatrix() {
    telvaVoPINVOKE.Frame_updateLocalMatrix(swigCPtr);
  }

  public void updateLocalMatrixSSE() {
    telvaVoPINVOKE.Frame_updateLocalMatrixSSE(swigCPtr);
  }

}

}
