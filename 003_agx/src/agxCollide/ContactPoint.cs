/*
 * Wraps a native contact point, built empty or from a point, normal and depth, and reports the
 * forces and face data stored in it. It has a finalizer, and its Dispose deletes an owned native
 * object directly when that object is not reference counted. Force vectors and witness points come
 * back as owned Vec3 values. faceIndex and faceFeature return unowned pointer wrappers into the
 * contact's own storage.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class ContactPoint : agx.ContactPointPtr {
  private HandleRef swigCPtr;

  public ContactPoint(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ContactPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose. The swigCMemOwn check there keeps the native object from
  /// being freed a second time after an explicit Dispose.
  /// </summary>
  ~ContactPoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          swigCMemOwn = false;
          try { unreference(); }
          catch ( System.AccessViolationException ) {}
        }
      } else if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_ContactPoint(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ContactPoint() : this(agxCollideSWIGPINVOKE.new_ContactPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// A native exception recorded during construction is rethrown here as a managed exception once
  /// the native call returns.
  /// </summary>
  public ContactPoint(agx.Vec3 thePoint, agx.Vec3f theNormal, double theDepth) : this(agxCollideSWIGPINVOKE.new_ContactPoint__SWIG_1(agx.Vec3.getCPtr(thePoint), agx.Vec3f.getCPtr(theNormal), theDepth), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets the native contact in place; the wrapper and its ownership are unchanged.
  /// </summary>
  public void clear() {
    agxCollideSWIGPINVOKE.ContactPoint_clear(swigCPtr);
  }

  public agx.Vec3 getForce() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ContactPoint_getForce(swigCPtr), true);
    return ret;
  }

  public double getForceMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getForceMagnitude(swigCPtr);
    return ret;
  }

  public agx.Vec3 getNormalForce() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ContactPoint_getNormalForce(swigCPtr), true);
    return ret;
  }

  public double getNormalForceMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getNormalForceMagnitude(swigCPtr);
    return ret;
  }

  public double getTangentialForceUMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForceUMagnitude(swigCPtr);
    return ret;
  }

  public double getTangentialForceVMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForceVMagnitude(swigCPtr);
    return ret;
  }

  public double getTangentialForceMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForceMagnitude(swigCPtr);
    return ret;
  }

  public agx.Vec3 getTangentialForce() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ContactPoint_getTangentialForce(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an unowned pointer wrapper for entry ith. It points into the contact's storage, so it
  /// is only usable while this contact's native object exists.
  /// </summary>
  public SWIGTYPE_p_unsigned_int faceIndex(uint ith) {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxCollideSWIGPINVOKE.ContactPoint_faceIndex__SWIG_0(swigCPtr, ith), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature(uint ith) {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxCollideSWIGPINVOKE.ContactPoint_faceFeature__SWIG_0(swigCPtr, ith), false);
    return ret;
  }

  /// <summary>
  /// Unlike faceIndex, the witness point is returned as an owned copy.
  /// </summary>
  public agx.Vec3 getWitnessPoint(uint ith) {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ContactPoint_getWitnessPoint(swigCPtr, ith), true);
    return ret;
  }

  /// <summary>
  /// Three force components with values 0, 1 and 2 in declaration order. Nothing in this file
  /// passes them to a native call.
  /// </summary>
  public enum ContactForceComponents {
    NORMAL_FORCE,
    TANGENTIAL_FORCE_U,
    TANGENTIAL_FORCE_V
  }

}

}
