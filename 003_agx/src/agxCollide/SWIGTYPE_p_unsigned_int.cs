/*
 * Keeps a native pointer as an opaque HandleRef so it can be passed between interop calls without
 * being read in C#.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_unsigned_int {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_unsigned_int(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Leaves a zero handle with no owner.
        /// </summary>
        public SWIGTYPE_p_unsigned_int() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
