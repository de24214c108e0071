/*
 * Wraps a native gear constraint as a specialisation of
 * ElementaryPhysicalDimensionMultiBodyConstraint, adding only construction and disposal. The
 * public constructor creates and owns a new native object. The pointer constructor upcasts through
 * ElementaryGearConstraint_SWIGUpcast, so the base chain receives the converted pointer.
 */
namespace cylaRia {public class ElementaryGearConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each class level keeps its own swigCPtr: this one holds the pointer as given, and the base
  /// levels hold the upcast ones.
  /// </summary>
  public ElementaryGearConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryGearConstraint obj) {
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
          // For an owned object of a non-referenced class, disposal throws instead of deleting.
          // Later calls pass silently because ownership is already cleared.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned, so Dispose unreferences it when the class is referenced.
  /// </summary>
  public ElementaryGearConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryGearConstraint(), true) {
  }
}

}
