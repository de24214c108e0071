/*
 * Stores a pointer received from native code and returns it from getCPtr; the bool constructor
 * argument is ignored, and no Dispose exists, so nothing is freed.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__ActionManager__Tag {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__ActionManager__Tag(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__ActionManager__Tag() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__ActionManager__Tag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
