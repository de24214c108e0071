/*
 * Wraps a native unit: a node that connects to other units through connectors, attaches to a rigid
 * body, exposes physical dimensions, and can be stored and restored. Each call passes swigCPtr to
 * agxModelDotNetPINVOKE. Objects returned by pointer get new wrappers that do not own them, and a
 * zero pointer becomes null. The graph is traversed with getChild, getParent and
 * getConnectorToChild, alongside a traversed flag. Derived wrappers override the virtual members
 * so the native entry point for their own type is called.
 */
namespace agxModel
{
    using System;
    using System.Runtime.InteropServices;

#pragma warning disable 1591

    public class Unit : agx.Referenced
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base agx.Referenced receives the pointer upcast to its type. swigCPtr keeps the
        /// Unit-typed pointer used by every call below.
        /// </summary>
        internal Unit(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Unit_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Unit obj)
        {
            // Null becomes a zero handle, which is how optional unit or connector arguments reach
            // native code as null.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    // Ownership is cleared before the throw, so a second Dispose on the same
                    // wrapper does not throw again.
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

        public bool isInitialized()
        {
            bool ret = agxModelDotNetPINVOKE.Unit_isInitialized(swigCPtr);
            return ret;
        }

        public void unsetInitialized()
        {
            agxModelDotNetPINVOKE.Unit_unsetInitialized(swigCPtr);
        }

        public virtual bool isValid()
        {
            bool ret = agxModelDotNetPINVOKE.Unit_isValid(swigCPtr);
            return ret;
        }

        public void attach(agx.RigidBody body)
        {
            agxModelDotNetPINVOKE.Unit_attach(swigCPtr, agx.RigidBody.getCPtr(body));
        }

        public agx.RigidBody getAttachmentBody()
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getAttachmentBody(swigCPtr);
            // The body wrapper does not own the native body, so disposing it leaves the body
            // intact. Each call creates a new wrapper.
            agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
            return ret;
        }

