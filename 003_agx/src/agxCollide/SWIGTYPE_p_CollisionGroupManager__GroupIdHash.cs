/*
 * Carries a native pointer as an opaque HandleRef with no members of its own, so interop calls can
 * take it and hand it back without touching what it points to.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_CollisionGroupManager__GroupIdHash {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_CollisionGroupManager__GroupIdHash(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_CollisionGroupManager__GroupIdHash() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Null gives a zero handle.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_CollisionGroupManager__GroupIdHash obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
