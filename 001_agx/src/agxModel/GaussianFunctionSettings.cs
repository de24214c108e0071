/*
 * Holds settings for a Gaussian function in a native object: area size, width and height
 * intervals, a dimple count, periodicity per axis and a maximum height. The constructors form a
 * chain of overloads, each dropping the last argument of the one before. Every property reads or
 * writes a native field through the interop layer. As a root class it keeps the ownership flag
 * itself and releases the native object once, from either Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class GaussianFunctionSettings : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Subclasses can read it, and Dispose
  /// clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal GaussianFunctionSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GaussianFunctionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GaussianFunctionSettings() {
    Dispose();
  }

  /// <summary>
  /// Virtual, so subclasses can release their own handle first. This root version has no base to
  /// forward to.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_GaussianFunctionSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The Vec2 arguments are passed as handles from getCPtr, so a null vector becomes a zero
  /// pointer. The handle is stored before the body rethrows any exception the native constructor
  /// left pending.
  /// </summary>
  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y, double max_Height) : this(agxModelDotNetPINVOKE.new_GaussianFunctionSettings__SWIG_0(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num, periodic_x, periodic_y, max_Height), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y) : this(agxModelDotNetPINVOKE.new_GaussianFunctionSettings__SWIG_1(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num, periodic_x, periodic_y), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x) : this(agxModelDotNetPINVOKE.new_GaussianFunctionSettings__SWIG_2(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num, periodic_x), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num) : this(agxModelDotNetPINVOKE.new_GaussianFunctionSettings__SWIG_3(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other overloads, no pending-exception check follows this call.
  /// </summary>
  public GaussianFunctionSettings() : this(agxModelDotNetPINVOKE.new_GaussianFunctionSettings__SWIG_4(), true) {
  }

  public agx.Vec2 areaSize {
    set {
      // Passes the handle of value; a null value becomes a zero pointer.
      agxModelDotNetPINVOKE.GaussianFunctionSettings_areaSize_set(swigCPtr, agx.Vec2.getCPtr(value));
    } 
    get {
      // The returned vector wraps native memory without owning it, so disposing it deletes
      // nothing. A zero pointer gives null.
      IntPtr cPtr = agxModelDotNetPINVOKE.GaussianFunctionSettings_areaSize_get(swigCPtr);
      agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec2 widthInterval {
    set {
      agxModelDotNetPINVOKE.GaussianFunctionSettings_widthInterval_set(swigCPtr, agx.Vec2.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelDotNetPINVOKE.GaussianFunctionSettings_widthInterval_get(swigCPtr);
      agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec2 heightInterval {
    set {
      agxModelDotNetPINVOKE.GaussianFunctionSettings_heightInterval_set(swigCPtr, agx.Vec2.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelDotNetPINVOKE.GaussianFunctionSettings_heightInterval_get(swigCPtr);
      agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as an unsigned 32-bit count, so 0 is the lowest value it can hold.
  /// </summary>
  public uint numDimples {
    set {
      agxModelDotNetPINVOKE.GaussianFunctionSettings_numDimples_set(swigCPtr, value);
    } 
    get {
      uint ret = agxModelDotNetPINVOKE.GaussianFunctionSettings_numDimples_get(swigCPtr);
      return ret;
    } 
  }

  public bool periodic_X {
    set {
      agxModelDotNetPINVOKE.GaussianFunctionSettings_periodic_X_set(swigCPtr, value);
    } 
    get {
      bool ret = agxModelDotNetPINVOKE.GaussianFunctionSettings_periodic_X_get(swigCPtr);
      return ret;
    } 
  }

  public bool periodic_Y {
    set {
      agxModelDotNetPINVOKE.GaussianFunctionSettings_periodic_Y_set(swigCPtr, value);
    } 
    get {
      bool ret = agxModelDotNetPINVOKE.GaussianFunctionSettings_periodic_Y_get(swigCPtr);
      return ret;
    } 
  }

  public double maxHeight {
    set {
      agxModelDotNetPINVOKE.GaussianFunctionSettings_maxHeight_set(swigCPtr, value);
    } 
    get {
      double ret = agxModelDotNetPINVOKE.GaussianFunctionSettings_maxHeight_get(swigCPtr);
      return ret;
    } 
  }

}

}
