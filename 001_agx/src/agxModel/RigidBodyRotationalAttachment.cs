/*
 * Wraps a native rotational unit attached to a rigid body about a direction passed as localDir,
 * exposing construction, simulation registration and stream store and restore. It sits between
 * RotationalUnit and the geared variant, each keeping its own pointer to the same native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class RigidBodyRotationalAttachment : RotationalUnit {
  private HandleRef swigCPtr;

  internal RigidBodyRotationalAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RigidBodyRotationalAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RigidBodyRotationalAttachment obj) {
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
      // Release continues from this class's handle to RotationalUnit's.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native attachment; the Vec3 and RigidBody wrappers are reduced to their
  /// native pointers.
  /// </summary>
  public RigidBodyRotationalAttachment(agx.Vec3 localDir, agx.RigidBody body) : this(agxModelDotNetPINVOKE.new_RigidBodyRotationalAttachment(agx.Vec3.getCPtr(localDir), agx.RigidBody.getCPtr(body)), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result without checking for a pending exception, unlike store and restore.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.RigidBodyRotationalAttachment_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.RigidBodyRotationalAttachment_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    // A pending native exception from reading the stream is thrown here instead of returning the
    // bool.
    bool ret = agxModelDotNetPINVOKE.RigidBodyRotationalAttachment_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
