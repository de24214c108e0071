/*
 * Wraps a raw native pointer in a HandleRef for passing to native calls; it never frees that
 * memory.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_ConfigValue__ValueType {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_ConfigValue__ValueType(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_ConfigValue__ValueType() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_ConfigValue__ValueType obj) {
	    // A null wrapper gives a zero handle, so native code receives a null pointer.
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
