/*
 * Wraps native ItOp objects and the nested PPOp and MMOp objects in managed classes that share one
 * ownership pattern. Each class keeps a native pointer and an ownership flag, and Dispose, whether
 * called directly or from the finalizer, releases the native object at most once. Constructors
 * without a pointer create the native object themselves and take ownership of it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ItOp : CSBase,  IDisposable  {
  /// <summary>
  /// HandleRef keeps this wrapper alive until any platform-invoke call that receives the pointer
  /// has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object; Dispose clears it before
  /// releasing, so a second call does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public ItOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ItOp obj) {
    // A null wrapper yields a zero handle, so native calls can take a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ItOp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Reference-counted objects drop a reference through unreference(); others are deleted
      // directly. Both paths run only for an owned, non-zero pointer.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ItOp(swigCPtr);
        }
      }
      // Dispose has already run, so the finalizer is no longer needed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native ItOp from num, and this wrapper owns it.
  /// </summary>
  public ItOp(uint num) : this(agxSWIGPINVOKE.new_ItOp(num), true) {
  }

/// <summary>
/// Same ownership rules as ItOp, but non-referenced objects are released through delete_ItOp_PPOp.
/// </summary>
public class PPOp : CSBase,  IDisposable  {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PPOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PPOp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PPOp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ItOp_PPOp(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PPOp() : this(agxSWIGPINVOKE.new_ItOp_PPOp(), true) {
  }

}
/// <summary>
/// Same ownership rules as ItOp, but non-referenced objects are released through delete_ItOp_MMOp.
/// </summary>
public class MMOp : CSBase,  IDisposable  {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MMOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MMOp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MMOp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ItOp_MMOp(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MMOp() : this(agxSWIGPINVOKE.new_ItOp_MMOp(), true) {
  }
}
}
}
