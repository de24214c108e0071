using System;
using System.Runtime.InteropServices;

namespace agxWire {

internal partial class agxWireSWIGPINVOKE : agx.SWIGPINVOKEBase {
}

}
