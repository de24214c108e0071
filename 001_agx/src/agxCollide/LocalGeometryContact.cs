/*
 * Wraps a native contact record between two geometries and, optionally, their rigid bodies, and
 * forwards every call through agxCollideDotNetPINVOKE using the handle in swigCPtr. A contact can
 * be built in one step by a constructor, or created empty and filled in later with init or the
 * per-index setters. The getters build new managed wrappers around native pointers with ownership
 * set to false, so disposing those wrappers never frees contact data. Only Dispose, which the
 * finalizer also calls, deletes the native contact, and only while swigCMemOwn is true.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class LocalGeometryContact : IDisposable {
        /// <summary>
        /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for
        /// the length of each P/Invoke call; Dispose replaces it with a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; each public constructor passes
        /// true.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal LocalGeometryContact(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead
        /// of this method throwing.
        /// </summary>
        internal static HandleRef getCPtr(LocalGeometryContact obj) {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        
        /// <summary>
        /// Frees the native contact when the wrapper is collected without an explicit Dispose.
        /// </summary>
        ~LocalGeometryContact() {
            Dispose();
        }
        
        /// <summary>
        /// The lock serialises an explicit call and the finalizer's call. The first call deletes
        /// the native contact if it is owned and zeroes the handle; any later call finds the zero
        /// handle and skips the delete. Clearing the flag before the delete means the delete is
        /// attempted at most once.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        agxCollideDotNetPINVOKE.delete_LocalGeometryContact(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Stops the finalizer from running Dispose again after an explicit call.
                GC.SuppressFinalize(this);
            }
        }
        
        public LocalGeometryContact() : this(agxCollideDotNetPINVOKE.new_LocalGeometryContact__SWIG_0(), true) {
        }
        
        public LocalGeometryContact(Geometry g1, Geometry g2) : this(agxCollideDotNetPINVOKE.new_LocalGeometryContact__SWIG_1(Geometry.getCPtr(g1), Geometry.getCPtr(g2)), true) {
        }
        
        public LocalGeometryContact(Geometry g1, Geometry g2, agx.RigidBody b1, agx.RigidBody b2) : this(agxCollideDotNetPINVOKE.new_LocalGeometryContact__SWIG_2(Geometry.getCPtr(g1), Geometry.getCPtr(g2), agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2)), true) {
        }
        
        public void init(Geometry g1, Geometry g2) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_init__SWIG_0(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
        }
        
        public void init(Geometry g1, Geometry g2, agx.RigidBody b1, agx.RigidBody b2) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_init__SWIG_1(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
        }
        
        /// <summary>
        /// ith picks which side of the contact changes; the wrapper passes it straight through
        /// without a range check.
        /// </summary>
        public void setGeometry(uint ith, Geometry geom) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_setGeometry(swigCPtr, ith, Geometry.getCPtr(geom));
        }
        
        public void setRigidBody(uint ith, agx.RigidBody body) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_setRigidBody(swigCPtr, ith, agx.RigidBody.getCPtr(body));
        }
        
        public void setContactMaterial(agx.ContactMaterial material) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_setContactMaterial(swigCPtr, agx.ContactMaterial.getCPtr(material));
        }
        
        public void setHasInternalMaterial(bool hasInternalMaterial) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_setHasInternalMaterial(swigCPtr, hasInternalMaterial);
        }
        
        public void setSolveImpact(bool solveImpact) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_setSolveImpact(swigCPtr, solveImpact);
        }
        
        public void setHasSurfaceVelocity(bool hasSurfaceVelocity) {
            agxCollideDotNetPINVOKE.LocalGeometryContact_setHasSurfaceVelocity(swigCPtr, hasSurfaceVelocity);
        }
        
        public SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t points() {
            // The vector wrapper is created with ownership false, so disposing it does not release
            // the contact's points.
            SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t ret = new SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t(agxCollideDotNetPINVOKE.LocalGeometryContact_points__SWIG_0(swigCPtr), false);
            return ret;
        }
        
        public Geometry geometry(uint ith) {
            IntPtr cPtr = agxCollideDotNetPINVOKE.LocalGeometryContact_geometry__SWIG_0(swigCPtr, ith);
            // A null native pointer gives null. Otherwise a new non-owning Geometry is built on
            // each call, so two calls return distinct managed objects for the same native
            // geometry.
            Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
            return ret;
        }
        
        public agx.RigidBody rigidBody(uint ith) {
            IntPtr cPtr = agxCollideDotNetPINVOKE.LocalGeometryContact_rigidBody__SWIG_0(swigCPtr, ith);
            agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
            return ret;
        }
        
        public agx.ContactMaterial material() {
            IntPtr cPtr = agxCollideDotNetPINVOKE.LocalGeometryContact_material__SWIG_0(swigCPtr);
            agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
            return ret;
        }
        
        public SWIGTYPE_p_bool hasInternalMaterial() {
            // Returns a pointer-style SWIGTYPE_p_bool wrapper rather than a C# bool value.
            SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideDotNetPINVOKE.LocalGeometryContact_hasInternalMaterial__SWIG_0(swigCPtr), false);
            return ret;
        }
        
        public SWIGTYPE_p_bool getSolveImpact() {
            SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideDotNetPINVOKE.LocalGeometryContact_getSolveImpact__SWIG_0(swigCPtr), false);
            return ret;
        }
        
        public SWIGTYPE_p_bool getHasSurfaceVelocity() {
            SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideDotNetPINVOKE.LocalGeometryContact_getHasSurfaceVelocity__SWIG_0(swigCPtr), false);
            return ret;
        }
    }
}
