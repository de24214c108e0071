/*
 * Wraps a native pointer in a HandleRef for native calls; the wrapper neither owns nor releases
 * the memory.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_StructMapItem {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_StructMapItem(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_StructMapItem() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_StructMapItem obj) {
	    // Passing null yields a zero handle.
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
