/*
 * Gives managed code a handle on one entity of a constraint-forces store. It can be created empty,
 * bound to a ConstraintForcesData and an index, or converted from a generic EntityInstance or
 * EntityPtr. Accessors pass this object's pointer to native code and wrap each result with
 * ownership false: Vec3 for force and torque vectors, Name for name and type, and
 * SWIGTYPE_p_double for scalar fields. Dispose shares the swigCMemOwn field declared in
 * EntityInstance with its base class.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;

    public class ConstraintForcesInstance : agxData.EntityInstance {
        private HandleRef swigCPtr;

        /// <summary>
        /// EntityInstance receives the upcast pointer and stores cMemoryOwn in the swigCMemOwn it
        /// declares, which is the same field this class tests in Dispose.
        /// </summary>
        public ConstraintForcesInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintForcesInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ConstraintForcesInstance obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// During finalization, the destructor chain also runs ~EntityInstance, which calls the
        /// virtual Dispose again. Because swigCMemOwn was already cleared, that second call skips
        /// every release.
        /// </summary>
        ~ConstraintForcesInstance() {
            Dispose();
        }

        /// <summary>
        /// swigCMemOwn must be cleared before base.Dispose because EntityInstance.Dispose tests the
        /// same field. If it were left set, the base could release the same native object a second
        /// time through delete_EntityInstance.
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
                    agxSWIGPINVOKE.delete_ConstraintForcesInstance(swigCPtr);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public ConstraintForcesInstance() : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_0(), true) {
        }

        /// <summary>
        /// The index goes to native code as is, with no managed range check against
        /// data.numElements().
        /// </summary>
        public ConstraintForcesInstance(ConstraintForcesData data, uint index) : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_1(ConstraintForcesData.getCPtr(data), index), true) {
        }

        /// <summary>
        /// The conversion constructors check SWIGPendingException after the native call. A native
        /// error therefore surfaces as a C# exception once the wrapper has been built.
        /// </summary>
        public ConstraintForcesInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public ConstraintForcesInstance(agxData.EntityPtr other) : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_3(agxData.EntityPtr.getCPtr(other)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        
#region Methods

        /// <summary>
        /// Name and Vec3 results are wrapped with ownership false, so the returned wrapper is not
        /// marked as owning the native value it refers to.
        /// </summary>
        public Name name() {
            Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesInstance_name__SWIG_0(swigCPtr), false);
            return ret;
        }

        public Name type() {
            Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesInstance_type__SWIG_0(swigCPtr), false);
            return ret;
        }

        public Vec3 body1Force() {
            Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesInstance_body1Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public Vec3 body2Force() {
            Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesInstance_body2Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public Vec3 body1Torque() {
            Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesInstance_body1Torque__SWIG_0(swigCPtr), false);
            return ret;
        }

        public Vec3 body2Torque() {
            Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesInstance_body2Torque__SWIG_0(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Scalar fields come back as SWIGTYPE_p_double wrappers around a native address, with
        /// ownership false. Reading or writing the value depends on that wrapper type.
        /// </summary>
        public SWIGTYPE_p_double motor1Force() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_motor1Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double motor2Force() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_motor2Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double lock1Force() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_lock1Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double lock2Force() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_lock2Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double range1Force() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_range1Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double range2Force() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_range2Force__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double angle1() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_angle1__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double angle2() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_angle2__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double currentSpeed1() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_currentSpeed1__SWIG_0(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_double currentSpeed2() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_currentSpeed2__SWIG_0(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Same pattern as the other scalars. It reads the single violation field that
        /// ConstraintForcesData stores as an unpaired array.
        /// </summary>
        public SWIGTYPE_p_double violation() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_violation__SWIG_0(swigCPtr), false);
            return ret;
        }

#endregion

    }
}
