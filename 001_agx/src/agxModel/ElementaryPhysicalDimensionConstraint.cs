/*
 * Wraps a native elementary constraint derived from agx.ElementaryConstraint1 that holds a
 * Connector. It has no public constructor, so instances come only from the internal pointer
 * constructor, and it declares no finalizer. setConnector and getConnector move a Connector across
 * to native code, and isValid is virtual so subclasses can override it.
 */
namespace agxModel {
    public class ElementaryPhysicalDimensionConstraint : agx.ElementaryConstraint1 {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        internal ElementaryPhysicalDimensionConstraint(nint cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ElementaryPhysicalDimensionConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryPhysicalDimensionConstraint obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // For an owning wrapper this throws after clearing the flag, so on this
                        // path the handle is not reset and base.Dispose is not reached.
                        throw new System.MethodAccessException("C++ destructor does not have public access");
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    public override ulong getViolation(ref double arg0, ulong arg1) {
      ulong ret = agxModelDotNetPINVOKE.ElementaryPhysicalDimensionConstraint_getViolation(swigCPtr, ref arg0, arg1);
      return ret;
    }

    public void setConnector(Connector connector) {
      // A null connector goes to native code as a zero handle through Connector.getCPtr.
      agxModelDotNetPINVOKE.ElementaryPhysicalDimensionConstraint_setConnector(swigCPtr, Connector.getCPtr(connector));
    }

    public Connector getConnector() {
      System.IntPtr cPtr = agxModelDotNetPINVOKE.ElementaryPhysicalDimensionConstraint_getConnector(swigCPtr);
      // The Connector is built with cMemoryOwn false, so it does not claim ownership of the native
      // connector; a zero pointer yields null.
      Connector ret = (cPtr == System.IntPtr.Zero) ? null : new Connector(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Virtual so that subclasses can substitute their own native validity check.
    /// </summary>
    public virtual bool isValid() {
      bool ret = agxModelDotNetPINVOKE.ElementaryPhysicalDimensionConstraint_isValid(swigCPtr);
      return ret;
    }

    }
}
