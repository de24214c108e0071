/*
 * Wraps a native constraint frame whose translation is set from, and read back as, a Vec3. An
 * instance made by the public constructor owns its native object, and Dispose deletes that object
 * once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ConstraintFrame : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstraintFrame(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstraintFrame() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ConstraintFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ConstraintFrame() : this(telvaVoPINVOKE.new_ConstraintFrame(), true) {
  }

  public void setTranslate(Vec3 translate) {
    telvaVoPINVOKE.ConstraintFrame_setTranslate(swigCPtr, Vec3.getCPtr(translate));
    // Any native exception recorded during the call is thrown here as a managed exception before
    // setTranslate returns.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getTranslate() {
    // The returned Vec3 is a non-owning wrapper, so disposing it leaves the frame's native data
    // untouched.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintFrame_getTranslate(swigCPtr), false);
    return ret;
  }

}

}
