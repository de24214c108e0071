/*
 * Opaque holder for a native pointer. It has no methods besides getCPtr, which gives native calls
 * either the stored handle or a zero pointer for null.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_JournalArchive__Session {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_JournalArchive__Session(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_JournalArchive__Session() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_JournalArchive__Session obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
