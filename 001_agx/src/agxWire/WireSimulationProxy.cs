/*
 * Managed proxy for a native object that is also a step event listener: the base class gets an
 * upcast pointer, while this class keeps its own handle for its own native calls. Dispose refuses
 * to release native memory it owns, and getSimulationProxy fetches a linked native object as an
 * opaque wrapper.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class WireSimulationProxy : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, since the address as the base type can differ from the
  /// derived one.
  /// </summary>
  internal WireSimulationProxy(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.WireSimulationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WireSimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When this wrapper owns the native object, the ownership flag is cleared and an exception
        // is thrown, so the handle stays set and base.Dispose does not run.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_agxSDK__SimulationProxy getSimulationProxy() {
    global::System.IntPtr cPtr = agxWireDotNetPINVOKE.WireSimulationProxy_getSimulationProxy(swigCPtr);
    // A zero pointer becomes null; otherwise the returned wrapper is built with false, so it does
    // not take ownership of the native object.
    SWIGTYPE_p_agxSDK__SimulationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationProxy(cPtr, false);
    return ret;
  }

}

}
