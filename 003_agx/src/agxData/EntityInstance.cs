/*
 * Base managed handle for one native entity instance. It can be built empty, bound to a data
 * object and index, or copied from another instance or an EntityPtr. It forwards index, id,
 * validity, hash and comparison queries to native code. Ownership for this hierarchy is recorded
 * in the swigCMemOwn declared here, which ConstraintForcesInstance shares.
 */
namespace agxData {
    using System;
    using System.Runtime.InteropServices;

    public class EntityInstance : agx.CSBase, IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// new hides the inherited flag. Derived classes such as ConstraintForcesInstance read and
        /// clear this field, so their Dispose and this one agree on whether the object has already
        /// been released.
        /// </summary>
        protected new bool swigCMemOwn;

        /// <summary>
        /// Only this class's flag records cMemoryOwn; CSBase always receives false.
        /// </summary>
        public EntityInstance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(EntityInstance obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~EntityInstance() {
            Dispose();
        }

        /// <summary>
        /// Declared virtual so the finalizer reaches the most derived override. After the first
        /// release, the swigCMemOwn check makes later calls only suppress finalization and call
        /// base.Dispose.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (isReferencedClass()) {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        try
                        {
                            // An AccessViolationException from unreference is swallowed, so
                            // Dispose still reaches GC.SuppressFinalize and base.Dispose.
                            unreference();
                        }
                        catch (AccessViolationException)
                        {
                        }
                    }
                }
                else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                    agxDataSWIGPINVOKE.delete_EntityInstance(swigCPtr);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public EntityInstance() : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_0(), true) {
        }

        public EntityInstance(EntityData data, uint index) : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_1(EntityData.getCPtr(data), index), true) {
        }

        /// <summary>
        /// The copy constructors check SWIGPendingException, so a native error during the copy is
        /// raised in C# after the wrapper exists.
        /// </summary>
        public EntityInstance(EntityInstance other) : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_2(EntityInstance.getCPtr(other)), true) {
            if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public EntityInstance(EntityPtr other) : this(agxDataSWIGPINVOKE.new_EntityInstance__SWIG_3(EntityPtr.getCPtr(other)), true) {
            if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        
#region Methods

        /// <summary>
        /// Rebinds this existing wrapper to another data object and index without changing
        /// swigCMemOwn.
        /// </summary>
        public void init(EntityData data, uint index) {
            agxDataSWIGPINVOKE.EntityInstance_init(swigCPtr, EntityData.getCPtr(data), index);
        }

        public uint getIndex() {
            uint ret = agxDataSWIGPINVOKE.EntityInstance_getIndex(swigCPtr);
            return ret;
        }

        public uint calculateId() {
            uint ret = agxDataSWIGPINVOKE.EntityInstance_calculateId(swigCPtr);
            return ret;
        }

        public bool isValid() {
            bool ret = agxDataSWIGPINVOKE.EntityInstance_isValid(swigCPtr);
            return ret;
        }

        public void verifyIndex() {
            agxDataSWIGPINVOKE.EntityInstance_verifyIndex(swigCPtr);
        }

        public uint hash() {
            uint ret = agxDataSWIGPINVOKE.EntityInstance_hash(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Not does not check SWIGPendingException. The four comparisons below it do check after
        /// their native call.
        /// </summary>
        public bool Not() {
            bool ret = agxDataSWIGPINVOKE.EntityInstance_Not(swigCPtr);
            return ret;
        }

        public bool LessThan(EntityInstance rhs) {
            bool ret = agxDataSWIGPINVOKE.EntityInstance_LessThan(swigCPtr, EntityInstance.getCPtr(rhs));
            if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool GreaterThan(EntityInstance rhs) {
            bool ret = agxDataSWIGPINVOKE.EntityInstance_GreaterThan(swigCPtr, EntityInstance.getCPtr(rhs));
            if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool EqualWith(EntityInstance rhs) {
            bool ret = agxDataSWIGPINVOKE.EntityInstance_EqualWith(swigCPtr, EntityInstance.getCPtr(rhs));
            if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool NotEqualWith(EntityInstance rhs) {
            bool ret = agxDataSWIGPINVOKE.EntityInstance_NotEqualWith(swigCPtr, EntityInstance.getCPtr(rhs));
            if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: takes raw buffer addresses and an element count and passes them on unchanged,
        /// with no managed validation of either buffer.
        /// </summary>
        public static void TransformToAscii(IntPtr targetBuffer, IntPtr sourceBuffer, uint numElements) {
            agxDataSWIGPINVOKE.EntityInstance_TransformToAscii(targetBuffer, sourceBuffer, numElements);
        }

#endregion

    }
}
