/*
 * Fills a native node vector from a wire with one native call, then rethrows any exception the
 * native side left pending.
 */
namespace agxWire {
public class agxWireDotNet {
  public static void extractNodes(SWIGTYPE_p_NodePtrVector nodes, Wire wire) {
    agxWireDotNetPINVOKE.extractNodes(SWIGTYPE_p_NodePtrVector.getCPtr(nodes), Wire.getCPtr(wire));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
