using System;
using System.Runtime.InteropServices;

namespace agx {

public class Vec4 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vec4(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec4() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec4(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double this[int i] {
    get {
      return get(i);
    }
    set {
      set(i, value);
    }
  }

  public double x {
    get {
      return get(0);
    }
    set {
      set(0, value);
    }
  }

  public double y {
    get {
      return get(1);
    }
    set {
      set(1, value);
    }
  }

  public double z {
    get {
      return get(2);
    }
    set {
      set(2, value);
    }
  }

  public double w {
    get {
      return get(3);
    }
    set {
      set(3, value);
    }
  }

  public Vec4(double x, double y, double z, double w) : this(agxSWIGPINVOKE.new_Vec4__SWIG_0(x, y, z, w), true) {
  }

  public double get(int index) {
    double ret = agxSWIGPINVOKE.Vec4_get(swigCPtr, index);
    return ret;
  }

  public void set(int index, double value) {
    agxSWIGPINVOKE.Vec4_set(swigCPtr, index, value);
  }
}

}
