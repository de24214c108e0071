/*
 * Wraps a native object that can only be created and disposed here. Dispose either calls
 * unreference() or throws, depending on isReferencedClass().
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalConstraintImplementation : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native object. Dispose clears it, so a release is attempted
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public TranslationalConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try 
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          { 
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Objects built this way own their native object, so Dispose will try to release it.
  /// </summary>
  public TranslationalConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_TranslationalConstraintImplementation(), true) {
  }

}

}
