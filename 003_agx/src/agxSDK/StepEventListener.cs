/*
 * Wraps a native step listener and lets managed subclasses override its callbacks. When the mask
 * or default constructor runs, SwigDirectorConnect uses reflection to find which of thirteen
 * methods a subclass overrides. It builds a delegate for each such method and hands them to native
 * code, so native calls to those callbacks come back to the managed overrides. In the other
 * direction, the public virtual methods choose between the native virtual entry and an explicit
 * base entry, depending on whether a subclass overrides the method. The activation mask selects
 * the step phases the listener takes part in.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class StepEventListener : EventListener {
  /// <summary>
  /// Native pointer as a StepEventListener, used by every call here; the base class holds the
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public StepEventListener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.StepEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepEventListener obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reference-counted objects are unreferenced once, and an AccessViolationException from that is
  /// ignored. For an owned object that isn't reference-counted, the method throws
  /// MethodAccessException before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These are bit flags. DEFAULT is PRE_STEP | POST_STEP (2 + 4 = 6), ALL covers all four phases
  /// (1 + 2 + 4 + 8 = 15), and STEP_NONE clears every bit.
  /// </summary>
  public enum ActivationMask {
    STEP_NONE = 0,
    PRE_COLLIDE = 1,
    PRE_STEP = 2,
    POST_STEP = 4,
    LAST_STEP = 8,
    DEFAULT = 6,
    ALL = 15
  }

  /// <summary>
  /// Director hookup runs in the body, after the chained constructor has created the native object
  /// and set swigCPtr, which the connect call needs.
  /// </summary>
  public StepEventListener(int mask) : this(agxSDKSWIGPINVOKE.new_StepEventListener__SWIG_0(mask), true) {
    SwigDirectorConnect();
  }

  public StepEventListener() : this(agxSDKSWIGPINVOKE.new_StepEventListener__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides setMask, the explicit native entry runs StepEventListener's own
  /// implementation. Calling the virtual entry instead would dispatch back through the director to
  /// the managed override, so a base.setMask call from that override would recurse.
  /// </summary>
  public override void setMask(int mask) {
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) agxSDKSWIGPINVOKE.StepEventListener_setMaskSwigExplicitStepEventListener(swigCPtr, mask);
    else agxSDKSWIGPINVOKE.StepEventListener_setMask(swigCPtr, mask);
  }

  /// <summary>
  /// Same choice as setMask: with an override present the explicit entry is used, otherwise the
  /// native virtual one; pre, post and last follow the same pattern.
  /// </summary>
  public virtual void preCollide(double arg0) {
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9)) agxSDKSWIGPINVOKE.StepEventListener_preCollideSwigExplicitStepEventListener(swigCPtr, arg0);
    else agxSDKSWIGPINVOKE.StepEventListener_preCollide(swigCPtr, arg0);
  }

  public virtual void pre(double arg0) {
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10)) agxSDKSWIGPINVOKE.StepEventListener_preSwigExplicitStepEventListener(swigCPtr, arg0);
    else agxSDKSWIGPINVOKE.StepEventListener_pre(swigCPtr, arg0);
  }

  public virtual void post(double arg0) {
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11)) agxSDKSWIGPINVOKE.StepEventListener_postSwigExplicitStepEventListener(swigCPtr, arg0);
    else agxSDKSWIGPINVOKE.StepEventListener_post(swigCPtr, arg0);
  }

  public virtual void last(double arg0) {
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12)) agxSDKSWIGPINVOKE.StepEventListener_lastSwigExplicitStepEventListener(swigCPtr, arg0);
    else agxSDKSWIGPINVOKE.StepEventListener_last(swigCPtr, arg0);
  }

  /// <summary>
  /// These delegate signatures match the native callbacks one to one; pointer arguments arrive as
  /// IntPtr and are wrapped in the director methods below.
  /// </summary>
  public delegate void SwigDelegateStepEventListener_0();
  public delegate void SwigDelegateStepEventListener_1(global::System.IntPtr context);
  public delegate void SwigDelegateStepEventListener_2();
  public delegate void SwigDelegateStepEventListener_3(global::System.IntPtr arg0, bool assignContext);
  public delegate void SwigDelegateStepEventListener_4(global::System.IntPtr arg0);
  public delegate void SwigDelegateStepEventListener_5(global::System.IntPtr arg0);
  public delegate void SwigDelegateStepEventListener_6(int mask);
  public delegate void SwigDelegateStepEventListener_7();
  public delegate void SwigDelegateStepEventListener_8();
  public delegate void SwigDelegateStepEventListener_9(double arg0);
  public delegate void SwigDelegateStepEventListener_10(double arg0);
  public delegate void SwigDelegateStepEventListener_11(double arg0);
  public delegate void SwigDelegateStepEventListener_12(double arg0);

  /// <summary>
  /// Delegates are kept in fields so they stay reachable while native code holds them. A field
  /// stays null when the subclass doesn't override that method, and null is then passed for it.
  /// </summary>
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
  /// Each method is checked by name and by the exact parameter types in the matching
  /// swigMethodTypes array, and index n of the signatures, fields and type arrays refers to the
  /// same method. addObject is checked twice, once per overload. All thirteen delegates, null or
  /// not, go to the native connect call in that fixed order.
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

    agxSDKSWIGPINVOKE.StepEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up the most derived public or non-public instance method with the given parameter types
  /// and reports whether it is declared in a class below StepEventListener. For a plain
  /// StepEventListener the method is declared here or higher, so the result is false; for a
  /// subclass that overrides pre(double), it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(StepEventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorprintSubtree() {
    printSubtree();
  }

  /// <summary>
  /// Native pointers arrive raw: zero becomes null and anything else a non-owning agxObject, so the
  /// managed method must not keep that wrapper past the native object's life.
  /// </summary>
  private void SwigDirectorsetContext(global::System.IntPtr context) {
    setContext((context == global::System.IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorrebind() {
    rebind();
  }

  private void SwigDirectoraddObject__SWIG_0(global::System.IntPtr arg0, bool assignContext) {
    addObject((arg0 == global::System.IntPtr.Zero) ? null : new agx.agxObject(arg0, false), assignContext);
  }

  private void SwigDirectoraddObject__SWIG_1(global::System.IntPtr arg0) {
    addObject((arg0 == global::System.IntPtr.Zero) ? null : new agx.agxObject(arg0, false));
  }

  private void SwigDirectorremoveObject__SWIG_0(global::System.IntPtr arg0) {
    removeObject((arg0 == global::System.IntPtr.Zero) ? null : new agx.agxObject(arg0, false));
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

  /// <summary>
  /// Parameter type lists used for overload lookup. An empty array selects the parameterless
  /// overload, and arrays 3 and 4 tell the two addObject overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(agx.agxObject), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(agx.agxObject) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(double) };
}

}
