/*
 * Wraps a native operation built from a name, a target EventSensor, a time dilation, a clone flag
 * and two frame offsets. Each constructor overload maps to a separate native constructor, so
 * omitted trailing arguments take whatever values the native side chooses. Event callbacks,
 * addNotification and postContactHandling forward managed objects as native handles. Unlike
 * TagOperation, it has a finalizer and a native delete path, so an owned object that is not
 * reference counted is freed either on Dispose or by the garbage collector.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class TeleportToSensorOperation : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to SensorOperation, while this class stores the
  /// pointer as given for its own native calls.
  /// </summary>
  public TeleportToSensorOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.TeleportToSensorOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TeleportToSensorOperation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers objects that were never disposed explicitly. An explicit Dispose calls
  /// GC.SuppressFinalize, so the finalizer does not run after that.
  /// </summary>
  ~TeleportToSensorOperation() {
    Dispose();
  }

  public override void Dispose() {
    // The lock, together with clearing swigCMemOwn first, makes the release happen once even when
    // Dispose is called repeatedly or from several threads.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // An owned object that is not reference counted is deleted directly. Ownership is cleared
        // before the delete, so a repeated Dispose skips it.
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxControlSWIGPINVOKE.delete_TeleportToSensorOperation(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Six-argument form. A null frame is passed as a zero handle, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public TeleportToSensorOperation(System.String name, EventSensor target, double teleportTimeDilation, bool cloneTeleportation, agx.Frame sourceoffset, agx.Frame targetoffset) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation, cloneTeleportation, agx.Frame.getCPtr(sourceoffset), agx.Frame.getCPtr(targetoffset)), true) {
    // A native error raised during construction is rethrown only after the wrapper holds the
    // pointer with ownership.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TeleportToSensorOperation(System.String name, EventSensor target, double teleportTimeDilation, bool cloneTeleportation, agx.Frame sourceoffset) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation, cloneTeleportation, agx.Frame.getCPtr(sourceoffset)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TeleportToSensorOperation(System.String name, EventSensor target, double teleportTimeDilation, bool cloneTeleportation) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation, cloneTeleportation), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TeleportToSensorOperation(System.String name, EventSensor target, double teleportTimeDilation) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form, taking only a name and a target; the remaining settings are whatever the native
  /// two-argument constructor picks.
  /// </summary>
  public TeleportToSensorOperation(System.String name, EventSensor target) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.TeleportToSensorOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.TeleportToSensorOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Unlike triggerEvent, this call checks afterwards for a pending native exception and rethrows
  /// it.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor sensor) {
    agxControlSWIGPINVOKE.TeleportToSensorOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.TeleportToSensorOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

}
}
