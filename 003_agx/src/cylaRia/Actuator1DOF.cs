/*
 * Specializes the actuator wrapper for the one-degree-of-freedom case. It overrides relative
 * value, connectable dimension, preUpdate, store, restore and the geometry getters with
 * Actuator1DOF native entry points. Because these are overrides, a caller holding an Actuator
 * reference reaches the Actuator1DOF native functions. Disposal uses the same single-release
 * pattern and then chains to Actuator.Dispose.
 */
namespace cylaRia {

using global::System;
using global::System.Runtime.InteropServices;

public class Actuator1DOF : cylaRia.Actuator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast from Actuator1DOF to Actuator happens before the base constructor runs, and
  /// cMemoryOwn is forwarded unchanged, so ownership is decided once for the whole chain.
  /// </summary>
  public Actuator1DOF(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Actuator1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Declared new because a static method cannot override. Calling Actuator.getCPtr on this object
  /// yields the base-typed handle instead.
  /// </summary>
  public static new HandleRef getCPtr(Actuator1DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before unreference means Actuator.Dispose, reached through base.Dispose,
  /// sees no ownership and skips its own release, so the native reference is dropped once.
  /// </summary>
  public override void Dispose() {
      lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override double calculateRelativeValue() {
    double ret = cylaRiaSWIGPINVOKE.Actuator1DOF_calculateRelativeValue(swigCPtr);
    return ret;
  }

  public override SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t getConnectableDimension(int type, cylaRia.UnitSide side) {
    SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t ret = new SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t(cylaRiaSWIGPINVOKE.Actuator1DOF_getConnectableDimension(swigCPtr, type, (int)side), true);
    return ret;
  }

  /// <summary>
  /// Forwards the time stamp to native preUpdate and returns its bool unchanged; no managed code
  /// here acts on the result.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator1DOF_preUpdate(swigCPtr, timeStamp);
    return ret;
  }

  /// <summary>
  /// Native store errors come back through the pending-exception slot and are rethrown here after
  /// the call returns.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator1DOF_store__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator1DOF_restore__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getDir1() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator1DOF_getDir1(swigCPtr), true);
    return ret;
  }

  public override agx.Vec3 getDir2() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator1DOF_getDir2(swigCPtr), true);
    return ret;
  }

  public override agx.Vec3 getCmToAnchorPos1() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator1DOF_getCmToAnchorPos1(swigCPtr), true);
    return ret;
  }

  public override agx.Vec3 getCmToAnchorPos2() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator1DOF_getCmToAnchorPos2(swigCPtr), true);
    return ret;
  }

  public override agx.Vec3 getSeparation() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator1DOF_getSeparation(swigCPtr), true);
    return ret;
  }

}

}
