/*
 * Wraps a native sensor operation: constructors create the native object through
 * agxControlSWIGPINVOKE, the kept handle feeds each later call, and triggerEvent passes the time,
 * simulation, contact and sensor handles through.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class RemoveRigidBody : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by RemoveRigidBody_SWIGUpcast, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  public RemoveRigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoveRigidBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before releasing, so a second Dispose does nothing; an owning wrapper of
  /// a non-referenced class throws instead and skips base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;

          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RemoveRigidBody(string name) : this(agxControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveRigidBody() : this(agxControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_1(), true) {
  }

  public override void triggerEvent(double arg0, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.RemoveRigidBody_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }
}
}
