/*
 * Wraps a native rotational connector that extends the fixed regularized connector with its own
 * constraint creation, violation, input and output angles and a hinge setter. Each call passes
 * this object's handle to the interop layer. The finalizer and Dispose share one release path,
 * which deletes the native object only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class FixedRegularizedHolonomicRotationalConnector : FixedRegularizedRotationalConnector {
  /// <summary>
  /// Pointer to this type's native object; the base class holds the upcast form of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  internal FixedRegularizedHolonomicRotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of .NET
  /// raising an exception.
  /// </summary>
  internal static HandleRef getCPtr(FixedRegularizedHolonomicRotationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FixedRegularizedHolonomicRotationalConnector() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose between the finalizer and explicit callers. Clearing the
    // ownership flag before deletion keeps a repeat call from deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_FixedRegularizedHolonomicRotationalConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FixedRegularizedHolonomicRotationalConnector() : this(agxModelDotNetPINVOKE.new_FixedRegularizedHolonomicRotationalConnector(), true) {
  }

  /// <summary>
  /// A zero pointer from the native side becomes null. Otherwise the wrapper is built without
  /// ownership, so disposing it never deletes the native constraint.
  /// </summary>
  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_createConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Compliance and damping are written back through the ref arguments, and the returned integer is
  /// cast to the variable-type enum.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override void postUpdate(double timeStep) {
    agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_postUpdate(swigCPtr, timeStep);
  }

  public override double getViolation() {
    double ret = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_getViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null holder or simulation reaches the native call as a zero pointer through getCPtr.
  /// </summary>
  public override bool removeNotification(SWIGTYPE_p_agxUtil__ConstraintHolder holder, agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_removeNotification(swigCPtr, SWIGTYPE_p_agxUtil__ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public double getInputAngle() {
    double ret = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_getInputAngle(swigCPtr);
    return ret;
  }

  public double getOutputAngle() {
    double ret = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_getOutputAngle(swigCPtr);
    return ret;
  }

  public void setHinge(agx.Constraint constraint) {
    agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_setHinge(swigCPtr, agx.Constraint.getCPtr(constraint));
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.FixedRegularizedHolonomicRotationalConnector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
