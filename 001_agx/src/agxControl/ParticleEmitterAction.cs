/*
 * Wraps a native Action that exposes a particle emitter, with every call going through
 * agxControlDotNetPINVOKE on the wrapped pointer. The parameterless constructor creates and owns
 * the native object, and Dispose deletes it once, while owned, before disposing the base.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ParticleEmitterAction : Action {
  private HandleRef swigCPtr;

  internal ParticleEmitterAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParticleEmitterAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleEmitterAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ParticleEmitterAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.ParticleEmitter getParticleEmitter() {
    IntPtr cPtr = agxControlDotNetPINVOKE.ParticleEmitterAction_getParticleEmitter(swigCPtr);
    // A zero pointer yields null; otherwise the emitter wrapper is non-owning, so disposing it
    // does not delete the emitter held by this action.
    agx.ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
    return ret;
  }

  public ParticleEmitterAction() : this(agxControlDotNetPINVOKE.new_ParticleEmitterAction(), true) {
  }

}

}
