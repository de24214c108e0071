/*
 * Opaque holder for a native storage-agent pointer, used to pass the handle back to native calls;
 * it contains no release code.
 */
namespace agxCallable {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxStream__StorageAgent {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxStream__StorageAgent(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Default construction gives a zero handle, the same value getCPtr returns for null.
  /// </summary>
  public SWIGTYPE_p_agxStream__StorageAgent() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxStream__StorageAgent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
