/*
 * Wraps a native callback that passes a SimulationController and a bool to managed code. A
 * subclass overrides callback; at construction, reflection checks for that override and, when it
 * is found, a delegate is handed to CallbackWrapper_Bool_director_connect, so native calls reach
 * SwigDirectorcallback, which converts the pointer and forwards both arguments. Without an
 * override, a null delegate is connected.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class CallbackWrapper_Bool : agx.Referenced {
  private HandleRef swigCPtr;

  public CallbackWrapper_Bool(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_Bool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CallbackWrapper_Bool obj) {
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
          agxSDKSWIGPINVOKE.delete_CallbackWrapper_Bool(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chooses between two native entry points using the same override check as construction; when an
  /// override is present it calls the one whose name carries SwigExplicit.
  /// </summary>
  public virtual void callback(SimulationController controller, bool value) {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_Bool_callbackSwigExplicitCallbackWrapper_Bool(swigCPtr, SimulationController.getCPtr(controller), value); else agxSDKSWIGPINVOKE.CallbackWrapper_Bool_callback(swigCPtr, SimulationController.getCPtr(controller), value);
  }

  public CallbackWrapper_Bool() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper_Bool(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallbackWrapper_Bool_0(SwigDirectorcallback);
    agxSDKSWIGPINVOKE.CallbackWrapper_Bool_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper_Bool));
    return hasDerivedMethod;
  }

  private void SwigDirectorcallback(IntPtr controller, bool value) {
    callback((controller == IntPtr.Zero) ? null : new SimulationController(controller, false), value);
  }

  public delegate void SwigDelegateCallbackWrapper_Bool_0(IntPtr controller, bool value);

  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable for as long as this
  /// wrapper lives.
  /// </summary>
  private SwigDelegateCallbackWrapper_Bool_0 swigDelegate0;

  /// <summary>
  /// Lookup signature: only a callback(SimulationController, bool) override counts, and an overload
  /// with other parameters leaves the check false.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController), typeof(bool) };
}

}
