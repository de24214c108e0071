/*
 * Compares two native tag handles and returns the native result.
 */
namespace agxControl {
public class agxControlSWIG {
  public static bool EqualWith(SWIGTYPE_p_agxControl__ActionManager__Tag left, SWIGTYPE_p_agxControl__ActionManager__Tag right) {
    bool ret = agxControlSWIGPINVOKE.EqualWith(SWIGTYPE_p_agxControl__ActionManager__Tag.getCPtr(left), SWIGTYPE_p_agxControl__ActionManager__Tag.getCPtr(right));
    // A native exception is held as pending and rethrown here.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
