/*
 * Wraps a native entity storage object. It reports the element count, maps between ids, indices
 * and global order, and creates instances one at a time or by count. Callers can also presize
 * storage and create instances in batches. Every member passes swigCPtr to agxDataSWIGPINVOKE and
 * returns the native result unchanged, and none checks SWIGPendingException.
 */
namespace agxData {
    using System;
    using System.Runtime.InteropServices;

    public class EntityData : agx.agxObject {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base agxObject receives the upcast pointer, while this class keeps its own for the
        /// EntityData calls.
        /// </summary>
        public EntityData(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.EntityData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(EntityData obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// An owned object that is not reference counted cannot be destroyed from managed code, so
        /// that branch throws MethodAccessException after clearing ownership.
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
                    throw new MethodAccessException("C++ destructor does not have public access");
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        
#region Methods

        public uint numElements() {
            uint ret = agxDataSWIGPINVOKE.EntityData_numElements(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Index and id arguments go to native code without managed bounds checks, and the uint
        /// results come back unchanged.
        /// </summary>
        public uint getGlobalOrder(uint index) {
            uint ret = agxDataSWIGPINVOKE.EntityData_getGlobalOrder(swigCPtr, index);
            return ret;
        }

        public uint idToIndex(uint id) {
            uint ret = agxDataSWIGPINVOKE.EntityData_idToIndex(swigCPtr, id);
            return ret;
        }

        public uint indexToId(uint index) {
            uint ret = agxDataSWIGPINVOKE.EntityData_indexToId(swigCPtr, index);
            return ret;
        }

        /// <summary>
        /// A zero native pointer becomes null. Otherwise the wrapper is created with ownership
        /// false.
        /// </summary>
        public SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t instance {
            set {
                agxDataSWIGPINVOKE.EntityData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t.getCPtr(value));
            }
            get {
                IntPtr cPtr = agxDataSWIGPINVOKE.EntityData_instance_get(swigCPtr);
                SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agxData__EntityPtr_t(cPtr, false);
                return ret;
            }
        }

        public uint createInstance() {
            uint ret = agxDataSWIGPINVOKE.EntityData_createInstance(swigCPtr);
            return ret;
        }

        /// <summary>
        /// numInstances is passed straight through. The uint result is whatever the native call
        /// reports; nothing in managed code interprets it.
        /// </summary>
        public uint createInstances(uint numInstances) {
            uint ret = agxDataSWIGPINVOKE.EntityData_createInstances(swigCPtr, numInstances);
            return ret;
        }

        public void presize(uint size) {
            agxDataSWIGPINVOKE.EntityData_presize(swigCPtr, size);
        }

        /// <summary>
        /// setInstanceBatchSize and commitInstanceBatch keep no managed state between them. Each
        /// only forwards to native code.
        /// </summary>
        public void setInstanceBatchSize(uint size) {
            agxDataSWIGPINVOKE.EntityData_setInstanceBatchSize(swigCPtr, size);
        }

        public void commitInstanceBatch() {
            agxDataSWIGPINVOKE.EntityData_commitInstanceBatch(swigCPtr);
        }

#endregion

    }
}
