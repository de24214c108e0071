/*
 * Holds a native object built from a ConfigScript and releases it on Dispose or finalization, but
 * only if this wrapper owns it.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;
	
	public class ScopeRestore : agx.CSBase, System.IDisposable {
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// Cleared when the native object is released, so it is released only once.
	  /// </summary>
	  protected bool swigCMemOwn;

	  public ScopeRestore(IntPtr cPtr, bool cMemoryOwn) : base(false) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(ScopeRestore obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~ScopeRestore() {
	    Dispose();
	  }

	  public virtual void Dispose() {
	    // Reference-counted objects drop a reference instead of being deleted; clearing ownership
	    // first turns a second Dispose, such as the finalizer after an explicit call, into a
	    // no-op.
	    lock(this) {
	      if (isReferencedClass()) {
	        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	          swigCMemOwn = false;
	          try {
	            unreference();
	          } catch(System.AccessViolationException) {
	          }
	        }
	      } else {
	        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	          swigCMemOwn = false;
	          agxCFGSWIGPINVOKE.delete_ScopeRestore(swigCPtr);
	        }
	      }
	      System.GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  /// <summary>
	  /// This constructor always takes ownership, so Dispose frees the native object.
	  /// </summary>
	  public ScopeRestore(ConfigScript cfg) : this(agxCFGSWIGPINVOKE.new_ScopeRestore(ConfigScript.getCPtr(cfg)), true) {
	  }

	}
}
