/*
 * Wraps an unmanaged object built from a ConfigScript and frees it through delete_ScopeRestore on
 * Dispose or finalization, but only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class ScopeRestore : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScopeRestore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScopeRestore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScopeRestore() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag and zeroing the handle make any later Dispose, including the
        // finalizer's, do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxCFGDotNetPINVOKE.delete_ScopeRestore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so repeated calls stay harmless.
      GC.SuppressFinalize(this);
    }
  }

	public ScopeRestore(ConfigScript cfg) : this(agxCFGDotNetPINVOKE.new_ScopeRestore(ConfigScript.getCPtr(cfg)), true) {
	}

}

}
