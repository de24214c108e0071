/*
 * Wraps a native multi-body variant of ElementaryPhysicalDimensionConstraint and is the shared
 * base of ElementaryGearConstraint and ElementaryTranslationalConstraint. It adds only a public
 * constructor, which creates and owns a new native object, and a Dispose that applies the same
 * release rules as its base.
 */
namespace cylaRia {public class ElementaryPhysicalDimensionMultiBodyConstraint : ElementaryPhysicalDimensionConstraint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The pointer is upcast for the base chain, while swigCPtr here keeps the pointer as given.
  /// </summary>
  public ElementaryPhysicalDimensionMultiBodyConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryPhysicalDimensionMultiBodyConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException while unreferencing is caught and ignored, so
            // SuppressFinalize and base.Dispose still run.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The constructed object is owned by this wrapper and is released on Dispose.
  /// </summary>
  public ElementaryPhysicalDimensionMultiBodyConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryPhysicalDimensionMultiBodyConstraint(), true) {
  }
}

}
