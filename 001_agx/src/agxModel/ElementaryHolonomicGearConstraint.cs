/*
 * Wraps a native holonomic gear constraint derived from ElementaryGearConstraint. The public
 * constructor creates the native object and owns it, and Dispose or the finalizer deletes it once.
 * isValid and getViolation forward straight to native code, with no pending-exception check after
 * either call.
 */
namespace agxModel {
    public class ElementaryHolonomicGearConstraint : ElementaryGearConstraint {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The parent wrapper gets the upcast pointer while this field keeps the raw pointer for
        /// this class's own calls.
        /// </summary>
        internal ElementaryHolonomicGearConstraint(nint cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ElementaryHolonomicGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryHolonomicGearConstraint obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ElementaryHolonomicGearConstraint() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // Only an owning wrapper deletes the native object; a wrapper built with
                    // cMemoryOwn false just drops its handle.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        agxModelDotNetPINVOKE.delete_ElementaryHolonomicGearConstraint(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                // base.Dispose then releases the parent wrapper's handle to the same object.
                base.Dispose();
            }
        }

    public ElementaryHolonomicGearConstraint() : this(agxModelDotNetPINVOKE.new_ElementaryHolonomicGearConstraint(), true) {
    }

    public override bool isValid() {
      bool ret = agxModelDotNetPINVOKE.ElementaryHolonomicGearConstraint_isValid(swigCPtr);
      return ret;
    }

    public override ulong getViolation(ref double arg0, ulong arg1) {
      // arg0 is passed by reference, so the native call can write a value back into the caller's
      // variable; the ulong result is returned unchanged.
      ulong ret = agxModelDotNetPINVOKE.ElementaryHolonomicGearConstraint_getViolation(swigCPtr, ref arg0, arg1);
      return ret;
    }

    }
}
