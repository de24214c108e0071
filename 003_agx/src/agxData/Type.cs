/*
 * Wraps a native Type created by name and identified by a numeric id; Value and ValueRef hand it
 * out as non-owning wrappers from getType.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class Type : global::agx.CSBase, IDisposable {
  internal new HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is tracked in this class's own swigCMemOwn: the public constructor passes true,
  /// while getType on Value and ValueRef passes false.
  /// </summary>
  internal Type(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owning wrapper of a non-referenced Type throws on Dispose instead of deleting,
          // skipping SuppressFinalize and base.Dispose.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Type(string name) : this(agxDataSWIGPINVOKE.new_Type(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    uint ret = agxDataSWIGPINVOKE.Type_getId(swigCPtr);
    return ret;
  }

}

}
