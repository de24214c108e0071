/*
 * Wraps a quaternion that lives in native memory and exposes it to managed code through calls on
 * telvaVoPINVOKE. Each wrapper holds a handle to the native object and a flag that decides whether
 * Dispose deletes it. Constructors and value-returning operations produce owning wrappers. Assign,
 * the Assign-suffixed operators and the set overloads that return a Quat produce non-owning ones.
 * After each native call that passes another wrapper's handle, a pending native exception is
 * rethrown as a managed one. The x, y, z and w properties and the indexer all go through get(int)
 * and set(double, int).
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Quat : IDisposable {
  /// <summary>
  /// Handle to the native quaternion. It is reset to a zero handle once disposed, which is how
  /// Dispose recognizes a second call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Passing false for cMemoryOwn leaves deletion to whichever
  /// wrapper owns the native object.
  /// </summary>
  internal Quat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a null Quat: it becomes a zero handle, so the native side receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(Quat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it reaches the same delete
  /// logic as Dispose.
  /// </summary>
  ~Quat() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so concurrent Dispose calls cannot delete the native object twice. A
  /// non-owning wrapper only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Quat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even for a non-owning or already cleared wrapper, so the finalizer never repeats this
      // work.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Because i is an int, the setter binds to set(double, int) rather than to the uint overload
  /// set(double, uint).
  /// </summary>
  public double this[int i] {
    get {
      return get(i);
    }
    set {
      set(value, i);
    }
  }

  /// <summary>
  /// The components map to indices 0, 1, 2 and 3 for x, y, z and w.
  /// </summary>
  public double x {
    get {
      return get(0);
    }
    set {
      set(value, 0);
    }
  }

  public double y {
    get {
      return get(1);
    }
    set {
      set(value, 1);
    }
  }

  public double z {
    get {
      return get(2);
    }
    set {
      set(value, 2);
    }
  }

  public double w {
    get {
      return get(3);
    }
    set {
      set(value, 3);
    }
  }

  /// <summary>
  /// Each constructor creates a new native quaternion and wraps it with ownership set to true, so
  /// Dispose or the finalizer deletes it.
  /// </summary>
  public Quat() : this(telvaVoPINVOKE.new_Quat__SWIG_0(), true) {
  }

  public Quat(double x, double y, double z, double w) : this(telvaVoPINVOKE.new_Quat__SWIG_1(x, y, z, w), true) {
  }

  public Quat(Vec4 v) : this(telvaVoPINVOKE.new_Quat__SWIG_2(Vec4.getCPtr(v)), true) {
    // The native constructor records an exception instead of throwing across the boundary. Here it
    // is retrieved and thrown after the object is wrapped.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(double angle, Vec3 axis) : this(telvaVoPINVOKE.new_Quat__SWIG_3(angle, Vec3.getCPtr(axis)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) : this(telvaVoPINVOKE.new_Quat__SWIG_4(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(Vec3 from, Vec3 to) : this(telvaVoPINVOKE.new_Quat__SWIG_5(Vec3.getCPtr(from), Vec3.getCPtr(to)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(EulerAngles euler) : this(telvaVoPINVOKE.new_Quat__SWIG_6(EulerAngles.getCPtr(euler)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(Quat copy) : this(telvaVoPINVOKE.new_Quat__SWIG_7(Quat.getCPtr(copy)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(AffineMatrix4x4 matrix) : this(telvaVoPINVOKE.new_Quat__SWIG_8(AffineMatrix4x4.getCPtr(matrix)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper for the native result, so disposing it does not delete the
  /// underlying object.
  /// </summary>
  public Quat Assign(Quat v) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Assign(swigCPtr, Quat.getCPtr(v)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Quat v) {
    bool ret = telvaVoPINVOKE.Quat_EqualWith(swigCPtr, Quat.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Quat v) {
    bool ret = telvaVoPINVOKE.Quat_NotEqualWith(swigCPtr, Quat.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Vec4 owns the native object it receives and must be disposed separately from this
  /// quaternion.
  /// </summary>
  public Vec4 asVec4() {
    Vec4 ret = new Vec4(telvaVoPINVOKE.Quat_asVec4(swigCPtr), true);
    return ret;
  }

  public Vec3 asVec3() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Quat_asVec3(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// No wrapper argument is passed, so no pending-exception check follows this call.
  /// </summary>
  public void set(double x, double y, double z, double w) {
    telvaVoPINVOKE.Quat_set__SWIG_0(swigCPtr, x, y, z, w);
  }

  public void set(Vec4 v) {
    telvaVoPINVOKE.Quat_set__SWIG_1(swigCPtr, Vec4.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned; the caller supplies the EulerAngles wrapper whose handle the native get
  /// receives.
  /// </summary>
  public void get(EulerAngles euler) {
    telvaVoPINVOKE.Quat_get__SWIG_0(swigCPtr, EulerAngles.getCPtr(euler));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(AffineMatrix4x4 matrix) {
    telvaVoPINVOKE.Quat_get__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(OrthoMatrix3x3 matrix) {
    telvaVoPINVOKE.Quat_get__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(matrix));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// angle is passed by ref so the native call can write it back into the caller's variable. axis
  /// is a caller-supplied Vec3.
  /// </summary>
  public void get(ref double angle, Vec3 axis) {
    telvaVoPINVOKE.Quat_get__SWIG_3(swigCPtr, ref angle, Vec3.getCPtr(axis));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike set(Vec4), this overload returns a non-owning Quat wrapper for the native return value.
  /// </summary>
  public Quat set(EulerAngles euler) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_set__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat set(AffineMatrix4x4 matrix) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_set__SWIG_3(swigCPtr, AffineMatrix4x4.getCPtr(matrix)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat set(OrthoMatrix3x3 matrix) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_set__SWIG_4(swigCPtr, OrthoMatrix3x3.getCPtr(matrix)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool zeroRotation() {
    bool ret = telvaVoPINVOKE.Quat_zeroRotation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Multiply yields an owning wrapper that the caller should dispose, while the Assign forms below
  /// return non-owning wrappers.
  /// </summary>
  public Quat Multiply(double rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Multiply__SWIG_0(swigCPtr, rhs), true);
    return ret;
  }

  public Quat MultiplyAssign(double rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_MultiplyAssign__SWIG_0(swigCPtr, rhs), false);
    return ret;
  }

  public Quat Multiply(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Multiply__SWIG_1(swigCPtr, Quat.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat MultiplyAssign(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_MultiplyAssign__SWIG_1(swigCPtr, Quat.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// leftMult and rightMult both return new owning wrappers; they differ only in which native
  /// function is called.
  /// </summary>
  public Quat leftMult(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_leftMult(swigCPtr, Quat.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat rightMult(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_rightMult(swigCPtr, Quat.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Divide(double rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Divide__SWIG_0(swigCPtr, rhs), true);
    return ret;
  }

  public Quat DivideAssign(double rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_DivideAssign__SWIG_0(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// denom passes through getCPtr, so a null argument reaches native code as a null pointer, and
  /// any exception recorded there is rethrown.
  /// </summary>
  public Quat Divide(Quat denom) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Divide__SWIG_1(swigCPtr, Quat.getCPtr(denom)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat DivideAssign(Quat denom) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_DivideAssign__SWIG_1(swigCPtr, Quat.getCPtr(denom)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Plus(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Plus(swigCPtr, Quat.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat PlusAssign(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_PlusAssign(swigCPtr, Quat.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Minus(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Minus__SWIG_0(swigCPtr, Quat.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat MinusAssign(Quat rhs) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_MinusAssign(swigCPtr, Quat.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This Minus overload takes no wrapper, so unlike Minus(Quat) it does no pending-exception
  /// check.
  /// </summary>
  public Quat Minus() {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_Minus__SWIG_1(swigCPtr), true);
    return ret;
  }

  public double length() {
    double ret = telvaVoPINVOKE.Quat_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = telvaVoPINVOKE.Quat_length2(swigCPtr);
    return ret;
  }

  public Quat conj() {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_conj(swigCPtr), true);
    return ret;
  }

  public Quat inverse() {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_inverse(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Of the setRotate overloads, only this all-number one skips the exception check.
  /// </summary>
  public void setRotate(double angle, double x, double y, double z) {
    telvaVoPINVOKE.Quat_setRotate__SWIG_0(swigCPtr, angle, x, y, z);
  }

  public void setRotate(double angle, Vec3 vec) {
    telvaVoPINVOKE.Quat_setRotate__SWIG_1(swigCPtr, angle, Vec3.getCPtr(vec));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    telvaVoPINVOKE.Quat_setRotate__SWIG_2(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(Vec3 from, Vec3 to) {
    telvaVoPINVOKE.Quat_setRotate__SWIG_3(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each static rotate overload returns a new owning Quat, unlike setRotate, which acts on this
  /// instance.
  /// </summary>
  public static Quat rotate(double angle, double x, double y, double z) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_rotate__SWIG_0(angle, x, y, z), true);
    return ret;
  }

  public static Quat rotate(double angle, Vec3 vec) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_rotate__SWIG_1(angle, Vec3.getCPtr(vec)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quat rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_rotate__SWIG_2(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quat rotate(Vec3 from, Vec3 to) {
    Quat ret = new Quat(telvaVoPINVOKE.Quat_rotate__SWIG_3(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four values are passed by ref so the native call can write them back into the caller's
  /// variables.
  /// </summary>
  public void getRotate(ref double angle, ref double x, ref double y, ref double z) {
    telvaVoPINVOKE.Quat_getRotate__SWIG_0(swigCPtr, ref angle, ref x, ref y, ref z);
  }

  public void getRotate(ref double angle, Vec3 vec) {
    telvaVoPINVOKE.Quat_getRotate__SWIG_1(swigCPtr, ref angle, Vec3.getCPtr(vec));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called on the target instance; t is passed unchanged to the native slerp together with the
  /// handles of from and to.
  /// </summary>
  public void slerp(double t, Quat from, Quat to) {
    telvaVoPINVOKE.Quat_slerp(swigCPtr, t, Quat.getCPtr(from), Quat.getCPtr(to));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This Multiply overload takes a Vec3, and the result is a new owning Vec3 rather than a Quat.
  /// </summary>
  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Quat_Multiply__SWIG_2(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the double produced by the native normalize call rather than a Quat.
  /// </summary>
  public double normalize() {
    double ret = telvaVoPINVOKE.Quat_normalize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a uint index, while get and the indexer take an int.
  /// </summary>
  public double at(uint i) {
    double ret = telvaVoPINVOKE.Quat_at(swigCPtr, i);
    return ret;
  }

  /// <summary>
  /// This uint overload is not reached by the indexer or the properties, because they pass an int.
  /// </summary>
  public void set(double val, uint i) {
    telvaVoPINVOKE.Quat_set__SWIG_5(swigCPtr, val, i);
  }

  /// <summary>
  /// Backs the indexer and the x, y, z and w getters.
  /// </summary>
  public double get(int index) {
    double ret = telvaVoPINVOKE.Quat_get__SWIG_4(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Backs the indexer and the x, y, z and w setters.
  /// </summary>
  public void set(double a, int index) {
    telvaVoPINVOKE.Quat_set__SWIG_6(swigCPtr, a, index);
  }

}

}
