using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/**
The event manager of the simulation stepping. It enables applications to hook in customized code at
different points or events in the stepping.

The event system can be used to initialize user data for components or an entire simulation step, synchronize application
with agx' simulation or finalize data after a simulation step.

Events are called in the following order
<ol>
<li> Collision Detection (init in pre-collide step)
<li> Collision Solver (init in many step)
<li> Pre Step (init before simulation step)
<li> Step (simulation step)
<li> Post Step (post simulation step)
</ol>
*/
public class EventManager : agx.Referenced {
  /// <summary>
  /// Native address of this manager. It is set to zero once the object is disposed, so a second
  /// Dispose call does nothing.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer. This field keeps the original pointer, which is the
  /// one every EventManager call here passes on.
  /// </summary>
  internal EventManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.EventManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/**
Possible values:
<ul> <li> <b>LOWEST_PRIORITY (0)</b>: Called last in the priority queue. <li> <b>DEFAULT_PRIORITY (50)</b>: Default priority value set when no priority is defined. The first event hooked in wins. <li> <b>HIGHEST_PRIORITY (100)</b>: Called first in the priority queue.</ul>
*/
  public enum ExecutePriority {
    /// <summary>
    /// With these values, a higher number runs earlier. 100 runs before 50, which runs before 0.
    /// </summary>
    LOWEST_PRIORITY = 0,
    DEFAULT_PRIORITY = 50,
    HIGHEST_PRIORITY = 100
  }

/**
Selection mask for the cleanup function. Only listeners with the masked selection will be removed.
*/
  public enum CleanupSelectionMask {
    /// <summary>
    /// Single-bit flags, so several can be OR-ed into one mask.
    /// </summary>
    STEP_LISTENERS = 0x0001,
    CONTACT_LISTENERS = 0x0002,
    GUI_LISTENERS = 0x0004,
    /// <summary>
    /// Works out to 0x0007, all three listener kinds.
    /// </summary>
    LISTENERS = STEP_LISTENERS | CONTACT_LISTENERS | GUI_LISTENERS,
    CLEANUP_ALL = LISTENERS
  }

