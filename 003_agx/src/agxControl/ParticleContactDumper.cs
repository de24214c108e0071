/*
 * Wraps a native SensorOperation set up with a name and, optionally, a file path and a sampling
 * stride. Each constructor creates an owned native object. triggerParticleEvent passes each
 * particle-geometry contact to native code, and update forwards the simulation time.
 * createFileName and generateDateStamp expose native helpers that take or build text. getFilePath
 * returns a non-owning view of the stored path.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class ParticleContactDumper : SensorOperation {
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(ParticleContactDumper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base keeps the pointer converted to SensorOperation, and this class keeps the original for
  /// its own native calls.
  /// </summary>
  public ParticleContactDumper(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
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
        // Owned instances that are not reference-counted cannot be disposed this way. The
        // exception leaves before SuppressFinalize and base.Dispose.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes, and any error the native constructor recorded is rethrown.
  /// </summary>
  public ParticleContactDumper(string name) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper() : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_1(), true) {
  }

  /// <summary>
  /// samplingStride is a uint, so negative values cannot be passed. Both strings cross as UTF-8
  /// bytes.
  /// </summary>
  public ParticleContactDumper(string name, string filepath, uint samplingStride) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath), samplingStride), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The path is sent as UTF-8. Any error the native side recorded while handling it is rethrown
  /// here.
  /// </summary>
  public void createFileName(string filePath) {
    agxControlSWIGPINVOKE.ParticleContactDumper_createFileName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filePath));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string generateDateStamp() {
    // The native call returns a pointer to UTF-8 text, which Utf8BytesToString turns into a
    // managed string.
    IntPtr retptr = agxControlSWIGPINVOKE.ParticleContactDumper_generateDateStamp(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(retptr);
    return ret;
  }

  /// <summary>
  /// The parameters named arg1, arg4 and arg5 are still forwarded, and each one becomes a zero
  /// pointer if it is null.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.ParticleContactDumper_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Name getFilePath() {
    // Created with ownership false, so disposing the returned Name does not release the dumper's
    // stored path.
    agx.Name ret = new agx.Name(agxControlSWIGPINVOKE.ParticleContactDumper_getFilePath(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Unlike triggerParticleEvent, update does not check for a pending native exception.
  /// </summary>
  public override void update(double t) {
    agxControlSWIGPINVOKE.ParticleContactDumper_update(swigCPtr, t);
  }

}

}
