/*
 * Bridges a native callback carrying a SimulationController and a double into an overridable
 * managed method. The parameterless constructor creates the native object, and SwigDirectorConnect
 * then registers SwigDirectorcallback only when a subclass declares callback(SimulationController,
 * double). Native invocations arrive with a raw controller pointer that is wrapped before the
 * override runs. The same reflection test decides which native entry point callback() uses.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class CallbackWrapper_Real : agx.Referenced {
  private HandleRef swigCPtr;

  public CallbackWrapper_Real(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CallbackWrapper_Real_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CallbackWrapper_Real obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn first makes later Dispose calls skip the release, and the lock keeps two
  /// threads from releasing the same native object.
  /// </summary>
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
          agxSDKSWIGPINVOKE.delete_CallbackWrapper_Real(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void callback(SimulationController controller, double value) {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0)) agxSDKSWIGPINVOKE.CallbackWrapper_Real_callbackSwigExplicitCallbackWrapper_Real(swigCPtr, SimulationController.getCPtr(controller), value); else agxSDKSWIGPINVOKE.CallbackWrapper_Real_callback(swigCPtr, SimulationController.getCPtr(controller), value);
  }

  public CallbackWrapper_Real() : this(agxSDKSWIGPINVOKE.new_CallbackWrapper_Real(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallbackWrapper_Real_0(SwigDirectorcallback);
    agxSDKSWIGPINVOKE.CallbackWrapper_Real_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod matches by exact parameter types across public and non-public instance methods;
    // DeclaringType is the most derived class declaring it, so a subclass override gives true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CallbackWrapper_Real));
    return hasDerivedMethod;
  }

  private void SwigDirectorcallback(IntPtr controller, double value) {
    // A zero controller pointer becomes null; otherwise the wrapper is created with cMemoryOwn
    // false, so it does not own the native controller.
    callback((controller == IntPtr.Zero) ? null : new SimulationController(controller, false), value);
  }

  public delegate void SwigDelegateCallbackWrapper_Real_0(IntPtr controller, double value);

  private SwigDelegateCallbackWrapper_Real_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SimulationController), typeof(double) };
}

}
