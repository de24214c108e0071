/*
 * Wraps a native scene group that can be named and given children, either raw osg nodes or Node
 * wrappers. When owned, Dispose unreferences a reference-counted object; otherwise it throws
 * MethodAccessException.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class Group : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Group(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Group obj) {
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

  public Group() : this(agxOSGSWIGPINVOKE.new_Group(), true) {
  }

  public void setName(string name) {
    // The name string is passed to native code directly, not through StringToUtf8Bytes as the
    // FBXWriter and GraphicsNode strings are.
    agxOSGSWIGPINVOKE.Group_setName(swigCPtr, name);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result. A null child reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public bool addChild(SWIGTYPE_p_osg__Node child) {
    bool ret = agxOSGSWIGPINVOKE.Group_addChild__SWIG_0(swigCPtr, SWIGTYPE_p_osg__Node.getCPtr(child));
    return ret;
  }

  public bool addChild(Node child) {
    bool ret = agxOSGSWIGPINVOKE.Group_addChild__SWIG_1(swigCPtr, Node.getCPtr(child));
    return ret;
  }

}

}
