/*
 * Wraps a native step event listener, holding only a handle and lifetime management with no calls
 * of its own. The base listener gets the upcast pointer. Dispose releases the native reference
 * once, under a lock on the instance, before the base cleans up.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class WireSimulationProxy : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  public WireSimulationProxy(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.WireSimulationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
