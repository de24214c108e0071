/*
 * Wraps a native shaft for .NET. Each method passes the handle in swigCPtr to an
 * agxModelDotNetPINVOKE entry point and returns the native result. store and restore also turn any
 * native error into a .NET exception. The constructor gives the RotationalUnit base an upcast
 * pointer and keeps the original pointer for this class's own calls.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class Shaft : RotationalUnit {
  /// <summary>
  /// Native pointer typed for this class; the base keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal Shaft(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Shaft_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Shaft obj) {
    // A null wrapper is sent to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Shaft() : this(agxModelDotNetPINVOKE.new_Shaft(), true) {
  }

  public override double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.Shaft_calculateRatio(swigCPtr, type);
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxModelDotNetPINVOKE.Shaft_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Shaft_store__SWIG_0(swigCPtr, agx.StorageStream.getCPtr(str));
    // Rethrows in .NET an exception the native call recorded, before the result is returned.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Shaft_restore__SWIG_0(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
