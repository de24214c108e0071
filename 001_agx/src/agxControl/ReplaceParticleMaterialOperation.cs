/*
 * Wraps a native SensorOperation that holds a material name, given at construction or by
 * setMaterialName, and receives particle contact events through triggerParticleEvent. Strings go
 * to native code via agx.telvaVo.StringToUtf8Bytes and come back via Utf8BytesToString. Calls that
 * can fail natively check for a pending exception and rethrow it in managed code. Construction
 * takes ownership, and Dispose deletes the native object once.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ReplaceParticleMaterialOperation : SensorOperation {
  private HandleRef swigCPtr;

  internal ReplaceParticleMaterialOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ReplaceParticleMaterialOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReplaceParticleMaterialOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ReplaceParticleMaterialOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReplaceParticleMaterialOperation(string name) : this(agxControlDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReplaceParticleMaterialOperation() : this(agxControlDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// Passes materialName into the native constructor alongside the name.
  /// </summary>
  public ReplaceParticleMaterialOperation(string name, string materialName) : this(agxControlDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_2(agx.telvaVo.StringToUtf8Bytes(name), agx.telvaVo.StringToUtf8Bytes(materialName)), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    // Arguments are unwrapped to raw handles with getCPtr, so null arguments arrive natively as
    // zero pointers.
    agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialName(string mateiral) {
    // The native setter may raise an error, which is rethrown here after the call returns.
    agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_setMaterialName(swigCPtr, agx.telvaVo.StringToUtf8Bytes(mateiral));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialName() {
    // The getter reads the native string and converts it; it runs no pending-exception check.
    IntPtr vPtr = agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_getMaterialName(swigCPtr);
    string ret = agx.telvaVo.Utf8BytesToString(vPtr);
    return ret;
  }

}

}
