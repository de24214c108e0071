/*
 * Wraps a native joystick object as a step event listener and forwards each call to it through a
 * native handle. The public constructor creates and owns the native object, then wires up director
 * callbacks. Reflection finds which virtual methods the runtime subclass overrides, and only those
 * get delegates the native side can invoke. The button, axis, POV and slider methods take a state
 * wrapper and return a bool. Dispose deletes an owned native object once and then hands off to the
 * base class.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

using System;
using System.Runtime.InteropServices;

public class Joystick : agxSDK.StepEventListener {
  /// <summary>
  /// Handle to the native Joystick that every native call in this class goes through. Dispose
  /// resets it to zero, and HandleRef keeps this wrapper reachable while a call is in progress.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type, while this class keeps the original
  /// pointer. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  internal Joystick(IntPtr cPtr, bool cMemoryOwn) : base(agxSensorDotNetPINVOKE.Joystick_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call passes a null pointer
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(Joystick obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This finalizer does nothing after an explicit Dispose: the handle is already zero and
  /// finalization has been suppressed.
  /// </summary>
  ~Joystick() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops two Dispose calls at once, for example from user code and from cleanup, from
    // both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          agxSensorDotNetPINVOKE.delete_Joystick(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the object, so no later call
        // reuses a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native Joystick owned by this wrapper. SwigDirectorConnect must run after the
  /// chained constructor has set swigCPtr, because it passes that handle to native code.
  /// </summary>
  public Joystick() : this(agxSensorDotNetPINVOKE.new_Joystick(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Forwards to the native implementation with the state's raw pointer. If the native side
  /// recorded an exception during the call, it is rethrown here before the result is returned.
  /// </summary>
  public virtual bool buttonChanged(SWIGTYPE_p_agxSensor__Joystick__State arg, int button, bool down) {
    bool ret = agxSensorDotNetPINVOKE.Joystick_buttonChanged(swigCPtr, SWIGTYPE_p_agxSensor__Joystick__State.getCPtr(arg), button, down);
    if (agxSensorDotNetPINVOKE.SWIGPendingException.Pending) throw agxSensorDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool axisMoved(SWIGTYPE_p_agxSensor__Joystick__State arg, int axis) {
    bool ret = agxSensorDotNetPINVOKE.Joystick_axisMoved(swigCPtr, SWIGTYPE_p_agxSensor__Joystick__State.getCPtr(arg), axis);
    if (agxSensorDotNetPINVOKE.SWIGPendingException.Pending) throw agxSensorDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool povMoved(SWIGTYPE_p_agxSensor__Joystick__State arg, int pov) {
    bool ret = agxSensorDotNetPINVOKE.Joystick_povMoved(swigCPtr, SWIGTYPE_p_agxSensor__Joystick__State.getCPtr(arg), pov);
    if (agxSensorDotNetPINVOKE.SWIGPendingException.Pending) throw agxSensorDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool sliderMoved(SWIGTYPE_p_agxSensor__Joystick__State arg, int index) {
    bool ret = agxSensorDotNetPINVOKE.Joystick_sliderMoved(swigCPtr, SWIGTYPE_p_agxSensor__Joystick__State.getCPtr(arg), index);
    if (agxSensorDotNetPINVOKE.SWIGPendingException.Pending) throw agxSensorDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the callback methods, this call and normalize do not check for a pending native
  /// exception.
  /// </summary>
  public bool init() {
    bool ret = agxSensorDotNetPINVOKE.Joystick_init(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes a raw integer axis reading to native code and returns its double conversion.
  /// </summary>
  public double normalize(int axisValue) {
    double ret = agxSensorDotNetPINVOKE.Joystick_normalize(swigCPtr, axisValue);
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points: the Explicit one when the runtime subclass overrides
  /// this method, otherwise the ordinary one. The same pattern is used in removeNotification and
  /// pre.
  /// </summary>
  protected virtual void addNotification() {
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7)) agxSensorDotNetPINVOKE.Joystick_addNotificationSwigExplicitJoystick(swigCPtr); else agxSensorDotNetPINVOKE.Joystick_addNotification(swigCPtr);
  }

  protected virtual void removeNotification() {
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8)) agxSensorDotNetPINVOKE.Joystick_removeNotificationSwigExplicitJoystick(swigCPtr); else agxSensorDotNetPINVOKE.Joystick_removeNotification(swigCPtr);
  }

  protected virtual void pre(double arg0) {
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10)) agxSensorDotNetPINVOKE.Joystick_preSwigExplicitJoystick(swigCPtr, arg0); else agxSensorDotNetPINVOKE.Joystick_pre(swigCPtr, arg0);
  }

  /// <summary>
  /// Each delegate signature matches one native callback slot. Object and state arguments arrive as
  /// raw IntPtr values, and the private SwigDirector methods wrap them.
  /// </summary>
  public delegate void SwigDelegateJoystick_0();
  public delegate void SwigDelegateJoystick_1(IntPtr context);
  public delegate void SwigDelegateJoystick_2();
  public delegate void SwigDelegateJoystick_3(IntPtr arg0, bool assignContext);
  public delegate void SwigDelegateJoystick_4(IntPtr arg0);
  public delegate void SwigDelegateJoystick_5(IntPtr arg0);
  public delegate void SwigDelegateJoystick_6(int mask);
  public delegate void SwigDelegateJoystick_7();
  public delegate void SwigDelegateJoystick_8();
  public delegate void SwigDelegateJoystick_9(double arg0);
  public delegate void SwigDelegateJoystick_10(double arg0);
  public delegate void SwigDelegateJoystick_11(double arg0);
  public delegate void SwigDelegateJoystick_12(double arg0);
  public delegate bool SwigDelegateJoystick_13(IntPtr arg, int button, bool down);
  public delegate bool SwigDelegateJoystick_14(IntPtr arg, int axis);
  public delegate bool SwigDelegateJoystick_15(IntPtr arg, int pov);
  public delegate bool SwigDelegateJoystick_16(IntPtr arg, int index);

  /// <summary>
  /// These fields keep each delegate referenced for as long as this wrapper lives. Native code
  /// holds only function pointers, and an unreferenced delegate could be garbage collected. A field
  /// stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateJoystick_0 swigDelegate0;
  private SwigDelegateJoystick_1 swigDelegate1;
  private SwigDelegateJoystick_2 swigDelegate2;
  private SwigDelegateJoystick_3 swigDelegate3;
  private SwigDelegateJoystick_4 swigDelegate4;
  private SwigDelegateJoystick_5 swigDelegate5;
  private SwigDelegateJoystick_6 swigDelegate6;
  private SwigDelegateJoystick_7 swigDelegate7;
  private SwigDelegateJoystick_8 swigDelegate8;
  private SwigDelegateJoystick_9 swigDelegate9;
  private SwigDelegateJoystick_10 swigDelegate10;
  private SwigDelegateJoystick_11 swigDelegate11;
  private SwigDelegateJoystick_12 swigDelegate12;
  private SwigDelegateJoystick_13 swigDelegate13;
  private SwigDelegateJoystick_14 swigDelegate14;
  private SwigDelegateJoystick_15 swigDelegate15;
  private SwigDelegateJoystick_16 swigDelegate16;

  /// <summary>
  /// Each check pairs a method name with the matching swigMethodTypes array, so overloads are told
  /// apart. For example, the two addObject overloads use arrays 3 and 4 and fill delegates 3 and 4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateJoystick_0(SwigDirectorprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateJoystick_1(SwigDirectorsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateJoystick_2(SwigDirectorrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateJoystick_3(SwigDirectoraddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateJoystick_4(SwigDirectoraddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateJoystick_5(SwigDirectorremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateJoystick_6(SwigDirectorsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateJoystick_7(SwigDirectoraddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateJoystick_8(SwigDirectorremoveNotification);
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateJoystick_9(SwigDirectorpreCollide);
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateJoystick_10(SwigDirectorpre);
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateJoystick_11(SwigDirectorpost);
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateJoystick_12(SwigDirectorlast);
    if (SwigDerivedClassHasMethod("buttonChanged", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateJoystick_13(SwigDirectorbuttonChanged);
    if (SwigDerivedClassHasMethod("axisMoved", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateJoystick_14(SwigDirectoraxisMoved);
    if (SwigDerivedClassHasMethod("povMoved", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateJoystick_15(SwigDirectorpovMoved);
    if (SwigDerivedClassHasMethod("sliderMoved", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateJoystick_16(SwigDirectorsliderMoved);
    // All 17 delegates are passed in a fixed order that matches the native slots, with null in
    // every slot for a method the subclass does not override.
    agxSensorDotNetPINVOKE.Joystick_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly these parameter types on the runtime
  /// type. A plain Joystick gets false, and so does a subclass that does not override the method,
  /// because the declaring type is then Joystick or one of its ancestors.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for Joystick itself, so only a declaration in a strictly derived class
    // counts as an override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Joystick));
    return hasDerivedMethod;
  }

  private void SwigDirectorprintSubtree() {
    printSubtree();
  }

  private void SwigDirectorsetContext(IntPtr context) {
    // A zero pointer becomes null. Otherwise the object is wrapped with ownership false, because
    // the native caller still owns it.
    setContext((context == IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorrebind() {
    rebind();
  }

  private void SwigDirectoraddObject__SWIG_0(IntPtr arg0, bool assignContext) {
    // Chooses the addObject overload by argument count, matching SwigDelegateJoystick_3.
    addObject((arg0 == IntPtr.Zero) ? null : new agx.agxObject(arg0, false), assignContext);
  }

  private void SwigDirectoraddObject__SWIG_1(IntPtr arg0) {
    addObject((arg0 == IntPtr.Zero) ? null : new agx.agxObject(arg0, false));
  }

  private void SwigDirectorremoveObject__SWIG_0(IntPtr arg0) {
    removeObject((arg0 == IntPtr.Zero) ? null : new agx.agxObject(arg0, false));
  }

  private void SwigDirectorsetMask(int mask) {
    setMask(mask);
  }

  private void SwigDirectoraddNotification() {
    addNotification();
  }

  private void SwigDirectorremoveNotification() {
    removeNotification();
  }

  private void SwigDirectorpreCollide(double arg0) {
    preCollide(arg0);
  }

  private void SwigDirectorpre(double arg0) {
    pre(arg0);
  }

  private void SwigDirectorpost(double arg0) {
    post(arg0);
  }

  private void SwigDirectorlast(double arg0) {
    last(arg0);
  }

  private bool SwigDirectorbuttonChanged(IntPtr arg, int button, bool down) {
    // The state pointer is wrapped with ownership false for the duration of the managed override.
    return buttonChanged(new SWIGTYPE_p_agxSensor__Joystick__State(arg, false), button, down);
  }

  private bool SwigDirectoraxisMoved(IntPtr arg, int axis) {
    return axisMoved(new SWIGTYPE_p_agxSensor__Joystick__State(arg, false), axis);
  }

  private bool SwigDirectorpovMoved(IntPtr arg, int pov) {
    return povMoved(new SWIGTYPE_p_agxSensor__Joystick__State(arg, false), pov);
  }

  private bool SwigDirectorsliderMoved(IntPtr arg, int index) {
    return sliderMoved(new SWIGTYPE_p_agxSensor__Joystick__State(arg, false), index);
  }

  /// <summary>
  /// The arrays are numbered to match the delegates and the names in SwigDirectorConnect. GetMethod
  /// needs exact parameter types to pick the right overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(agx.agxObject)};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(agx.agxObject), typeof(bool)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(agx.agxObject)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(agx.agxObject)};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(int)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(double)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(double)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(double)};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(double)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(SWIGTYPE_p_agxSensor__Joystick__State), typeof(int), typeof(bool)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(SWIGTYPE_p_agxSensor__Joystick__State), typeof(int)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(SWIGTYPE_p_agxSensor__Joystick__State), typeof(int)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(SWIGTYPE_p_agxSensor__Joystick__State), typeof(int)};
}

}
