/*
 * Wraps a native action manager as an event listener and keeps a handle to the native object.
 * Every public method forwards its call and this handle through P/Invoke to the native side.
 * Dispose releases the native object once: reference-counted instances are unreferenced and others
 * are deleted, but only while this wrapper owns the memory.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ActionManager : agxSDK.EventListener {
  /// <summary>
  /// Handle to the native object itself; the base class is given the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose may release the native object.
  /// </summary>
  public ActionManager(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ActionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActionManager obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ActionManager() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before releasing, so a later call from the finalizer does
          // nothing.
          swigCMemOwn = false;
          try {
          unreference();
          } catch (System.AccessViolationException) {
            // Ignore error since it depends on destruction order
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxControlSWIGPINVOKE.delete_ActionManager(swigCPtr);
      }
      // The finalizer is skipped after an explicit Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum EventType {
     ACTION = 0,
     OPERATION
   }

  public enum Endpoint {
     OPERATION_BEGIN = 0,
     OPERATION_END
   }

	// Constructors
  public ActionManager() : this(agxControlSWIGPINVOKE.new_ActionManager(), true) {
  }

  public bool add(Action action) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_add__SWIG_0(swigCPtr, Action.getCPtr(action));
    return ret;
  }

  public bool remove(Action action) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_remove__SWIG_0(swigCPtr, Action.getCPtr(action));
    return ret;
  }

  public bool add(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_add__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    return ret;
  }

  public bool remove(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_remove__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    return ret;
  }

  public void cleanup() {
    agxControlSWIGPINVOKE.ActionManager_cleanup__SWIG_0(swigCPtr);
  }

  public void cleanup(double newCurrentTime) {
    agxControlSWIGPINVOKE.ActionManager_cleanup__SWIG_1(swigCPtr, newCurrentTime);
  }

  public void stepActions(double time) {
    agxControlSWIGPINVOKE.ActionManager_stepActions(swigCPtr, time);
  }

  public void takeActions(ActionManager other) {
    // A null other is passed on as a null pointer.
    agxControlSWIGPINVOKE.ActionManager_takeActions(swigCPtr, ActionManager.getCPtr(other));
  }

}

}
