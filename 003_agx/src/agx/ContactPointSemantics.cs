/*
 * Wraps one native contact-point record behind a HandleRef and exposes each of its fields through
 * a get/set pair that forwards straight to agxSWIGPINVOKE. Vector getters wrap the returned native
 * pointer in a Vec3 or Vec3f that is not given ownership, while setters pass the argument's handle
 * in. Dispose releases the native record at most once: through unreference() when
 * isReferencedClass() reports true, or through delete_ContactPointSemantics otherwise. The
 * finalizer runs the same Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ContactPointSemantics : CSBase, IDisposable {
  /// <summary>
  /// Native pointer passed as the first argument of every call; the HandleRef keeps this wrapper
  /// reachable while a native call runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so a second Dispose or the finalizer finds it false and does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is recorded from cMemoryOwn here, while the base is constructed with false in every
  /// case.
  /// </summary>
  public ContactPointSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object into native calls without
  /// dereferencing it.
  /// </summary>
  public static HandleRef getCPtr(ContactPointSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The GC.SuppressFinalize call inside Dispose keeps this from running again after an explicit
  /// Dispose.
  /// </summary>
  ~ContactPointSemantics() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the wrapper serialises a Dispose from user code with one from the finalizer
    // thread.
    lock(this) {
      if(isReferencedClass()) {
        // The zero-handle check means a wrapper built around IntPtr.Zero never reaches the native
        // release call.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ContactPointSemantics(swigCPtr);
        }
      }
      // Reached whether or not anything was released above, then the base gets to release its own
      // state.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec3 getPoint() {
    // Built with cMemoryOwn false, so disposing the returned Vec3 never deletes the native vector
    // it points at.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ContactPointSemantics_getPoint(swigCPtr), false);
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointSemantics_getNormal(swigCPtr), false);
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointSemantics_getTangentU(swigCPtr), false);
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointSemantics_getTangentV(swigCPtr), false);
    return ret;
  }

  public double getDepth() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getDepth(swigCPtr);
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointSemantics_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ContactPointSemantics_getLocalForce(swigCPtr), false);
    return ret;
  }

  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ContactPointSemantics_getEnabled(swigCPtr);
    return ret;
  }

  public uint getFaceIndex1() {
    uint ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceIndex1(swigCPtr);
    return ret;
  }

  public uint getFaceIndex2() {
    uint ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceIndex2(swigCPtr);
    return ret;
  }

  public byte getFaceFeature1() {
    byte ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceFeature1(swigCPtr);
    return ret;
  }

  public byte getFaceFeature2() {
    byte ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceFeature2(swigCPtr);
    return ret;
  }

  public double getArea() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getArea(swigCPtr);
    return ret;
  }

  public void setPoint(Vec3 value) {
    agxSWIGPINVOKE.ContactPointSemantics_setPoint(swigCPtr, Vec3.getCPtr(value));
    // Vector setters check the pending-exception slot after the native call and rethrow any error
    // it recorded; a null argument reaches native code as the zero handle from getCPtr.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setNormal(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setTangentU(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setTangentV(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    // Scalar setters pass the value directly and do not check for a pending exception.
    agxSWIGPINVOKE.ContactPointSemantics_setDepth(swigCPtr, value);
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setVelocity(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ContactPointSemantics_setLocalForce(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ContactPointSemantics_setEnabled(swigCPtr, value);
  }

  public void setFaceIndex1(uint value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceIndex1(swigCPtr, value);
  }

  public void setFaceIndex2(uint value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceIndex2(swigCPtr, value);
  }

  public void setFaceFeature1(byte value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceFeature1(swigCPtr, value);
  }

  public void setFaceFeature2(byte value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceFeature2(swigCPtr, value);
  }

  public void setArea(double value) {
    agxSWIGPINVOKE.ContactPointSemantics_setArea(swigCPtr, value);
  }

}

}
