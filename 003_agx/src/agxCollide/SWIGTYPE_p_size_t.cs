/*
 * Stores a native pointer in a HandleRef and exposes no access to its target, only getCPtr for
 * handing it to native calls.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_size_t {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_size_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// This form holds a zero pointer.
        /// </summary>
        public SWIGTYPE_p_size_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_size_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
