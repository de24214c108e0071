/*
 * Wraps a native torque converter driven by two lookup tables: pump torque, and one mapping nu to
 * mu. It also holds a maximum multiplication and a pump torque reference speed. Tables can be
 * replaced whole from vectors of pairs, or, for the mu table, cleared and refilled point by point.
 * The current tables are read back as non-owning LinearLookupTable wrappers. Table setters, store
 * and restore rethrow any exception the native side left pending.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TorqueConverterTable : OneInputRotationalUnit {
  private HandleRef swigCPtr;

  /// <summary>
  /// Subclasses such as HighLevelTorqueConverter pass in a pointer they have already converted.
  /// This constructor converts it once more for its own base and keeps the pointer it received for
  /// its own native calls.
  /// </summary>
  internal TorqueConverterTable(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.TorqueConverterTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TorqueConverterTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper throws on its first Dispose after clearing ownership. The handle is zeroed
  /// and the base disposed only on a later call, once ownership is false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TorqueConverterTable() : this(agxModelDotNetPINVOKE.new_TorqueConverterTable(), true) {
  }

  /// <summary>
  /// The connector type is sent as a plain int. The result is a new non-owning Connector, or null
  /// if native code returns a zero pointer.
  /// </summary>
  public override Connector getPreferedConnector(int type) {
    IntPtr cPtr = agxModelDotNetPINVOKE.TorqueConverterTable_getPreferedConnector(swigCPtr, type);
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public void setMaxMultiplication(double maxMultiplication) {
    agxModelDotNetPINVOKE.TorqueConverterTable_setMaxMultiplication(swigCPtr, maxMultiplication);
  }

  public double getMaxMultiplication() {
    double ret = agxModelDotNetPINVOKE.TorqueConverterTable_getMaxMultiplication(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pair vector is passed by native pointer, so null sends a zero handle. The check after the
  /// call turns a native error into a managed exception.
  /// </summary>
  public void setPumpTorqueTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t nue_torques) {
    agxModelDotNetPINVOKE.TorqueConverterTable_setPumpTorqueTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(nue_torques));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the whole mu table from the given pairs. For a point-by-point alternative, call
  /// clearMuTable and then insertNuMuLookupValue for each pair.
  /// </summary>
  public void setMuTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t nu_to_mu) {
    agxModelDotNetPINVOKE.TorqueConverterTable_setMuTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(nu_to_mu));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentMultiplication() {
    double ret = agxModelDotNetPINVOKE.TorqueConverterTable_getCurrentMultiplication(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new wrapper with ownership set to false over the table native code holds,
  /// or null if there is none.
  /// </summary>
  public LinearLookupTable getPumpTorqueTable() {
    IntPtr cPtr = agxModelDotNetPINVOKE.TorqueConverterTable_getPumpTorqueTable__SWIG_0(swigCPtr);
    LinearLookupTable ret = (cPtr == IntPtr.Zero) ? null : new LinearLookupTable(cPtr, false);
    return ret;
  }

  public LinearLookupTable getMuTable() {
    IntPtr cPtr = agxModelDotNetPINVOKE.TorqueConverterTable_getMuTable(swigCPtr);
    LinearLookupTable ret = (cPtr == IntPtr.Zero) ? null : new LinearLookupTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Call this before a run of insertNuMuLookupValue calls when building the table point by point;
  /// without it, new points are added to whatever the table already holds.
  /// </summary>
  public void clearMuTable() {
    agxModelDotNetPINVOKE.TorqueConverterTable_clearMuTable(swigCPtr);
  }

  public void insertNuMuLookupValue(double nu, double mu) {
    agxModelDotNetPINVOKE.TorqueConverterTable_insertNuMuLookupValue(swigCPtr, nu, mu);
  }

  /// <summary>
  /// The reference speed is sent unchanged and read back with getPumpTorqueReferenceRPM; no range
  /// check is made here.
  /// </summary>
  public void setPumpTorqueReferenceRPM(double rpm) {
    agxModelDotNetPINVOKE.TorqueConverterTable_setPumpTorqueReferenceRPM(swigCPtr, rpm);
  }

  public double getPumpTorqueReferenceRPM() {
    double ret = agxModelDotNetPINVOKE.TorqueConverterTable_getPumpTorqueReferenceRPM(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Registers with the simulation by handle and returns the native result. No pending exception is
  /// checked, unlike store and restore.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.TorqueConverterTable_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueConverterTable_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueConverterTable_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
