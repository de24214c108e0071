/*
 * Wraps a native rotational unit with one input connection and exposes that connection, whether it
 * is valid, and the parent's rotations per minute. Calls forward this object's handle to the
 * interop layer. No finalizer is declared here, and Dispose follows the same ownership path as in
 * FixedGear.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class OneInputRotationalUnit : RotationalUnit {
  private HandleRef swigCPtr;

  internal OneInputRotationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.OneInputRotationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OneInputRotationalUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first, so after this throw a second Dispose call zeroes the handle
          // and disposes the base.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OneInputRotationalUnit() : this(agxModelDotNetPINVOKE.new_OneInputRotationalUnit(), true) {
  }

  /// <summary>
  /// Virtual, so subclasses may override the validity check.
  /// </summary>
  public virtual bool hasValidInputConnection() {
    bool ret = agxModelDotNetPINVOKE.OneInputRotationalUnit_hasValidInputConnection(swigCPtr);
    return ret;
  }

  public double getParentRotationsPerMinute() {
    double ret = agxModelDotNetPINVOKE.OneInputRotationalUnit_getParentRotationsPerMinute(swigCPtr);
    return ret;
  }

  public Connection getInputConnection() {
    IntPtr cPtr = agxModelDotNetPINVOKE.OneInputRotationalUnit_getInputConnection(swigCPtr);
    // The connection wrapper does not own its native object, and null comes back when the native
    // pointer is zero.
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.OneInputRotationalUnit_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.OneInputRotationalUnit_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
