/*
 * Wraps a native action that refers to an EventSensor, forwarding calls to agxControlSWIGPINVOKE
 * and releasing the native object either by unreferencing it or by deleting it.
 */
namespace agxControl {
using System;
using System.Runtime.InteropServices;

public class EventSensorAction : Action {
  private HandleRef swigCPtr;

  public EventSensorAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.EventSensorAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EventSensorAction obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, which clears ownership first, so a later explicit Dispose
  /// does nothing.
  /// </summary>
  ~EventSensorAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that isn't reference-counted is deleted natively here.
          agxControlSWIGPINVOKE.delete_EventSensorAction(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The returned sensor is non-owning, and null for a zero pointer.
  /// </summary>
  public EventSensor getEventSensor() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensorAction_getEventSensor(swigCPtr);
    EventSensor ret = (cPtr == global::System.IntPtr.Zero) ? null : new EventSensor(cPtr, false);
    return ret;
  }

  public EventSensorAction() : this(agxControlSWIGPINVOKE.new_EventSensorAction(), true) {
  }

}

}
