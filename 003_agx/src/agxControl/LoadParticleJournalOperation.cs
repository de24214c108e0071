/*
 * Wraps a native sensor operation that loads a particle journal, built from a name and a journal
 * path, optionally with a start delay and a target offset frame. The overrides forward the sensor
 * callbacks (notification, contact-triggered events, particle events and post-contact handling) to
 * native code, passing the wrapped pointers of their arguments. Disposal unreferences or deletes
 * the native object, depending on whether it is reference-counted.
 */
namespace agxControl {
using System;
using System.Runtime.InteropServices;

public class LoadParticleJournalOperation : SensorOperation {
  private HandleRef swigCPtr;

  public LoadParticleJournalOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.LoadParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LoadParticleJournalOperation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and explicit Dispose share one path, and clearing swigCMemOwn first makes the
  /// release happen only once.
  /// </summary>
  ~LoadParticleJournalOperation() {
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
          agxControlSWIGPINVOKE.delete_LoadParticleJournalOperation(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both strings are converted to UTF-8 before the call. A native exception thrown during
  /// construction is rethrown after the wrapper already holds the new pointer with ownership.
  /// </summary>
  public LoadParticleJournalOperation(string name, string journalPath, double startAfter, agx.Frame targetOffsetFrame) : this(agxControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), startAfter, agx.Frame.getCPtr(targetOffsetFrame)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads call separate native constructors rather than passing placeholder values
  /// for the omitted arguments.
  /// </summary>
  public LoadParticleJournalOperation(string name, string journalPath, double startAfter) : this(agxControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), startAfter), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoadParticleJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null sensor is passed as a zero pointer.
  /// </summary>
  public override void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.LoadParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Arguments are passed as wrapper pointers, with null wrappers becoming zero pointers; this
  /// override does not check for a pending native exception.
  /// </summary>
  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxControlSWIGPINVOKE.LoadParticleJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  /// <summary>
  /// Unlike triggerEvent and postContactHandling, this call rethrows a pending native exception
  /// after the native call returns.
  /// </summary>
  public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.LoadParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.LoadParticleJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

}

}
