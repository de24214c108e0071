/*
 * Wraps a native BaseRecordParticleJournalOperation. It is created with a name, a journal path, an
 * optional flag for attaching the journal on contact and an optional source offset frame. The
 * overridden callbacks addNotification, triggerEvent for geometry contacts, triggerParticleEvent
 * for particle contacts and postContactHandling are forwarded to native code, with each argument
 * converted to its raw handle. Only the constructors and triggerParticleEvent check for a pending
 * native exception afterward. Disposal, explicit or from the finalizer, either unreferences or
 * deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class RecordParticleJournalOperation : BaseRecordParticleJournalOperation {
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(RecordParticleJournalOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base gets the pointer converted to BaseRecordParticleJournalOperation, and this class
  /// keeps the original.
  /// </summary>
  public RecordParticleJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RecordParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer uses the same Dispose path, where the cleared ownership flag prevents a double
  /// release.
  /// </summary>
  ~RecordParticleJournalOperation() {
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
        // Native objects that are not reference-counted are deleted directly.
        agxControlSWIGPINVOKE.delete_RecordParticleJournalOperation(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each overload calls its own native constructor, so leaving out sourceOffset or the flag is
  /// handled natively, not by a managed default.
  /// </summary>
  public RecordParticleJournalOperation(string name, string journalPath, bool shouldAttachJournalOnContact, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), shouldAttachJournalOnContact, agx.Frame.getCPtr(sourceOffset)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleJournalOperation(string name, string journalPath, bool shouldAttachJournalOnContact) : this(agxControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), shouldAttachJournalOnContact), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public override void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Receives a geometry contact, whereas triggerParticleEvent receives a particle contact. Both
  /// forward to this object's native pointer.
  /// </summary>
  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  /// <summary>
  /// This is the only callback in this class that rethrows a native error recorded during the call.
  /// </summary>
  public override void triggerParticleEvent(double arg0, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards only the simulation and sensor handles; no contact is passed.
  /// </summary>
  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.RecordParticleJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

}

}
