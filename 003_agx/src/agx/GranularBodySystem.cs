/*
 * Wraps a native particle system whose particles also carry angular velocity, and adds
 * granular-body versions of particle creation and lookup. Every member forwards to an
 * agxSWIGPINVOKE entry point with the native handle in swigCPtr and wraps returned pointers in
 * owning C# objects. createParticle and getParticles hide the base versions rather than override
 * them, so which one runs depends on the static type of the reference.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A ParticleSystem containing GranularBodyPtr objects, thus capable of displaying angular motion.
/// </summary>
public class GranularBodySystem : agx.ParticleSystem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the unconverted one, so each
  /// level of the hierarchy calls native code with a pointer of its own type.
  /// </summary>
  public GranularBodySystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodySystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodySystem obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
              unreference();
          }catch(System.AccessViolationException) {};
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Create a particle system of granular bodies.
  /// </summary>
  public GranularBodySystem() : this(agxSWIGPINVOKE.new_GranularBodySystem(), true) {
  }

  /// <summary>
  /// Because this uses new rather than override, a call through a ParticleSystem-typed reference
  /// runs the base version and returns a plain ParticlePtr.
  /// </summary>
  public new agx.GranularBodyPtr createParticle() {
    agx.GranularBodyPtr ret = new agx.GranularBodyPtr(agxSWIGPINVOKE.GranularBodySystem_createParticle(swigCPtr), true);
    return ret;
  }

  public new agx.GranularBodyPtrArray getParticles() {
    agx.GranularBodyPtrArray ret = new agx.GranularBodyPtrArray(agxSWIGPINVOKE.GranularBodySystem_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Declared override, so radius changes made through a ParticleSystem reference still reach the
  /// granular native entry point.
  /// </summary>
  public override void setSingleParticleRadius(uint particleId, double radius) {
    agxSWIGPINVOKE.GranularBodySystem_setSingleParticleRadius(swigCPtr, particleId, radius);
  }

  public void setSingleParticleAngularVelocity(uint particleId, agx.Vec3 angularVelocity) {
    agxSWIGPINVOKE.GranularBodySystem_setSingleParticleAngularVelocity(swigCPtr, particleId, agx.Vec3.getCPtr(angularVelocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getSingleParticleAngularVelocity(uint particleId) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.GranularBodySystem_getSingleParticleAngularVelocity(swigCPtr, particleId), true);
    return ret;
  }

}

}
