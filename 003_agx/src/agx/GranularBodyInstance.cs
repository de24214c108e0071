/*
 * Wraps a native granular body instance for managed code and extends the particle instance wrapper
 * with rotational state: angular velocity, previous angular velocity, rotation, torque, inertia
 * and inverse inertia. Each constructor hands an upcast pointer to the base but keeps the original
 * pointer here, and this type's own native calls use that original pointer. Dispose releases the
 * native side at most once, by dropping a reference or by deleting it, and then lets the base
 * dispose. The accessors return wrappers that do not own the native memory they point to.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class GranularBodyInstance : ParticleInstance {
  /// <summary>
  /// Holds the pointer as this type sees it. The base holds the upcast pointer, and the two can
  /// differ, so every call in this class passes this field.
  /// </summary>
  private HandleRef swigCPtr;

  public GranularBodyInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyInstance obj) {
    // A null wrapper maps to a zero handle, so callers get a handle instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GranularBodyInstance() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        // The inherited ownership flag is cleared before the release. A repeated Dispose therefore
        // skips the release.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
              unreference();
          }
          catch (AccessViolationException)
          {
              // Ignore attribute heap corruption exception. Destructor weirdness here. //
          }
        }
      } else {
        // Types that are not counted by reference are deleted outright, but only when this wrapper
        // owns the memory.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_GranularBodyInstance(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GranularBodyInstance() : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_0(), true) {
  }

  public GranularBodyInstance(GranularBodyData data, uint index) : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_1(GranularBodyData.getCPtr(data), index), true) {
  }

  public GranularBodyInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    // Any error the native constructor recorded is rethrown here. By then the wrapper has already
    // been built around the returned pointer.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyInstance(agxData.EntityPtr other) : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_3(agxData.EntityPtr.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 angularVelocity() {
    // The Vec3 is created with ownership false, so disposing it leaves the native storage alone.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyInstance_angularVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyInstance_oldAngularVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Quat rotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.GranularBodyInstance_rotation__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyInstance_torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double inertia() {
    // Returns an opaque pointer wrapper rather than a double value, and the wrapper does not own
    // what it points to.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyInstance_inertia__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invInertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyInstance_invInertia__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
