/*
 * Holds a native pointer opaquely so it can cross the interop boundary; the class offers
 * construction from an IntPtr, an empty default, and getCPtr to unwrap.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// The empty form carries a zero handle with no owner object.
        /// </summary>
        public SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
