/*
 * Wraps a native actuator constraint directly on agx.CSBase and keeps its own ownership flag. A
 * finalizer calls Dispose, which either drops a reference or deletes the native object through
 * delete_ElementaryActuatorConstraint, depending on isReferencedClass. getActuatorConnector
 * returns a wrapper that does not own its connector, or null when the native side returns a zero
 * pointer.
 */
namespace cylaRia {public class ElementaryActuatorConstraint : agx.CSBase, global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object. Dispose clears it before
  /// releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ElementaryActuatorConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryActuatorConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the garbage collector reclaims a wrapper that was never disposed. An
  /// explicit Dispose calls SuppressFinalize, so this does not run afterwards.
  /// </summary>
  ~ElementaryActuatorConstraint() {
    Dispose();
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
          // A non-referenced owned object is deleted outright here, instead of triggering the
          // MethodAccessException thrown by several other wrappers in this namespace.
          cylaRiaSWIGPINVOKE.delete_ElementaryActuatorConstraint(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ElementaryActuatorConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryActuatorConstraint(), true) {
  }

  public ActuatorConnector getActuatorConnector() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.ElementaryActuatorConstraint_getActuatorConnector(swigCPtr);
    // The connector wrapper does not own its native object, so disposing it does not delete the
    // actuator's connector.
    ActuatorConnector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ActuatorConnector(cPtr, false);
    return ret;
  }
}

}
