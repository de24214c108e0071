/*
 * Wraps a native BaseRecordParticleJournalOperation. It is created with a name, a journal path, an
 * optional snapshot time and an optional source offset frame. The update callback is forwarded
 * with the time value. addNotification, triggerEvent, triggerParticleEvent and postContactHandling
 * are passed through to native code, with null wrappers becoming zero pointers. Only the
 * constructors and triggerParticleEvent rethrow a pending native exception. The finalizer and
 * Dispose share one release path guarded by the ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class RecordParticleShapshotJournalOperation : BaseRecordParticleJournalOperation {
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(RecordParticleShapshotJournalOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base stores the pointer converted to BaseRecordParticleJournalOperation, while this class
  /// keeps the original for its own calls.
  /// </summary>
  public RecordParticleShapshotJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer calls Dispose, and a cleared ownership flag there means nothing is released
  /// twice.
  /// </summary>
  ~RecordParticleShapshotJournalOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Deletes the native object directly when it is owned and not reference-counted.
        agxControlSWIGPINVOKE.delete_RecordParticleShapshotJournalOperation(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// snapShotTime is passed unchanged as a double, and the frame is passed by handle.
  /// </summary>
  public RecordParticleShapshotJournalOperation(string name, string journalPath, double snapShotTime, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), snapShotTime, agx.Frame.getCPtr(sourceOffset)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleShapshotJournalOperation(string name, string journalPath, double snapShotTime) : this(agxControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), snapShotTime), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With only a name and a path, the native constructor decides the snapshot time and offset.
  /// </summary>
  public RecordParticleShapshotJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The time value goes to native code with no pending-exception check afterward.
  /// </summary>
  public override void update(double arg0) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_update(swigCPtr, arg0);
  }

  /// <summary>
  /// Forwards the sensor handle, which is a zero pointer if the sensor is null.
  /// </summary>
  public override void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Handles geometry contacts, while triggerParticleEvent handles particle contacts. Neither one
  /// calls the other on the managed side.
  /// </summary>
  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  /// <summary>
  /// Rethrows any error the native handler recorded, which triggerEvent and update do not do.
  /// </summary>
  public override void triggerParticleEvent(double arg0, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the simulation and sensor handles to native code.
  /// </summary>
  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

}

}
