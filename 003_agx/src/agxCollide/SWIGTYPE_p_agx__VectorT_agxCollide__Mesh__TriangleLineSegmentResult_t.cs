/*
 * Opaque wrapper that lets a native pointer travel through C# code unread: the address is stored
 * in a HandleRef and getCPtr returns it for interop calls.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t {
        private HandleRef swigCPtr;
        
        public SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// For a null wrapper a fresh zero handle is returned instead of an exception.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
