/*
 * Carries a native pointer in a HandleRef without any way to read the pointed-to value; getCPtr
 * unwraps it for interop.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_double {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_double(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// The default constructor leaves the pointer zero.
        /// </summary>
        public SWIGTYPE_p_double() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_double obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
