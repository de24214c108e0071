/*
 * Wraps a native elementary constraint built from a Dot1Data and owned by this wrapper when
 * created through that constructor. It adds no members beyond construction and disposal, and it
 * takes attachment handling from Dot11Dot1Data. An owned instance whose class is not referenced
 * makes Dispose throw MethodAccessException.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Dot1 : Dot11Dot1Data {
  private HandleRef swigCPtr;

  public Dot1(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot1_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dot1 defines no finalizer of its own, but the one in Dot11Dot1Data calls Dispose virtually and
  /// so reaches this override first.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Rethrows any native error recorded while building from data; a null data is passed as a zero
  /// handle.
  /// </summary>
  public Dot1(Dot1Data data) : this(agxSWIGPINVOKE.new_Dot1(Dot1Data.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
