/*
 * Wraps a native matrix-type descriptor: each instance holds a handle to a native object, and
 * every query or setter is forwarded through agxSWIGPINVOKE. Construction either allocates a new
 * native object and takes ownership, or wraps an existing pointer. Setters return non-owning
 * wrappers around the pointer the native call returns. Dispose releases the native side at most
 * once, either by unreferencing or by deleting, depending on isReferencedClass.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class MatrixType : CSBase, IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// that receives the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object; Dispose clears it before
  /// releasing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to the base constructor; ownership is tracked only by swigCMemOwn here.
  /// </summary>
  public MatrixType(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can receive "no object".
  /// </summary>
  public static HandleRef getCPtr(MatrixType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reaches the same single release path as an explicit Dispose; the cleared ownership flag keeps
  /// a later finalizer run from releasing twice.
  /// </summary>
  ~MatrixType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Reference-counted objects are unreferenced rather than deleted, and their handle is left
      // as is.
      if ( isReferencedClass() ) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation thrown while unreferencing is swallowed, so Dispose continues to
          // the finalizer suppression and base cleanup.
          try { unreference(); } catch ( AccessViolationException ) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_MatrixType(swigCPtr);
          // Zeroing the handle makes later ownership checks fail, so delete_MatrixType runs at
          // most once.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors pass true, so the new native object is released by Dispose.
  /// </summary>
  public MatrixType() : this(agxSWIGPINVOKE.new_MatrixType__SWIG_0(), true) {
  }

  /// <summary>
  /// type and storage are plain ints; bit values from the Type and Storage enums can be ORed, for
  /// example SQUARE | SYMMETRIC = 2 | 4 = 6.
  /// </summary>
  public MatrixType(int type, int storage) : this(agxSWIGPINVOKE.new_MatrixType__SWIG_1(type, storage), true) {
  }

  /// <summary>
  /// The result wraps the returned pointer with ownership false, so disposing it never deletes the
  /// native object; this supports chaining such as setSquare().setDense().
  /// </summary>
  public MatrixType setSymmetric(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSymmetric__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setSymmetric() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSymmetric__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setSquare(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSquare__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setSquare() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSquare__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setSaddlePoint(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSaddlePoint__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setSaddlePoint() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSaddlePoint__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setPositiveDefinite(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setPositiveDefinite__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setPositiveDefinite() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setPositiveDefinite__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setGeneric(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setGeneric__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setGeneric() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setGeneric__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setDense(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setDense__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setDense() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setDense__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setSparse(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSparse__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setSparse() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setSparse__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setUpperTriangle(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setUpperTriangle__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setUpperTriangle() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setUpperTriangle__SWIG_1(swigCPtr), false);
    return ret;
  }

  public MatrixType setLowerTriangle(bool t)  {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setLowerTriangle__SWIG_0(swigCPtr, t), false);
    return ret;
  }

  public MatrixType setLowerTriangle() {
    MatrixType ret = new MatrixType(agxSWIGPINVOKE.MatrixType_setLowerTriangle__SWIG_1(swigCPtr), false);
    return ret;
  }

  public bool isGeneric() {
    bool ret = agxSWIGPINVOKE.MatrixType_isGeneric(swigCPtr);
    return ret;
  }

  public bool isPositiveDefinite() {
    bool ret = agxSWIGPINVOKE.MatrixType_isPositiveDefinite(swigCPtr);
    return ret;
  }

  public bool isSaddlePoint() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSaddlePoint(swigCPtr);
    return ret;
  }

  public bool isSymmetric() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSymmetric(swigCPtr);
    return ret;
  }

  public bool isDense() {
    bool ret = agxSWIGPINVOKE.MatrixType_isDense(swigCPtr);
    return ret;
  }

  public bool isSparse() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSparse(swigCPtr);
    return ret;
  }

  public bool isUpperTriangle() {
    bool ret = agxSWIGPINVOKE.MatrixType_isUpperTriangle(swigCPtr);
    return ret;
  }

  public bool isLowerTriangle() {
    bool ret = agxSWIGPINVOKE.MatrixType_isLowerTriangle(swigCPtr);
    return ret;
  }

  public bool isSquare() {
    bool ret = agxSWIGPINVOKE.MatrixType_isSquare(swigCPtr);
    return ret;
  }

  /// <summary>
  /// GENERIC is 0, so it adds no bit when ORed with the other flags, which are 2, 4, 8 and 16.
  /// </summary>
  public enum Type {
    GENERIC            = 0,        
    SQUARE             = 1 << 1,   
    SYMMETRIC          = 1 << 2,
    POSITIVE_DEFINITE  = 1 << 3,
    SADDLE_POINT       = 1 << 4,
  };

  /// <summary>
  /// Storage flags take the values 2, 4 and 8, and are combined separately from Type.
  /// </summary>
  public enum Storage {
    DENSE          = 1 << 1,
    UPPER_TRIANGLE = 1 << 2,
    LOWER_TRIANGLE = 1 << 3,
  };

}

}
