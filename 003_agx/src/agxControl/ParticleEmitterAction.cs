/*
 * Wraps a native Action that exposes a particle emitter. The parameterless constructor creates an
 * owned native object, and getParticleEmitter returns a non-owning wrapper or null. Disposal,
 * whether called explicitly or by the finalizer, either drops the reference or deletes the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class ParticleEmitterAction : Action {
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(ParticleEmitterAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public ParticleEmitterAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer goes through Dispose, where the already cleared ownership flag stops a second
  /// release.
  /// </summary>
  ~ParticleEmitterAction() {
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
        agxControlSWIGPINVOKE.delete_ParticleEmitterAction(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.ParticleEmitter getParticleEmitter() {
    IntPtr cPtr = agxControlSWIGPINVOKE.ParticleEmitterAction_getParticleEmitter(swigCPtr);
    // A zero pointer maps to null. Otherwise the wrapper is created with ownership false, so it is
    // not responsible for releasing the emitter.
    agx.ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
    return ret;
  }

  public ParticleEmitterAction() : this(agxControlSWIGPINVOKE.new_ParticleEmitterAction(), true) {
  }

}

}
