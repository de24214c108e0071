/*
 * Keeps a native pointer as an opaque HandleRef; it is built from an IntPtr and unwrapped through
 * getCPtr, and offers no other operations.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// A null argument yields a zero handle, not an exception.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
