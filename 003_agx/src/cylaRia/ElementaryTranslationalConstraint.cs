/*
 * Wraps a native translational constraint as a leaf of
 * ElementaryPhysicalDimensionMultiBodyConstraint, adding only construction and disposal. Unlike
 * ElementaryHolonomicGearConstraint, it declares no finalizer of its own. Disposing an owned
 * object of a non-referenced class throws MethodAccessException rather than deleting it.
 */
namespace cylaRia {public class ElementaryTranslationalConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The pointer is upcast through ElementaryTranslationalConstraint_SWIGUpcast for the base chain,
  /// while swigCPtr keeps it as given.
  /// </summary>
  public ElementaryTranslationalConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryTranslationalConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryTranslationalConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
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
          // The throw leaves finalization unsuppressed and skips base.Dispose. Ownership is
          // already cleared, so a repeated call does nothing.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public ElementaryTranslationalConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryTranslationalConstraint(), true) {
  }
}

}
