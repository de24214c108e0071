/*
 * Wraps a rotational actuator built around an agx.Hinge. It adds a high-speed mode flag and
 * rotational overrides of gradient, local direction, preUpdate, connectable types and storage. One
 * constructor allocates the native object from a hinge and owns it, while create passes a hinge to
 * the native object this wrapper already holds.
 */
namespace cylaRia {

using global::System;
using global::System.Runtime.InteropServices;

public class RotationalActuator : cylaRia.Actuator1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// Used for pointers the caller already has; passing cMemoryOwn true hands the release to this
  /// wrapper's Dispose.
  /// </summary>
  public RotationalActuator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(RotationalActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the base classes' order: clear the flag, then unreference a reference-counted object
  /// with access violations swallowed, or else throw MethodAccessException for an owning wrapper,
  /// and finally SuppressFinalize and base.Dispose.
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

  /// <summary>
  /// Allocates a new native actuator from the hinge's handle and passes true, so this wrapper owns
  /// it.
  /// </summary>
  public RotationalActuator(agx.Hinge hinge) : this(cylaRiaSWIGPINVOKE.new_RotationalActuator(agx.Hinge.getCPtr(hinge)), true) {
  }

  /// <summary>
  /// Acts on the native object already behind swigCPtr; no managed object is created and ownership
  /// does not change.
  /// </summary>
  public void create(agx.Hinge hinge) {
    cylaRiaSWIGPINVOKE.RotationalActuator_create(swigCPtr, agx.Hinge.getCPtr(hinge));
  }

  public bool getUseHighSpeedMode() {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_getUseHighSpeedMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Stores the flag natively, and getUseHighSpeedMode reads it back from the same object.
  /// </summary>
  public void setUseHighSpeedMode(bool highSpeedMode) {
    cylaRiaSWIGPINVOKE.RotationalActuator_setUseHighSpeedMode(swigCPtr, highSpeedMode);
  }

  public override bool preUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_preUpdate(swigCPtr, timeStamp);
    return ret;
  }

  /// <summary>
  /// Results are written into the native vector behind types, so the caller must supply that
  /// vector. Native errors are then rethrown.
  /// </summary>
  public override void getConnectableDimensionTypes(SWIGTYPE_p_agx__VectorT_int_t types, cylaRia.UnitSide side) {
    cylaRiaSWIGPINVOKE.RotationalActuator_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_agx__VectorT_int_t.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double calculateRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.RotationalActuator_calculateRelativeGradient(swigCPtr);
    return ret;
  }

  public override agx.Vec3 calculateLocalDirection(SWIGTYPE_p_Side__ConnectorSide side, int dimensionType) {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.RotationalActuator_calculateLocalDirection(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side), dimensionType), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
