/*
 * Wraps a native gear constraint implementation that, unlike several wrappers nearby, deletes its
 * owned native object when it is disposed or finalized. Its one added member, set, overrides the
 * base version and hands the input connections, output connections and a connector to the native
 * gear constraint.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class GearConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  private HandleRef swigCPtr;

  internal GearConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.GearConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GearConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a wrapper that is never disposed still frees its
  /// owned native object when collected.
  /// </summary>
  ~GearConstraintImplementation() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        agxModelDotNetPINVOKE.delete_GearConstraintImplementation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public GearConstraintImplementation() : this(agxModelDotNetPINVOKE.new_GearConstraintImplementation(), true) {
  }

  public override bool set(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t inputConnections, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t outputConnections, Connector connector) {
    // A null list or connector reaches native code as a zero handle through getCPtr. Any exception
    // recorded natively is rethrown before the result is returned.
    bool ret = agxModelDotNetPINVOKE.GearConstraintImplementation_set(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(inputConnections), SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(outputConnections), Connector.getCPtr(connector));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
