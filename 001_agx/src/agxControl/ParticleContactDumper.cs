/*
 * Wraps a native particle contact dumper, a SensorOperation whose work runs in native code reached
 * through agxControlDotNetPINVOKE. Each public constructor creates the native object and takes
 * ownership of it, passing string arguments through agx.telvaVo.StringToUtf8Bytes first. Calls
 * that can fail natively check SWIGPendingException afterwards and rethrow the stored exception in
 * managed code. Dispose deletes the native object only while this wrapper owns it, then zeroes the
 * handle and disposes the base class.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ParticleContactDumper : SensorOperation {
  /// <summary>
  /// Handle to the native object typed as this class; the base class keeps its own upcast pointer,
  /// passed to it by the internal constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the public constructors all pass
  /// true.
  /// </summary>
  internal ParticleContactDumper(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParticleContactDumper obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleContactDumper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the ownership flag before the delete and zeroing the handle afterwards turn
      // repeated Dispose calls, including the finalizer's, into no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ParticleContactDumper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ParticleContactDumper(string name) : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper() : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_1(), true) {
  }

  public ParticleContactDumper(string name, string filepath, uint samplingStride) : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_2(agx.telvaVo.StringToUtf8Bytes(name), agx.telvaVo.StringToUtf8Bytes(filepath), samplingStride), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath) : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_3(agx.telvaVo.StringToUtf8Bytes(name), agx.telvaVo.StringToUtf8Bytes(filepath)), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createFileName(string filePath) {
    agxControlDotNetPINVOKE.ParticleContactDumper_createFileName(swigCPtr, agx.telvaVo.StringToUtf8Bytes(filePath));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string generateDateStamp() {
    // The native string comes back as a pointer and is read with Utf8BytesToString; no
    // pending-exception check follows this call.
    IntPtr vPtr = agxControlDotNetPINVOKE.ParticleContactDumper_generateDateStamp(swigCPtr);
    string ret = agx.telvaVo.Utf8BytesToString(vPtr);
    return ret;
  }

  public override void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlDotNetPINVOKE.ParticleContactDumper_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Name getFilePath() {
    // The agx.Name is built with ownership false, so disposing it leaves the native path object in
    // place.
    agx.Name ret = new agx.Name(agxControlDotNetPINVOKE.ParticleContactDumper_getFilePath(swigCPtr), false);
    return ret;
  }

  public override void update(double t) {
    agxControlDotNetPINVOKE.ParticleContactDumper_update(swigCPtr, t);
  }

}

}
