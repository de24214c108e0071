/*
 * Wraps a native differential unit for .NET. Each method forwards through P/Invoke to
 * agxModelDotNetPINVOKE with the pointer in swigCPtr and returns the native result unchanged.
 * RotationalUnit receives an upcast pointer while this class keeps the derived one, so these
 * overrides reach the native differential entry points. setLock is the only member added beyond
 * Unit's virtuals.
 */
namespace agxModel
{
    using System;
    using System.Runtime.InteropServices;

#pragma warning disable 1591

    public class Differential : RotationalUnit
    {
        /// <summary>
        /// Pointer to the native object as its own type. HandleRef keeps this wrapper reachable
        /// until each native call returns.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base chain gets the pointer converted to its own type, while this level stores the
        /// unconverted one. cMemoryOwn says whether disposing should destroy the native object.
        /// </summary>
        internal Differential(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Differential_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Differential obj)
        {
            // A null wrapper maps to a zero handle, which native code receives as a null pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    // An owning wrapper clears its flag before throwing. That call stops here
                    // without zeroing the handle or reaching base.Dispose, and a second Dispose
                    // skips the throw.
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
        /// Creates a fresh native differential that this wrapper owns.
        /// </summary>
        public Differential() : this(agxModelDotNetPINVOKE.new_Differential(), true)
        {
        }

        public override bool connect(Unit unit, Connector connector)
        {
            bool ret = agxModelDotNetPINVOKE.Differential_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
            return ret;
        }

        public override bool connect(Unit unit)
        {
            bool ret = agxModelDotNetPINVOKE.Differential_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit));
            return ret;
        }

        public override bool disconnect(Unit unit)
        {
            bool ret = agxModelDotNetPINVOKE.Differential_disconnect(swigCPtr, Unit.getCPtr(unit));
            return ret;
        }

        public void setLock(bool enable)
        {
            agxModelDotNetPINVOKE.Differential_setLock(swigCPtr, enable);
        }

        public override bool removeNotification()
        {
            bool ret = agxModelDotNetPINVOKE.Differential_removeNotification(swigCPtr);
            return ret;
        }

        public override bool store(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.Differential_store(swigCPtr, agx.StorageStream.getCPtr(str));
            // Native errors are held in SWIGPendingException during the call and are rethrown
            // here, discarding ret.
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool restore(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.Differential_restore(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

#pragma warning restore 1591
}
