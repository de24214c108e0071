using System;
using System.Runtime.InteropServices;

namespace agxSensor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Polls the device and forwards state changes to the listeners it holds. Unlike Joystick and
/// JoystickListener, it connects no director.
/// </summary>
public class JoystickManager : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  internal JoystickManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSensorDotNetPINVOKE.JoystickManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(JoystickManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSensorDotNetPINVOKE.delete_JoystickManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public JoystickManager(int hwnd) : this(agxSensorDotNetPINVOKE.new_JoystickManager(hwnd), true) {
  }

  public bool add(JoystickListener listener) {
    // A null listener is passed as a zero handle; getCPtr maps null that way.
    bool ret = agxSensorDotNetPINVOKE.JoystickManager_add(swigCPtr, JoystickListener.getCPtr(listener));
    return ret;
  }

  public bool remove(JoystickListener listener) {
    bool ret = agxSensorDotNetPINVOKE.JoystickManager_remove(swigCPtr, JoystickListener.getCPtr(listener));
    return ret;
  }

  public bool valid() {
    bool ret = agxSensorDotNetPINVOKE.JoystickManager_valid(swigCPtr);
    return ret;
  }

  public bool inSimulation() {
    bool ret = agxSensorDotNetPINVOKE.JoystickManager_inSimulation(swigCPtr);
    return ret;
  }

  public JoystickState getState() {
    // The returned wrapper owns its native state (cMemoryOwn is true), so disposing it frees that
    // state.
    JoystickState ret = new JoystickState(agxSensorDotNetPINVOKE.JoystickManager_getState(swigCPtr), true);
    return ret;
  }

  public double normalize(int axisValue) {
    double ret = agxSensorDotNetPINVOKE.JoystickManager_normalize(swigCPtr, axisValue);
    return ret;
  }

  public virtual void buttonCallback(JoystickState state, int button, bool down) {
    agxSensorDotNetPINVOKE.JoystickManager_buttonCallback(swigCPtr, JoystickState.getCPtr(state), button, down);
    // A native error is stored as pending and rethrown here after the call.
    if (agxSensorDotNetPINVOKE.SWIGPendingException.Pending) throw agxSensorDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void povCallback(JoystickState state, int pov) {
    agxSensorDotNetPINVOKE.JoystickManager_povCallback(swigCPtr, JoystickState.getCPtr(state), pov);
    if (agxSensorDotNetPINVOKE.SWIGPendingException.Pending) throw agxSensorDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
