/*
 * Managed wrapper for a native event listener whose virtual methods can be overridden in C#.
 * Properties and methods forward to native code through a handle. The protected constructors
 * create the native object and then connect it: for each overridable method that the runtime type
 * redeclares, a delegate is built, and all nine are handed to native code, so native calls reach
 * the managed override through the private trampoline methods. Overridable methods apply the same
 * check in the other direction, choosing a native entry that does not dispatch back into managed
 * code when an override exists.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class EventListener : agx.Component {
  /// <summary>
  /// Handle to the native object as this type. HandleRef keeps this wrapper reachable for the
  /// length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to its own type. Passing false for ownership yields a wrapper
  /// that never deletes the native object.
  /// </summary>
  internal EventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.EventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(EventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventListener() {
    Dispose();
  }

  /// <summary>
  /// Runs at most one native delete. The ownership flag is cleared first and the handle zeroed, so
  /// a later call, such as one from the finalizer, only reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_EventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum EventType {
    UNDEFINED_TYPE,
    STEP_EVENT_LISTENER,
    CONTACT_EVENT_LISTENER,
    GUI_EVENT_LISTENER
  }

  /// <summary>
  /// When a subclass overrides setMask(int) and calls base.setMask, the explicit entry runs the
  /// native base version directly. Ordinary native dispatch would route back into the managed
  /// override and recurse.
  /// </summary>
  public virtual void setMask(int f) {
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      agxSDKDotNetPINVOKE.EventListener_setMaskSwigExplicitEventListener(swigCPtr, f);
    else
      agxSDKDotNetPINVOKE.EventListener_setMask(swigCPtr, f);
  }

  public int getMask() {
    int ret = agxSDKDotNetPINVOKE.EventListener_getMask(swigCPtr);
    return ret;
  }

  public void setEnable(bool enable) {
    agxSDKDotNetPINVOKE.EventListener_setEnable(swigCPtr, enable);
  }

  public bool isEnabled() {
    bool ret = agxSDKDotNetPINVOKE.EventListener_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the wrapper does not own the simulation, so disposing
  /// the wrapper leaves the native object alive.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.EventListener_getSimulation__SWIG_0(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  public virtual void addNotification() {
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      agxSDKDotNetPINVOKE.EventListener_addNotificationSwigExplicitEventListener(swigCPtr);
    else
      agxSDKDotNetPINVOKE.EventListener_addNotification(swigCPtr);
  }

  public virtual void removeNotification() {
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      agxSDKDotNetPINVOKE.EventListener_removeNotificationSwigExplicitEventListener(swigCPtr);
    else
      agxSDKDotNetPINVOKE.EventListener_removeNotification(swigCPtr);
  }

  public EventListener.EventType getType() {
    // The native integer maps to the enum's declaration order: 0 is UNDEFINED_TYPE, 1
    // STEP_EVENT_LISTENER, 2 CONTACT_EVENT_LISTENER and 3 GUI_EVENT_LISTENER.
    EventListener.EventType ret = (EventListener.EventType)agxSDKDotNetPINVOKE.EventListener_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which SwigDirectorConnect needs in order to
  /// register delegates with the new native object.
  /// </summary>
  protected EventListener(EventListener.EventType type) : this(agxSDKDotNetPINVOKE.new_EventListener__SWIG_0((int)type), true) {
    SwigDirectorConnect();
  }

  protected EventListener() : this(agxSDKDotNetPINVOKE.new_EventListener__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  protected void setSimulation(Simulation simulation) {
    agxSDKDotNetPINVOKE.EventListener_setSimulation(swigCPtr, Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// These protected properties read and write native member fields directly. Each access is
  /// therefore a native call, and nothing is cached on the managed side.
  /// </summary>
  protected EventListener.EventType m_type {
    set {
      agxSDKDotNetPINVOKE.EventListener_m_type_set(swigCPtr, (int)value);
    } 
    get {
      EventListener.EventType ret = (EventListener.EventType)agxSDKDotNetPINVOKE.EventListener_m_type_get(swigCPtr);
      return ret;
    } 
  }

  protected int m_mask {
    set {
      agxSDKDotNetPINVOKE.EventListener_m_mask_set(swigCPtr, value);
    } 
    get {
      int ret = agxSDKDotNetPINVOKE.EventListener_m_mask_get(swigCPtr);
      return ret;
    } 
  }

  protected bool m_enabled {
    set {
      agxSDKDotNetPINVOKE.EventListener_m_enabled_set(swigCPtr, value);
    } 
    get {
      bool ret = agxSDKDotNetPINVOKE.EventListener_m_enabled_get(swigCPtr);
      return ret;
    } 
  }

  protected uint m_priority {
    set {
      agxSDKDotNetPINVOKE.EventListener_m_priority_set(swigCPtr, value);
    } 
    get {
      uint ret = agxSDKDotNetPINVOKE.EventListener_m_priority_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The string crosses as UTF-8 bytes. A native error is left pending and rethrown here once the
  /// call returns.
  /// </summary>
  protected string m_name {
    set {
      agxSDKDotNetPINVOKE.EventListener_m_name_set(swigCPtr, agx.telvaVo.StringToUtf8Bytes(value));
      if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr tmp = agxSDKDotNetPINVOKE.EventListener_m_name_get(swigCPtr);
      if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
      string ret = agx.telvaVo.Utf8BytesToString(tmp);
      return ret;
    } 
  }

  /// <summary>
  /// Delegate N matches swigMethodTypesN and the Nth delegate argument to
  /// EventListener_director_connect.
  /// </summary>
  public delegate void SwigDelegateEventListener_0();
  public delegate void SwigDelegateEventListener_1(IntPtr context);
  public delegate void SwigDelegateEventListener_2();
  public delegate void SwigDelegateEventListener_3(IntPtr arg0, bool assignContext);
  public delegate void SwigDelegateEventListener_4(IntPtr arg0);
  public delegate void SwigDelegateEventListener_5(IntPtr arg0);
  public delegate void SwigDelegateEventListener_6(int f);
  public delegate void SwigDelegateEventListener_7();
  public delegate void SwigDelegateEventListener_8();

  /// <summary>
  /// These fields keep each delegate reachable for as long as this wrapper lives. Native code holds
  /// only a function pointer, which the garbage collector cannot see.
  /// </summary>
  private SwigDelegateEventListener_0 swigDelegate0;
  private SwigDelegateEventListener_1 swigDelegate1;
  private SwigDelegateEventListener_2 swigDelegate2;
  private SwigDelegateEventListener_3 swigDelegate3;
  private SwigDelegateEventListener_4 swigDelegate4;
  private SwigDelegateEventListener_5 swigDelegate5;
  private SwigDelegateEventListener_6 swigDelegate6;
  private SwigDelegateEventListener_7 swigDelegate7;
  private SwigDelegateEventListener_8 swigDelegate8;

  /// <summary>
  /// Fields for methods the subclass does not override stay null and are still passed in their
  /// fixed positions. For example, a subclass that overrides only addNotification() sets
  /// swigDelegate7, and the other eight stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEventListener_0(SwigDirectorprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEventListener_1(SwigDirectorsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEventListener_2(SwigDirectorrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEventListener_3(SwigDirectoraddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateEventListener_4(SwigDirectoraddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateEventListener_5(SwigDirectorremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateEventListener_6(SwigDirectorsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateEventListener_7(SwigDirectoraddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateEventListener_8(SwigDirectorremoveNotification);
    agxSDKDotNetPINVOKE.EventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Looks up the exact signature on the runtime type, including non-public instance methods.
  /// IsSubclassOf is false for EventListener itself and for its bases, so only a redeclaration in a
  /// derived class counts as an override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorprintSubtree() {
    printSubtree();
  }

  /// <summary>
  /// Raw native pointers are wrapped without ownership, so the override can use them without
  /// deleting the native object. A zero pointer becomes null.
  /// </summary>
  private void SwigDirectorsetContext(IntPtr context) {
    setContext((context == IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorrebind() {
    rebind();
  }

  private void SwigDirectoraddObject__SWIG_0(IntPtr arg0, bool assignContext) {
    addObject((arg0 == IntPtr.Zero) ? null : new agx.agxObject(arg0, false), assignContext);
  }

  private void SwigDirectoraddObject__SWIG_1(IntPtr arg0) {
    addObject((arg0 == IntPtr.Zero) ? null : new agx.agxObject(arg0, false));
  }

  private void SwigDirectorremoveObject__SWIG_0(IntPtr arg0) {
    removeObject((arg0 == IntPtr.Zero) ? null : new agx.agxObject(arg0, false));
  }

  private void SwigDirectorsetMask(int f) {
    setMask(f);
  }

  private void SwigDirectoraddNotification() {
    addNotification();
  }

  private void SwigDirectorremoveNotification() {
    removeNotification();
  }

  /// <summary>
  /// Parameter lists for the reflection lookup; an empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  /// <summary>
  /// This and swigMethodTypes4 tell the two addObject overloads apart: (agxObject, bool) versus
  /// (agxObject).
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(agx.agxObject), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
}

}
