/*
 * Wraps a native translational constraint in the ElementaryPhysicalDimensionMultiBodyConstraint
 * hierarchy. The public constructor creates and owns a native instance, which Dispose or the
 * finalizer deletes once.
 */
namespace agxModel {
    public class ElementaryTranslationalConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        internal ElementaryTranslationalConstraint(nint cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ElementaryTranslationalConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryTranslationalConstraint obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ElementaryTranslationalConstraint() {
            Dispose();
        }

        public override void Dispose() {
            // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        agxModelDotNetPINVOKE.delete_ElementaryTranslationalConstraint(swigCPtr);
                    }
                    // Resetting the handle makes later Dispose calls skip the native delete;
                    // owning and non-owning wrappers both end here with a zero handle.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                // The parent wrapper then releases its own handle to the same object.
                base.Dispose();
            }
        }

    public ElementaryTranslationalConstraint() : this(agxModelDotNetPINVOKE.new_ElementaryTranslationalConstraint(), true) {
    }

    }
}
