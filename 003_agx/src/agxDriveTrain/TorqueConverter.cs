/*
 * Wraps a native torque converter, a SlipGear subclass, configured by two lookup tables keyed by
 * nu: pump torque and mu. Both tables can be loaded whole from opaque pair vectors, and the mu
 * table can also be cleared and filled point by point. getPumpTorqueTable and getMuTable return
 * non-owning cylaRia.LinearLookupTable wrappers. Max multiplication and the pump torque reference
 * RPM are plain settings, and the getters read the current nu, efficiency and multiplication from
 * native state.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class TorqueConverter : SlipGear {
  private HandleRef swigCPtr;

  public TorqueConverter(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.TorqueConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TorqueConverter() : this(agxDriveTrainSWIGPINVOKE.new_TorqueConverter(), true) {
  }

  public double getWantedEfficiency() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getWantedEfficiency(swigCPtr);
    return ret;
  }

  public double getNu() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getNu(swigCPtr);
    return ret;
  }

  public void setMaxMultiplication(double maxMultiplication) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setMaxMultiplication(swigCPtr, maxMultiplication);
  }

  public double getMaxMultiplication() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getMaxMultiplication(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Errors from reading the pair vector on the native side are rethrown here as the pending
  /// managed exception, so the setter either completes or throws.
  /// </summary>
  public void setPumpTorqueTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t nu_torques) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setPumpTorqueTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(nu_torques));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMuTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t nu_to_mu) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setMuTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(nu_to_mu));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentMultiplication() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getCurrentMultiplication(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Ownership false means disposing the returned table leaves the native table untouched. A zero
  /// pointer gives null.
  /// </summary>
  public cylaRia.LinearLookupTable getPumpTorqueTable() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.TorqueConverter_getPumpTorqueTable__SWIG_0(swigCPtr);
    cylaRia.LinearLookupTable ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.LinearLookupTable(cPtr, false);
    return ret;
  }

  public cylaRia.LinearLookupTable getMuTable() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.TorqueConverter_getMuTable(swigCPtr);
    cylaRia.LinearLookupTable ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.LinearLookupTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// clearMuTable together with insertNuMuLookupValue lets the mu table be rebuilt one (nu, mu)
  /// point at a time instead of through setMuTable's pair vector.
  /// </summary>
  public void clearMuTable() {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_clearMuTable(swigCPtr);
  }

  public void insertNuMuLookupValue(double nu, double mu) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_insertNuMuLookupValue(swigCPtr, nu, mu);
  }

  public void setPumpTorqueReferenceRPM(double rpm) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setPumpTorqueReferenceRPM(swigCPtr, rpm);
  }

  public double getPumpTorqueReferenceRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getPumpTorqueReferenceRPM(swigCPtr);
    return ret;
  }

  /// <summary>
  /// initConstraint and calculateComplianceAndDamping override SlipGear's versions, so a caller
  /// holding a SlipGear or Gear reference still reaches the converter's native implementation.
  /// </summary>
  public override void initConstraint() {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_initConstraint(swigCPtr);
  }

  /// <summary>
  /// compliance and damping are in/out through ref. The native function writes them and returns the
  /// variable type as an integer, which is cast to the enum.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxDriveTrainSWIGPINVOKE.TorqueConverter_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

}

}
