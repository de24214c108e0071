/*
 * Wraps a native per-vertex record of world position, velocity, medium velocity, height from a
 * surface and pressure, along with surface tests. Each property reads or writes the native field
 * directly, so nothing is cached on the C# side. A finalizer calls Dispose, which deletes the
 * native record when this wrapper owns it and it is not reference counted.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class VertexData : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public VertexData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VertexData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VertexData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_VertexData(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool isBelowSurface() {
    bool ret = agxModelSWIGPINVOKE.VertexData_isBelowSurface(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload without a threshold calls a separate native entry, so its default threshold is
  /// set on the native side.
  /// </summary>
  public bool isOnSurface(double threshold) {
    bool ret = agxModelSWIGPINVOKE.VertexData_isOnSurface__SWIG_0(swigCPtr, threshold);
    return ret;
  }

  public bool isOnSurface() {
    bool ret = agxModelSWIGPINVOKE.VertexData_isOnSurface__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter passes the value's native pointer. The getter wraps the native field pointer
  /// without ownership, so disposing the returned Vec3 does not free the record's storage; a zero
  /// pointer gives null.
  /// </summary>
  public agx.Vec3 worldPosition {
    set {
      agxModelSWIGPINVOKE.VertexData_worldPosition_set(swigCPtr, agx.Vec3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.VertexData_worldPosition_get(swigCPtr);
      agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec3 worldVelocity {
    set {
      agxModelSWIGPINVOKE.VertexData_worldVelocity_set(swigCPtr, agx.Vec3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.VertexData_worldVelocity_get(swigCPtr);
      agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec3 worldVelocityOfMedium {
    set {
      agxModelSWIGPINVOKE.VertexData_worldVelocityOfMedium_set(swigCPtr, agx.Vec3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.VertexData_worldVelocityOfMedium_get(swigCPtr);
      agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Scalar fields cross by value: reading returns the current native number, and writing replaces
  /// the native field.
  /// </summary>
  public double heightFromSurface {
    set {
      agxModelSWIGPINVOKE.VertexData_heightFromSurface_set(swigCPtr, value);
    } 
    get {
      double ret = agxModelSWIGPINVOKE.VertexData_heightFromSurface_get(swigCPtr);
      return ret;
    } 
  }

  public double pressure {
    set {
      agxModelSWIGPINVOKE.VertexData_pressure_set(swigCPtr, value);
    } 
    get {
      double ret = agxModelSWIGPINVOKE.VertexData_pressure_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record that this wrapper owns, so the finalizer or Dispose deletes it.
  /// </summary>
  public VertexData() : this(agxModelSWIGPINVOKE.new_VertexData(), true) {
  }
}

}
