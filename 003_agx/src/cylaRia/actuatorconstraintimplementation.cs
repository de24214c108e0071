/*
 * Wraps a native actuator constraint implementation as a root wrapper that tracks its own
 * ownership flag instead of inheriting one. It offers virtual updateValid and prepare, which
 * forward to native code, and releases the native object from Dispose or from its finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class ActuatorConstraintImplementation : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) leaves the CSBase base without ownership, and the real ownership is kept in
  /// swigCMemOwn.
  /// </summary>
  public ActuatorConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActuatorConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose suppresses finalization, so this runs only when Dispose was never called.
  /// </summary>
  ~ActuatorConstraintImplementation() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Non-referenced instances are deleted directly, while referenced ones only drop a
        // reference.
        cylaRiaSWIGPINVOKE.delete_ActuatorConstraintImplementation(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ActuatorConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_ActuatorConstraintImplementation(), true) {
  }

  /// <summary>
  /// Virtual so a subclass can replace it; this version forwards to the native method.
  /// </summary>
  public virtual bool updateValid() {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_updateValid(swigCPtr);
    return ret;
  }

  public virtual void prepare() {
    cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_prepare(swigCPtr);
  }
}

}
