/*
 * Wraps a native four-component int vector behind a HandleRef so managed code can construct, read,
 * modify and combine vectors through agxSWIGPINVOKE. Each wrapper keeps the native pointer plus an
 * ownership flag, and Dispose, called directly or from the finalizer, releases the native object
 * either by unreference or by delete_Vec4i when that flag is set. Calls that pass another Vec4i or
 * a Vec3i go through getCPtr and mostly rethrow a pending native exception afterwards. Operators,
 * the indexer and x/y/z/w all reduce to Plus, Minus, get and set.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
    public class Vec4i : CSBase, IDisposable {
        /// <summary>
        /// Native pointer held in a HandleRef tied to this wrapper, which keeps the wrapper
        /// reachable while a native call using the handle is in progress.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag; cleared inside Dispose before release, so only the first Dispose on an
        /// owning wrapper releases anything.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Adopts the given native pointer as is; cMemoryOwn controls whether Dispose releases it.
        /// </summary>
        public Vec4i(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle, so null arguments reach native code as a zero
        /// pointer.
        /// </summary>
        public static HandleRef getCPtr(Vec4i obj) {
            if (obj == null) {
                return new HandleRef(null, IntPtr.Zero);
            }

            return obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer path; skipped once Dispose has run, because Dispose calls GC.SuppressFinalize.
        /// </summary>
        ~Vec4i() {
            Dispose();
        }

        /// <summary>
        /// lock(this) keeps concurrent Dispose calls from both passing the ownership test. Unlike
        /// the float wrapper, the handle is left unchanged after release, so repeat calls rely on
        /// the cleared flag alone.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                // Reference-counted objects drop a reference instead of being deleted; an access
                // violation thrown by unreference is swallowed.
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        } catch(AccessViolationException) {
                        }
                    }
                } else {
                    // Otherwise the native object is deleted, only when owned and the handle is
                    // non-zero.
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                      agxSWIGPINVOKE.delete_Vec4i(swigCPtr);
                    }
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

      /// <summary>
      /// Operators forward to Plus and Minus on the left operand, so a null left side throws
      /// NullReferenceException before any native call.
      /// </summary>
      public static Vec4i operator+(Vec4i op, Vec4i op2)
      {
          return op.Plus(op2);
      }
      public static Vec4i operator-(Vec4i op, Vec4i op2)
      {
          return op.Minus(op2);
      }

      /// <summary>
      /// The index is forwarded to get/set with no managed bounds check.
      /// </summary>
      public int this[int i] {
          set {
              set(value, i);
          } 
          get {
              return get(i);
          }
      }

      /// <summary>
      /// x, y, z and w use fixed indexes 0 through 3.
      /// </summary>
      public int x {
          set {
              set(value, 0);
          } 
          get {
              return get(0);
          }
      }

      public int y {
          set {
              set(value, 1);
          } 
          get {
              return get(1);
          }
      }

      public int z {
          set {
              set(value, 2);
          } 
          get {
              return get(2);
          }
      }

      public int w {
          set {
              set(value, 3);
          } 
          get {
              return get(3);
          }
      }

    /// <summary>
    /// Copy constructor producing an owned native copy; a pending native exception is rethrown
    /// after construction.
    /// </summary>
    public Vec4i(Vec4i copy) : this(agxSWIGPINVOKE.new_Vec4i__SWIG_0(Vec4i.getCPtr(copy)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vec4i() : this(agxSWIGPINVOKE.new_Vec4i__SWIG_1(), true) {
    }

    /// <summary>
    /// Constructors that take only ints skip the pending-exception check.
    /// </summary>
    public Vec4i(int r) : this(agxSWIGPINVOKE.new_Vec4i__SWIG_2(r), true) {
    }

    public Vec4i(int x, int y, int z, int w) : this(agxSWIGPINVOKE.new_Vec4i__SWIG_3(x, y, z, w), true) {
    }

    public Vec4i(Vec3i v3, int w) : this(agxSWIGPINVOKE.new_Vec4i__SWIG_4(Vec3i.getCPtr(v3), w), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int overload returns an owned vector without a pending check; the Vec4i overload checks
    /// because it passes handles.
    /// </summary>
    public static Vec4i random(int min, int max) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_random__SWIG_0(min, max), true);
      return tmpRet;
    }

    public static Vec4i random(Vec4i min, Vec4i max) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_random__SWIG_1(Vec4i.getCPtr(min), Vec4i.getCPtr(max)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// EqualWith and NotEqualWith are separate native calls; both check for a pending exception
    /// after passing the second handle.
    /// </summary>
    public bool EqualWith(Vec4i v) {
      bool tmpRet = agxSWIGPINVOKE.Vec4i_EqualWith(swigCPtr, Vec4i.getCPtr(v));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool NotEqualWith(Vec4i v) {
      bool tmpRet = agxSWIGPINVOKE.Vec4i_NotEqualWith(swigCPtr, Vec4i.getCPtr(v));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Static component-wise min and max of two vectors, each returning a new owned vector.
    /// </summary>
    public static Vec4i componentMin(Vec4i v1, Vec4i v2) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_componentMin(Vec4i.getCPtr(v1), Vec4i.getCPtr(v2)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public static Vec4i componentMax(Vec4i v1, Vec4i v2) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_componentMax(Vec4i.getCPtr(v1), Vec4i.getCPtr(v2)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public int minComponent() {
      int tmpRet = agxSWIGPINVOKE.Vec4i_minComponent(swigCPtr);
      return tmpRet;
    }

    public int maxComponent() {
      int tmpRet = agxSWIGPINVOKE.Vec4i_maxComponent(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// Returns uint, not the int component type returned by minComponent.
    /// </summary>
    public uint minElement() {
      uint tmpRet = agxSWIGPINVOKE.Vec4i_minElement(swigCPtr);
      return tmpRet;
    }

    public uint maxElement() {
      uint tmpRet = agxSWIGPINVOKE.Vec4i_maxElement(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// Modifies this vector in place; no result is returned.
    /// </summary>
    public void clamp(Vec4i min, Vec4i max) {
      agxSWIGPINVOKE.Vec4i_clamp(swigCPtr, Vec4i.getCPtr(min), Vec4i.getCPtr(max));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool equalsZero() {
      bool tmpRet = agxSWIGPINVOKE.Vec4i_equalsZero(swigCPtr);
      return tmpRet;
    }

    public void set(int x, int y, int z, int w) {
      agxSWIGPINVOKE.Vec4i_set__SWIG_0(swigCPtr, x, y, z, w);
    }

    /// <summary>
    /// The single-value set overload writes one value to every component, as the single-int
    /// constructor does.
    /// </summary>
    public void set(int value) {
      agxSWIGPINVOKE.Vec4i_set__SWIG_1(swigCPtr, value);
    }

    public void set(Vec4i rhs) {
      agxSWIGPINVOKE.Vec4i_set__SWIG_2(swigCPtr, Vec4i.getCPtr(rhs));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isValid() {
      bool tmpRet = agxSWIGPINVOKE.Vec4i_isValid(swigCPtr);
      return tmpRet;
    }

    public bool isNaN() {
      bool tmpRet = agxSWIGPINVOKE.Vec4i_isNaN(swigCPtr);
      return tmpRet;
    }

    public bool isFinite() {
      bool tmpRet = agxSWIGPINVOKE.Vec4i_isFinite(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// Multiplying by a vector returns a single int; multiplying by an int returns a new owned
    /// Vec4i.
    /// </summary>
    public int Multiply(Vec4i rhs) {
      int tmpRet = agxSWIGPINVOKE.Vec4i_Multiply__SWIG_0(swigCPtr, Vec4i.getCPtr(rhs));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4i BitOr(Vec4i rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_BitOr(swigCPtr, Vec4i.getCPtr(rhs)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4i Multiply(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Multiply__SWIG_1(swigCPtr, rhs), true);
      return tmpRet;
    }

    /// <summary>
    /// *Assign results wrap the native pointer without ownership, so disposing them leaves native
    /// memory untouched.
    /// </summary>
    public Vec4i MultiplyAssign(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_MultiplyAssign(swigCPtr, rhs), false);
      return tmpRet;
    }

    /// <summary>
    /// Division by an int returns a new owned vector; the division itself happens on the native
    /// side.
    /// </summary>
    public Vec4i Divide(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Divide(swigCPtr, rhs), true);
      return tmpRet;
    }

    public Vec4i DivideAssign(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_DivideAssign(swigCPtr, rhs), false);
      return tmpRet;
    }

    public Vec4i Plus(Vec4i rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Plus__SWIG_0(swigCPtr, Vec4i.getCPtr(rhs)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4i PlusAssign(Vec4i rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_PlusAssign__SWIG_0(swigCPtr, Vec4i.getCPtr(rhs)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4i Minus(Vec4i rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Minus__SWIG_0(swigCPtr, Vec4i.getCPtr(rhs)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public Vec4i MinusAssign(Vec4i rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_MinusAssign__SWIG_0(swigCPtr, Vec4i.getCPtr(rhs)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Scalar Plus and Minus return owned vectors and do not check for a pending exception.
    /// </summary>
    public Vec4i Plus(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Plus__SWIG_1(swigCPtr, rhs), true);
      return tmpRet;
    }

    public Vec4i PlusAssign(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_PlusAssign__SWIG_1(swigCPtr, rhs), false);
      return tmpRet;
    }

    public Vec4i Minus(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Minus__SWIG_1(swigCPtr, rhs), true);
      return tmpRet;
    }

    public Vec4i MinusAssign(int rhs) {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_MinusAssign__SWIG_1(swigCPtr, rhs), false);
      return tmpRet;
    }

    /// <summary>
    /// The parameterless Minus returns a new owned vector built from this handle alone.
    /// </summary>
    public Vec4i Minus() {
      Vec4i tmpRet = new Vec4i(agxSWIGPINVOKE.Vec4i_Minus__SWIG_2(swigCPtr), true);
      return tmpRet;
    }

    /// <summary>
    /// length, length2 and the distance methods return double even though the components are int.
    /// </summary>
    public double length() {
      double tmpRet = agxSWIGPINVOKE.Vec4i_length(swigCPtr);
      return tmpRet;
    }

    public double length2() {
      double tmpRet = agxSWIGPINVOKE.Vec4i_length2(swigCPtr);
      return tmpRet;
    }

    public double distance2(Vec4i v2) {
      double tmpRet = agxSWIGPINVOKE.Vec4i_distance2(swigCPtr, Vec4i.getCPtr(v2));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public double distance(Vec4i v2) {
      double tmpRet = agxSWIGPINVOKE.Vec4i_distance(swigCPtr, Vec4i.getCPtr(v2));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Returns a double from the native call on an int vector.
    /// </summary>
    public double normalize() {
      double tmpRet = agxSWIGPINVOKE.Vec4i_normalize(swigCPtr);
      return tmpRet;
    }

    /// <summary>
    /// at and the uint set overload use an unsigned index; get and the int set overload, used by
    /// the properties, use a signed one.
    /// </summary>
    public int at(uint i) {
      int tmpRet = agxSWIGPINVOKE.Vec4i_at(swigCPtr, i);
      return tmpRet;
    }

    public void set(int val, uint i) {
      agxSWIGPINVOKE.Vec4i_set__SWIG_3(swigCPtr, val, i);
    }

    /// <summary>
    /// Returns an owned Vec3i that needs its own disposal.
    /// </summary>
    public Vec3i asVec3() {
      Vec3i tmpRet = new Vec3i(agxSWIGPINVOKE.Vec4i_asVec3(swigCPtr), true);
      return tmpRet;
    }

    public int get(int index) {
      int tmpRet = agxSWIGPINVOKE.Vec4i_get(swigCPtr, index);
      return tmpRet;
    }

    /// <summary>
    /// Value first, index second, matching how the indexer and x/y/z/w setters call it.
    /// </summary>
    public void set(int a, int index) {
      agxSWIGPINVOKE.Vec4i_set__SWIG_4(swigCPtr, a, index);
    }

  }
}
