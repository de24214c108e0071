/*
 * Wraps a native joystick state record. The public constructor copies state from an input-library
 * joystick state into a newly allocated native object that this wrapper owns. Each property reads
 * or writes one native field through the PINVOKE class, and getters wrap the returned pointer
 * without taking ownership. Dispose frees the native object only when this wrapper owns it, then
 * clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {
public class JoystickState : IDisposable {
  /// <summary>
  /// Native pointer, reset to zero by Dispose so that a second Dispose does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object; when false, the memory belongs
  /// elsewhere and is left alone.
  /// </summary>
  internal JoystickState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the native side receives a null pointer rather than the call
  /// failing in .NET.
  /// </summary>
  internal static HandleRef getCPtr(JoystickState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickState() {
    Dispose();
  }

  public virtual void Dispose() {
  // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
  // repeated Dispose, including the one from the finalizer, is a no-op.
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        agxSensorSWIGPINVOKE.delete_JoystickState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_agx__VectorPODT_bool_t buttons {
    set {
      agxSensorSWIGPINVOKE.JoystickState_buttons_set(swigCPtr, SWIGTYPE_p_agx__VectorPODT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSensorSWIGPINVOKE.JoystickState_buttons_get(swigCPtr);
      // A zero pointer becomes null; otherwise the wrapper is created with ownership false, so its
      // memory is never freed from this side.
      SWIGTYPE_p_agx__VectorPODT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorPODT_bool_t(cPtr, false);
      return ret;
    } 
  }

  public agx.IntVector axes {
    set {
      agxSensorSWIGPINVOKE.JoystickState_axes_set(swigCPtr, agx.IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSensorSWIGPINVOKE.JoystickState_axes_get(swigCPtr);
      agx.IntVector ret = (cPtr == IntPtr.Zero) ? null : new agx.IntVector(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int pov {
    set {
      agxSensorSWIGPINVOKE.JoystickState_pov_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSensorSWIGPINVOKE.JoystickState_pov_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int slidersX {
    set {
      agxSensorSWIGPINVOKE.JoystickState_slidersX_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSensorSWIGPINVOKE.JoystickState_slidersX_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int slidersY {
    set {
      agxSensorSWIGPINVOKE.JoystickState_slidersY_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSensorSWIGPINVOKE.JoystickState_slidersY_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native object; any exception the native
  /// constructor left pending is rethrown here.
  /// </summary>
  public JoystickState(SWIGTYPE_p_OIS__JoyStickState oisState) : this(agxSensorSWIGPINVOKE.new_JoystickState(SWIGTYPE_p_OIS__JoyStickState.getCPtr(oisState)), true) {
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Directions are bit flags whose combinations are sums: NORTHEAST 257 is NORTH 1 plus EAST 256,
  /// and SOUTHWEST 4112 is SOUTH 16 plus WEST 4096.
  /// </summary>
  public enum Pov {
    CENTERED = 0,
    NORTH = 1,
    SOUTH = 16,
    EAST = 256,
    WEST = 4096,
    NORTHEAST = 257,
    SOUTHEAST = 272,
    NORTHWEST = 4097,
    SOUTHWEST = 4112
  }

}

}
