/*
 * Carries a native callback with a SimulationController and a string into managed code, converting
 * the string as UTF-8 in both directions. Managed calls to callback() encode the string with
 * StringToUtf8Bytes before calling native code. Native calls are connected through a delegate only
 * when a subclass overrides callback; they arrive at SwigDirectorcallback with a raw pointer that
 * Utf8BytesToString decodes. Memory handling matches the other wrappers: one owned pointer,
 * released once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class CallbackWrapper_String : agx.Referenced {
  private HandleRef swigCPtr;

  public CallbackWrapper_String(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_String_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CallbackWrapper_String obj) {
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
          agxSDKSWIGPINVOKE.delete_CallbackWrapper_String(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both branches encode value the same way; the reflection check only selects the native entry
  /// point, and the SwigExplicit variant is used when a subclass overrides this method.
  /// </summary>
  public virtual void callback(SimulationController controller, string value) {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_String_callbackSwigExplicitCallbackWrapper_String(swigCPtr, SimulationController.getCPtr(controller), agx.agxSWIG.StringToUtf8Bytes(value)); else agxSDKSWIGPINVOKE.CallbackWrapper_String_callback(swigCPtr, SimulationController.getCPtr(controller), agx.agxSWIG.StringToUtf8Bytes(value));
  }

  public CallbackWrapper_String() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper_String(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallbackWrapper_String_0(SwigDirectorcallback);
    agxSDKSWIGPINVOKE.CallbackWrapper_String_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper_String));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The string arrives as an IntPtr to UTF-8 data rather than as a managed string, which is why
  /// the delegate type below declares IntPtr for value.
  /// </summary>
  private void SwigDirectorcallback(IntPtr controller, IntPtr value) {
    callback((controller == IntPtr.Zero) ? null : new SimulationController(controller, false), agx.agxSWIG.Utf8BytesToString(value));
  }

  public delegate void SwigDelegateCallbackWrapper_String_0(IntPtr controller, IntPtr value);

  private SwigDelegateCallbackWrapper_String_0 swigDelegate0;

  /// <summary>
  /// The string parameter type must match exactly for an override to be found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController), typeof(string) };
}

}
