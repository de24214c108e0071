/*
 * Wraps a native particle sensor operation that holds a material name. Constructors create the
 * native object, optionally with a name and a material name, and setMaterialName and
 * getMaterialName move that name across as UTF-8. triggerParticleEvent passes the contact,
 * particle data and geometry data handles on to native code. After each native call that can fail,
 * a pending native exception is rethrown as a managed one.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ReplaceParticleMaterialOperation : SensorOperation {
  private HandleRef swigCPtr;

  public ReplaceParticleMaterialOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer rather than
  /// failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ReplaceParticleMaterialOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks, clears ownership and then calls unreference; an AccessViolationException raised by
  /// unreference is caught and discarded.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;

          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReplaceParticleMaterialOperation(string name) : this(agxControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReplaceParticleMaterialOperation() : this(agxControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// Both strings are converted to UTF-8 bytes before the native call, and an error recorded
  /// natively is thrown only after the wrapper is built.
  /// </summary>
  public ReplaceParticleMaterialOperation(string name, string materialName) : this(agxControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(materialName)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialName(string mateiral) {
    agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_setMaterialName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(mateiral));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialName() {
    IntPtr ptr = agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_getMaterialName(swigCPtr);
    // The native result is a pointer to UTF-8 text, which is decoded into a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }
}
}
