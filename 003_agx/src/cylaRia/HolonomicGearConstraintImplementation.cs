/*
 * Wraps a native holonomic gear constraint implementation below GearConstraintImplementation. It
 * adds a finalizer that calls Dispose, and a Dispose that deletes an owned object of a
 * non-referenced class through delete_HolonomicGearConstraintImplementation before handing over to
 * the base class.
 */
namespace cylaRia {public class HolonomicGearConstraintImplementation : GearConstraintImplementation {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the pointer converted by
  /// HolonomicGearConstraintImplementation_SWIGUpcast, while swigCPtr keeps the pointer as given.
  /// </summary>
  public HolonomicGearConstraintImplementation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.HolonomicGearConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HolonomicGearConstraintImplementation obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets the garbage collector release an undisposed wrapper's native object through Dispose.
  /// </summary>
  ~HolonomicGearConstraintImplementation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // After this delete, base.Dispose runs with swigCMemOwn already false, so
          // GearConstraintImplementation neither throws MethodAccessException nor releases the
          // object again.
          cylaRiaSWIGPINVOKE.delete_HolonomicGearConstraintImplementation(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HolonomicGearConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_HolonomicGearConstraintImplementation(), true) {
  }
}

}