        public virtual Connector getPreferedConnector(int type)
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getPreferedConnector(swigCPtr, type);
            // The returned wrapper is always a plain Connector, whatever the native connector's
            // type, and it does not own the object.
            Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
            return ret;
        }

        public bool connect(Unit otherUnit, int dimType, Connector connector)
        {
            // This overload alone is non-virtual and takes an explicit dimension type, passed to
            // native code as an int.
            bool ret = agxModelDotNetPINVOKE.Unit_connect__SWIG_0(swigCPtr, Unit.getCPtr(otherUnit), dimType, Connector.getCPtr(connector));
            return ret;
        }

        public virtual bool connect(Unit unit, Connector connector)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
            return ret;
        }

        public virtual bool connect(Unit unit)
        {
            // This overload leaves the connector choice to the native side.
            bool ret = agxModelDotNetPINVOKE.Unit_connect__SWIG_2(swigCPtr, Unit.getCPtr(unit));
            return ret;
        }

        public virtual bool disconnect(Unit unit)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_disconnect(swigCPtr, Unit.getCPtr(unit));
            return ret;
        }

        public void disconnectAll()
        {
            agxModelDotNetPINVOKE.Unit_disconnectAll(swigCPtr);
        }

        public PhysicalDimension getDimension(int type)
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getDimension__SWIG_0(swigCPtr, type);
            // A zero pointer, such as for a type the unit lacks, returns null, so callers must
            // check.
            PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t getDimensions()
        {
            // No null check is made here: a wrapper is always returned, and it does not own the
            // native vector.
            SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t(agxModelDotNetPINVOKE.Unit_getDimensions__SWIG_0(swigCPtr), false);
            return ret;
        }

        public virtual double calculateRatio(int type)
        {
            double ret = agxModelDotNetPINVOKE.Unit_calculateRatio(swigCPtr, type);
            return ret;
        }

        public virtual double getPowerTransmitted()
        {
            double ret = agxModelDotNetPINVOKE.Unit_getPowerTransmitted(swigCPtr);
            return ret;
        }

        public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t getChildren()
        {
            // Returns a non-owning wrapper around the native children vector. Only getChild gives
            // indexed access to it from C#.
            SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t(agxModelDotNetPINVOKE.Unit_getChildren(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t getParents()
        {
            SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t(agxModelDotNetPINVOKE.Unit_getParents(swigCPtr), false);
            return ret;
        }

        public Unit getChild(uint index)
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getChild(swigCPtr, index);
            // The child is wrapped as a base Unit even when it is natively a Differential. For
            // example, "getChild(0) is Differential" is false, and a zero pointer yields null.
            Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
            return ret;
        }

        public Unit getParent(uint index)
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getParent(swigCPtr, index);
            // Works like getChild but over parents, and it likewise never yields a derived wrapper
            // type.
            Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
            return ret;
        }

        public void setSubGraphRouter(SWIGTYPE_p_agxModel__SubGraphRouter router)
        {
            agxModelDotNetPINVOKE.Unit_setSubGraphRouter(swigCPtr, SWIGTYPE_p_agxModel__SubGraphRouter.getCPtr(router));
        }

        public SWIGTYPE_p_agxModel__SubGraphRouter getSubGraphRouter()
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getSubGraphRouter(swigCPtr);
            // Returns null when no router is set, and otherwise a non-owning wrapper.
            SWIGTYPE_p_agxModel__SubGraphRouter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxModel__SubGraphRouter(cPtr, false);
            return ret;
        }

        public bool getTraversed()
        {
            bool ret = agxModelDotNetPINVOKE.Unit_getTraversed(swigCPtr);
            return ret;
        }

        public SWIGTYPE_p_bool getTraversedPointer()
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getTraversedPointer(swigCPtr);
            // Exposes the address of the native traversed flag rather than a copy. Writes through
            // it change what getTraversed reports.
            SWIGTYPE_p_bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_bool(cPtr, false);
            return ret;
        }

        public void setTraversed(bool traversed)
        {
            agxModelDotNetPINVOKE.Unit_setTraversed(swigCPtr, traversed);
        }

        public virtual bool addNotification(agxSDK.Simulation simulation)
        {
            // Passes the simulation pointer, so a null simulation reaches native code as a null
            // pointer.
            bool ret = agxModelDotNetPINVOKE.Unit_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
            return ret;
        }

        public virtual bool removeNotification()
        {
            bool ret = agxModelDotNetPINVOKE.Unit_removeNotification(swigCPtr);
            return ret;
        }

        public virtual bool preUpdate(double arg0)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_preUpdate(swigCPtr, arg0);
            return ret;
        }

        public PowerLine getPowerLine()
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getPowerLine(swigCPtr);
            // Returns null when the native unit reports no power line.
            PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
            return ret;
        }

        public bool connectDimensions(Connector connector, Unit outUnit, SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t inputTypes, SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t outputTypes, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t inputDimensions, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t outputDimensions)
        {
            // All six arguments are passed by pointer, so the vectors are shared with native code
            // rather than copied.
            bool ret = agxModelDotNetPINVOKE.Unit_connectDimensions(swigCPtr, Connector.getCPtr(connector), Unit.getCPtr(outUnit), SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t.getCPtr(inputTypes), SWIGTYPE_p_agx__VectorT_PhysicalDimension__Type_t.getCPtr(outputTypes), SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t.getCPtr(inputDimensions), SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t.getCPtr(outputDimensions));
            // Unlike the connect overloads, this call checks for a pending native exception and
            // rethrows it.
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool hasConnector(Connector connector)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_hasConnector(swigCPtr, Connector.getCPtr(connector));
            return ret;
        }

        public Connector getConnectorToChild(Unit child)
        {
            IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getConnectorToChild(swigCPtr, Unit.getCPtr(child));
            // Null results when native code finds no connector to the given child.
            Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
            return ret;
        }

        public bool getIgnoreForStoreRestoreStream()
        {
            bool ret = agxModelDotNetPINVOKE.Unit_getIgnoreForStoreRestoreStream(swigCPtr);
            return ret;
        }

        public virtual bool postStore(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_postStore(swigCPtr, agx.StorageStream.getCPtr(str));
            // Checks for a pending native error, as every stream method in this class does, so a
            // failure is reported by exception rather than only by a false return.
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool postRestore(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_postRestore(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool store(agx.StorageStream str)
        {
            // Derived wrappers override this to reach their own native store entry point. The
            // exception check is repeated there.
            bool ret = agxModelDotNetPINVOKE.Unit_store(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool restore(agx.StorageStream str)
        {
            bool ret = agxModelDotNetPINVOKE.Unit_restore(swigCPtr, agx.StorageStream.getCPtr(str));
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

#pragma warning restore 1591
}
