using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ConstraintFrame : CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so that subclass Dispose overrides can check and clear the same ownership flag
    /// before their own release.
    /// </summary>
    protected bool swigCMemOwn;

    public ConstraintFrame(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ConstraintFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ConstraintFrame() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_ConstraintFrame(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ConstraintFrame() : this(agxSWIGPINVOKE.new_ConstraintFrame(), true) {
    }

    public void setTranslate(Vec3 translate) {
      agxSWIGPINVOKE.ConstraintFrame_setTranslate(swigCPtr, Vec3.getCPtr(translate));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vec3 getTranslate() {
      // The Vec3 wraps the native result without ownership, so disposing it has no native effect.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintFrame_getTranslate(swigCPtr), false);
      return ret;
    }
  }

}
