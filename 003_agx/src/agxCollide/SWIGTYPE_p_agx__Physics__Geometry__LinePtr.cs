/*
 * Opaque pointer wrapper: the native address lives in a HandleRef that getCPtr hands back for
 * interop use.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__Physics__Geometry__LinePtr {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Binding the HandleRef to this keeps the wrapper reachable during native calls.
        /// </summary>
        public SWIGTYPE_p_agx__Physics__Geometry__LinePtr(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_agx__Physics__Geometry__LinePtr() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__Geometry__LinePtr obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
