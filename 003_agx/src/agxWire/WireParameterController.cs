/*
 * Wraps a native wire parameter object and its nested winch compliance record. Each wrapper keeps
 * the native pointer in swigCPtr, and every getter, setter and property forwards that pointer to
 * an agxWireSWIGPINVOKE entry point. Each wrapper also keeps an ownership flag in swigCMemOwn. The
 * public no-argument constructors create and own a native instance, while wrappers built around
 * pointers returned by the native side are non-owning. Dispose, called directly or from the
 * finalizer, releases native memory only while the flag is set, and clears the flag first so later
 * calls do nothing.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;
using agx;
using agxCollide;
using cylaRia;
using agxSDK;
using ralnoBex;
using agxRender;

/// <summary>
/// Holds no parameter values in managed memory; each accessor reads or writes the native object
/// through swigCPtr, so changes are seen by every wrapper sharing that pointer.
/// </summary>
public class WireParameterController : agx.CSBase, System.IDisposable {
  /// <summary>
  /// The native pointer is paired with this wrapper so the wrapper stays reachable for the duration
  /// of any native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose reads this flag and clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass true for cMemoryOwn only if this wrapper is to release
  /// that pointer on Dispose.
  /// </summary>
  public WireParameterController(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native entry points receive a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(WireParameterController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without having been disposed, so an owned native
  /// object is released here at the latest.
  /// </summary>
  ~WireParameterController() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so concurrent Dispose calls cannot both release the object. A
  /// reference-counted object is released through unreference, and any AccessViolationException is
  /// swallowed; any other object is deleted through the native delete entry point. Ownership is
  /// cleared before the release, so a second call, for example from the finalizer, skips it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          } catch ( AccessViolationException ) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_WireParameterController(swigCPtr);
        }
      }
      GC.SuppressFinalize (this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native controller and owns it, so Dispose frees it.
  /// </summary>
  public WireParameterController() : this(agxWireSWIGPINVOKE.new_WireParameterController(), true) {
  }

  /// <summary>
  /// Forwards to the native reset; no managed state is cached, so later getters see the reset
  /// values directly.
  /// </summary>
  public void resetToDefault() {
    agxWireSWIGPINVOKE.WireParameterController_resetToDefault(swigCPtr);
  }

  public void setMinimumDistanceBetweenNodes(double minDistanceBetweenNodes) {
    agxWireSWIGPINVOKE.WireParameterController_setMinimumDistanceBetweenNodes(swigCPtr, minDistanceBetweenNodes);
  }

  public double getMinimumDistanceBetweenNodes() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getMinimumDistanceBetweenNodes(swigCPtr);
    return ret;
  }

  public void setStopNodeReferenceDistance(double stopNodeReferenceDistance) {
    agxWireSWIGPINVOKE.WireParameterController_setStopNodeReferenceDistance(swigCPtr, stopNodeReferenceDistance);
  }

  public double getStopNodeReferenceDistance() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getStopNodeReferenceDistance(swigCPtr);
    return ret;
  }

  public void setStopNodeLumpMinDistanceFraction(double stopNodeLumpMinDistanceFraction) {
    agxWireSWIGPINVOKE.WireParameterController_setStopNodeLumpMinDistanceFraction(swigCPtr, stopNodeLumpMinDistanceFraction);
  }

  public double getStopNodeLumpMinDistanceFraction() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getStopNodeLumpMinDistanceFraction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper around the pointer this native call yields; disposing the
  /// wrapper frees nothing, and property writes go to whatever record that pointer addresses.
  /// </summary>
  public WireParameterController.WinchPrismaticCompliance getWinchPrismaticCompliance() {
    WireParameterController.WinchPrismaticCompliance ret = new WireParameterController.WinchPrismaticCompliance(agxWireSWIGPINVOKE.WireParameterController_getWinchPrismaticCompliance__SWIG_0(swigCPtr), false);
    return ret;
  }

  public void setScaleConstant(double scaleConstant) {
    agxWireSWIGPINVOKE.WireParameterController_setScaleConstant(swigCPtr, scaleConstant);
  }

  public double getScaleConstant() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getScaleConstant(swigCPtr);
    return ret;
  }

  public void setRadiusMultiplier(double radiusMultiplier) {
    agxWireSWIGPINVOKE.WireParameterController_setRadiusMultiplier(swigCPtr, radiusMultiplier);
  }

  public double getNonScaledRadiusMultiplier() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getNonScaledRadiusMultiplier(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the wire radius as input, unlike getNonScaledRadiusMultiplier; the native side computes
  /// the result from it.
  /// </summary>
  public double getRadiusMultiplier(double wireRadius) {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getRadiusMultiplier(swigCPtr, wireRadius);
    return ret;
  }

  public void setMaximumContactMovementOneTimestep(double maxMovement) {
    agxWireSWIGPINVOKE.WireParameterController_setMaximumContactMovementOneTimestep(swigCPtr, maxMovement);
  }

  public double getMaximumContactMovementOneTimestep() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getMaximumContactMovementOneTimestep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Also computed natively from the passed wire radius; the managed side adds nothing to the
  /// result.
  /// </summary>
  public double getSensorRadius(double wireRadius) {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getSensorRadius(swigCPtr, wireRadius);
    return ret;
  }

  public void setSplitTensionMultiplier(double multiplier) {
    agxWireSWIGPINVOKE.WireParameterController_setSplitTensionMultiplier(swigCPtr, multiplier);
  }

  public double getSplitTensionMultiplier() {
    double ret = agxWireSWIGPINVOKE.WireParameterController_getSplitTensionMultiplier(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nested wrapper for a native record of paired values, such as spatial and spatial_d or motor
  /// and motor_d. It has its own pointer and ownership flag and is released independently of the
  /// outer controller.
  /// </summary>
  public class WinchPrismaticCompliance : agx.CSBase, System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public WinchPrismaticCompliance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WinchPrismaticCompliance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WinchPrismaticCompliance() {
      Dispose();
    }

    /// <summary>
    /// Follows the same release rules as the outer Dispose but calls the compliance record's own
    /// delete entry point. Instances obtained from getWinchPrismaticCompliance are non-owning, so
    /// they skip the delete.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try
            {
              unreference();
            } catch ( AccessViolationException ) {}
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxWireSWIGPINVOKE.delete_WireParameterController_WinchPrismaticCompliance(swigCPtr);
          }
        }
        GC.SuppressFinalize (this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The getter wraps the native field pointer in a new non-owning Vec2 on each call and returns
    /// null for a zero pointer; the setter passes only the vector's handle.
    /// </summary>
    public agx.Vec2 spatial {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_set(swigCPtr, agx.Vec2.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_get(swigCPtr);
        agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec2 spatial_d {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_d_set(swigCPtr, agx.Vec2.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_d_get(swigCPtr);
        agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as spatial, but with Vec3 values.
    /// </summary>
    public agx.Vec3 rotational {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 rotational_d {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_d_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_d_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Plain double fields are marshalled by value, so a read returns a copy and a write goes
    /// straight into the native record.
    /// </summary>
    public double motor {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_get(swigCPtr);
        return ret;
      } 
    }

    public double motor_d {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_d_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_d_get(swigCPtr);
        return ret;
      } 
    }

    public double range {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_get(swigCPtr);
        return ret;
      } 
    }

    public double range_d {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_d_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_d_get(swigCPtr);
        return ret;
      } 
    }

    public double _lock {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance__lock_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance__lock_get(swigCPtr);
        return ret;
      } 
    }

    public double lock_d {
      set {
        agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_lock_d_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_lock_d_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native compliance record owned by this wrapper.
    /// </summary>
    public WinchPrismaticCompliance() : this(agxWireSWIGPINVOKE.new_WireParameterController_WinchPrismaticCompliance(), true) {
    }

  }

}

}
