/*
 * Wraps a native differential connector. The public constructor creates a native object owned by
 * this wrapper. store and restore pass a storage stream to native code and rethrow any error it
 * left pending. RotationalConnector receives the upcast pointer while swigCPtr keeps the derived
 * one.
 */
namespace agxModel
{
    using System;
    using System.Runtime.InteropServices;

#pragma warning disable 1591

    public class DifferentialConnector : RotationalConnector
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// Each level of the hierarchy stores its own HandleRef. The base gets the pointer
        /// converted to its type, and this class keeps the original for its own native calls.
        /// </summary>
        internal DifferentialConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.DifferentialConnector_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(DifferentialConnector obj)
        {
            // Passing null yields a zero handle, so native code receives a null connector pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    // Clearing ownership first means a repeated Dispose reaches SuppressFinalize
                    // and base.Dispose instead of throwing again.
                    if(swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DifferentialConnector() : this(agxModelDotNetPINVOKE.new_DifferentialConnector(), true)
        {
        }

        public override bool store(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.DifferentialConnector_store(swigCPtr, agx.StorageStream.getCPtr(str));
            // If native code flagged an error, it surfaces as a managed exception here rather than
            // as a false return.
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool restore(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.DifferentialConnector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

#pragma warning restore 1591
}
