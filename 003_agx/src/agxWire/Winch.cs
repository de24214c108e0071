/*
 * Wraps a native winch that extends the winch controller with a set of wires held pulled in. Each
 * constructor creates the native object, takes ownership of it and rethrows any error the native
 * call left pending. The add, remove and query methods forward straight to the native side through
 * the stored handle. Dispose releases the native reference once and then lets the base class clean
 * up its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class Winch : WireWinchController {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  public Winch(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.Winch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Winch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a second Dispose call skips the release.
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

  public Winch(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 relativeNormal, double pulledInLength) : this(agxWireSWIGPINVOKE.new_Winch__SWIG_0(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), agx.Vec3.getCPtr(relativeNormal), pulledInLength), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Winch(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 relativeNormal) : this(agxWireSWIGPINVOKE.new_Winch__SWIG_1(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), agx.Vec3.getCPtr(relativeNormal)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(Wire wire, double length) {
    // A null wire reaches native code as a zero pointer through getCPtr.
    bool returnValue = agxWireSWIGPINVOKE.Winch_add(swigCPtr, Wire.getCPtr(wire), length);
    return returnValue;
  }

  public bool remove(Wire wire) {
    bool returnValue = agxWireSWIGPINVOKE.Winch_remove(swigCPtr, Wire.getCPtr(wire));
    return returnValue;
  }

  public uint getNumPulledInWires() {
    uint returnValue = agxWireSWIGPINVOKE.Winch_getNumPulledInWires(swigCPtr);
    return returnValue;
  }

  public double getTotalPulledInLength() {
    double returnValue = agxWireSWIGPINVOKE.Winch_getTotalPulledInLength(swigCPtr);
    return returnValue;
  }

}

}
