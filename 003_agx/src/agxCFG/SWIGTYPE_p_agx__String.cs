/*
 * Keeps a native pointer in a HandleRef so native calls can receive it; nothing here frees it.
 */
namespace agxCFG {
	using System;
	using System.Runtime.InteropServices;

	public class SWIGTYPE_p_agx__String {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_agx__String(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Defaults to a zero pointer.
	  /// </summary>
	  public SWIGTYPE_p_agx__String() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

}
