namespace agxSDK {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Simulation statistics is saved in this class
/// </summary>
public class StatisticsData : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer for its agx.Referenced part; swigCPtr keeps the pointer
  /// as given. With cMemoryOwn true, Dispose releases the native object.
  /// </summary>
  public StatisticsData(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.StatisticsData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, which the native setters and getters receive as a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(StatisticsData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // The lock makes the ownership check and clear below atomic with respect to other Dispose
    // calls on this instance.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Dropping the reference, not deleting, releases a reference-counted object; an access
            // violation is caught so the base Dispose still runs.
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Clearing the flag before the throw keeps a second Dispose from throwing; this path never
        // reaches the base Dispose.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Default constructor
  /// </summary>
  public StatisticsData() : this(agxSDKSWIGPINVOKE.new_StatisticsData(), true) {
  }

  /// <summary>
  /// Reset all fields to their default values.
  /// </summary>
  public void reset() {
    agxSDKSWIGPINVOKE.StatisticsData_reset(swigCPtr);
  }

  /// <summary>
  /// Set the simulation
  ///  sim [in]
  /// </summary>
  public void setSimulation(Simulation sim) {
    // Only sim's native pointer is passed; a null sim becomes a zero pointer through getCPtr.
    agxSDKSWIGPINVOKE.StatisticsData_setSimulation(swigCPtr, Simulation.getCPtr(sim));
  }

  /// <summary>
  /// Get the simulation that collected these statistics
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_getSimulation(swigCPtr);
    // The wrapper does not own the simulation, so disposing it leaves the native simulation in
    // place; a zero pointer returns null.
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Get the profiling data node
  /// </summary>
  public agx.Component getDataRoot() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_getDataRoot(swigCPtr);
    // Returned without ownership, like getSimulation; null when the native side returns no node.
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Statistics for number of shapes in the simulation
  /// </summary>
  public UInt32StatisticsListenerData numShapes {
    set {
      // The setter hands over value's native pointer; passing null sends a zero pointer.
      agxSDKSWIGPINVOKE.StatisticsData_numShapes_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numShapes_get(swigCPtr);
      // Each read builds a new non-owning wrapper, so two reads are never the same object and
      // disposing one frees nothing.
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for number of bodies in the simulation
  /// </summary>
  public UInt32StatisticsListenerData numBodies {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_numBodies_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numBodies_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for number of constraints in the simulation
  /// </summary>
  public UInt32StatisticsListenerData numConstraints {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_numConstraints_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numConstraints_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for maximum number of contacts per time step
  /// </summary>
  public UInt32StatisticsListenerData maxNumContactsPerTimestep {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxNumContactsPerTimestep_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxNumContactsPerTimestep_get(swigCPtr);
      // This keeps the peak per-step count, while numContacts holds the per-step statistics.
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for number of contacts per time step
  /// </summary>
  public UInt32StatisticsListenerData numContacts {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_numContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numContacts_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The total number of contacts during the whole simulation
  /// </summary>
  public UInt32StatisticsListenerData totalNumContacts {
    // Unlike numContacts, which is per time step, this counts contacts over the whole simulation.
    set {
      agxSDKSWIGPINVOKE.StatisticsData_totalNumContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_totalNumContacts_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for number of triangles
  /// </summary>
  public UInt32StatisticsListenerData numTriangles {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_numTriangles_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_numTriangles_get(swigCPtr);
      UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for maximum linear speed
  /// </summary>
  public RealStatisticsListenerData maxLinearSpeed {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxLinearSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      // Real-valued fields follow the same pattern as the counts above: a new non-owning wrapper
      // per read, null for a zero pointer.
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxLinearSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for maximum angular speed
  /// </summary>
  public RealStatisticsListenerData maxAngularSpeed {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxAngularSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxAngularSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for maximum contact speed
  /// </summary>
  public RealStatisticsListenerData maxContactSpeed {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for maximum contact penetration
  /// </summary>
  public RealStatisticsListenerData maxPenetrationDepth {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxPenetrationDepth_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxPenetrationDepth_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Minimum value of maximum of lengths of the contact normal and diameter of contact feature.
  /// </summary>
  public RealStatisticsListenerData minContactFeature {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_minContactFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_minContactFeature_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Maximum value of contact speed divided with maximum feature.
  /// </summary>
  public RealStatisticsListenerData maxContactSpeedFeatureRatio {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Maximum constraint violation force.
  /// </summary>
  public RealStatisticsListenerData maxConstraintViolation {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxConstraintViolation_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxConstraintViolation_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Statistics for maximum feature speed
  /// </summary>
  public RealStatisticsListenerData maxFeatureSpeed {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxFeatureSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxFeatureSpeed_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Maximum value of maximum of lengths of the contact normal and diameter of contact feature.
  /// </summary>
  public RealStatisticsListenerData maxFeature {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_maxFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_maxFeature_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Minimum value of maximum of lengths of the contact normal and diameter of contact feature.
  /// </summary>
  public RealStatisticsListenerData minFeature {
    set {
      agxSDKSWIGPINVOKE.StatisticsData_minFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.StatisticsData_minFeature_get(swigCPtr);
      RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
      return ret;
    } 
  }
}
}
