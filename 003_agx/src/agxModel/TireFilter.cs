/*
 * Wraps a native tire filter: bodies are added with addBody, and match asks the native side
 * whether a pair of geometries passes the filter. The parameterless constructor creates the native
 * object and owns it. There is no finalizer, so the native object is released only through
 * Dispose.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TireFilter : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing, so
  /// a repeat call does not release again.
  /// </summary>
  protected bool swigCMemOwn;

  public TireFilter(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TireFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TireFilter() : this(agxModelSWIGPINVOKE.new_TireFilter(), true) {
  }

  public void addBody(agx.RigidBody body) {
    agxModelSWIGPINVOKE.TireFilter_addBody(swigCPtr, agx.RigidBody.getCPtr(body));
  }

  public virtual bool match(agxCollide.Geometry g0, agxCollide.Geometry g1) {
    bool ret = agxModelSWIGPINVOKE.TireFilter_match__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(g0), agxCollide.Geometry.getCPtr(g1));
    return ret;
  }
}

}
