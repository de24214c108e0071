/*
 * Stands for a native pointer without exposing its target: the pointer sits in a HandleRef that
 * getCPtr returns for passing to native calls.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Leaves a zero handle, matching what getCPtr gives for null.
        /// </summary>
        public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
