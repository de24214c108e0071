/*
 * Base wrapper for a native entity handle. It owns or borrows the native object according to a
 * flag that derived wrappers such as ContactPointPtr also use. It forwards identity, validity,
 * indexing, comparison and destruction calls to native code. It rethrows any pending native
 * exception after calls that take another handle. Dispose deletes the native object only when
 * owned, and both explicit disposal and the finalizer lead to it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx
{
    public class EntityPtr : IDisposable
    {
        /// <summary>
        /// For derived wrappers this holds the upcast pointer they pass to the base constructor,
        /// not their own typed pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected so derived Dispose overrides can clear it before calling base.Dispose, which
        /// prevents a second native delete.
        /// </summary>
        protected bool swigCMemOwn;

        internal EntityPtr(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(EntityPtr obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~EntityPtr()
        {
            Dispose();
        }

        /// <summary>
        /// Under the instance lock, an owned handle is deleted natively, then the handle is zeroed.
        /// A second call finds a zero handle and only suppresses finalization again.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        telvaVoPINVOKE.delete_EntityPtr(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public EntityPtr() : this(telvaVoPINVOKE.new_EntityPtr__SWIG_0(), true)
        {
        }

        /// <summary>
        /// Copy-constructs a new owned native handle from other. A null other passes a zero handle,
        /// and native errors are rethrown.
        /// </summary>
        public EntityPtr(EntityPtr other) : this(telvaVoPINVOKE.new_EntityPtr__SWIG_1(getCPtr(other)), true)
        {
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        public EntityPtr(SWIGTYPE_p_agxData__EntityInstance instance) : this(telvaVoPINVOKE.new_EntityPtr__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), true)
        {
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIGTYPE_p_agxData__EntityData getData()
        {
            IntPtr cPtr = telvaVoPINVOKE.EntityPtr_getData__SWIG_0(swigCPtr);
            SWIGTYPE_p_agxData__EntityData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__EntityData(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Wraps the native result as owned, so the caller's wrapper is responsible for releasing
        /// it.
        /// </summary>
        public SWIGTYPE_p_agxData__EntityInstance instance()
        {
            SWIGTYPE_p_agxData__EntityInstance ret = new SWIGTYPE_p_agxData__EntityInstance(telvaVoPINVOKE.EntityPtr_instance__SWIG_0(swigCPtr), true);
            return ret;
        }

        public uint getId()
        {
            uint ret = telvaVoPINVOKE.EntityPtr_getId(swigCPtr);
            return ret;
        }

        public void invalidate()
        {
            telvaVoPINVOKE.EntityPtr_invalidate(swigCPtr);
        }

        public uint calculateIndex()
        {
            uint ret = telvaVoPINVOKE.EntityPtr_calculateIndex(swigCPtr);
            return ret;
        }

        public bool isValid()
        {
            bool ret = telvaVoPINVOKE.EntityPtr_isValid(swigCPtr);
            return ret;
        }

        public void verifyIndex()
        {
            telvaVoPINVOKE.EntityPtr_verifyIndex(swigCPtr);
        }

        /// <summary>
        /// destroy() is only a native call on this handle. It leaves swigCPtr and the ownership
        /// flag unchanged, so Dispose still follows its normal path afterwards.
        /// </summary>
        public void destroy()
        {
            telvaVoPINVOKE.EntityPtr_destroy(swigCPtr);
        }

        /// <summary>
        /// A null other is passed as a zero handle, and any pending native exception is rethrown.
        /// </summary>
        public void swapId(EntityPtr other)
        {
            telvaVoPINVOKE.EntityPtr_swapId(swigCPtr, getCPtr(other));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint hash()
        {
            uint ret = telvaVoPINVOKE.EntityPtr_hash(swigCPtr);
            return ret;
        }

        public bool Not()
        {
            bool ret = telvaVoPINVOKE.EntityPtr_Not(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Comparisons pass rhs through getCPtr, so a null rhs reaches native code as a zero
        /// handle. Any native error is rethrown before the result is returned.
        /// </summary>
        public bool LessThan(EntityPtr rhs)
        {
            bool ret = telvaVoPINVOKE.EntityPtr_LessThan(swigCPtr, getCPtr(rhs));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool GreaterThan(EntityPtr rhs)
        {
            bool ret = telvaVoPINVOKE.EntityPtr_GreaterThan(swigCPtr, getCPtr(rhs));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool EqualWith(EntityPtr rhs)
        {
            bool ret = telvaVoPINVOKE.EntityPtr_EqualWith(swigCPtr, getCPtr(rhs));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool NotEqualWith(EntityPtr rhs)
        {
            bool ret = telvaVoPINVOKE.EntityPtr_NotEqualWith(swigCPtr, getCPtr(rhs));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void print()
        {
            telvaVoPINVOKE.EntityPtr_print(swigCPtr);
        }

        /// <summary>
        /// Static passthrough of two raw buffers and an element count. No handle is involved and no
        /// exception check follows.
        /// </summary>
        public static void TransformToAscii(IntPtr targetBuffer, IntPtr sourceBuffer, uint numElements)
        {
            telvaVoPINVOKE.EntityPtr_TransformToAscii(targetBuffer, sourceBuffer, numElements);
        }
    }
}
