/*
 * Wraps a native object built from a ConfigScript and an id, optionally with a count and a throw
 * flag, and releases it on Dispose or finalization when owned. Each public constructor calls its
 * own native entry point, then rethrows any native error raised during creation as a managed
 * exception. Not and valid forward queries on the held pointer.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;
	
	public class ScopedPush : agx.CSBase, System.IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  public ScopedPush(IntPtr cPtr, bool cMemoryOwn) : base(false) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(ScopedPush obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~ScopedPush() {
	    Dispose();
	  }

	  public virtual void Dispose() {
	    lock(this) {
	      if (isReferencedClass()) {
	        // Ownership is cleared before release so that repeated Dispose calls, including the
	        // finalizer's, release at most once.
	        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	          swigCMemOwn = false;
	          // An access violation while unreferencing is swallowed so that disposal, which may
	          // run in the finalizer, does not throw.
	          try {
	            unreference();
	          } catch(System.AccessViolationException) {
	          }
	        }
	      } else {
	        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	          swigCMemOwn = false;
	          agxCFGSWIGPINVOKE.delete_ScopedPush(swigCPtr);
	        }
	      }
	      // No finalizer is needed once native ownership has been handled.
	      System.GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  /// <summary>
	  /// The three overloads differ only in whether n and will_throw are passed; each takes
	  /// ownership of the new native object.
	  /// </summary>
	  public ScopedPush(ConfigScript cfg, string id, uint n, bool will_throw) : this(agxCFGSWIGPINVOKE.new_ScopedPush__SWIG_0(ConfigScript.getCPtr(cfg), id, n, will_throw), true) {
	    // A native error recorded during construction is retrieved and thrown here, after the
	    // wrapper already owns the pointer.
	    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public ScopedPush(ConfigScript cfg, string id, uint n) : this(agxCFGSWIGPINVOKE.new_ScopedPush__SWIG_1(ConfigScript.getCPtr(cfg), id, n), true) {
	    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public ScopedPush(ConfigScript cfg, string id) : this(agxCFGSWIGPINVOKE.new_ScopedPush__SWIG_2(ConfigScript.getCPtr(cfg), id), true) {
	    if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
	  }


	  /// <summary>
	  /// Returns the native result directly, with no pending-exception check, unlike the
	  /// constructors.
	  /// </summary>
	  public bool Not() {
	    bool ret = agxCFGSWIGPINVOKE.ScopedPush_Not(swigCPtr);
	    return ret;
	  }

	  public bool valid() {
	    bool ret = agxCFGSWIGPINVOKE.ScopedPush_valid(swigCPtr);
	    return ret;
	  }

	}
}