  /// <summary>
  /// A null manager maps to a zero handle and does not throw. What the native side does with a zero
  /// handle is decided there.
  /// </summary>
  internal static HandleRef getCPtr(EventManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// There is no finalizer here, unlike MaterialManager. Disposal happens only when Dispose is
  /// called.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // An owned instance has no reachable native destructor. Ownership is cleared before the
        // throw, so a retried Dispose skips this branch.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Throwing here leaves the handle set, and the base Dispose is never reached for an
          // owned instance.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The lock on this instance keeps two threads from clearing the handle and calling the base
      // Dispose at the same time.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns what is created here. This means calling Dispose on it throws, as described
  /// above.
  /// </summary>
  public EventManager(Simulation simulation) : this(agxSDKDotNetPINVOKE.new_EventManager(Simulation.getCPtr(simulation)), true) {
  }

/**
Add a step event listener to the step event system. The first added event matching the default priority will be put in front of next. 
\return True if the step event listener is successfully added, otherwise false.
\param listener - The listener that will execute along with the simulation step.
*/
  public bool addStepEventListener(StepEventListener listener, int priority) {
    // The return value is passed straight through. A false result is only reported and never
    // thrown.
    bool ret = agxSDKDotNetPINVOKE.EventManager_addStepEventListener__SWIG_0(swigCPtr, StepEventListener.getCPtr(listener), priority);
    return ret;
  }

  public bool addStepEventListener(StepEventListener listener) {
    // This overload has no priority argument, so the priority is chosen on the native side.
    bool ret = agxSDKDotNetPINVOKE.EventManager_addStepEventListener__SWIG_1(swigCPtr, StepEventListener.getCPtr(listener));
    return ret;
  }

/**
Add a contact event listener to the contact event system. The first added event with the default priority will be put in front of next. 
\return True if the contact event listener is successfully added, otherwise false.
\param listener - The listener that will execute along with the simulation step.
*/
  public bool addContactEventListener(ContactEventListener listener, int priority) {
    bool ret = agxSDKDotNetPINVOKE.EventManager_addContactEventListener__SWIG_0(swigCPtr, ContactEventListener.getCPtr(listener), priority);
    return ret;
  }

  public bool addContactEventListener(ContactEventListener listener) {
    // This overload has no priority argument, so the priority is chosen on the native side.
    bool ret = agxSDKDotNetPINVOKE.EventManager_addContactEventListener__SWIG_1(swigCPtr, ContactEventListener.getCPtr(listener));
    return ret;
  }

/**
Add a general event listener. This listener is not notified as part of the step sequence but 
can be manually called. Use addStepEventListener() if it is required to a part of the core simulation sequence.
\param listener - The event listener.
\param priority - The priority of the event listener. Lower priority listeners are called last in the sequence
*/
  public bool addEventListener(EventListener listener, int priority) {
    bool ret = agxSDKDotNetPINVOKE.EventManager_addEventListener__SWIG_0(swigCPtr, EventListener.getCPtr(listener), priority);
    return ret;
  }

  public bool addEventListener(EventListener listener) {
    // This overload has no priority argument, so the priority is chosen on the native side.
    bool ret = agxSDKDotNetPINVOKE.EventManager_addEventListener__SWIG_1(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

/**
Trigger the contact event listeners with specified time stamp and contacts. 
\param timeStamp - The time stamp of the contacts.
\param contacts - The contacts.
*/
  public void triggerContactEventListeners(double timeStamp, agxCollide.GeometryContactPtrVector contacts) {
    // Native errors are queued and raised here as a managed exception, after the call has
    // returned.
    agxSDKDotNetPINVOKE.EventManager_triggerContactEventListeners(swigCPtr, timeStamp, agxCollide.GeometryContactPtrVector.getCPtr(contacts));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventListener getEventListener(string name) {
    // The name is passed as UTF-8 bytes, not as a managed string.
    IntPtr cPtr = agxSDKDotNetPINVOKE.EventManager_getEventListener__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(name));
    // The wrapper does not own the listener, so disposing it leaves the native listener in place.
    // A zero pointer, meaning no listener of that name, gives null.
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    // The pending-exception check comes after the wrapper is built, so a native error discards the
    // result.
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
Trigger the pre-collide step event. Intended for internal use.
*/
  public void triggerPreCollideStepEvent(double timeStamp) {
    agxSDKDotNetPINVOKE.EventManager_triggerPreCollideStepEvent(swigCPtr, timeStamp);
  }

/**
Trigger the pre-step event. Intended for internal use.
*/
  public void triggerPreStepEvent(double timeStamp) {
    agxSDKDotNetPINVOKE.EventManager_triggerPreStepEvent(swigCPtr, timeStamp);
  }

/**
Trigger the post-step event. Intended for internal use.
*/
  public void triggerPostStepEvent(double timeStamp) {
    agxSDKDotNetPINVOKE.EventManager_triggerPostStepEvent(swigCPtr, timeStamp);
  }

/**
Trigger the last-step event. Intended for internal use.
*/
  public void triggerLastStepEvent(double timeStamp) {
    agxSDKDotNetPINVOKE.EventManager_triggerLastStepEvent(swigCPtr, timeStamp);
  }

/**
Remove an event listener from the manager. 
\return True if successfully removed, otherwise False.
\param listener - The listener to be removed.
*/
  public bool removeEventListener(EventListener listener) {
    bool ret = agxSDKDotNetPINVOKE.EventManager_removeEventListener(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

/**
Set if the the agx::EventManager should calculate compute time for all its listeners.
Default is false;
*/
  public void setEnableDetailedStatisticsReport(bool enable) {
    // Off unless it is enabled here.
    agxSDKDotNetPINVOKE.EventManager_setEnableDetailedStatisticsReport(swigCPtr, enable);
  }

  public bool getEnableDetailedStatisticsReport() {
    bool ret = agxSDKDotNetPINVOKE.EventManager_getEnableDetailedStatisticsReport(swigCPtr);
    return ret;
  }

}

}
