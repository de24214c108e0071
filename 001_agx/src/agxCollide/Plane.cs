/*
 * Wraps a native plane shape and forwards each operation through agxCollideDotNetPINVOKE. A plane
 * can be built or reset from four coefficients, a normal with a distance or a point, a Vec4, or
 * three points. It is read back as a Vec4 or as a normal and a distance, or transformed with
 * calculatePlane. Plane keeps its own derived handle while the Shape base holds the upcast
 * pointer, and both share one inherited ownership flag. Calls that take Vec3, Vec4 or matrix
 * arguments check for a pending native exception afterwards and rethrow it as a managed one.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class Plane : Shape {
        /// <summary>
        /// Derived-type handle; the base wrapper holds the pointer returned by Plane_SWIGUpcast.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal Plane(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.Plane_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(Plane obj) {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        
        /// <summary>
        /// Frees the native plane when the wrapper is collected without an explicit Dispose.
        /// </summary>
        ~Plane() {
            Dispose();
        }
        
        /// <summary>
        /// Clears the inherited ownership flag before deleting through delete_Plane, so the flag is
        /// already false when base.Dispose runs for the upcast handle to the same object. The
        /// handle is zeroed, so a second call deletes nothing.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        agxCollideDotNetPINVOKE.delete_Plane(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public Plane() : this(agxCollideDotNetPINVOKE.new_Plane__SWIG_0(), true) {
        }
        
        /// <summary>
        /// The four coefficients go straight to the native side with no pending-exception check,
        /// unlike the vector-based constructors.
        /// </summary>
        public Plane(double a, double b, double c, double d) : this(agxCollideDotNetPINVOKE.new_Plane__SWIG_1(a, b, c, d), true) {
        }
        
        public Plane(agx.Vec3 normal, double d) : this(agxCollideDotNetPINVOKE.new_Plane__SWIG_2(agx.Vec3.getCPtr(normal), d), true) {
            // This check runs after the chained constructor has built the wrapper. When it throws,
            // the partly built wrapper is left for its finalizer.
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Plane(agx.Vec3 normal, agx.Vec3 point) : this(agxCollideDotNetPINVOKE.new_Plane__SWIG_3(agx.Vec3.getCPtr(normal), agx.Vec3.getCPtr(point)), true) {
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Plane(agx.Vec4 plane) : this(agxCollideDotNetPINVOKE.new_Plane__SWIG_4(agx.Vec4.getCPtr(plane)), true) {
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Plane(agx.Vec3 p1, agx.Vec3 p2, agx.Vec3 p3) : this(agxCollideDotNetPINVOKE.new_Plane__SWIG_5(agx.Vec3.getCPtr(p1), agx.Vec3.getCPtr(p2), agx.Vec3.getCPtr(p3)), true) {
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Replaces the stored plane in place; the three-point overload below does the same from
        /// points.
        /// </summary>
        public void set(agx.Vec4 plane) {
            agxCollideDotNetPINVOKE.Plane_set__SWIG_0(swigCPtr, agx.Vec4.getCPtr(plane));
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void set(agx.Vec3 p1, agx.Vec3 p2, agx.Vec3 p3) {
            agxCollideDotNetPINVOKE.Plane_set__SWIG_1(swigCPtr, agx.Vec3.getCPtr(p1), agx.Vec3.getCPtr(p2), agx.Vec3.getCPtr(p3));
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override double getVolume() {
            double ret = agxCollideDotNetPINVOKE.Plane_getVolume(swigCPtr);
            return ret;
        }
        
        public agx.Vec4 asVec4() {
            // Passes true as the Vec4 ownership flag, in contrast to the false used by non-owning
            // getters such as getVertices.
            agx.Vec4 ret = new agx.Vec4(agxCollideDotNetPINVOKE.Plane_asVec4(swigCPtr), true);
            return ret;
        }
        
        public agx.Vec3 getNormal() {
            agx.Vec3 ret = new agx.Vec3(agxCollideDotNetPINVOKE.Plane_getNormal(swigCPtr), true);
            return ret;
        }
        
        public double getDistance() {
            double ret = agxCollideDotNetPINVOKE.Plane_getDistance(swigCPtr);
            return ret;
        }
        
        public void setNormal(agx.Vec3 normal) {
            agxCollideDotNetPINVOKE.Plane_setNormal(swigCPtr, agx.Vec3.getCPtr(normal));
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setDistance(double distance) {
            // Only the distance changes, and no pending-exception check follows, unlike setNormal.
            agxCollideDotNetPINVOKE.Plane_setDistance(swigCPtr, distance);
        }
        
        public agx.Vec4 calculatePlane(agx.AffineMatrix4x4 transform) {
            // The result is wrapped with the ownership flag true, as in asVec4.
            agx.Vec4 ret = new agx.Vec4(agxCollideDotNetPINVOKE.Plane_calculatePlane(swigCPtr, agx.AffineMatrix4x4.getCPtr(transform)), true);
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double signedDistanceToPoint(agx.Vec3 point) {
            // Because the pending-exception check follows the call, a native failure surfaces as
            // an exception rather than as the returned value.
            double ret = agxCollideDotNetPINVOKE.Plane_signedDistanceToPoint(swigCPtr, agx.Vec3.getCPtr(point));
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override agx.SPDMatrix3x3 calculateInertia(double mass) {
            // Overrides the Shape version. The mass is passed through unchanged, and the matrix
            // wrapper is created with the ownership flag true.
            agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideDotNetPINVOKE.Plane_calculateInertia(swigCPtr, mass), true);
            return ret;
        }
    }
}
