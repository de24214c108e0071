/*
 * Holds a native pointer as a HandleRef so it can be passed back to native calls unchanged.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_ItemMap {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_ItemMap(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_ItemMap() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_ItemMap obj) {
	    // Null maps to a zero handle.
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
