/*
 * Wraps a native pair of geometries with first and second properties that read and write the
 * native fields directly. Getters return borrowed Geometry wrappers, or null for a zero pointer,
 * and Dispose frees the pair at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class GeometryPair : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryPair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryPair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryPair(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geometry first {
    set {
      // A null value reaches the native setter as a zero handle through Geometry.getCPtr.
      agxCollideSWIGPINVOKE.GeometryPair_first_set(swigCPtr, Geometry.getCPtr(value));
    }
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPair_first_get(swigCPtr);
      // Each read builds a new wrapper, so two reads of first refer to the same native geometry
      // through different C# objects.
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
      return ret;
    }
  }

  public Geometry second {
    set {
      agxCollideSWIGPINVOKE.GeometryPair_second_set(swigCPtr, Geometry.getCPtr(value));
    }
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPair_second_get(swigCPtr);
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
      return ret;
    }
  }
}

}
