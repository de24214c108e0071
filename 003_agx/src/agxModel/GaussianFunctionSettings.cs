/*
 * Holds the parameters for a Gaussian height map as a native struct: area size, width and height
 * intervals, dimple count, periodicity per axis and a maximum height. Each property forwards its
 * get or set straight to a native field, so a change is seen by any native code holding the same
 * object. The constructors are overloads that drop arguments from the right, and the omitted
 * values are left to the native side. Unlike the route and generator wrappers, an owned
 * non-referenced instance is freed with delete_GaussianFunctionSettings during Dispose or
 * finalization.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class GaussianFunctionSettings : agx.CSBase, IDisposable {
  private new HandleRef swigCPtr;
  /// <summary>
  /// This is its own ownership flag, hiding the base one. It is set only from cMemoryOwn and
  /// cleared before release, so the native memory is freed at most once.
  /// </summary>
  protected new bool swigCMemOwn;

  /// <summary>
  /// base(false) is called, and ownership is then recorded in this class's own flag rather than the
  /// base one.
  /// </summary>
  public GaussianFunctionSettings(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(GaussianFunctionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an owned instance that is never disposed explicitly is still
  /// released. SuppressFinalize inside Dispose stops a second run after an explicit call.
  /// </summary>
  ~GaussianFunctionSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This executed when agxOSG::logAsync is used (crash on exit).
          }
        }
      }
      else{
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Only this non-referenced branch frees the struct directly. It runs once, because the
          // flag was cleared just above.
          agxModelSWIGPINVOKE.delete_GaussianFunctionSettings(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y, double max_Height) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_0(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num, periodic_x, periodic_y, max_Height), true) {
    // A native exception raised during construction surfaces here, after the this(...) chain has
    // already created the wrapper.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_1(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num, periodic_x, periodic_y), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num, bool periodic_x) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_2(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num, periodic_x), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings(agx.Vec2 size, agx.Vec2 widthInter, agx.Vec2 heightInter, uint num) : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_3(agx.Vec2.getCPtr(size), agx.Vec2.getCPtr(widthInter), agx.Vec2.getCPtr(heightInter), num), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only overload without a pending-exception check, because it passes no arguments to
  /// native code.
  /// </summary>
  public GaussianFunctionSettings() : this(agxModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_4(), true) {
  }

  public agx.Vec2 areaSize {
    set {
      // Writes through to the native field. The Vec2 wrapper passed in is not retained by this
      // object.
      agxModelSWIGPINVOKE.GaussianFunctionSettings_areaSize_set(swigCPtr, agx.Vec2.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.GaussianFunctionSettings_areaSize_get(swigCPtr);
      // A zero pointer yields null. Otherwise the Vec2 wraps the native pointer without owning it,
      // so disposing the Vec2 never frees this field.
      agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec2 widthInterval {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_widthInterval_set(swigCPtr, agx.Vec2.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.GaussianFunctionSettings_widthInterval_get(swigCPtr);
      agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec2 heightInterval {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_heightInterval_set(swigCPtr, agx.Vec2.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.GaussianFunctionSettings_heightInterval_get(swigCPtr);
      agx.Vec2 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec2(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The count of dimples, kept as uint so a negative value cannot be assigned from C#. It is set
  /// by num in the constructors that take it.
  /// </summary>
  public uint numDimples {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_numDimples_set(swigCPtr, value);
    } 
    get {
      uint ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_numDimples_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The periodicity flag along x, fed by periodic_x in the constructors. periodic_Y below does the
  /// same for y through periodic_y.
  /// </summary>
  public bool periodic_X {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_X_set(swigCPtr, value);
    } 
    get {
      bool ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_X_get(swigCPtr);
      return ret;
    } 
  }

  public bool periodic_Y {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_Y_set(swigCPtr, value);
    } 
    get {
      bool ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_periodic_Y_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the seven-argument constructor sets this. The shorter overloads leave its value to native
  /// code.
  /// </summary>
  public double maxHeight {
    set {
      agxModelSWIGPINVOKE.GaussianFunctionSettings_maxHeight_set(swigCPtr, value);
    } 
    get {
      double ret = agxModelSWIGPINVOKE.GaussianFunctionSettings_maxHeight_get(swigCPtr);
      return ret;
    } 
  }

}

}
