/*
 * Wraps a native angle-based constraint data object for managed code. Constructors create or adopt
 * a native pointer, the getters forward it through agxSWIGPINVOKE, and Dispose releases the native
 * side at most once.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;

    public class ConstraintAngleBasedData : ElementaryConstraintData {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the pointer converted by ConstraintAngleBasedData_SWIGUpcast.
        /// swigCPtr keeps the unconverted pointer, so calls made from this class use the
        /// derived-type address.
        /// </summary>
        public ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ConstraintAngleBasedData obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was not called first, because Dispose calls GC.SuppressFinalize.
        /// </summary>
        ~ConstraintAngleBasedData() {
            Dispose();
        }

        /// <summary>
        /// swigCMemOwn is cleared before the release, so a repeated Dispose (for example, explicit
        /// and then from the finalizer) skips it. lock(this) stops two callers from both passing
        /// the ownership check.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (isReferencedClass()) {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        try
                        {
                            unreference();
                        }
                        catch (AccessViolationException)
                        {
                        }
                    }
                }
                else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                    agxSWIGPINVOKE.delete_ConstraintAngleBasedData(swigCPtr);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public ConstraintAngleBasedData() : this(agxSWIGPINVOKE.new_ConstraintAngleBasedData__SWIG_0(), true) {
        }

        
#region Methods

        public ConstraintAngleBasedData(AttachmentPair ap, Angle angle) : this(agxSWIGPINVOKE.new_ConstraintAngleBasedData__SWIG_1(AttachmentPair.getCPtr(ap), Angle.getCPtr(angle)), true) {
        }

        public Angle getAngle() {
            IntPtr cPtr = agxSWIGPINVOKE.ConstraintAngleBasedData_getAngle(swigCPtr);
            // A zero native pointer becomes null here. By contrast, getDir1 and getDir2 always
            // wrap whatever pointer they receive.
            Angle ret = (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
            return ret;
        }

        public Vec3 getDir1() {
            Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintAngleBasedData_getDir1(swigCPtr), false);
            return ret;
        }

        public Vec3 getDir2() {
            Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintAngleBasedData_getDir2(swigCPtr), false);
            return ret;
        }

#endregion

    }
}
