/*
 * Opaque HandleRef wrapper for a native pointer; the value it points to cannot be read or written
 * from this class.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_bool {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_bool(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_bool() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Null yields a zero handle instead of throwing.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
