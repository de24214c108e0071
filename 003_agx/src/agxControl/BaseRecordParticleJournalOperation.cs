/*
 * Wraps a native sensor operation and reaches it through the handle in swigCPtr. Every method
 * passes that handle and its arguments to a matching agxControlSWIGPINVOKE entry point. The
 * name-based constructors create a native object that this wrapper owns. Dispose releases that
 * object either by dropping a reference or by deleting it, and the finalizer goes through the same
 * Dispose. The event methods override SensorOperation, so calls made through a base reference
 * reach this type's own native entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class BaseRecordParticleJournalOperation : SensorOperation {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer, which is its own base-class view, while this class
    /// keeps the original pointer for its own calls.
    /// </summary>
    public BaseRecordParticleJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BaseRecordParticleJournalOperation obj) {
      // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
      // managed exception being raised here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BaseRecordParticleJournalOperation() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          // Ownership is cleared before the release, so a second Dispose finds the flag false and
          // does not release anything twice.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch ( AccessViolationException ) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxControlSWIGPINVOKE.delete_BaseRecordParticleJournalOperation(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Both strings are passed as UTF-8 bytes, and the new object is owned by this wrapper. An
    /// exception recorded natively during construction is rethrown here.
    /// </summary>
    public BaseRecordParticleJournalOperation(string name, string journalPath, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_BaseRecordParticleJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.Frame.getCPtr(sourceOffset)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BaseRecordParticleJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_BaseRecordParticleJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void update(double arg0) {
      agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_update(swigCPtr, arg0);
    }

    public override void addNotification(EventSensor sensor) {
      agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    }

    public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
      agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
    }

    public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
      agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
      // Unlike the other event overrides in this class, this one checks for a pending native
      // exception, so a failure while handling a particle contact surfaces as a managed exception.
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void postContactHandling(agxSDK.Simulation arg0, EventSensor arg1) {
      agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(arg0), EventSensor.getCPtr(arg1));
    }
  }

}
