/*
 * Wraps a native quaternion lock constraint built from a QuatLockData, layered over
 * QuatLock3QuatLockData and ElementaryConstraint3. The constructor hands the base class an upcast
 * pointer and keeps its own handle to the exact native type. For an owned object that is not
 * reference counted, Dispose throws because the native destructor is not public; reference-counted
 * objects are unreferenced instead.
 */
namespace agx {
 using System;
 using System.Runtime.InteropServices;

public class QuatLock : QuatLock3QuatLockData {
  /// <summary>
  /// Base classes receive the pointer converted to their own native type, while this class keeps
  /// the unconverted pointer in its private swigCPtr.
  /// </summary>
  public QuatLock(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.QuatLock_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(QuatLock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (!isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
          // There is possibly not enough memory for
          // storing the callstack. Nothing can be done, so just silence this exception.
        } 

      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native lock from data and owns it; a native error is rethrown after
  /// construction.
  /// </summary>
  public QuatLock(QuatLockData data) : this(agxSWIGPINVOKE.new_QuatLock(QuatLockData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;
}

}
