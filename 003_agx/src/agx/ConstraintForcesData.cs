/*
 * Exposes the per-field arrays of a native constraint-forces store to managed code. Each getter
 * wraps the native array pointer with ownership false, and each setter passes the unwrapped
 * pointer back to native code. ConstraintForcesInstance accepts one of these objects plus an
 * index, and its accessor methods use the same names as these properties. Dispose either drops a
 * reference or, for an owned object that is not reference counted, throws because the native
 * destructor cannot be called from here. This class declares no finalizer.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;

    public class ConstraintForcesData : agxData.EntityData {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base EntityData receives the pointer from ConstraintForcesData_SWIGUpcast and stores
        /// it in its own private swigCPtr. This class keeps the unconverted pointer, so each level
        /// calls native code with the address of its own type.
        /// </summary>
        public ConstraintForcesData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintForcesData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Passing null yields a HandleRef around IntPtr.Zero. Setters and constructors elsewhere
        /// therefore send a zero pointer to native code instead of failing in C#.
        /// </summary>
        public static HandleRef getCPtr(ConstraintForcesData obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Neither this class nor EntityData declares swigCMemOwn, so both read the same inherited
        /// field. Clearing it here makes EntityData.Dispose skip its own release branches.
        /// lock(this) is reentrant on one thread, so the base taking the same lock does not block.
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
                    // Ownership is cleared before the throw, so a later Dispose skips this branch.
                    // The throw also means GC.SuppressFinalize and base.Dispose are not reached
                    // during this call.
                    throw new MethodAccessException("C++ destructor does not have public access");
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        
#region Getters and setters

        /// <summary>
        /// This is the only property in the class that checks SWIGPendingException, after both set
        /// and get. An error recorded by its native accessor is raised as a C# exception here.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t instance {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t.getCPtr(value));
                if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                // Unlike the other getters, a zero pointer is not mapped to null: the wrapper is
                // always created, with ownership false.
                SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t ret = new SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t(agxSWIGPINVOKE.ConstraintForcesData_instance_get(swigCPtr), false);
                if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// name and type share the Name array wrapper type. The instance class returns one Name
        /// from each of its name() and type() methods.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agx__Name_t name {
            set {
                // No null check is made: a null value reaches native code as a zero pointer
                // through getCPtr.
                agxSWIGPINVOKE.ConstraintForcesData_name_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_name_get(swigCPtr);
                // A zero pointer from native code returns null rather than a wrapper around
                // address zero, so callers of name, type and the later array properties must test
                // for null.
                SWIGTYPE_p_agxData__ArrayT_agx__Name_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_agxData__ArrayT_agx__Name_t type {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_type_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_type_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_agx__Name_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// body1Force, body2Force, body1Torque and body2Torque are arrays of Vec3 of double. They
        /// match the Vec3 returned by the same-named ConstraintForcesInstance methods.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body1Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_body1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body1Force_get(swigCPtr);
                // The wrapper is built with ownership false, so it is not marked as owning the
                // array it points to. Here the getter, not the caller, decides ownership.
                SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Paired with body1Force. The only difference is which native accessor each side calls, so
        /// the two setters are independent of each other.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body2Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_body2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body2Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Torque arrays follow the same null-to-null and ownership-false rules as the force arrays
        /// above them.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body1Torque {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_body1Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body1Torque_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Second torque array, read and written independently of body1Torque with no shared
        /// managed state.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body2Torque {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_body2Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body2Torque_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// From motor1Force through violation, every property is an array of plain double.
        /// ConstraintForcesInstance returns the matching element as a SWIGTYPE_p_double wrapper
        /// around a native address.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t motor1Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_motor1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_motor1Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Suffix 2 pairs with suffix 1 of the same quantity. Nothing in managed code keeps the two
        /// arrays' lengths or contents in step.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t motor2Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_motor2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_motor2Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// lock1Force and lock2Force follow the motor pattern exactly: getter maps zero to null,
        /// setter passes getCPtr(value) without a pending-exception check.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t lock1Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_lock1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_lock1Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_agxData__ArrayT_double_t lock2Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_lock2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_lock2Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// range1Force and range2Force are the same double-array wrapper type as the motor and lock
        /// arrays, so one array could be assigned to another of these properties without a type
        /// error.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t range1Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_range1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_range1Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_agxData__ArrayT_double_t range2Force {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_range2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_range2Force_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// angle1 and angle2 reuse the double-array wrapper even though they hold angles, not
        /// forces. Their units are not stated anywhere in the shown code.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t angle1 {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_angle1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_angle1_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_agxData__ArrayT_double_t angle2 {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_angle2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_angle2_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// currentSpeed1 and currentSpeed2 follow the same getter and setter rules as the force
        /// arrays.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed1 {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_currentSpeed1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_currentSpeed1_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed2 {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_currentSpeed2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_currentSpeed2_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// violation is the one double array with no numbered partner.
        /// ConstraintForcesInstance.violation() reads a single element from it.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_double_t violation {
            set {
                agxSWIGPINVOKE.ConstraintForcesData_violation_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_violation_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
                return ret;
            }
        }

#endregion

        /// <summary>
        /// Passes ownership true. Disposing an object made this way takes the owned branches:
        /// unreference for a reference-counted class, and otherwise the MethodAccessException.
        /// </summary>
        public ConstraintForcesData() : this(agxSWIGPINVOKE.new_ConstraintForcesData(), true) {
        }
    }
}
