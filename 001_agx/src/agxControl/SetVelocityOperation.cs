/*
 * Wraps a native set-velocity sensor operation so .NET code can create it, read and change its
 * linear and angular velocity, and pass sensor trigger events to it. Each instance holds a handle
 * to the native object and passes an ownership flag to the base SensorOperation. Dispose deletes
 * the native object only when this wrapper owns it. Most calls that cross into native code then
 * check SWIGPendingException and rethrow any error the native side recorded.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetVelocityOperation : SensorOperation {
  /// <summary>
  /// Handle to the native object typed as this class; the base class gets the pointer as returned
  /// by the upcast call instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal SetVelocityOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetVelocityOperation obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetVelocityOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the handle after deletion makes a second Dispose, for example from the finalizer
      // after an explicit call, skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetVelocityOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native object, so Dispose will delete it.
  /// </summary>
  public SetVelocityOperation(string name) : this(agxControlDotNetPINVOKE.new_SetVelocityOperation__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetVelocityOperation() : this(agxControlDotNetPINVOKE.new_SetVelocityOperation__SWIG_1(), true) {
  }

  public SetVelocityOperation(string name, agx.Vec3 velocity, agx.Vec3 angularVelocity) : this(agxControlDotNetPINVOKE.new_SetVelocityOperation__SWIG_2(agx.telvaVo.StringToUtf8Bytes(name), agx.Vec3.getCPtr(velocity), agx.Vec3.getCPtr(angularVelocity)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlDotNetPINVOKE.SetVelocityOperation_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlDotNetPINVOKE.SetVelocityOperation_triggerEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxControlDotNetPINVOKE.SetVelocityOperation_setVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getVelocity() {
    // The false flag means the returned Vec3 does not own the native memory, so disposing it never
    // deletes it.
    agx.Vec3 ret = new agx.Vec3(agxControlDotNetPINVOKE.SetVelocityOperation_getVelocity(swigCPtr), false);
    return ret;
  }

  public void setAngularVelocity(agx.Vec3 velocity) {
    agxControlDotNetPINVOKE.SetVelocityOperation_setAngularVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getAngularVelocity() {
    agx.Vec3 ret = new agx.Vec3(agxControlDotNetPINVOKE.SetVelocityOperation_getAngularVelocity(swigCPtr), false);
    return ret;
  }
}

}
