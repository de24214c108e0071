/*
 * Wraps a native transform node that can be named, given children, and positioned with a matrix or
 * a per-axis scale. Children are raw osg nodes or Node wrappers, passed by pointer. Disposal
 * follows the same rules as Group: a reference-counted object is unreferenced when owned, and
 * otherwise a MethodAccessException is thrown.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class Transform : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Transform(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Transform obj) {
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

  /// <summary>
  /// Owning wrapper around a newly created native transform.
  /// </summary>
  public Transform() : this(agxOSGSWIGPINVOKE.new_Transform(), true) {
  }

  public void setName(string name) {
    agxOSGSWIGPINVOKE.Transform_setName(swigCPtr, name);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addChild(SWIGTYPE_p_osg__Node child) {
    bool ret = agxOSGSWIGPINVOKE.Transform_addChild__SWIG_0(swigCPtr, SWIGTYPE_p_osg__Node.getCPtr(child));
    return ret;
  }

  public bool addChild(Node child) {
    bool ret = agxOSGSWIGPINVOKE.Transform_addChild__SWIG_1(swigCPtr, Node.getCPtr(child));
    return ret;
  }

  /// <summary>
  /// The matrix and the scale vector are passed by pointer, so a null argument reaches native code
  /// as a zero pointer. Any native exception the call raises is rethrown afterwards.
  /// </summary>
  public void setMatrix(agx.AffineMatrix4x4 m) {
    agxOSGSWIGPINVOKE.Transform_setMatrix(swigCPtr, agx.AffineMatrix4x4.getCPtr(m));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScale(agx.Vec3 scale) {
    agxOSGSWIGPINVOKE.Transform_setScale(swigCPtr, agx.Vec3.getCPtr(scale));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
