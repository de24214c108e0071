/*
 * Wraps a native contact-point record behind a managed IDisposable handle. Each getter and setter
 * passes swigCPtr to a matching telvaVoPINVOKE entry point, so the values live on the native side
 * and nothing is cached here. Vector getters wrap the returned native pointer in a Vec3 or Vec3f
 * marked as not owned. Vector setters pass the argument's handle and then rethrow any exception
 * the native call left pending. Dispose, called directly or from the finalizer, frees the native
 * record only when this wrapper owns it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ContactPointSemantics : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this object, so the garbage collector keeps the wrapper alive
  /// until each native call returns; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; cleared before the delete so it can
  /// never run twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactPointSemantics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactPointSemantics obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactPointSemantics() {
    Dispose();
  }

  public virtual void Dispose() {
    // Ownership is dropped before the native delete and the handle is then zeroed, so any later
    // call finds a zero handle and only suppresses finalization.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ContactPointSemantics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Vec3 getPoint() {
    // Passing false marks the returned Vec3 as not owning the native memory behind it; every
    // vector getter below follows the same rule.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ContactPointSemantics_getPoint(swigCPtr), false);
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointSemantics_getNormal(swigCPtr), false);
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointSemantics_getTangentU(swigCPtr), false);
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointSemantics_getTangentV(swigCPtr), false);
    return ret;
  }

  public double getDepth() {
    double ret = telvaVoPINVOKE.ContactPointSemantics_getDepth(swigCPtr);
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointSemantics_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ContactPointSemantics_getLocalForce(swigCPtr), false);
    return ret;
  }

  public bool getEnabled() {
    bool ret = telvaVoPINVOKE.ContactPointSemantics_getEnabled(swigCPtr);
    return ret;
  }

  public uint getFaceIndex1() {
    uint ret = telvaVoPINVOKE.ContactPointSemantics_getFaceIndex1(swigCPtr);
    return ret;
  }

  public uint getFaceIndex2() {
    uint ret = telvaVoPINVOKE.ContactPointSemantics_getFaceIndex2(swigCPtr);
    return ret;
  }

  public byte getFaceFeature1() {
    byte ret = telvaVoPINVOKE.ContactPointSemantics_getFaceFeature1(swigCPtr);
    return ret;
  }

  public byte getFaceFeature2() {
    byte ret = telvaVoPINVOKE.ContactPointSemantics_getFaceFeature2(swigCPtr);
    return ret;
  }

  public double getArea() {
    double ret = telvaVoPINVOKE.ContactPointSemantics_getArea(swigCPtr);
    return ret;
  }

  public void setPoint(Vec3 value) {
    telvaVoPINVOKE.ContactPointSemantics_setPoint(swigCPtr, Vec3.getCPtr(value));
    // Any exception the native call left pending is retrieved and rethrown here; each vector
    // setter does the same after its native call.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    telvaVoPINVOKE.ContactPointSemantics_setNormal(swigCPtr, Vec3f.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    telvaVoPINVOKE.ContactPointSemantics_setTangentU(swigCPtr, Vec3f.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    telvaVoPINVOKE.ContactPointSemantics_setTangentV(swigCPtr, Vec3f.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    telvaVoPINVOKE.ContactPointSemantics_setDepth(swigCPtr, value);
  }

  public void setVelocity(Vec3f value) {
    telvaVoPINVOKE.ContactPointSemantics_setVelocity(swigCPtr, Vec3f.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    telvaVoPINVOKE.ContactPointSemantics_setLocalForce(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    telvaVoPINVOKE.ContactPointSemantics_setEnabled(swigCPtr, value);
  }

  public void setFaceIndex1(uint value) {
    telvaVoPINVOKE.ContactPointSemantics_setFaceIndex1(swigCPtr, value);
  }

  public void setFaceIndex2(uint value) {
    telvaVoPINVOKE.ContactPointSemantics_setFaceIndex2(swigCPtr, value);
  }

  public void setFaceFeature1(byte value) {
    telvaVoPINVOKE.ContactPointSemantics_setFaceFeature1(swigCPtr, value);
  }

  public void setFaceFeature2(byte value) {
    telvaVoPINVOKE.ContactPointSemantics_setFaceFeature2(swigCPtr, value);
  }

  public void setArea(double value) {
    telvaVoPINVOKE.ContactPointSemantics_setArea(swigCPtr, value);
  }

}

}
