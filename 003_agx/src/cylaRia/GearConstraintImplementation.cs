/*
 * Wraps a native gear constraint implementation directly on agx.CSBase with its own swigCMemOwn
 * flag, and is the base of HolonomicGearConstraintImplementation. It declares no finalizer. For an
 * owned object of a non-referenced class, Dispose throws MethodAccessException instead of deleting
 * it.
 */
namespace cylaRia {public class GearConstraintImplementation : agx.CSBase, global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Stays true until Dispose takes over the release. Subclasses see the same flag, which is how
  /// HolonomicGearConstraintImplementation stops this class's Dispose from throwing.
  /// </summary>
  protected bool swigCMemOwn;

  public GearConstraintImplementation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GearConstraintImplementation obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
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
          // Ownership is cleared before the throw, so a second Dispose returns without throwing.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created here and owned by this wrapper.
  /// </summary>
  public GearConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_GearConstraintImplementation(), true) {
  }
}

}
