/*
 * Wraps a native tire object for C#: each getter passes the stored native handle through P/Invoke
 * and returns the native result. Dispose releases the native reference when this wrapper owns it.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Tire : agxSDK.Assembly {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the pointer converted by Tire_SWIGUpcast, while swigCPtr here keeps the
  /// unconverted one that this class's calls use.
  /// </summary>
  public Tire(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Tire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double getRadius() {
    double ret = agxModelSWIGPINVOKE.Tire_getRadius(swigCPtr);
    return ret;
  }

  public virtual double getLoadedRadius() {
    double ret = agxModelSWIGPINVOKE.Tire_getLoadedRadius(swigCPtr);
    return ret;
  }

}

}
