/*
 * Wraps a native holonomic gear constraint below ElementaryGearConstraint. It adds a finalizer and
 * an isValid override that calls its own native entry point. Unlike its base classes, disposing an
 * owned object of a non-referenced class deletes it through
 * delete_ElementaryHolonomicGearConstraint instead of throwing.
 */
namespace cylaRia {public class ElementaryHolonomicGearConstraint : ElementaryGearConstraint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  public ElementaryHolonomicGearConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryHolonomicGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryHolonomicGearConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the garbage collector reclaims an undisposed wrapper, this calls Dispose so the native
  /// object is still released.
  /// </summary>
  ~ElementaryHolonomicGearConstraint() {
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
          // After the delete, base.Dispose still runs. The inherited swigCMemOwn is already false,
          // so the base overrides in this namespace neither release the object again nor reach
          // their throwing branch.
          cylaRiaSWIGPINVOKE.delete_ElementaryHolonomicGearConstraint(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ElementaryHolonomicGearConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryHolonomicGearConstraint(), true) {
  }

  public override bool isValid() {
    // Overrides the virtual isValid of ElementaryPhysicalDimensionConstraint, so calls made
    // through a base reference reach this native check.
    bool ret = cylaRiaSWIGPINVOKE.ElementaryHolonomicGearConstraint_isValid(swigCPtr);
    return ret;
  }
}

}
