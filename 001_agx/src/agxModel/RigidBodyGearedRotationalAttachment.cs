/*
 * Wraps a native geared rotational attachment for a rigid body, adding a settable gear ratio and
 * its own native calculateRatio, store and restore. It extends RigidBodyRotationalAttachment,
 * passing an upcast pointer to the base while keeping its own pointer for its calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class RigidBodyGearedRotationalAttachment : RigidBodyRotationalAttachment {
  private HandleRef swigCPtr;

  /// <summary>
  /// Each level of the hierarchy keeps its own typed pointer; the base chain gets the upcast one.
  /// </summary>
  internal RigidBodyGearedRotationalAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RigidBodyGearedRotationalAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RigidBodyGearedRotationalAttachment obj) {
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
      // Only after this class's handle is reset does the base class release its pointer,
      // continuing up to RotationalUnit.
      base.Dispose();
    }
  }

  public RigidBodyGearedRotationalAttachment(agx.Vec3 localDir, agx.RigidBody body) : this(agxModelDotNetPINVOKE.new_RigidBodyGearedRotationalAttachment(agx.Vec3.getCPtr(localDir), agx.RigidBody.getCPtr(body)), true) {
    // Native construction failures surface here, after the wrapper already holds the returned
    // pointer and ownership.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGearRatio(double arg0) {
    agxModelDotNetPINVOKE.RigidBodyGearedRotationalAttachment_setGearRatio(swigCPtr, arg0);
  }

  public double getGearRatio() {
    double ret = agxModelDotNetPINVOKE.RigidBodyGearedRotationalAttachment_getGearRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int type is passed unchanged to the native override; no exception check follows this call.
  /// </summary>
  public override double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.RigidBodyGearedRotationalAttachment_calculateRatio(swigCPtr, type);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.RigidBodyGearedRotationalAttachment_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // A failure while writing to the stream comes back as a pending exception, thrown here instead
    // of returning the bool.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.RigidBodyGearedRotationalAttachment_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
