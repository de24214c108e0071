/*
 * Keeps a native pointer in a HandleRef with no operations on it; the pointer can only be created
 * from an IntPtr, left empty, or unwrapped with getCPtr.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__VectorT_agxCollide__LocalParticleGeometryContact_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Naming this as owner keeps the wrapper reachable during native calls.
        /// </summary>
        public SWIGTYPE_p_agx__VectorT_agxCollide__LocalParticleGeometryContact_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_agx__VectorT_agxCollide__LocalParticleGeometryContact_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__LocalParticleGeometryContact_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
