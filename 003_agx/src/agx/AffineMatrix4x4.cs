/*
 * Wraps a native affine 4x4 matrix so C# code can build, change, combine and apply it through
 * calls into agxSWIGPINVOKE. Each instance keeps a handle to its native object in swigCPtr, and
 * every method passes that handle to one native entry point, along with the handles of any wrapper
 * arguments obtained through their getCPtr. Calls that take wrapper arguments then check
 * SWIGPendingException and rethrow whatever error the native side queued; calls taking only
 * numbers skip that check. Constructors, static builders, inverse and the Multiply overloads
 * return owning wrappers, while the set, setRotate, setTranslate, setIdentity, Assign and
 * MultTranslate methods return wrappers built with the ownership flag false.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class AffineMatrix4x4 : Matrix4x4 {
    /// <summary>
    /// Native pointer in its own type, kept separately from the upcast pointer handed to Matrix4x4,
    /// so calls into AffineMatrix4x4 entry points receive the address they expect.
    /// </summary>
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base gets the pointer converted by AffineMatrix4x4_SWIGUpcast plus the ownership flag,
    /// and this class keeps the raw cPtr; a true cMemoryOwn makes Dispose responsible for releasing
    /// the native object.
    /// </summary>
    public AffineMatrix4x4(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AffineMatrix4x4_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(AffineMatrix4x4 obj) {
      // A null wrapper maps to a zero handle, so passing null to any method hands the native side
      // a null pointer rather than throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs Dispose when the collector reclaims an undisposed wrapper, so owned native memory is
    /// still released.
    /// </summary>
    ~AffineMatrix4x4() {
      Dispose();
    }
    
    public override void Dispose() {
      // Locking on the instance keeps an explicit Dispose and the finalizer from releasing the
      // same native object at once.
      lock(this) {
        // Reference-counted native classes are released through unreference instead of delete,
        // leaving it to the count to decide when the object is freed.
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // The flag is cleared before releasing, so a second Dispose, such as the finalizer
            // after an explicit call, finds nothing to do.
            swigCMemOwn = false;
            try {
              // An AccessViolationException here is caught and ignored, so Dispose, and the
              // finalizer that calls it, still reaches SuppressFinalize and the base Dispose.
              unreference();
            } catch (AccessViolationException) {
            }
          }
        }
        else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-referenced owned objects are destroyed outright through the native delete entry
          // point.
          agxSWIGPINVOKE.delete_AffineMatrix4x4(swigCPtr);
        }
        // The native side is already handled, so the finalizer is switched off to avoid a second,
        // redundant Dispose.
        System.GC.SuppressFinalize(this);
        // Lets Matrix4x4 run its own cleanup, still inside the lock.
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Every public constructor passes true, so the new wrapper owns the native matrix it creates.
    /// </summary>
    public AffineMatrix4x4() : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_0(), true) {
    }
    
    /// <summary>
    /// Hands the native constructor the address of the caller's double variable instead of a copy
    /// of its value.
    /// </summary>
    public AffineMatrix4x4(ref double ptr) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_1(ref ptr), true) {
    }
    
    public AffineMatrix4x4(Quat rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_2(Quat.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
      // The wrapper already exists when the native error is checked; the check only decides
      // whether the constructor returns or throws.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4(Quat rotation) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_3(Quat.getCPtr(rotation)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4(EulerAngles rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_4(EulerAngles.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4(EulerAngles rotation) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4(OrthoMatrix3x3 rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4(OrthoMatrix3x3 rotation) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Takes sixteen plain numbers and no wrappers, so there is no pending-exception check
    /// afterwards.
    /// </summary>
    public AffineMatrix4x4(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(agxSWIGPINVOKE.new_AffineMatrix4x4__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
    }
    
    public AffineMatrix4x4 inverse() {
      // Returns a new owning matrix, so this instance is left as it was.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_inverse(swigCPtr), true);
      return ret;
    }
    
    public Vec3 getInvTranslate() {
      // The Vec3 comes back owning its native copy and can be disposed on its own.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.AffineMatrix4x4_getInvTranslate(swigCPtr), true);
      return ret;
    }
    
    public AffineMatrix4x4 set(ref double ptr) {
      // Like the other set overloads, passes false for ownership, so disposing the returned
      // wrapper never deletes or unreferences the native matrix it points at.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_set__SWIG_0(swigCPtr, ref ptr), false);
      return ret;
    }
    
    public AffineMatrix4x4 set(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
      return ret;
    }
    
    public AffineMatrix4x4 set(Quat q) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_set__SWIG_2(swigCPtr, Quat.getCPtr(q)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 set(OrthoMatrix3x3 m3) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 set(EulerAngles e) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Each setRotate overload changes this matrix through the native call and returns a non-owning
    /// wrapper, so calls can be chained without creating objects that must be freed.
    /// </summary>
    public AffineMatrix4x4 setRotate(Quat q) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_0(swigCPtr, Quat.getCPtr(q)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 setRotate(OrthoMatrix3x3 m3) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 setRotate(EulerAngles euler) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Rotation given as a pair of directions, from and to, both passed by handle.
    /// </summary>
    public AffineMatrix4x4 setRotate(Vec3 from, Vec3 to) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_3(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 setRotate(double angle, Vec3 axis) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_4(swigCPtr, angle, Vec3.getCPtr(axis)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 setRotate(double angle, double x, double y, double z) {
      // Axis given as three doubles, so no wrapper handles are involved and no pending-exception
      // check follows.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
      return ret;
    }
    
    public AffineMatrix4x4 setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
      // The three angle and axis pairs are passed in the order given; the way they combine is
      // decided natively.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setRotate__SWIG_6(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Translation from a Vec3; a null t reaches the native side as a zero handle.
    /// </summary>
    public AffineMatrix4x4 setTranslate(Vec3 t) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(t)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 setTranslate(double tx, double ty, double tz) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
      return ret;
    }
    
    public AffineMatrix4x4 setIdentity() {
      // Resets this matrix natively and returns a non-owning wrapper, like the other in-place
      // setters.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_setIdentity(swigCPtr), false);
      return ret;
    }
    
    /// <summary>
    /// Static builders such as crossMatrix, translate and rotate create a fresh native matrix and
    /// return it as an owning wrapper.
    /// </summary>
    public static AffineMatrix4x4 crossMatrix(Vec3 vec) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_crossMatrix(Vec3.getCPtr(vec)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static AffineMatrix4x4 translate(Vec3 dv) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_translate__SWIG_0(Vec3.getCPtr(dv)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Number-only overload, so no pending-exception check follows.
    /// </summary>
    public static AffineMatrix4x4 translate(double x, double y, double z) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_translate__SWIG_1(x, y, z), true);
      return ret;
    }
    
    public static AffineMatrix4x4 rotate(Vec3 from, Vec3 to) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_rotate__SWIG_0(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static AffineMatrix4x4 rotate(double angle, double x, double y, double z) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_rotate__SWIG_1(angle, x, y, z), true);
      return ret;
    }
    
    public static AffineMatrix4x4 rotate(double angle, Vec3 axis) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_rotate__SWIG_2(angle, Vec3.getCPtr(axis)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static AffineMatrix4x4 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
      // Static counterpart of the three-axis setRotate; the result is a new owning matrix instead
      // of a change to an existing one.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_rotate__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 Multiply(AffineMatrix4x4 m) {
      // Affine times affine stays AffineMatrix4x4; the product is a new owning wrapper and neither
      // operand changes.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_Multiply__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(m)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Matrix4x4 Multiply(Matrix4x4 m) {
      // With a general Matrix4x4 operand the result is only a Matrix4x4, again newly owned.
      Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_Multiply__SWIG_1(swigCPtr, Matrix4x4.getCPtr(m)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 Assign(AffineMatrix4x4 rhs) {
      // Copies rhs into this native matrix and returns a non-owning wrapper, unlike Multiply,
      // which returns a new owned result.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_Assign(swigCPtr, AffineMatrix4x4.getCPtr(rhs)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Vec3 Multiply(Vec3 v) {
      // Vec3 and Vec4 products come back as new owning vectors.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.AffineMatrix4x4_Multiply__SWIG_2(swigCPtr, Vec3.getCPtr(v)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Vec4 Multiply(Vec4 v) {
      Vec4 ret = new Vec4(agxSWIGPINVOKE.AffineMatrix4x4_Multiply__SWIG_3(swigCPtr, Vec4.getCPtr(v)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void MultiplyAssign(AffineMatrix4x4 other) {
      // Updates this matrix in place and returns nothing, unlike the Multiply overloads.
      agxSWIGPINVOKE.AffineMatrix4x4_MultiplyAssign(swigCPtr, AffineMatrix4x4.getCPtr(other));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool EqualWith(AffineMatrix4x4 m) {
      // Equality is decided by the native comparison; NotEqualWith is its separate native
      // counterpart.
      bool ret = agxSWIGPINVOKE.AffineMatrix4x4_EqualWith(swigCPtr, AffineMatrix4x4.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool NotEqualWith(AffineMatrix4x4 m) {
      bool ret = agxSWIGPINVOKE.AffineMatrix4x4_NotEqualWith(swigCPtr, AffineMatrix4x4.getCPtr(m));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Vec3 transformPoint(Vec3 point) {
      // transformPoint and transformVector each return a new owning Vec3 and leave the argument
      // unchanged.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.AffineMatrix4x4_transformPoint(swigCPtr, Vec3.getCPtr(point)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Vec3 transformVector(Vec3 vector) {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.AffineMatrix4x4_transformVector(swigCPtr, Vec3.getCPtr(vector)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void mult(AffineMatrix4x4 arg0, AffineMatrix4x4 arg1) {
      // Acts on this matrix with two operands and returns nothing, so any result lands in native
      // state; multSSE has the same shape.
      agxSWIGPINVOKE.AffineMatrix4x4_mult(swigCPtr, AffineMatrix4x4.getCPtr(arg0), AffineMatrix4x4.getCPtr(arg1));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void multSSE(AffineMatrix4x4 lhs, AffineMatrix4x4 rhs) {
      agxSWIGPINVOKE.AffineMatrix4x4_multSSE(swigCPtr, AffineMatrix4x4.getCPtr(lhs), AffineMatrix4x4.getCPtr(rhs));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void preMult(AffineMatrix4x4 arg0) {
      // preMult and postMult each take one operand and change this matrix in place.
      agxSWIGPINVOKE.AffineMatrix4x4_preMult__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(arg0));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void postMult(AffineMatrix4x4 arg0) {
      agxSWIGPINVOKE.AffineMatrix4x4_postMult__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(arg0));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4 preMultTranslate(Vec3 v) {
      // Both MultTranslate methods return a non-owning wrapper from the native call, in the same
      // way as the setters.
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_preMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public AffineMatrix4x4 postMultTranslate(Vec3 v) {
      AffineMatrix4x4 ret = new AffineMatrix4x4(agxSWIGPINVOKE.AffineMatrix4x4_postMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public double at(uint i, uint j) {
      // Indices go straight through as unsigned values; nothing on this side checks them, and no
      // pending-exception check follows.
      double ret = agxSWIGPINVOKE.AffineMatrix4x4_at(swigCPtr, i, j);
      return ret;
    }
    
    public void set(double val, uint i, uint j) {
      // Unlike the other set overloads, this one writes a single entry and returns nothing.
      agxSWIGPINVOKE.AffineMatrix4x4_set__SWIG_5(swigCPtr, val, i, j);
    }
    
  }
  
}
