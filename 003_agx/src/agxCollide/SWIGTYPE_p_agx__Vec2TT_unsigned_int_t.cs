/*
 * Wraps a native pointer as an opaque value with no accessors, kept in a HandleRef and unwrapped
 * by getCPtr.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__Vec2TT_unsigned_int_t {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_agx__Vec2TT_unsigned_int_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_agx__Vec2TT_unsigned_int_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Passing null is allowed and produces a zero handle.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_agx__Vec2TT_unsigned_int_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
