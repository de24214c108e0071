/*
 * Wraps a native SensorOperation that reacts to geometry contacts through triggerEvent, forwarding
 * the time, simulation, contact and sensor handles to native code. Construction takes ownership of
 * the native object.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class RemoveRigidBody : SensorOperation {
  private HandleRef swigCPtr;

  internal RemoveRigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RemoveRigidBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // While the wrapper owns the native object, Dispose throws MethodAccessException instead
        // of deleting it; the flag is cleared first, so a second call skips the throw and just
        // zeroes the handle.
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

  public RemoveRigidBody(string name) : this(agxControlDotNetPINVOKE.new_RemoveRigidBody__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveRigidBody() : this(agxControlDotNetPINVOKE.new_RemoveRigidBody__SWIG_1(), true) {
  }

  public override void triggerEvent(double arg0, SWIGTYPE_p_agxSDK__Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    // No pending-exception check follows this call.
    agxControlDotNetPINVOKE.RemoveRigidBody_triggerEvent(swigCPtr, arg0, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

}

}
