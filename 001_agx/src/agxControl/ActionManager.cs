/*
 * Wraps a native action manager that is also a step listener, keeping a handle to the native
 * object and forwarding each call through the interop layer. Actions and operations are registered
 * with add and dropped with remove, each returning the native result. cleanup has two native
 * overloads, one of which takes a new current time. Construction goes through the internal pointer
 * constructor, so no callback delegates are registered with native code for these objects.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class ActionManager : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// for its own native calls.
  /// </summary>
  internal ActionManager(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ActionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ActionManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ActionManager() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed, so a second call,
  /// such as one from the finalizer, skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ActionManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Endpoint {
    OPERATION_BEGIN,
    OPERATION_END
  }

  public enum Type {
    ACTION,
    OPERATION
  }

  public ActionManager() : this(agxControlDotNetPINVOKE.new_ActionManager(), true) {
  }

  public bool add(Action action) {
    bool ret = agxControlDotNetPINVOKE.ActionManager_add__SWIG_0(swigCPtr, Action.getCPtr(action));
    return ret;
  }

  public bool remove(Action action) {
    bool ret = agxControlDotNetPINVOKE.ActionManager_remove__SWIG_0(swigCPtr, Action.getCPtr(action));
    return ret;
  }

  public bool add(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxControlDotNetPINVOKE.ActionManager_add__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    return ret;
  }

  public bool remove(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxControlDotNetPINVOKE.ActionManager_remove__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    return ret;
  }

  public void cleanup() {
    agxControlDotNetPINVOKE.ActionManager_cleanup__SWIG_0(swigCPtr);
  }

  public void cleanup(double newCurrentTime) {
    agxControlDotNetPINVOKE.ActionManager_cleanup__SWIG_1(swigCPtr, newCurrentTime);
  }

  /// <summary>
  /// Calls the native entry directly instead of first checking for a managed override, as
  /// StepEventListener.pre does.
  /// </summary>
  public override void pre(double time) {
    agxControlDotNetPINVOKE.ActionManager_pre(swigCPtr, time);
  }

  public void takeActions(ActionManager other) {
    agxControlDotNetPINVOKE.ActionManager_takeActions(swigCPtr, ActionManager.getCPtr(other));
  }

}

}
