/*
 * Wraps a native simulation statistics listener for .NET, where every method passes the stored
 * handle to a matching agxSDKDotNetPINVOKE entry point and converts what comes back. Counts return
 * as uint, extremal measurements as RealStatisticsListenerData wrappers, and the report as a
 * managed string. The public constructor creates a native object that the wrapper owns, while the
 * internal one adopts an existing pointer with the ownership it is given. The handle in swigCPtr
 * is the state all calls share, so calls made after Dispose has cleared it pass a zero handle.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class SimulationStatisticsListener : StepEventListener {
  /// <summary>
  /// Handle to the native object as this derived type, kept apart from the base class handle, which
  /// holds the upcast pointer; the HandleRef also keeps this wrapper reachable while a native call
  /// runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its StepEventListener view, while this class stores
  /// the unconverted cPtr; cMemoryOwn decides whether Dispose treats the native object as owned.
  /// </summary>
  internal SimulationStatisticsListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.SimulationStatisticsListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// dereference of obj throwing.
  /// </summary>
  internal new static HandleRef getCPtr(SimulationStatisticsListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking serialises concurrent Dispose calls so they do not race on the handle and the
    // ownership flag.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before throwing, so a second Dispose call skips the exception,
          // zeroes the handle and reaches base.Dispose.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native listener and passes true so this wrapper owns it.
  /// </summary>
  public SimulationStatisticsListener() : this(agxSDKDotNetPINVOKE.new_SimulationStatisticsListener(), true) {
  }

  /// <summary>
  /// Takes an explicit time value; the parameterless overload below calls a separate native entry
  /// point.
  /// </summary>
  public void collectSystemData(double time) {
    agxSDKDotNetPINVOKE.SimulationStatisticsListener_collectSystemData__SWIG_0(swigCPtr, time);
  }

  public void collectSystemData() {
    agxSDKDotNetPINVOKE.SimulationStatisticsListener_collectSystemData__SWIG_1(swigCPtr);
  }

  public double getDuration() {
    double ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getDuration(swigCPtr);
    return ret;
  }

  public uint getNumRigidBodies() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getNumRigidBodies(swigCPtr);
    return ret;
  }

  public uint getNumConstraints() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getNumConstraints(swigCPtr);
    return ret;
  }

  public uint getMaxNumContactsPerTimeStep() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxNumContactsPerTimeStep(swigCPtr);
    return ret;
  }

  public uint getNumContacts() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getNumContacts(swigCPtr);
    return ret;
  }

  public RealStatisticsListenerData getMaxLinearSpeed() {
    // The true argument gives the returned wrapper ownership of the native data object, so the
    // caller's wrapper, not this listener, is responsible for it; the getters below follow the
    // same rule.
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxLinearSpeed(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMaxAngularSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxAngularSpeed(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMaxContactSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxContactSpeed(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMaxPenetrationDepth() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxPenetrationDepth(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMinFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMinFeature(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMinContactFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMinContactFeature(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMaxContactSpeedFeatureRatio() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxContactSpeedFeatureRatio(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMaxFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxFeature(swigCPtr), true);
    return ret;
  }

  public RealStatisticsListenerData getMaxFeatureSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKDotNetPINVOKE.SimulationStatisticsListener_getMaxFeatureSpeed(swigCPtr), true);
    return ret;
  }

  public uint getTotalNumContacts() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getTotalNumContacts(swigCPtr);
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getNumTriangles(swigCPtr);
    return ret;
  }

  public uint getNumShapes() {
    uint ret = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getNumShapes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side, so after this call every getter reads the native state
  /// directly.
  /// </summary>
  public void reset() {
    agxSDKDotNetPINVOKE.SimulationStatisticsListener_reset(swigCPtr);
  }

  public string getReport() {
    IntPtr ptr = agxSDKDotNetPINVOKE.SimulationStatisticsListener_getReport(swigCPtr);
    // The native pointer returned for the report is turned into a managed string by
    // agx.telvaVo.Utf8BytesToString before returning.
    string ret = agx.telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

}

}
