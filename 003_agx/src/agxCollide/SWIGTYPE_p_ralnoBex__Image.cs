/*
 * Wraps a native pointer as an opaque HandleRef that can be created from an IntPtr, left empty, or
 * unwrapped with getCPtr.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_ralnoBex__Image {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_ralnoBex__Image(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_ralnoBex__Image() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Null input gives a zero handle.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_ralnoBex__Image obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
