/*
 * Stores a native pointer as a HandleRef for handing to native functions, without taking ownership
 * or releasing it.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_agx__VectorT_std__string_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_agx__VectorT_std__string_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_agx__VectorT_std__string_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_std__string_t obj) {
	    // A null argument becomes a zero handle.
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
