/*
 * Carries a native pointer as a HandleRef for native calls, without owning or freeing it.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_Expression {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_Expression(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// The parameterless form holds a zero pointer.
	  /// </summary>
	  public SWIGTYPE_p_Expression() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_Expression obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
