/*
 * Wraps a native multi-body constraint implementation. set passes native vectors of input and
 * output connections plus a Connector and returns a bool. When it owns the native object, Dispose
 * releases it through delete_TranslationalConstraintImplementation rather than throwing. A
 * finalizer takes the same path if Dispose was never called.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class TranslationalConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  private HandleRef swigCPtr;

  internal TranslationalConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.TranslationalConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TranslationalConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~TranslationalConstraintImplementation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated Dispose cannot free the native object a
          // second time.
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_TranslationalConstraintImplementation(swigCPtr);
        }
        // With a zero handle, later Dispose calls skip the native release and go straight to the
        // base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TranslationalConstraintImplementation() : this(agxModelDotNetPINVOKE.new_TranslationalConstraintImplementation(), true) {
  }

  public override bool set(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t inputConnections, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t outputConnections, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.TranslationalConstraintImplementation_set(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(inputConnections), SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(outputConnections), Connector.getCPtr(connector));
    // Any error the native set recorded is thrown here instead of returning ret.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
