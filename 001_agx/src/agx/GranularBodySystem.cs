/*
 * Wraps a native granular-body particle system. It narrows the ParticleSystem API so that particle
 * creation and listing return granular-body pointer types. Disposal follows the same owned-handle
 * pattern as the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class GranularBodySystem : ParticleSystem {
  private HandleRef swigCPtr;

  internal GranularBodySystem(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GranularBodySystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GranularBodySystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GranularBodySystem() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_GranularBodySystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native system and owns it, so Dispose deletes it.
  /// </summary>
  public GranularBodySystem() : this(telvaVoPINVOKE.new_GranularBodySystem(), true) {
  }

  /// <summary>
  /// This is declared new, not override, so a call through a ParticleSystem reference runs the base
  /// createParticle and returns a ParticlePtr instead.
  /// </summary>
  public new GranularBodyPtr createParticle() {
    GranularBodyPtr ret = new GranularBodyPtr(telvaVoPINVOKE.GranularBodySystem_createParticle(swigCPtr), true);
    return ret;
  }

  public new GranularBodyPtrArray getParticles() {
    GranularBodyPtrArray ret = new GranularBodyPtrArray(telvaVoPINVOKE.GranularBodySystem_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

}

}
