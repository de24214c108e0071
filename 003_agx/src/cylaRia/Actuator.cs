/*
 * Exposes a native actuator to C# through cylaRiaSWIGPINVOKE, with each method passing the stored
 * handle and converting the native result. Vec3 values and the dimension pair come back as owning
 * wrappers, built with true. The constraint, rigid body, dimension and body unit come back as
 * non-owning views, built with false, and a zero pointer becomes null. Calls that take wrapper
 * arguments check the pending-exception slot afterwards, so a native error reaches the caller as a
 * managed exception.
 */
namespace cylaRia {

using global::System;
using global::System.Runtime.InteropServices;

public class Actuator : cylaRia.Unit {
  /// <summary>
  /// Pointer typed as this class. Unit holds its own handle made from the upcast pointer, and
  /// HandleRef keeps this wrapper alive for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Actuator_SWIGUpcast converts the pointer before Unit sees it, so each level holds a pointer of
  /// its own type while all levels use the one inherited swigCMemOwn flag.
  /// </summary>
  public Actuator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Actuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// the managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(Actuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before unreference runs, so a second Dispose, or the base Dispose reached
  /// at the end, finds no ownership and does no native work. An AccessViolationException from
  /// unreference is swallowed. For a class that is not reference counted, an owning wrapper throws
  /// MethodAccessException, and that throw skips SuppressFinalize and base.Dispose.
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

  public agx.Constraint getConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getConstraint__SWIG_0(swigCPtr);
    // Built with cMemoryOwn false, so the returned wrapper does not take ownership of the
    // constraint.
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public virtual double calculateRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.Actuator_calculateRelativeGradient(swigCPtr);
    return ret;
  }

  public virtual double calculateRelativeValue() {
    double ret = cylaRiaSWIGPINVOKE.Actuator_calculateRelativeValue(swigCPtr);
    return ret;
  }

  public virtual agx.Vec3 calculateLocalDirection(SWIGTYPE_p_Side__ConnectorSide side, int dimensionType) {
    // The Vec3 wrapper is created before the pending-exception check, so a native error is thrown
    // after a result object already exists.
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator_calculateLocalDirection(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side), dimensionType), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.RigidBody getRigidBody(SWIGTYPE_p_Side__ConnectorSide side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getRigidBody__SWIG_0(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension getPhysicalDimension(SWIGTYPE_p_Side__ConnectorSide side, int dimensionType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getPhysicalDimension__SWIG_0(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side), dimensionType);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reverseOrderRelativeConstraint() {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_reverseOrderRelativeConstraint(swigCPtr);
    return ret;
  }

  public override SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t getConnectableDimension(int type, cylaRia.UnitSide side) {
    // side crosses as its integer value, and the returned pair wrapper owns its native storage.
    SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t ret = new SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t(cylaRiaSWIGPINVOKE.Actuator_getConnectableDimension(swigCPtr, type, (int)side), true);
    return ret;
  }

  public ActuatorBodyUnit getActuatorBodyUnit(SWIGTYPE_p_Side__ConnectorSide side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getActuatorBodyUnit__SWIG_0(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
    ActuatorBodyUnit ret = (cPtr == IntPtr.Zero) ? null : new ActuatorBodyUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getDir1() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator_getDir1(swigCPtr), true);
    return ret;
  }

  public virtual agx.Vec3 getDir2() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator_getDir2(swigCPtr), true);
    return ret;
  }

  public virtual agx.Vec3 getCmToAnchorPos1() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator_getCmToAnchorPos1(swigCPtr), true);
    return ret;
  }

  public virtual agx.Vec3 getCmToAnchorPos2() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator_getCmToAnchorPos2(swigCPtr), true);
    return ret;
  }

  public virtual agx.Vec3 getSeparation() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.Actuator_getSeparation(swigCPtr), true);
    return ret;
  }

  public override bool removeNotification(SWIGTYPE_p_agxUtil__ConstraintHolder holder, agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_removeNotification(swigCPtr, SWIGTYPE_p_agxUtil__ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_store__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_restore__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
