/*
 * Wraps a native translational actuator built on either a distance joint or a prismatic
 * constraint, and adds overrides on top of Actuator1DOF. The constructor passes an upcast pointer
 * to the base and keeps the original pointer here. Each class level therefore calls native code
 * through the address that matches its own type. Calls that take object arguments check for a
 * pending native exception afterwards, while calculateRelativeGradient does not.
 */
namespace cylaRia {
            
using System;
using System.Runtime.InteropServices;

public class TranslationalActuator : Actuator1DOF {
  /// <summary>
  /// Address used for this class's native calls; the base chain holds the upcast address instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before this class stores cPtr, so the base chain is built with the address its
  /// own functions expect, and cMemoryOwn is passed down unchanged.
  /// </summary>
  public TranslationalActuator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is inherited and shared across levels. Once this override clears it,
        // the base Dispose calls skip their own release, so the native object is handled at most
        // once.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create a new native object and pass ownership true, so disposing this
  /// wrapper is what releases it.
  /// </summary>
  public TranslationalActuator(agx.DistanceJoint distance) : this(cylaRiaSWIGPINVOKE.new_TranslationalActuator__SWIG_0(agx.DistanceJoint.getCPtr(distance)), true) {
  }

  public TranslationalActuator(agx.Prismatic prismatic) : this(cylaRiaSWIGPINVOKE.new_TranslationalActuator__SWIG_1(agx.Prismatic.getCPtr(prismatic)), true) {
  }

  public override void getConnectableDimensionTypes(SWIGTYPE_p_agx__VectorT_int_t types, UnitSide side) {
    cylaRiaSWIGPINVOKE.TranslationalActuator_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_agx__VectorT_int_t.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double calculateRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalActuator_calculateRelativeGradient(swigCPtr);
    return ret;
  }

  public override agx.Vec3 calculateLocalDirection(SWIGTYPE_p_Side__ConnectorSide side, int dimensionType) {
    // The Vec3 wrapper owns the value returned by native code, and the side wrapper is passed by
    // its handle.
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.TranslationalActuator_calculateLocalDirection(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side), dimensionType), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalActuator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalActuator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
