/*
 * Wraps a raw native pointer in a HandleRef so interop code can pass it through unchanged; the
 * wrapper exposes nothing about the pointed-to object.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_HierarchicalGrid {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_HierarchicalGrid(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Default construction yields a zero handle.
        /// </summary>
        public SWIGTYPE_p_HierarchicalGrid() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_HierarchicalGrid obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
