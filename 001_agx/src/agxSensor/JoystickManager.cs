/*
 * Wraps a native joystick manager created from an integer window handle. It registers
 * JoystickListener objects, reports a current JoystickState and normalizes axis readings, all by
 * forwarding to native code through its handle. Dispose deletes an owned native manager once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

using System;
using System.Runtime.InteropServices;

public class JoystickManager : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  internal JoystickManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSensorSWIGPINVOKE.JoystickManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(JoystickManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickManager() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed, so repeated calls or
  /// the finalizer are harmless.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSensorSWIGPINVOKE.delete_JoystickManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns the native manager for the given window handle. No director callbacks are
  /// connected here.
  /// </summary>
  public JoystickManager(int hwnd) : this(agxSensorSWIGPINVOKE.new_JoystickManager(hwnd), true) {
  }

  /// <summary>
  /// add and remove return the native result. A null listener reaches native code as a zero handle.
  /// </summary>
  public bool add(JoystickListener listener) {
    bool ret = agxSensorSWIGPINVOKE.JoystickManager_add(swigCPtr, JoystickListener.getCPtr(listener));
    return ret;
  }

  public bool remove(JoystickListener listener) {
    bool ret = agxSensorSWIGPINVOKE.JoystickManager_remove(swigCPtr, JoystickListener.getCPtr(listener));
    return ret;
  }

  public bool valid() {
    bool ret = agxSensorSWIGPINVOKE.JoystickManager_valid(swigCPtr);
    return ret;
  }

  public bool inSimulation() {
    bool ret = agxSensorSWIGPINVOKE.JoystickManager_inSimulation(swigCPtr);
    return ret;
  }

  public JoystickState getState() {
    // Wraps the returned state with ownership true, unlike the false used for states passed to
    // listener callbacks.
    JoystickState ret = new JoystickState(agxSensorSWIGPINVOKE.JoystickManager_getState(swigCPtr), true);
    return ret;
  }

  public double normalize(int axisValue) {
    double ret = agxSensorSWIGPINVOKE.JoystickManager_normalize(swigCPtr, axisValue);
    return ret;
  }

  /// <summary>
  /// Any exception recorded by native code during the callback is rethrown here.
  /// </summary>
  public virtual void buttonCallback(JoystickState state, int button, bool down) {
    agxSensorSWIGPINVOKE.JoystickManager_buttonCallback(swigCPtr, JoystickState.getCPtr(state), button, down);
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void povCallback(JoystickState state, int pov) {
    agxSensorSWIGPINVOKE.JoystickManager_povCallback(swigCPtr, JoystickState.getCPtr(state), pov);
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
