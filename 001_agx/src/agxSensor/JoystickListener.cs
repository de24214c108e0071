/*
 * Wraps a native joystick listener whose four input callbacks can be overridden in managed
 * subclasses. Both constructors create and own the native listener, optionally with an initial
 * callback mask, and then register delegates only for the methods the runtime subclass overrides.
 * When native code calls back, the private SwigDirector methods wrap the raw state pointer in a
 * non-owning JoystickState and dispatch to the managed override. Each public virtual method reruns
 * the override check on every call to choose between two native entry points. getManager returns
 * the listener's manager as a non-owning wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

using System;
using System.Runtime.InteropServices;

public class JoystickListener : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type. cMemoryOwn controls whether Dispose
  /// deletes the native listener.
  /// </summary>
  internal JoystickListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSensorSWIGPINVOKE.JoystickListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null listener maps to a zero handle, which JoystickManager.add and remove then pass on to
  /// native code.
  /// </summary>
  internal static HandleRef getCPtr(JoystickListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickListener() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed, so the finalizer or
  /// a second call does nothing more.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSensorSWIGPINVOKE.delete_JoystickListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public JoystickListener() : this(agxSensorSWIGPINVOKE.new_JoystickListener__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The mask is passed straight to native code at creation. CallbackMask supplies its bit values.
  /// </summary>
  public JoystickListener(int mask) : this(agxSensorSWIGPINVOKE.new_JoystickListener__SWIG_1(mask), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The reflection lookup runs on every call. If a subclass overrides buttonChanged, the Explicit
  /// native entry point is used, otherwise the ordinary one. Any pending native exception is
  /// rethrown after the call.
  /// </summary>
  public virtual bool buttonChanged(JoystickState arg0, int arg1, bool arg2) {
    bool ret = (SwigDerivedClassHasMethod("buttonChanged", swigMethodTypes0)) ? agxSensorSWIGPINVOKE.JoystickListener_buttonChangedSwigExplicitJoystickListener(swigCPtr, JoystickState.getCPtr(arg0), arg1, arg2) : agxSensorSWIGPINVOKE.JoystickListener_buttonChanged(swigCPtr, JoystickState.getCPtr(arg0), arg1, arg2);
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool axisUpdate(JoystickState arg0, int arg1) {
    bool ret = (SwigDerivedClassHasMethod("axisUpdate", swigMethodTypes1)) ? agxSensorSWIGPINVOKE.JoystickListener_axisUpdateSwigExplicitJoystickListener(swigCPtr, JoystickState.getCPtr(arg0), arg1) : agxSensorSWIGPINVOKE.JoystickListener_axisUpdate(swigCPtr, JoystickState.getCPtr(arg0), arg1);
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool povMoved(JoystickState arg0, int arg1) {
    bool ret = (SwigDerivedClassHasMethod("povMoved", swigMethodTypes2)) ? agxSensorSWIGPINVOKE.JoystickListener_povMovedSwigExplicitJoystickListener(swigCPtr, JoystickState.getCPtr(arg0), arg1) : agxSensorSWIGPINVOKE.JoystickListener_povMoved(swigCPtr, JoystickState.getCPtr(arg0), arg1);
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool sliderMoved(JoystickState arg0, int arg1) {
    bool ret = (SwigDerivedClassHasMethod("sliderMoved", swigMethodTypes3)) ? agxSensorSWIGPINVOKE.JoystickListener_sliderMovedSwigExplicitJoystickListener(swigCPtr, JoystickState.getCPtr(arg0), arg1) : agxSensorSWIGPINVOKE.JoystickListener_sliderMoved(swigCPtr, JoystickState.getCPtr(arg0), arg1);
    if (agxSensorSWIGPINVOKE.SWIGPendingException.Pending) throw agxSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addNotification() {
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes4)) agxSensorSWIGPINVOKE.JoystickListener_addNotificationSwigExplicitJoystickListener(swigCPtr); else agxSensorSWIGPINVOKE.JoystickListener_addNotification(swigCPtr);
  }

  public virtual void removeNotification() {
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes5)) agxSensorSWIGPINVOKE.JoystickListener_removeNotificationSwigExplicitJoystickListener(swigCPtr); else agxSensorSWIGPINVOKE.JoystickListener_removeNotification(swigCPtr);
  }

  /// <summary>
  /// setMask and getMask pass the integer straight through to native code. Combine CallbackMask
  /// values with bitwise OR.
  /// </summary>
  public void setMask(int mask) {
    agxSensorSWIGPINVOKE.JoystickListener_setMask(swigCPtr, mask);
  }

  public int getMask() {
    int ret = agxSensorSWIGPINVOKE.JoystickListener_getMask(swigCPtr);
    return ret;
  }

  protected JoystickManager getManager() {
    IntPtr cPtr = agxSensorSWIGPINVOKE.JoystickListener_getManager__SWIG_0(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper is created with ownership false, so
    // disposing it leaves the native manager in place.
    JoystickManager ret = (cPtr == IntPtr.Zero) ? null : new JoystickManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Delegate signatures match the native callback slots, with the state passed as a raw IntPtr.
  /// </summary>
  public delegate bool SwigDelegateJoystickListener_0(IntPtr arg0, int arg1, bool arg2);
  public delegate bool SwigDelegateJoystickListener_1(IntPtr arg0, int arg1);
  public delegate bool SwigDelegateJoystickListener_2(IntPtr arg0, int arg1);
  public delegate bool SwigDelegateJoystickListener_3(IntPtr arg0, int arg1);
  public delegate void SwigDelegateJoystickListener_4();
  public delegate void SwigDelegateJoystickListener_5();

  /// <summary>
  /// These fields keep the delegates referenced so they are not garbage collected while native code
  /// holds their function pointers. Each stays null unless the subclass overrides the method.
  /// </summary>
  private SwigDelegateJoystickListener_0 swigDelegate0;
  private SwigDelegateJoystickListener_1 swigDelegate1;
  private SwigDelegateJoystickListener_2 swigDelegate2;
  private SwigDelegateJoystickListener_3 swigDelegate3;
  private SwigDelegateJoystickListener_4 swigDelegate4;
  private SwigDelegateJoystickListener_5 swigDelegate5;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("buttonChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateJoystickListener_0(SwigDirectorbuttonChanged);
    if (SwigDerivedClassHasMethod("axisUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateJoystickListener_1(SwigDirectoraxisUpdate);
    if (SwigDerivedClassHasMethod("povMoved", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateJoystickListener_2(SwigDirectorpovMoved);
    if (SwigDerivedClassHasMethod("sliderMoved", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateJoystickListener_3(SwigDirectorsliderMoved);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateJoystickListener_4(SwigDirectoraddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateJoystickListener_5(SwigDirectorremoveNotification);
    // All six slots are always passed in order. A null slot means that method is not overridden.
    agxSensorSWIGPINVOKE.JoystickListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// True only when the method with these exact parameter types is declared in a strict subclass of
  /// JoystickListener. The base class's own declaration gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(JoystickListener));
    return hasDerivedMethod;
  }

  private bool SwigDirectorbuttonChanged(IntPtr arg0, int arg1, bool arg2) {
    // The native state is wrapped with ownership false, because it belongs to the caller.
    return buttonChanged(new JoystickState(arg0, false), arg1, arg2);
  }

  private bool SwigDirectoraxisUpdate(IntPtr arg0, int arg1) {
    return axisUpdate(new JoystickState(arg0, false), arg1);
  }

  private bool SwigDirectorpovMoved(IntPtr arg0, int arg1) {
    return povMoved(new JoystickState(arg0, false), arg1);
  }

  private bool SwigDirectorsliderMoved(IntPtr arg0, int arg1) {
    return sliderMoved(new JoystickState(arg0, false), arg1);
  }

  private void SwigDirectoraddNotification() {
    addNotification();
  }

  private void SwigDirectorremoveNotification() {
    removeNotification();
  }

  /// <summary>
  /// These arrays are numbered to match the delegates and the names checked in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(JoystickState), typeof(int), typeof(bool)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(JoystickState), typeof(int)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(JoystickState), typeof(int)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(JoystickState), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};

  /// <summary>
  /// Bit flags for the listener mask. ALL (0x0F) is the OR of the four single bits; for example,
  /// BUTTON | POV gives 0x05.
  /// </summary>
  public enum CallbackMask {
    BUTTON = 0x01,
    AXIS = 0x02,
    POV = 0x04,
    SLIDER = 0x08,
    ALL = 0x0F
  }
}

}
