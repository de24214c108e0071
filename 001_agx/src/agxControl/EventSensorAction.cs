/*
 * Wraps a native action tied to an event sensor. This Action's public constructor creates and owns
 * the native object, and Dispose or the finalizer deletes it once and then releases the base
 * Action.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class EventSensorAction : Action {
  private HandleRef swigCPtr;

  internal EventSensorAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.EventSensorAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EventSensorAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventSensorAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_EventSensorAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EventSensor getEventSensor() {
    global::System.IntPtr cPtr = agxControlDotNetPINVOKE.EventSensorAction_getEventSensor(swigCPtr);
    // Builds a new non-owning EventSensor wrapper on each call, so two calls give distinct .NET
    // objects for the same native sensor. A zero pointer gives null.
    EventSensor ret = (cPtr == global::System.IntPtr.Zero) ? null : new EventSensor(cPtr, false);
    return ret;
  }

  public EventSensorAction() : this(agxControlDotNetPINVOKE.new_EventSensorAction(), true) {
  }

}

}
