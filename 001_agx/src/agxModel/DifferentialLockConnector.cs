/*
 * Wraps a native differential lock connector. Its layout matches the other connector wrappers: a
 * derived-type HandleRef, an upcast pointer handed to RotationalConnector, an owning public
 * constructor, and store and restore calls. Those calls rethrow native errors recorded during the
 * call.
 */
namespace agxModel
{
    using System;
    using System.Runtime.InteropServices;

#pragma warning disable 1591

    public class DifferentialLockConnector : RotationalConnector
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// cPtr is kept as given, while the base constructor receives its upcast form. Both refer
        /// to the same native object.
        /// </summary>
        internal DifferentialLockConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(DifferentialLockConnector obj)
        {
            // Maps null to a zero handle so that a missing connector can still be passed to native
            // calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    // For an owning wrapper, this call ends in MethodAccessException after
                    // ownership is dropped. The handle stays set until a later Dispose.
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

        /// <summary>
        /// Allocates a new native lock connector, and ownership rests with this wrapper.
        /// </summary>
        public DifferentialLockConnector() : this(agxModelDotNetPINVOKE.new_DifferentialLockConnector(), true)
        {
        }

        public override bool store(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.DifferentialLockConnector_store(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool restore(agx.StorageStream str)
        {
            // The exception check must follow the native call, because the pending error is only
            // recorded during it. ret is discarded if one is thrown.
            bool ret = agxModelDotNetPINVOKE.DifferentialLockConnector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

#pragma warning restore 1591
}
