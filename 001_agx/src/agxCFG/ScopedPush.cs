/*
 * Wraps an unmanaged object made from a ConfigScript, an id and optionally a count and a throw
 * flag, and frees it on Dispose or finalization while it owns it. Each public constructor rethrows
 * any exception left pending by its native call, and Not and valid forward to the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class ScopedPush : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScopedPush(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScopedPush obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reuses Dispose, so owned native memory is freed even when Dispose is never called.
  /// </summary>
  ~ScopedPush() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means this was already disposed; only finalization is then suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxCFGDotNetPINVOKE.delete_ScopedPush(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ScopedPush(ConfigScript cfg, string id, uint n, bool will_throw) : this(agxCFGDotNetPINVOKE.new_ScopedPush__SWIG_0(ConfigScript.getCPtr(cfg), id, n, will_throw), true) {
    // A native failure is stored as pending and becomes a managed exception here, once the native
    // call has returned.
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScopedPush(ConfigScript cfg, string id, uint n) : this(agxCFGDotNetPINVOKE.new_ScopedPush__SWIG_1(ConfigScript.getCPtr(cfg), id, n), true) {
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScopedPush(ConfigScript cfg, string id) : this(agxCFGDotNetPINVOKE.new_ScopedPush__SWIG_2(ConfigScript.getCPtr(cfg), id), true) {
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Not() {
    bool ret = agxCFGDotNetPINVOKE.ScopedPush_Not(swigCPtr);
    return ret;
  }

  public bool valid() {
    bool ret = agxCFGDotNetPINVOKE.ScopedPush_valid(swigCPtr);
    return ret;
  }

}

}
