/*
 * Wraps a native scene node that can be created, named and passed to the addChild methods of Group
 * or Transform. When owned, Dispose unreferences it if it is reference counted and otherwise
 * throws MethodAccessException. Ownership is cleared first, so repeated calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class Node : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Node(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Node obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Node() : this(agxOSGSWIGPINVOKE.new_Node(), true) {
  }

  public void setName(string name) {
    agxOSGSWIGPINVOKE.Node_setName(swigCPtr, name);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
