/*
 * Opaque handle type: it stores a native pointer in a HandleRef and offers only getCPtr to unwrap
 * it for interop calls.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_LocalContactPoint {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The HandleRef names this wrapper, keeping it reachable during a native call.
        /// </summary>
        public SWIGTYPE_p_LocalContactPoint(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_LocalContactPoint() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_LocalContactPoint obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
