/*
 * Wraps a native angle object behind a HandleRef and forwards every call to an agxSWIGPINVOKE
 * entry point that takes swigCPtr. Calls that can fail natively (transform, getDir, and the
 * light-data store and restore) check SWIGPendingException afterwards and rethrow it in managed
 * code. The base Referenced keeps its own handle, built from the upcast pointer, so disposal
 * clears this class's handle first and then the base's.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Angle : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Angle_SWIGUpcast, while this class keeps the raw
  /// one; both refer to the same native object.
  /// </summary>
  internal Angle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Angle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Angle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Angle() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is cleared before base.Dispose runs, so the base branch that throws on owned
      // memory is not reached after delete_Angle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Angle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void transform(AttachmentPair arg0) {
    agxSWIGPINVOKE.Angle_transform(swigCPtr, AttachmentPair.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Angle.Axis getAxis() {
    Angle.Axis ret = (Angle.Axis)agxSWIGPINVOKE.Angle_getAxis(swigCPtr);
    return ret;
  }

  public Angle.Type getType() {
    Angle.Type ret = (Angle.Type)agxSWIGPINVOKE.Angle_getType(swigCPtr);
    return ret;
  }

  public double getValue() {
    double ret = agxSWIGPINVOKE.Angle_getValue(swigCPtr);
    return ret;
  }

  public virtual Vec3 getDir(AttachmentPair ap, ulong index) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Angle_getDir(swigCPtr, AttachmentPair.getCPtr(ap), index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.Angle_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.Angle_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum Axis {
    U = 0,
    V = 1,
    N = 2
  }

  public enum Type {
    TRANSLATIONAL = 0,
    ROTATIONAL = 1
  }

}

}
