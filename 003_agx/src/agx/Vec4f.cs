/*
 * Wraps a native four-component float vector behind a HandleRef so managed code can build, read,
 * change and combine vectors by calling into agxSWIGPINVOKE. Each wrapper holds the native pointer
 * and an ownership flag; Dispose, whether called directly or from the finalizer, uses that flag to
 * decide whether the native object is released, by unreference or delete_Vec4f. Methods that take
 * another Vec4f or a Vec3f pass its handle through getCPtr, and most then rethrow any exception
 * the native side left pending. Operators and the x/y/z/w properties route through Plus, Minus,
 * get and set.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
    public class Vec4f : CSBase, IDisposable {
        /// <summary>
        /// Native pointer, wrapped in a HandleRef whose wrapper is this object, so the object stays
        /// reachable while a native call that received the handle is running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native object; Dispose clears it before
        /// releasing, so later Dispose calls do nothing.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Takes an existing native pointer without copying it; cMemoryOwn decides whether Dispose
        /// will release it.
        /// </summary>
        public Vec4f(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so a null argument reaches the native side as a zero
        /// pointer instead of throwing here.
        /// </summary>
        public static HandleRef getCPtr(Vec4f obj) {
            if (obj == null) {
                return new HandleRef(null, IntPtr.Zero);
            }

            return obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~Vec4f() {
            Dispose();
        }

        /// <summary>
        /// lock(this) serializes concurrent Dispose calls so the owned native object is released
        /// once. The handle is zeroed after release, so a later call fails the non-zero check.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                // Reference-counted native objects are released by dropping a reference instead of
                // deleting; an access violation from unreference is caught and ignored.
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        } catch(AccessViolationException) {
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                } else {
                    // Non-reference-counted objects are deleted outright, but only when this
                    // wrapper owns them and the handle is set.
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                      agxSWIGPINVOKE.delete_Vec4f(swigCPtr);
                      swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                }

                // After release the finalizer has nothing left to do, so it is removed from the
                // queue.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

      /// <summary>
      /// Both operators call Plus or Minus on the left operand, so a null left operand throws
      /// NullReferenceException while a null right one is passed on as a zero handle.
      /// </summary>
      public static Vec4f operator+(Vec4f op, Vec4f op2)
      {
          return op.Plus(op2);
      }
      public static Vec4f operator-(Vec4f op, Vec4f op2)
      {
          return op.Minus(op2);
      }

      /// <summary>
      /// The index goes unchanged to the int overloads of get and set, with no range check on the
      /// managed side.
      /// </summary>
      public float this[int i] {
          set {
              set(value, i);
          } 
          get {
              return get(i);
          }
      }

      /// <summary>
      /// x, y, z and w are fixed indexes 0 to 3 into the same get/set pair as the indexer.
      /// </summary>
      public float x {
          set {
              set(value, 0);
          } 
          get {
              return get(0);
          }
      }

      public float y {
          set {
              set(value, 1);
          } 
          get {
              return get(1);
          }
      }

      public float z {
          set {
              set(value, 2);
          } 
          get {
              return get(2);
          }
      }

      public float w {
          set {
              set(value, 3);
          } 
          get {
              return get(3);
          }
      }

    /// <summary>
    /// Builds a new, owned native copy; the pending-exception check runs after the native
    /// constructor, so a failure there becomes a managed exception.
    /// </summary>
    public Vec4f(Vec4f copy) : this(agxSWIGPINVOKE.new_Vec4f__SWIG_0(Vec4f.getCPtr(copy)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only overloads that pass object handles check for a pending exception; scalar-only ones such
    /// as this and the float constructors return without checking.
    /// </summary>
    public Vec4f() : this(agxSWIGPINVOKE.new_Vec4f__SWIG_1(), true) {
    }

    public Vec4f(float r) : this(agxSWIGPINVOKE.new_Vec4f__SWIG_2(r), true) {
    }

    public Vec4f(float x, float y, float z, float w) : this(agxSWIGPINVOKE.new_Vec4f__SWIG_3(x, y, z, w), true) {
    }

    /// <summary>
    /// Builds an owned vector from a Vec3f handle plus a w value.
    /// </summary>
    public Vec4f(Vec3f v3, float w) : this(agxSWIGPINVOKE.new_Vec4f__SWIG_4(Vec3f.getCPtr(v3), w), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static helper returning a new owned vector; the float overload does no pending-exception
    /// check, the Vec4f overload does.
    /// </summary>
    public static Vec4f random(float min, float max) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_random__SWIG_0(min, max), true);
      return tmpRet;
    }

    public static Vec4f random(Vec4f min, Vec4f max) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_random__SWIG_1(Vec4f.getCPtr(min), Vec4f.getCPtr(max)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Compares through the native call; no check is made for null on the managed side before the
    /// handle is passed.
    /// </summary>
    public bool EqualWith(Vec4f v) {
      bool tmpRet = agxSWIGPINVOKE.Vec4f_EqualWith(swigCPtr, Vec4f.getCPtr(v));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool NotEqualWith(Vec4f v) {
      bool tmpRet = agxSWIGPINVOKE.Vec4f_NotEqualWith(swigCPtr, Vec4f.getCPtr(v));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Static component-wise combination of two vectors into a new, owned result.
    /// </summary>
    public static Vec4f componentMin(Vec4f v1, Vec4f v2) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_componentMin(Vec4f.getCPtr(v1), Vec4f.getCPtr(v2)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public static Vec4f componentMax(Vec4f v1, Vec4f v2) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_componentMax(Vec4f.getCPtr(v1), Vec4f.getCPtr(v2)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public float minComponent() {
      float tmpRet = agxSWIGPINVOKE.Vec4f_minComponent(swigCPtr);
      return tmpRet;
    }

    public float maxComponent() {
      float tmpRet = agxSWIGPINVOKE.Vec4f_maxComponent(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// minElement and maxElement return uint, while minComponent and maxComponent return float.
    /// </summary>
    public uint minElement() {
      uint tmpRet = agxSWIGPINVOKE.Vec4f_minElement(swigCPtr);
      return tmpRet;
    }

    public uint maxElement() {
      uint tmpRet = agxSWIGPINVOKE.Vec4f_maxElement(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// Changes this vector in place using the native clamp with min and max handles; nothing is
    /// returned.
    /// </summary>
    public void clamp(Vec4f min, Vec4f max) {
      agxSWIGPINVOKE.Vec4f_clamp(swigCPtr, Vec4f.getCPtr(min), Vec4f.getCPtr(max));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool equalsZero() {
      bool tmpRet = agxSWIGPINVOKE.Vec4f_equalsZero(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// The four set overloads write all components, one repeated value, or a copy of another
    /// vector; only the Vec4f overload checks for a pending exception.
    /// </summary>
    public void set(float x, float y, float z, float w) {
      agxSWIGPINVOKE.Vec4f_set__SWIG_0(swigCPtr, x, y, z, w);
    }

    public void set(float value) {
      agxSWIGPINVOKE.Vec4f_set__SWIG_1(swigCPtr, value);
    }

    public void set(Vec4f rhs) {
      agxSWIGPINVOKE.Vec4f_set__SWIG_2(swigCPtr, Vec4f.getCPtr(rhs));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isValid() {
      bool tmpRet = agxSWIGPINVOKE.Vec4f_isValid(swigCPtr);
      return tmpRet;
    }

    public bool isNaN() {
      bool tmpRet = agxSWIGPINVOKE.Vec4f_isNaN(swigCPtr);
      return tmpRet;
    }

    public bool isFinite() {
      bool tmpRet = agxSWIGPINVOKE.Vec4f_isFinite(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// Multiply with a vector returns a single float, while Multiply with a float returns a new
    /// owned vector.
    /// </summary>
    public float Multiply(Vec4f rhs) {
      float tmpRet = agxSWIGPINVOKE.Vec4f_Multiply__SWIG_0(swigCPtr, Vec4f.getCPtr(rhs));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Returns a new owned vector from the native BitOr call.
    /// </summary>
    public Vec4f BitOr(Vec4f rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_BitOr(swigCPtr, Vec4f.getCPtr(rhs)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4f Multiply(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Multiply__SWIG_1(swigCPtr, rhs), true);
      return tmpRet;
    }

    /// <summary>
    /// Each *Assign method wraps the returned native pointer with ownership false, so disposing the
    /// result never releases native memory; the native side keeps responsibility for it.
    /// </summary>
    public Vec4f MultiplyAssign(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_MultiplyAssign(swigCPtr, rhs), false);
      return tmpRet;
    }

    /// <summary>
    /// Divide returns a new owned vector; DivideAssign below returns a non-owning wrapper.
    /// </summary>
    public Vec4f Divide(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Divide(swigCPtr, rhs), true);
      return tmpRet;
    }

    public Vec4f DivideAssign(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_DivideAssign(swigCPtr, rhs), false);
      return tmpRet;
    }

    /// <summary>
    /// Plus and Minus with a vector or scalar return new owned vectors; the vector overloads check
    /// for a pending exception.
    /// </summary>
    public Vec4f Plus(Vec4f rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Plus__SWIG_0(swigCPtr, Vec4f.getCPtr(rhs)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4f PlusAssign(Vec4f rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_PlusAssign__SWIG_0(swigCPtr, Vec4f.getCPtr(rhs)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4f Minus(Vec4f rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Minus__SWIG_0(swigCPtr, Vec4f.getCPtr(rhs)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4f MinusAssign(Vec4f rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_MinusAssign__SWIG_0(swigCPtr, Vec4f.getCPtr(rhs)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4f Plus(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Plus__SWIG_1(swigCPtr, rhs), true);
      return tmpRet;
    }

    public Vec4f PlusAssign(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_PlusAssign__SWIG_1(swigCPtr, rhs), false);
      return tmpRet;
    }

    public Vec4f Minus(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Minus__SWIG_1(swigCPtr, rhs), true);
      return tmpRet;
    }

    public Vec4f MinusAssign(float rhs) {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_MinusAssign__SWIG_1(swigCPtr, rhs), false);
      return tmpRet;
    }

    /// <summary>
    /// The parameterless Minus returns a new owned vector from the native call that takes only this
    /// handle.
    /// </summary>
    public Vec4f Minus() {
      Vec4f tmpRet = new Vec4f(agxSWIGPINVOKE.Vec4f_Minus__SWIG_2(swigCPtr), true);
      return tmpRet;
    }

    /// <summary>
    /// Length values come back as double even though the components are float.
    /// </summary>
    public double length() {
      double tmpRet = agxSWIGPINVOKE.Vec4f_length(swigCPtr);
      return tmpRet;
    }

    public double length2() {
      double tmpRet = agxSWIGPINVOKE.Vec4f_length2(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// distance2 and distance return double and check for a pending exception because they pass a
    /// second handle.
    /// </summary>
    public double distance2(Vec4f v2) {
      double tmpRet = agxSWIGPINVOKE.Vec4f_distance2(swigCPtr, Vec4f.getCPtr(v2));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public double distance(Vec4f v2) {
      double tmpRet = agxSWIGPINVOKE.Vec4f_distance(swigCPtr, Vec4f.getCPtr(v2));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public double normalize() {
      double tmpRet = agxSWIGPINVOKE.Vec4f_normalize(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// at and the uint set overload take an unsigned index; get and the int set overload used by
    /// the indexer and x/y/z/w take a signed one.
    /// </summary>
    public float at(uint i) {
      float tmpRet = agxSWIGPINVOKE.Vec4f_at(swigCPtr, i);
      return tmpRet;
    }

    public void set(float val, uint i) {
      agxSWIGPINVOKE.Vec4f_set__SWIG_3(swigCPtr, val, i);
    }

    /// <summary>
    /// Returns an owned Vec3f, so the caller must dispose it separately from this vector.
    /// </summary>
    public Vec3f asVec3() {
      Vec3f tmpRet = new Vec3f(agxSWIGPINVOKE.Vec4f_asVec3(swigCPtr), true);
      return tmpRet;
    }

    /// <summary>
    /// Backs the indexer and the x, y, z and w getters.
    /// </summary>
    public float get(int index) {
      float tmpRet = agxSWIGPINVOKE.Vec4f_get(swigCPtr, index);
      return tmpRet;
    }

    /// <summary>
    /// Backs the indexer and the x, y, z and w setters; the value comes first and the index second.
    /// </summary>
    public void set(float a, int index) {
      agxSWIGPINVOKE.Vec4f_set__SWIG_4(swigCPtr, a, index);
    }

  }
}
