/*
 * Wraps a native 3x3 matrix object. Each method passes the native pointer held in swigCPtr, plus
 * its arguments, to a P/Invoke call on agxSWIGPINVOKE. The constructors, and the methods that
 * return a fresh matrix or Vec3, give the new wrapper ownership, so disposing that wrapper
 * releases the native object. Assign is the exception and returns a wrapper that owns nothing.
 * Calls that take wrapper arguments check SWIGPendingException afterwards, so an error raised on
 * the native side is rethrown as a managed exception. Dispose runs either explicitly or from the
 * finalizer and releases owned native memory at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SPDMatrix3x3 : CSBase, IDisposable {
    /// <summary>
    /// Native pointer tied to this wrapper; HandleRef stops the wrapper from being collected while
    /// a native call that uses the pointer is still running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native object.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Adopts an existing native pointer; pass true only when this wrapper should release it, and
    /// false when the native object's lifetime is managed elsewhere.
    /// </summary>
    public SPDMatrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SPDMatrix3x3 obj) {
      // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than
      // the managed side failing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer reuses Dispose, and the ownership flag keeps an already disposed object from
    /// being released a second time.
    /// </summary>
    ~SPDMatrix3x3() {
      Dispose();
    }

    public virtual void Dispose() {
      // Locking on the instance serializes concurrent Dispose calls, so the ownership check and
      // the clearing of the flag happen together.
      lock(this) {
        // Reference-counted classes are released through unreference instead of being deleted
        // outright; all other classes go straight to the native delete.
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // The flag is cleared before the release, so a failed release or a repeat Dispose
            // cannot release the same object again.
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // Don't throw from destructors.
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_SPDMatrix3x3(swigCPtr);
        }
        // Once the native side has been handled the finalizer has nothing left to do, so it is
        // suppressed before the base class runs its own cleanup.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native matrix with the native default contents, owned by this wrapper.
    /// </summary>
    public SPDMatrix3x3() : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_0(), true) {
    }

    /// <summary>
    /// Copy constructor: the native side builds a separate matrix from mat, and this wrapper owns
    /// it; a null mat is sent as a null pointer, and any native error is rethrown here.
    /// </summary>
    public SPDMatrix3x3(SPDMatrix3x3 mat) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_1(SPDMatrix3x3.getCPtr(mat)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The nine values go to the native constructor unchanged and in the order given.
    /// </summary>
    public SPDMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_2(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
    }

    /// <summary>
    /// Builds the matrix from a single Vec3; a native error raised during construction is rethrown
    /// before the object is used.
    /// </summary>
    public SPDMatrix3x3(Vec3 v) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_3(Vec3.getCPtr(v)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SPDMatrix3x3(Matrix3x3 m) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_4(Matrix3x3.getCPtr(m)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SPDMatrix3x3(AffineMatrix4x4 m) : this(agxSWIGPINVOKE.new_SPDMatrix3x3__SWIG_5(AffineMatrix4x4.getCPtr(m)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Equality is decided by the native comparison and not by reference identity; NotEqualWith is
    /// a separate native call, not a negation computed here.
    /// </summary>
    public bool EqualWith(SPDMatrix3x3 m) {
      bool ret = agxSWIGPINVOKE.SPDMatrix3x3_EqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEqualWith(SPDMatrix3x3 m) {
      bool ret = agxSWIGPINVOKE.SPDMatrix3x3_NotEqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// row and col are unsigned, so a negative index cannot be passed at all.
    /// </summary>
    public double at(uint row, uint col) {
      double ret = agxSWIGPINVOKE.SPDMatrix3x3_at(swigCPtr, row, col);
      return ret;
    }

    public bool isValid() {
      bool ret = agxSWIGPINVOKE.SPDMatrix3x3_isValid(swigCPtr);
      return ret;
    }

    public bool isNaN() {
      bool ret = agxSWIGPINVOKE.SPDMatrix3x3_isNaN(swigCPtr);
      return ret;
    }

    public bool isIdentity() {
      bool ret = agxSWIGPINVOKE.SPDMatrix3x3_isIdentity(swigCPtr);
      return ret;
    }

    public void makeIdentity() {
      agxSWIGPINVOKE.SPDMatrix3x3_makeIdentity(swigCPtr);
    }

    /// <summary>
    /// The returned wrapper owns nothing, so disposing it releases nothing; it stays valid only as
    /// long as the native object it points to exists.
    /// </summary>
    public SPDMatrix3x3 Assign(SPDMatrix3x3 rhs) {
      SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Assign(swigCPtr, SPDMatrix3x3.getCPtr(rhs)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overwrites the matrix from nine values; the overloads below do the same from a Matrix3x3, an
    /// AffineMatrix4x4 or a Vec3, and those check for a pending native error.
    /// </summary>
    public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
      agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_0(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
    }

    public void set(Matrix3x3 m) {
      agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void set(AffineMatrix4x4 m) {
      agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_2(swigCPtr, AffineMatrix4x4.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void set(Vec3 v) {
      agxSWIGPINVOKE.SPDMatrix3x3_set__SWIG_3(swigCPtr, Vec3.getCPtr(v));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The diagonal is returned as a new owned Vec3 whose lifetime is independent of this matrix.
    /// </summary>
    public Vec3 getDiagonal() {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.SPDMatrix3x3_getDiagonal(swigCPtr), true);
      return ret;
    }

    public double determinant() {
      double ret = agxSWIGPINVOKE.SPDMatrix3x3_determinant(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Wraps the native result in a new owned matrix; the caller disposes it or leaves it to the
    /// finalizer.
    /// </summary>
    public SPDMatrix3x3 inverse() {
      SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_inverse(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// The native call receives this matrix together with m and r and returns nothing, so its
    /// outcome lives only in native state; Multiply(double), by contrast, returns a new owned
    /// matrix.
    /// </summary>
    public void mult(SPDMatrix3x3 m, double r) {
      agxSWIGPINVOKE.SPDMatrix3x3_mult(swigCPtr, SPDMatrix3x3.getCPtr(m), r);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void add(SPDMatrix3x3 a, SPDMatrix3x3 b) {
      agxSWIGPINVOKE.SPDMatrix3x3_add(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void sub(SPDMatrix3x3 a, SPDMatrix3x3 b) {
      agxSWIGPINVOKE.SPDMatrix3x3_sub(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns nothing and creates no wrapper, unlike Multiply(double), which allocates a new
    /// native matrix on each call.
    /// </summary>
    public void MultiplyAssign(double r) {
      agxSWIGPINVOKE.SPDMatrix3x3_MultiplyAssign(swigCPtr, r);
    }

    public void DivideAssign(double d) {
      agxSWIGPINVOKE.SPDMatrix3x3_DivideAssign(swigCPtr, d);
    }

    public void PlusAssign(SPDMatrix3x3 m) {
      agxSWIGPINVOKE.SPDMatrix3x3_PlusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void MinusAssign(SPDMatrix3x3 m) {
      agxSWIGPINVOKE.SPDMatrix3x3_MinusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call allocates a native matrix owned by the returned wrapper, so in a chain such as
    /// m.Multiply(2).Plus(n) the intermediate result is a separate object that is released only
    /// when it is disposed or finalized.
    /// </summary>
    public SPDMatrix3x3 Multiply(double r) {
      SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
      return ret;
    }

    public SPDMatrix3x3 Divide(double r) {
      SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Divide(swigCPtr, r), true);
      return ret;
    }

    public SPDMatrix3x3 Plus(SPDMatrix3x3 m) {
      SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Plus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SPDMatrix3x3 Minus(SPDMatrix3x3 m) {
      SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.SPDMatrix3x3_Minus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// preMult, postMult and Multiply(Vec3) are three separate native calls, and each one returns a
    /// new owned Vec3.
    /// </summary>
    public Vec3 preMult(Vec3 v) {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.SPDMatrix3x3_preMult(swigCPtr, Vec3.getCPtr(v)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec3 postMult(Vec3 v) {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.SPDMatrix3x3_postMult(swigCPtr, Vec3.getCPtr(v)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec3 Multiply(Vec3 v) {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.SPDMatrix3x3_Multiply__SWIG_1(swigCPtr, Vec3.getCPtr(v)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
