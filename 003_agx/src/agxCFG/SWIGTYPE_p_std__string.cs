/*
 * Holds a native pointer as a HandleRef for native calls; no memory is owned or freed.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_std__string {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__string(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__string() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__string obj) {
	    // Null gives a zero handle.
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
