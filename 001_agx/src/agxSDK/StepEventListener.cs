/*
 * Wraps a native step listener with four overridable hooks, preCollide, pre, post and last, each
 * taking a double. It repeats the base class's mechanism with thirteen methods instead of nine.
 * The public constructors create the native object and connect delegates for whatever the runtime
 * type overrides. setMask and the four hooks pick between a plain and an explicit native entry,
 * depending on whether a subclass overrides them. The mask combines ActivationMask flags and is
 * passed as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class StepEventListener : EventListener {
  /// <summary>
  /// Separate from the base class's handle: this one holds the pointer as this type, while the base
  /// holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Used by the public constructors and by subclass wrappers such as ActionManager. It does not
  /// connect delegates itself.
  /// </summary>
  internal StepEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.StepEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepEventListener() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object through this type's delete entry. EventListener.Dispose then finds
  /// the shared ownership flag already cleared and skips its own delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_StepEventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The flags combine with bitwise OR. DEFAULT is 0x02|0x04 = 0x06 and ALL is 0x0F = 15. For
  /// example, (int)(PRE_STEP | LAST_STEP) gives 0x0A for the int mask parameters.
  /// </summary>
  public enum ActivationMask {
    STEP_NONE = 0,
    PRE_COLLIDE = 0x01,
    PRE_STEP = 0x02,
    POST_STEP = 0x04,
    LAST_STEP = 0x08,
    DEFAULT = PRE_STEP | POST_STEP,
    ALL = PRE_COLLIDE | PRE_STEP | POST_STEP | LAST_STEP
  }

  /// <summary>
  /// Private members are not inherited, so this calls StepEventListener's own SwigDirectorConnect
  /// with its thirteen slots. EventListener's version never runs for these objects.
  /// </summary>
  public StepEventListener(int mask) : this(agxSDKDotNetPINVOKE.new_StepEventListener__SWIG_0(mask), true) {
    SwigDirectorConnect();
  }

  public StepEventListener() : this(agxSDKDotNetPINVOKE.new_StepEventListener__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The check here uses this class's private SwigDerivedClassHasMethod, which looks for overrides
  /// below StepEventListener. This method itself does not count, so a plain StepEventListener takes
  /// the non-explicit entry.
  /// </summary>
  public override void setMask(int mask) {
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      agxSDKDotNetPINVOKE.StepEventListener_setMaskSwigExplicitStepEventListener(swigCPtr, mask);
    else
      agxSDKDotNetPINVOKE.StepEventListener_setMask(swigCPtr, mask);
  }

  /// <summary>
  /// Same rule as setMask: when a subclass override calls base.preCollide, it gets the explicit
  /// native entry, which avoids a call back into the override.
  /// </summary>
  public virtual void preCollide(double arg0) {
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9))
      agxSDKDotNetPINVOKE.StepEventListener_preCollideSwigExplicitStepEventListener(swigCPtr, arg0);
    else
      agxSDKDotNetPINVOKE.StepEventListener_preCollide(swigCPtr, arg0);
  }

  /// <summary>
  /// ActionManager overrides this method and skips the override check.
  /// </summary>
  public virtual void pre(double arg0) {
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10))
      agxSDKDotNetPINVOKE.StepEventListener_preSwigExplicitStepEventListener(swigCPtr, arg0);
    else
      agxSDKDotNetPINVOKE.StepEventListener_pre(swigCPtr, arg0);
  }

  public virtual void post(double arg0) {
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11))
      agxSDKDotNetPINVOKE.StepEventListener_postSwigExplicitStepEventListener(swigCPtr, arg0);
    else
      agxSDKDotNetPINVOKE.StepEventListener_post(swigCPtr, arg0);
  }

  public virtual void last(double arg0) {
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12))
      agxSDKDotNetPINVOKE.StepEventListener_lastSwigExplicitStepEventListener(swigCPtr, arg0);
    else
      agxSDKDotNetPINVOKE.StepEventListener_last(swigCPtr, arg0);
  }

  /// <summary>
  /// Delegates 0 to 8 mirror EventListener's list, and 9 to 12 add the step hooks. Each matches
  /// swigMethodTypesN and the same position in StepEventListener_director_connect.
  /// </summary>
  public delegate void SwigDelegateStepEventListener_0();
  public delegate void SwigDelegateStepEventListener_1(IntPtr context);
  public delegate void SwigDelegateStepEventListener_2();
  public delegate void SwigDelegateStepEventListener_3(IntPtr arg0, bool assignContext);
  public delegate void SwigDelegateStepEventListener_4(IntPtr arg0);
  public delegate void SwigDelegateStepEventListener_5(IntPtr arg0);
  public delegate void SwigDelegateStepEventListener_6(int mask);
  public delegate void SwigDelegateStepEventListener_7();
  public delegate void SwigDelegateStepEventListener_8();
  public delegate void SwigDelegateStepEventListener_9(double arg0);
  public delegate void SwigDelegateStepEventListener_10(double arg0);
  public delegate void SwigDelegateStepEventListener_11(double arg0);
  public delegate void SwigDelegateStepEventListener_12(double arg0);

  private SwigDelegateStepEventListener_0 swigDelegate0;
  private SwigDelegateStepEventListener_1 swigDelegate1;
  private SwigDelegateStepEventListener_2 swigDelegate2;
  private SwigDelegateStepEventListener_3 swigDelegate3;
  private SwigDelegateStepEventListener_4 swigDelegate4;
  private SwigDelegateStepEventListener_5 swigDelegate5;
  private SwigDelegateStepEventListener_6 swigDelegate6;
  private SwigDelegateStepEventListener_7 swigDelegate7;
  private SwigDelegateStepEventListener_8 swigDelegate8;
  private SwigDelegateStepEventListener_9 swigDelegate9;
  private SwigDelegateStepEventListener_10 swigDelegate10;
  private SwigDelegateStepEventListener_11 swigDelegate11;
  private SwigDelegateStepEventListener_12 swigDelegate12;

  /// <summary>
  /// A slot is filled only if the runtime type redeclares that method; unmatched slots pass null.
  /// For example, a subclass overriding pre(double) and post(double) sets swigDelegate10 and
  /// swigDelegate11, and the other eleven stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateStepEventListener_0(SwigDirectorprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateStepEventListener_1(SwigDirectorsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateStepEventListener_2(SwigDirectorrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateStepEventListener_3(SwigDirectoraddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateStepEventListener_4(SwigDirectoraddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateStepEventListener_5(SwigDirectorremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateStepEventListener_6(SwigDirectorsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateStepEventListener_7(SwigDirectoraddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateStepEventListener_8(SwigDirectorremoveNotification);
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateStepEventListener_9(SwigDirectorpreCollide);
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateStepEventListener_10(SwigDirectorpre);
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateStepEventListener_11(SwigDirectorpost);
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateStepEventListener_12(SwigDirectorlast);
    agxSDKDotNetPINVOKE.StepEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Same lookup as EventListener's, but tested against StepEventListener: a method declared on
  /// StepEventListener, EventListener or higher counts as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(StepEventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorprintSubtree() {
    printSubtree();
  }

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

  private void SwigDirectorsetMask(int mask) {
    setMask(mask);
  }

  private void SwigDirectoraddNotification() {
    addNotification();
  }

  private void SwigDirectorremoveNotification() {
    removeNotification();
  }

  /// <summary>
  /// Reached from native code through swigDelegate9. Virtual dispatch in preCollide then runs the
  /// subclass override.
  /// </summary>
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

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(agx.agxObject), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  /// <summary>
  /// The four step hooks share an identical single-double signature, so the method name passed
  /// alongside each array is what tells them apart.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(double) };
}

}
