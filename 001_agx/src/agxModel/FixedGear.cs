/*
 * Wraps a native gear unit whose ratio is a fixed value: each method passes this object's native
 * handle to the interop layer and returns the native result unchanged. The base class receives an
 * upcast pointer, while swigCPtr keeps the pointer for this type. Dispose zeroes swigCPtr before
 * handing over to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class FixedGear : RotationalUnit {
  private HandleRef swigCPtr;

  internal FixedGear(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.FixedGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FixedGear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When ownership is set, as the public constructors set it, the flag is cleared before the
  /// throw. A repeat call therefore skips the throw, zeroes the handle and disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FixedGear() : this(agxModelDotNetPINVOKE.new_FixedGear__SWIG_0(), true) {
  }

  public FixedGear(double ratio) : this(agxModelDotNetPINVOKE.new_FixedGear__SWIG_1(ratio), true) {
  }

  public void setGearRatio(double ratio) {
    agxModelDotNetPINVOKE.FixedGear_setGearRatio(swigCPtr, ratio);
  }

  public double getGearRatio() {
    double ret = agxModelDotNetPINVOKE.FixedGear_getGearRatio(swigCPtr);
    return ret;
  }

  public override double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.FixedGear_calculateRatio(swigCPtr, type);
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxModelDotNetPINVOKE.FixedGear_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.FixedGear_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // Rethrows in .NET any exception the native store left pending, before the bool result is
    // returned.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.FixedGear_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
