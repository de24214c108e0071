/*
 * Wraps a native constraint derived from agx.ElementaryConstraint1 that is tied to a Connector. It
 * is the base of the multi-body, gear and translational constraint wrappers here. setConnector and
 * getConnector pass the connector by handle, and getViolation forwards to native code. isValid is
 * virtual so subclasses can substitute their own native check. There is no public parameterless
 * constructor, so instances come from a native pointer or from subclasses.
 */
namespace cylaRia {public class ElementaryPhysicalDimensionConstraint : agx.ElementaryConstraint1 {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  public ElementaryPhysicalDimensionConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryPhysicalDimensionConstraint obj) {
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
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override uint getViolation(ref double arg0, uint arg1) {
    // arg0 is passed by ref so the native side can write a value back into it. The uint result is
    // returned unchanged.
    uint ret = cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_getViolation(swigCPtr, ref arg0, arg1);
    return ret;
  }

  public void setConnector(Connector connector) {
    // A null connector is passed as a zero handle.
    cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_setConnector(swigCPtr, Connector.getCPtr(connector));
  }

  public Connector getConnector() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_getConnector__SWIG_0(swigCPtr);
    // The returned wrapper does not own the connector, so disposing it leaves the native connector
    // in place. A zero pointer yields null.
    Connector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public virtual bool isValid() {
    // This base check is what a caller gets unless a subclass such as
    // ElementaryHolonomicGearConstraint overrides it.
    bool ret = cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_isValid(swigCPtr);
    return ret;
  }
}

}
