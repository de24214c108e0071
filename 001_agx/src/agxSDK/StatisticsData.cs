/*
 * Exposes a native statistics record to .NET as an agx.Referenced subclass, with every call
 * forwarding the stored handle to agxSDKDotNetPINVOKE. Each property reads or replaces one native
 * field that holds a UInt32StatisticsListenerData or RealStatisticsListenerData. Getters wrap the
 * returned pointer without ownership, so disposing the result leaves the native field alive, and
 * setters pass the value's handle, which is a zero handle for null. The Simulation link and the
 * data root are read in the same non-owning way. Dispose refuses to release a native object this
 * wrapper owns by throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class StatisticsData : agx.Referenced {
  /// <summary>
  /// Pointer typed for this class; the base receives the upcast pointer separately and keeps its
  /// own copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast gives the base-class address of the same native object before the base stores it;
  /// the two addresses need not be equal, so this class keeps cPtr for its own calls.
  /// </summary>
  internal StatisticsData(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.StatisticsData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StatisticsData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. If the handle is live and the inherited ownership flag is
  /// set, the flag is cleared and a MethodAccessException is thrown before the handle is zeroed or
  /// base.Dispose runs. A second call then finds the flag false, zeroes the handle, suppresses
  /// finalization and disposes the base. Non-owning wrappers, such as those built by the getters in
  /// other classes, take that second path on their first call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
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

  /// <summary>
  /// Allocates a new native object and marks it as owned, so the first Dispose on such an instance
  /// throws.
  /// </summary>
  public StatisticsData() : this(agxSDKDotNetPINVOKE.new_StatisticsData(), true) {
  }

  /// <summary>
  /// Acts on the native object in place; no managed state changes here.
  /// </summary>
  public void reset() {
    agxSDKDotNetPINVOKE.StatisticsData_reset(swigCPtr);
  }

  /// <summary>
  /// Passes Simulation.getCPtr(sim), so a null sim reaches native code as a zero pointer.
  /// </summary>
  public void setSimulation(Simulation sim) {
    agxSDKDotNetPINVOKE.StatisticsData_setSimulation(swigCPtr, Simulation.getCPtr(sim));
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise it builds a fresh non-owning Simulation wrapper on
  /// each call, so two calls give distinct objects for the same native simulation.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_getSimulation(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same non-owning pattern, yielding an agx.Component; disposing the result does not delete the
  /// native component.
  /// </summary>
  public agx.Component getDataRoot() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_getDataRoot(swigCPtr);
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The setter passes the handle of value, a zero handle when value is null. The getter builds a
  /// new non-owning wrapper, so the returned object depends on the native data staying alive.
  /// </summary>
  public UInt32StatisticsListenerData numShapes {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_numShapes_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numShapes_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public UInt32StatisticsListenerData numBodies {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_numBodies_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numBodies_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public UInt32StatisticsListenerData numConstraints {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_numConstraints_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numConstraints_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public UInt32StatisticsListenerData maxNumContactsPerTimestep {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxNumContactsPerTimestep_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxNumContactsPerTimestep_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public UInt32StatisticsListenerData numContacts {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_numContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numContacts_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public UInt32StatisticsListenerData totalNumContacts {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_totalNumContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_totalNumContacts_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Like every field here, it is reached through its own pair of native accessors, so adding a
  /// field needs both entry points.
  /// </summary>
  public UInt32StatisticsListenerData numTriangles {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_numTriangles_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numTriangles_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// From here on the fields use RealStatisticsListenerData; the get and set pattern is unchanged,
  /// with null mapped to a zero handle and results wrapped without ownership.
  /// </summary>
  public RealStatisticsListenerData maxLinearSpeed {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxLinearSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxLinearSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData maxAngularSpeed {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxAngularSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxAngularSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData maxContactSpeed {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData maxPenetrationDepth {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxPenetrationDepth_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxPenetrationDepth_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData minContactFeature {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_minContactFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_minContactFeature_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData maxContactSpeedFeatureRatio {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData maxFeatureSpeed {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxFeatureSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxFeatureSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  public RealStatisticsListenerData maxFeature {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_maxFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxFeature_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// As with every property here, each read creates a new wrapper, so two reads are never
  /// reference-equal.
  /// </summary>
  public RealStatisticsListenerData minFeature {
    set {
      agxSDKDotNetPINVOKE.StatisticsData_minFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_minFeature_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

}

}
