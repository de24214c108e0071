/*
 * Wraps a native tag operation as a SensorOperation: it keeps its own derived pointer beside the
 * upcast one held by the base, forwards contact and particle events and an executed flag to native
 * code, and deletes the native object at most once when it owns it.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class TagOperation : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer for SensorOperation calls, while swigCPtr keeps the original
  /// pointer for TagOperation calls.
  /// </summary>
  internal TagOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.TagOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TagOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the wrapper is collected without an explicit call.
  /// </summary>
  ~TagOperation() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed, so a second Dispose,
  /// from user code or the finalizer, skips native work; the base cleanup then runs inside the same
  /// lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_TagOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes; a native error left pending is rethrown here.
  /// </summary>
  public TagOperation(string name) : this(agxControlDotNetPINVOKE.new_TagOperation__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public TagOperation() : this(agxControlDotNetPINVOKE.new_TagOperation__SWIG_1(), true) {
  }

  public override void triggerEvent(double arg0, SWIGTYPE_p_agxSDK__Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxControlDotNetPINVOKE.TagOperation_triggerEvent(swigCPtr, arg0, SWIGTYPE_p_agxSDK__Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  /// <summary>
  /// Unlike triggerEvent, this checks for a pending native exception after the call and rethrows
  /// it.
  /// </summary>
  public override void triggerParticleEvent(double arg0, SWIGTYPE_p_agxSDK__Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, agx.ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlDotNetPINVOKE.TagOperation_triggerParticleEvent(swigCPtr, arg0, SWIGTYPE_p_agxSDK__Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), agx.ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The executed flag is stored on the native object, not in this wrapper.
  /// </summary>
  public bool isExecuted() {
    bool ret = agxControlDotNetPINVOKE.TagOperation_isExecuted(swigCPtr);
    return ret;
  }

  public void setIsExecuted(bool executed) {
    agxControlDotNetPINVOKE.TagOperation_setIsExecuted(swigCPtr, executed);
  }

}

}
