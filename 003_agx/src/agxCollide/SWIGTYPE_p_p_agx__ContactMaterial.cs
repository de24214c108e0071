/*
 * Holds a native pointer opaquely in a HandleRef; C# code can only pass it along, and getCPtr
 * returns it for native calls.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_p_agx__ContactMaterial {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The HandleRef names this object so it stays reachable across native calls.
        /// </summary>
        public SWIGTYPE_p_p_agx__ContactMaterial(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_p_agx__ContactMaterial() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_p_agx__ContactMaterial obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
