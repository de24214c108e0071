/*
 * Exposes a native tag operation to managed code. Constructors create the native object and take
 * ownership of it. The event triggers forward their managed arguments as native handles.
 * isExecuted and setIsExecuted read and write a flag held on the native side. Dispose runs under a
 * lock on the instance and, for reference-counted classes, gives up ownership by unreferencing
 * before it lets the base class dispose.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class TagOperation : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// SensorOperation receives the upcast pointer, while this class keeps the original pointer so
  /// its own calls use their own handle.
  /// </summary>
  public TagOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.TagOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TagOperation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreferencing, so a second Dispose call finds swigCMemOwn
        // false and does nothing more on the native side.
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Suppresses finalization, then lets the base class dispose its own handle.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes. A native error recorded during construction is rethrown
  /// here, after the wrapper is built.
  /// </summary>
  public TagOperation(System.String name) : this(agxControlSWIGPINVOKE.new_TagOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TagOperation() : this(agxControlSWIGPINVOKE.new_TagOperation__SWIG_1(), true) {
  }

  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxControlSWIGPINVOKE.TagOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.TagOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExecuted() {
    bool ret = agxControlSWIGPINVOKE.TagOperation_isExecuted(swigCPtr);
    return ret;
  }

  public void setIsExecuted(bool executed) {
    agxControlSWIGPINVOKE.TagOperation_setIsExecuted(swigCPtr, executed);
  }

}
}
