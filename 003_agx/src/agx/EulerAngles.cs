/*
 * Wraps a native Euler-angle object behind a HandleRef and forwards each constructor, setter,
 * getter and property to agxSWIGPINVOKE entry points that take the stored pointer. Constructors
 * and random return wrappers that own their native object. Assign and the matrix or quaternion set
 * overloads return wrappers that do not own theirs, so disposing those frees nothing. Most calls
 * check SWIGPendingException afterwards and rethrow an error the native side recorded. Dispose
 * releases the native object at most once, through unreference or delete_EulerAngles, and both
 * explicit disposal and the finalizer use it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class EulerAngles : CSBase, IDisposable {
  /// <summary>
  /// Pointer to the native object; HandleRef keeps this wrapper reachable for the length of a
  /// native call, so the finalizer cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, Dispose leaves the native object
  /// alone.
  /// </summary>
  public EulerAngles(IntPtr cPtr, bool cMemoryOwn) : base (false) { 
    swigCMemOwn = cMemoryOwn; 
    swigCPtr = new HandleRef(this, cPtr); 
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native function receives a null pointer instead
  /// of this line throwing.
  /// </summary>
  public static HandleRef getCPtr(EulerAngles obj) { 
    return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~EulerAngles() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance stops the finalizer and an explicit Dispose from releasing the same
    // native object twice.
    lock(this) {
      // Reference-counted native objects are released through unreference instead of being deleted
      // outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared first so that a later Dispose skips the release even if unreference fails.
          swigCMemOwn = false;
          try {
            // An access violation here is swallowed, so disposal still reaches GC.SuppressFinalize
            // and base.Dispose.
            unreference();
          }
          catch (AccessViolationException) 
          {
          }
        }
        
      }
      else {
        // A wrapper that never owned its pointer, or holds a zero pointer, skips deletion.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_EulerAngles(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void set(Vec3 angles) {
    agxSWIGPINVOKE.EulerAngles_set__SWIG_0(swigCPtr, Vec3.getCPtr(angles));
    // The native call does not throw across the boundary; it records a pending exception, which is
    // rethrown here.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double x, double y, double z) {
    agxSWIGPINVOKE.EulerAngles_set__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Passing true makes the new wrapper own the native object, so its Dispose deletes it.
  /// </summary>
  public EulerAngles(SWIGTYPE_p_EulerConvention__Convention C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_0(SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles() : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_1(), true) {
  }

  public EulerAngles(EulerAngles e) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_2(EulerAngles.getCPtr(e)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the convention as a plain int instead of a convention object.
  /// </summary>
  public EulerAngles(double a, double b, double c, int C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_3(a, b, c, C), true) {
  }

  public EulerAngles(double a, double b, double c, SWIGTYPE_p_EulerConvention__Convention C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_4(a, b, c, SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(double a, double b, double c) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_5(a, b, c), true) {
  }

  public EulerAngles(Vec3 angles, SWIGTYPE_p_EulerConvention__Convention C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_6(Vec3.getCPtr(angles), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(Vec3 angles) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_7(Vec3.getCPtr(angles)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles Assign(EulerAngles e) {
    // The false flag makes the returned wrapper non-owning: disposing it leaves the native object
    // in place, and it stays valid only while that object's real owner keeps it alive.
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_Assign(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles(Matrix4x4 m, SWIGTYPE_p_EulerConvention__Convention C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_8(Matrix4x4.getCPtr(m), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(Matrix4x4 m) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_9(Matrix4x4.getCPtr(m)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(Quat q, SWIGTYPE_p_EulerConvention__Convention C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_10(Quat.getCPtr(q), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(Quat q) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_11(Quat.getCPtr(q)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(OrthoMatrix3x3 q, SWIGTYPE_p_EulerConvention__Convention C) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_12(OrthoMatrix3x3.getCPtr(q), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EulerAngles(OrthoMatrix3x3 q) : this(agxSWIGPINVOKE.new_EulerAngles__SWIG_13(OrthoMatrix3x3.getCPtr(q)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each random overload returns an owning wrapper, and each arity calls a separate native entry
  /// point.
  /// </summary>
  public static EulerAngles random(Vec3 min, Vec3 max, SWIGTYPE_p_EulerConvention__Convention c) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_random__SWIG_0(Vec3.getCPtr(min), Vec3.getCPtr(max), SWIGTYPE_p_EulerConvention__Convention.getCPtr(c)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EulerAngles random(Vec3 min, Vec3 max) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_random__SWIG_1(Vec3.getCPtr(min), Vec3.getCPtr(max)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EulerAngles random(Vec3 min) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_random__SWIG_2(Vec3.getCPtr(min)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EulerAngles random() {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_random__SWIG_3(), true);
    return ret;
  }

  public EulerAngles set(Matrix4x4f m, SWIGTYPE_p_EulerConvention__Convention C) {
    // As with Assign, the returned wrapper does not own its pointer, so disposing it releases
    // nothing.
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(m), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(Matrix4x4f m) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_3(swigCPtr, Matrix4x4f.getCPtr(m)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(Matrix4x4 m, SWIGTYPE_p_EulerConvention__Convention C) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_4(swigCPtr, Matrix4x4.getCPtr(m), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(Matrix4x4 m) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_5(swigCPtr, Matrix4x4.getCPtr(m)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(OrthoMatrix3x3 m, SWIGTYPE_p_EulerConvention__Convention C) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_6(swigCPtr, OrthoMatrix3x3.getCPtr(m), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(OrthoMatrix3x3 m) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_7(swigCPtr, OrthoMatrix3x3.getCPtr(m)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(Quat q, SWIGTYPE_p_EulerConvention__Convention C) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_8(swigCPtr, Quat.getCPtr(q), SWIGTYPE_p_EulerConvention__Convention.getCPtr(C)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EulerAngles set(Quat q) {
    EulerAngles ret = new EulerAngles(agxSWIGPINVOKE.EulerAngles_set__SWIG_9(swigCPtr, Quat.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(Matrix4x4f m) {
    // The matrix goes to the native side by pointer, and the bool is the native result, returned
    // only after the pending-exception check.
    bool ret = agxSWIGPINVOKE.EulerAngles_get__SWIG_0(swigCPtr, Matrix4x4f.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(Matrix4x4 m) {
    bool ret = agxSWIGPINVOKE.EulerAngles_get__SWIG_1(swigCPtr, Matrix4x4.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(OrthoMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.EulerAngles_get__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(Quat q) {
    bool ret = agxSWIGPINVOKE.EulerAngles_get__SWIG_3(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get or set goes straight to the native field and nothing is cached, so a change made
  /// through set is visible here at once.
  /// </summary>
  public double x {
    set {
      agxSWIGPINVOKE.EulerAngles_x_set(swigCPtr, value);
    } 
    get {
      double ret = agxSWIGPINVOKE.EulerAngles_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      agxSWIGPINVOKE.EulerAngles_y_set(swigCPtr, value);
    } 
    get {
      double ret = agxSWIGPINVOKE.EulerAngles_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      agxSWIGPINVOKE.EulerAngles_z_set(swigCPtr, value);
    } 
    get {
      double ret = agxSWIGPINVOKE.EulerAngles_z_get(swigCPtr);
      return ret;
    } 
  }

}

}
