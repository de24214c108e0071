/*
 * Wraps a native type record that is created from a name and exposes its numeric id; it derives
 * directly from IDisposable rather than Referenced.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class agxType : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal agxType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(agxType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The name is encoded as UTF-8 before the native constructor runs, and the new wrapper owns the
  /// object, so its Dispose reaches the MethodAccessException branch.
  /// </summary>
  public agxType(string name) : this(telvaVoPINVOKE.new_agxType(telvaVo.StringToUtf8Bytes(name)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getId() {
    ulong ret = telvaVoPINVOKE.agxType_getId(swigCPtr);
    return ret;
  }

}

}
