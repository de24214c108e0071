/*
 * Wraps a native sensor manager behind a handle and forwards each call through
 * agxSensorSWIGPINVOKE. A wrapper comes either from the public constructor, which marks the native
 * memory as owned, or from instance(), which wraps a non-owned pointer and returns null for a zero
 * pointer. Dispose zeroes the handle, but throws instead while ownership is held.
 */
namespace agxSensor {

using System;
using System.Runtime.InteropServices;

public class SensorManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SensorManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SensorManager obj) {
    // A null wrapper yields a zero handle, so callers can pass null through to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the throw, so a second Dispose call skips the throw and
          // zeroes the handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SensorManager() : this(agxSensorSWIGPINVOKE.new_SensorManager(), true) {
  }

  public virtual void shutdown() {
    agxSensorSWIGPINVOKE.SensorManager_shutdown(swigCPtr);
  }

  public bool init(long mWin) {
    bool ret = agxSensorSWIGPINVOKE.SensorManager_init(swigCPtr, mWin);
    return ret;
  }

  public SWIGTYPE_p_OIS__InputManager getInputManager() {
    IntPtr cPtr = agxSensorSWIGPINVOKE.SensorManager_getInputManager(swigCPtr);
    // The wrapper is marked as not owning the native input manager.
    SWIGTYPE_p_OIS__InputManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OIS__InputManager(cPtr, false);
    return ret;
  }

  public static SensorManager instance() {
    IntPtr cPtr = agxSensorSWIGPINVOKE.SensorManager_instance();
    SensorManager ret = (cPtr == IntPtr.Zero) ? null : new SensorManager(cPtr, false);
    return ret;
  }

  public static bool hasShutdown() {
    bool ret = agxSensorSWIGPINVOKE.SensorManager_hasShutdown();
    return ret;
  }

}

}
