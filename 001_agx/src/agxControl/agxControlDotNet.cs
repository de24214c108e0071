/*
 * Compares two native tag handles in native code. A null argument is passed as a zero handle, and
 * any pending native exception is rethrown.
 */
namespace agxControl {
public class agxControlDotNet {
  public static bool EqualWith(SWIGTYPE_p_agxControl__ActionManager__Tag left, SWIGTYPE_p_agxControl__ActionManager__Tag right) {
    bool ret = agxControlDotNetPINVOKE.EqualWith(SWIGTYPE_p_agxControl__ActionManager__Tag.getCPtr(left), SWIGTYPE_p_agxControl__ActionManager__Tag.getCPtr(right));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
