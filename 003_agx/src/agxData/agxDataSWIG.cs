/*
 * Static lookups of native data types by name or numeric id. Each returns a non-owning Type
 * wrapper, or null when the native side returns a zero pointer.
 */
namespace agxData {
using System;

public class agxDataSWIG {
  static public Type getType(string name) {
    // Names are passed as UTF-8 bytes, and pending native errors are rethrown; the id overload
    // below has no such check.
    IntPtr cPtr = agxDataSWIGPINVOKE.getType__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name));
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Type getOrCreateType(string name) {
    IntPtr cPtr = agxDataSWIGPINVOKE.getOrCreateType(agx.agxSWIG.StringToUtf8Bytes(name));
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Type getType(uint id) {
    IntPtr cPtr = agxDataSWIGPINVOKE.getType__SWIG_1(id);
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    return ret;
  }

  public readonly static int AGX_TYPE_NAME_MAX_LENGTH = agxDataSWIGPINVOKE.AGX_TYPE_NAME_MAX_LENGTH_get();
}

}
