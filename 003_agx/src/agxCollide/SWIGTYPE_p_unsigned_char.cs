/*
 * Opaque carrier for a native pointer: the address sits in a HandleRef and nothing in the class
 * dereferences it.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_unsigned_char {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_unsigned_char(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_unsigned_char() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Returns the stored handle, or a zero one for null.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
