/*
 * Lets managed code receive a native callback carrying a SimulationController. The parameterless
 * constructor creates the native object and connects a delegate only if a subclass overrides
 * callback; native code invokes that delegate, which wraps the incoming pointer and calls the
 * managed override. Calls made from managed code go through callback(), which picks the native
 * entry point using the same override check.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class CallbackWrapper : agx.Referenced {
  private HandleRef swigCPtr;

  public CallbackWrapper(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CallbackWrapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_CallbackWrapper(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void callback(SimulationController controller) {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_callbackSwigExplicitCallbackWrapper(swigCPtr, SimulationController.getCPtr(controller)); else agxSDKSWIGPINVOKE.CallbackWrapper_callback(swigCPtr, SimulationController.getCPtr(controller));
  }

  public CallbackWrapper() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallbackWrapper_0(SwigDirectorcallback);
    agxSDKSWIGPINVOKE.CallbackWrapper_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// True only when the callback overload with exactly the parameter types in methodTypes is
  /// declared by a subclass. A plain CallbackWrapper yields false because IsSubclassOf excludes the
  /// type itself, while a class MyCb : CallbackWrapper that overrides callback yields true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native pointer as a non-owning SimulationController, so disposing it never deletes
  /// the native controller; a zero pointer becomes null.
  /// </summary>
  private void SwigDirectorcallback(IntPtr controller) {
    callback((controller == IntPtr.Zero) ? null : new SimulationController(controller, false));
  }

  public delegate void SwigDelegateCallbackWrapper_0(IntPtr controller);

  private SwigDelegateCallbackWrapper_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController) };
}

}
