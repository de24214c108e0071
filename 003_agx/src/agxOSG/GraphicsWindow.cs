/*
 * Wraps a native rendering window that is attached to an existing window handle with init and
 * drawn by calls to frame. It tracks an active simulation and exposes the scene root as a Group.
 * It also exposes per-body and per-geometry visuals as GraphicsNode objects. Every object it
 * returns is a non-owning wrapper, so disposing those leaves the native data alone. The window
 * itself is owned when created with the parameterless constructor, and Dispose or the finalizer
 * deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class GraphicsWindow : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GraphicsWindow(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GraphicsWindow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsWindow() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxOSGSWIGPINVOKE.delete_GraphicsWindow(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GraphicsWindow() : this(agxOSGSWIGPINVOKE.new_GraphicsWindow(), true) {
  }

  /// <summary>
  /// handle is passed as a 64-bit value and disabledFunctions as a plain int. For example, casting
  /// WindowFunctionDisable.FULLSCREEN to int gives 1.
  /// </summary>
  public bool init(long handle, int disabledFunctions) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsWindow_init__SWIG_0(swigCPtr, handle, disabledFunctions);
    return ret;
  }

  public bool init(long handle) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsWindow_init__SWIG_1(swigCPtr, handle);
    return ret;
  }

  public void frame() {
    agxOSGSWIGPINVOKE.GraphicsWindow_frame(swigCPtr);
  }

  public void setActiveSimulation(agxSDK.Simulation simulation) {
    agxOSGSWIGPINVOKE.GraphicsWindow_setActiveSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public agxSDK.Simulation getActiveSimulation() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsWindow_getActiveSimulation(swigCPtr);
    // Wrapped with ownership false, so the simulation stays owned elsewhere. A zero pointer maps
    // to null.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    return ret;
  }

  public void removeSimulation(agxSDK.Simulation simulation) {
    agxOSGSWIGPINVOKE.GraphicsWindow_removeSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public Group getRoot() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsWindow_getRoot(swigCPtr);
    Group ret = (cPtr == IntPtr.Zero) ? null : new Group(cPtr, false);
    return ret;
  }

  public void fitSceneIntoView() {
    agxOSGSWIGPINVOKE.GraphicsWindow_fitSceneIntoView(swigCPtr);
  }

  /// <summary>
  /// getVisual yields null when native code returns a zero pointer. getOrCreateVisual calls a
  /// different native entry point and applies the same null mapping.
  /// </summary>
  public GraphicsNode getVisual(agx.RigidBody rb) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsWindow_getVisual__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public GraphicsNode getOrCreateVisual(agx.RigidBody rb) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsWindow_getOrCreateVisual__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public GraphicsNode getVisual(agxCollide.Geometry geometry) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsWindow_getVisual__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public GraphicsNode getOrCreateVisual(agxCollide.Geometry geometry) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsWindow_getOrCreateVisual__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Members are plain ints: NONE is 0 and FULLSCREEN is 1.
  /// </summary>
  public enum WindowFunctionDisable {
    NONE = 0,
    FULLSCREEN = 1
  }

}

}
