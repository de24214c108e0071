/*
 * Wraps a native flow direction object and gives a name for each value of its Literal enum through
 * a static lookup. Unlike the other wrappers here, it has a finalizer. When the object is not
 * reference counted, Dispose deletes it directly instead of throwing.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowDirection : agx.CSBase, IDisposable {
  internal new HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FlowDirection(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowDirection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native object if Dispose was never called. Dispose in turn suppresses
  /// finalization, so the release runs once.
  /// </summary>
  ~FlowDirection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        if (this.isReferencedClass())
        {
            try
            {
                unreference();
            }
            catch (AccessViolationException)
            {
            }
        }
        else
        {
          valsaLorSWIGPINVOKE.delete_FlowDirection(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The literal is sent as its int value, so any int cast to Literal reaches native code
  /// unchanged.
  /// </summary>
  public static string getName(FlowDirection.Literal direction) {
    string ret = valsaLorSWIGPINVOKE.FlowDirection_getName((int)direction);
    return ret;
  }

  public FlowDirection() : this(valsaLorSWIGPINVOKE.new_FlowDirection(), true) {
  }

  public enum Literal {
    NONE = 0,
    FORWARD = 1,
    BACKWARD = 2,
    BOTH = 3
  }

}

}
