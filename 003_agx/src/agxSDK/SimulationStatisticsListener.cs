namespace agxSDK {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Step event listener implementation that performs simulation statistics data
/// collection on every collisionPreCollide call.
/// </summary>
public class SimulationStatisticsListener : StepEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer for the StepEventListener part, while swigCPtr keeps the
  /// pointer as given for this class's own native calls. cMemoryOwn decides whether Dispose
  /// releases the native object.
  /// </summary>
  public SimulationStatisticsListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationStatisticsListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here.
  /// </summary>
  public static HandleRef getCPtr(SimulationStatisticsListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both releasing the native
    // object.
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is dropped before releasing, so a repeated Dispose finds the flag false and
        // does nothing more.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // A reference-counted object is released by dropping this wrapper's reference; an
            // access violation here is ignored so disposal still reaches the base.
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object without a public destructor cannot be freed from managed code. The flag
        // is cleared first so a second Dispose does not throw again; this throw also skips the
        // base Dispose.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      }

      // Finalization is suppressed before the base Dispose, which runs while the lock is still
      // held.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Default constructor
  /// </summary>
  public SimulationStatisticsListener() : this(agxSDKSWIGPINVOKE.new_SimulationStatisticsListener(), true) {
  }

  /// <summary>
  /// Collect data from the current simulation running.
  ///  time [s]
  /// </summary>
  public void collectSystemData(double time) {
    // time is in seconds; the overload below passes no time of its own.
    agxSDKSWIGPINVOKE.SimulationStatisticsListener_collectSystemData__SWIG_0(swigCPtr, time);
  }

  public void collectSystemData() {
    agxSDKSWIGPINVOKE.SimulationStatisticsListener_collectSystemData__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Number of duration
  /// </summary>
  /// <returns>Duration</returns>
  public double getDuration() {
    double ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getDuration(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Number of rigid bodies
  /// </summary>
  /// <returns>Number of rigid bodies</returns>
  public uint getNumRigidBodies() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumRigidBodies(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Number of constraints
  /// </summary>
  /// <returns>Number of constraints</returns>
  public uint getNumConstraints() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The maximum number of contacts per time step
  /// </summary>
  /// <returns>Number of contacts</returns>
  public uint getMaxNumContactsPerTimeStep() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxNumContactsPerTimeStep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The number of contacts
  /// </summary>
  /// <returns>Number of contacts</returns>
  public uint getNumContacts() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumContacts(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Get the maximum linear speed
  /// </summary>
  /// <returns>Maximum linear speed</returns>
  public RealStatisticsListenerData getMaxLinearSpeed() {
    // The result is wrapped with ownership, so disposing it releases that native object; each call
    // creates a new wrapper.
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxLinearSpeed(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Get maximum angular speed
  /// </summary>
  /// <returns>Maximum angular speed</returns>
  public RealStatisticsListenerData getMaxAngularSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxAngularSpeed(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Maximum contact speed -|v_n| for all shapes.
  /// </summary>
  /// <returns>Maximum contact speed</returns>
  public RealStatisticsListenerData getMaxContactSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxContactSpeed(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Maximum penetration depth among all contacts for all time steps.
  ///  Maximum penetration depth.
  /// </summary>
  /// <returns>Maximum penetration depth</returns>
  public RealStatisticsListenerData getMaxPenetrationDepth() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxPenetrationDepth(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Maximum constraint violation.
  /// </summary>
  /// <returns>Maximum constraint violation</returns>
  public RealStatisticsListenerData getMaxConstraintViolation() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxConstraintViolation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Maximum value of maximum of lengths of the contact normal and diameter of contact feature.
  /// </summary>
  /// <returns>Maximum of max(lenNormal, lenDiameter)</returns>
  public RealStatisticsListenerData getMinFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMinFeature(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Minimum value of maximum of lengths of the contact normal and diameter of contact feature.
  /// </summary>
  /// <returns>Minimum of max(lenNormal, lenDiameter)</returns>
  public RealStatisticsListenerData getMinContactFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMinContactFeature(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Maximum value of contact speed divided with maximum feature.
  /// </summary>
  /// <returns>Contact speed divided with maximum feature</returns>
  public RealStatisticsListenerData getMaxContactSpeedFeatureRatio() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxContactSpeedFeatureRatio(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Get maximum feature
  /// </summary>
  public RealStatisticsListenerData getMaxFeature() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxFeature(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Get the maximum feature speed
  /// </summary>
  /// <returns>Maximum feature speed</returns>
  public RealStatisticsListenerData getMaxFeatureSpeed() {
    RealStatisticsListenerData ret = new RealStatisticsListenerData(agxSDKSWIGPINVOKE.SimulationStatisticsListener_getMaxFeatureSpeed(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The total number of contacts during the whole simulation
  /// </summary>
  /// <returns>Total number of contacts</returns>
  public uint getTotalNumContacts() {
    // Counts over the whole run, unlike getNumContacts.
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getTotalNumContacts(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The maximum number of triangles in the simulation
  /// </summary>
  /// <returns>Maximum number of triangles</returns>
  public uint getNumTriangles() {
    // The documented value is the maximum number of triangles, so this reports a peak, not
    // necessarily the current count.
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumTriangles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The maximum number of shapes in the simulation
  /// </summary>
  /// <returns>Maximum number of shapes</returns>
  public uint getNumShapes() {
    uint ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getNumShapes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reset the data
  /// </summary>
  public void reset() {
    agxSDKSWIGPINVOKE.SimulationStatisticsListener_reset(swigCPtr);
  }

  /// <summary>
  /// Get a full, printable report
  /// </summary>
  /// <returns>A full report</returns>
  public string getReport() {
    IntPtr ret = agxSDKSWIGPINVOKE.SimulationStatisticsListener_getReport(swigCPtr);
    // The native string is decoded as UTF-8 into a managed string.
    string __ret = agx.agxSWIG.Utf8BytesToString(ret);
    return __ret;
  }
}
}
