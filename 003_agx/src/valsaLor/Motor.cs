/*
 * Wraps a native motor object directly on agx.CSBase rather than on an actuator. It has a default
 * constructor and one taking a displacement, and each owns the object it allocates.
 */
namespace valsaLor {

using global::System;
using global::System.Runtime.InteropServices;

public class Motor : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared new, so this flag is separate from any swigCMemOwn in CSBase; Dispose here checks
  /// only this one.
  /// </summary>
  protected new bool swigCMemOwn;

  /// <summary>
  /// CSBase receives false, while this class records the real ownership in its own flag.
  /// </summary>
  public Motor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Motor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
      lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Motor() : this(valsaLorSWIGPINVOKE.new_Motor__SWIG_0(), true) {
  }

  public Motor(double displacement) : this(valsaLorSWIGPINVOKE.new_Motor__SWIG_1(displacement), true) {
  }

}

}
