using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
