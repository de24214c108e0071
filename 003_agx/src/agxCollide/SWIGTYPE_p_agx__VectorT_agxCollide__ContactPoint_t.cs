/*
 * An opaque handle around a native pointer: nothing about the target is readable from C#, only the
 * HandleRef that getCPtr returns for native calls.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Null maps to a zero HandleRef rather than throwing.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
