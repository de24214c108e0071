/*
 * Wraps a native spherical constraint, built from an ElementaryConstraintData, as a subclass of
 * ElementaryConstraint3ElementaryConstraintData. The base class receives a pointer upcast to its
 * own type, while this class keeps the pointer to the derived type. The native destructor cannot
 * be called from managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Spherical : ElementaryConstraint3ElementaryConstraintData {
    private HandleRef swigCPtr;
    /// <summary>
    /// Spherical_SWIGUpcast converts the pointer before it reaches the base constructor, so the
    /// base gets a pointer of its own type; swigCMemOwn is inherited from the base.
    /// </summary>
    public Spherical(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Spherical_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Spherical obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // Don't throw from destructors.
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owning wrapper of a constraint that is not reference-counted cannot delete it, so
          // after the flag is cleared the exception leaves Dispose before the base cleanup runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes getCPtr return a null handle for this object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The new native constraint is owned by this wrapper; a native error raised while it is built
    /// is rethrown.
    /// </summary>
    public Spherical(ElementaryConstraintData data) : this(agxSWIGPINVOKE.new_Spherical(ElementaryConstraintData.getCPtr(data)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
