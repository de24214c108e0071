/*
 * Wraps a native GUI event adapter bound to a Simulation. The public constructor creates the
 * native object and takes ownership of it. The other methods forward the handle to native calls,
 * and Dispose or the finalizer releases the native object once.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class GuiEventAdapter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GuiEventAdapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GuiEventAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GuiEventAdapter() {
    Dispose();
  }

  /// <summary>
  /// After the first pass the handle is zeroed, so later calls, including the one from the
  /// finalizer, skip the native delete. The delete only happens when this wrapper owns the native
  /// object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_GuiEventAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GuiEventAdapter(Simulation arg0) : this(agxSDKDotNetPINVOKE.new_GuiEventAdapter(Simulation.getCPtr(arg0)), true) {
  }

  public void setSimulation(Simulation arg0) {
    agxSDKDotNetPINVOKE.GuiEventAdapter_setSimulation(swigCPtr, Simulation.getCPtr(arg0));
  }

  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.GuiEventAdapter_getSimulation(swigCPtr);
    // The wrapper is created with ownership false, so disposing it never deletes the Simulation. A
    // zero pointer becomes null.
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  public void updateGuiEvents() {
    agxSDKDotNetPINVOKE.GuiEventAdapter_updateGuiEvents(swigCPtr);
  }

  /// <summary>
  /// Each member is a separate bit, so buttons can be OR-ed together; for example, left plus right
  /// gives 0x05.
  /// </summary>
  public enum MouseButtonMask {
    NO_MOUSE_BUTTON = 0x00,
    LEFT_MOUSE_BUTTON = 0x01,
    MIDDLE_MOUSE_BUTTON = 0x02,
    RIGHT_MOUSE_BUTTON = 0x04
  }

  public enum EventType {
    NONE = 0x0000,
    PUSH = 0x0001,
    RELEASE = 0x0002,
    DOUBLECLICK = 0x0004,
    DRAG = 0x0008,
    MOVE = 0x0010,
    KEYDOWN = 0x0020,
    KEYUP = 0x0040,
    FRAME = 0x0080,
    RESIZE = 0x0100,
    SCROLL = 0x0200,
    UPDATE = 0x0400,
    CLOSE_WINDOW = 0x2000,
    QUIT_APPLICATION = 0x4000,
    USER = 0x8000
  }
}

}
