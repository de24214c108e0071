/*
 * Wraps a native multi-body constraint implementation built from physical dimensions, and
 * GearConstraintImplementation derives from it. Dimensions are added one at a time with add or in
 * bulk from connections with addDimensionsFromConnections, and removed with remove. set wires the
 * constraint to input connections, output connections and a connector. The pre and post system
 * callbacks forward a dynamics system to native code. Compliance, the current force and the
 * elementary constraints can all be read from this side. An owned native object is deleted on
 * Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class PhysicalDimensionMultiBodyConstraintImplementation : agx.ConstraintImplementation {
  private HandleRef swigCPtr;

  internal PhysicalDimensionMultiBodyConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhysicalDimensionMultiBodyConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned native object is freed even if Dispose is never
  /// called explicitly.
  /// </summary>
  ~PhysicalDimensionMultiBodyConstraintImplementation() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Only an owning wrapper deletes the native object; non-owning wrappers just drop their
      // handle. The handle is zeroed after the delete and finalization is suppressed, so repeated
      // Dispose calls never delete twice.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        agxModelDotNetPINVOKE.delete_PhysicalDimensionMultiBodyConstraintImplementation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public PhysicalDimensionMultiBodyConstraintImplementation() : this(agxModelDotNetPINVOKE.new_PhysicalDimensionMultiBodyConstraintImplementation(), true) {
  }

  public override bool updateValid() {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_updateValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Declared virtual so that GearConstraintImplementation's override is used when set is called
  /// through a base reference. A null argument reaches native code as a zero handle.
  /// </summary>
  public virtual bool set(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t inputConnections, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t outputConnections, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_set(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(inputConnections), SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(outputConnections), Connector.getCPtr(connector));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void preSystemCallback(agx.DynamicsSystem system) {
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_preSystemCallback(swigCPtr, agx.DynamicsSystem.getCPtr(system));
  }

  public override void postSystemCallback(agx.DynamicsSystem system) {
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_postSystemCallback(swigCPtr, agx.DynamicsSystem.getCPtr(system));
  }

  public ElementaryPhysicalDimensionConstraint getElementaryConstraint() {
    // The parameterless overload returns the dimension-specific type, while the index and name
    // overloads override the base and return the generic type. All three wrap the pointer without
    // ownership and map a zero pointer to null.
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getElementaryConstraint__SWIG_0(swigCPtr);
    ElementaryPhysicalDimensionConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryPhysicalDimensionConstraint(cPtr, false);
    return ret;
  }

  public override agx.ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getElementaryConstraint__SWIG_1_0(swigCPtr, index);
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new agx.ElementaryConstraint(cPtr, false);
    return ret;
  }

  public override agx.ElementaryConstraint getElementaryConstraint(string name) {
    // The name is passed as bytes from agx.telvaVo.StringToUtf8Bytes. A recorded native exception
    // is rethrown only after the wrapper has already been built.
    IntPtr cPtr = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getElementaryConstraint__SWIG_1_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(name));
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new agx.ElementaryConstraint(cPtr, false);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCompliance() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getCompliance(swigCPtr);
    return ret;
  }

  public void setCompliance(double compliance) {
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_setCompliance(swigCPtr, compliance);
  }

  public double getCurrentForce() {
    double ret = agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_getCurrentForce(swigCPtr);
    return ret;
  }

  public void add(PhysicalDimension dimension) {
    // Only the dimension's handle is passed, so a null dimension reaches native code as a zero
    // handle; remove below behaves the same way.
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_add(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  public void addDimensionsFromConnections(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t connections) {
    // The connection list is passed by handle, and a native exception recorded while collecting
    // dimensions is rethrown here.
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_addDimensionsFromConnections(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t.getCPtr(connections));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(PhysicalDimension dimension) {
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_remove(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  public override void storeLightData(agx.StorageStream str) {
    // Light data is written and read through the stream handle, and a recorded native exception is
    // rethrown after each call.
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_storeLightData(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agx.StorageStream str) {
    agxModelDotNetPINVOKE.PhysicalDimensionMultiBodyConstraintImplementation_restoreLightData(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
