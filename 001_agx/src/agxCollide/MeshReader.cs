/*
 * Reads triangle meshes through a native reader and exposes the parsed vertices, indices, normals
 * and triangle count. A caller first runs readFile or readString, then reads the results with the
 * getters. The getters wrap the reader's native vectors with ownership false. The wrapper holds
 * two handles: its own swigCPtr, and the upcast pointer handed to the agx.Referenced base.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class MeshReader : agx.Referenced {
        private HandleRef swigCPtr;
        
        internal MeshReader(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.MeshReader_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(MeshReader obj) {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        
        /// <summary>
        /// An owning wrapper does not delete here. Dispose clears the inherited ownership flag and
        /// throws MethodAccessException. Because the handle is not zeroed before the throw, a
        /// second call skips the throw, zeroes the handle and reaches base.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        throw new global::System.MethodAccessException("C++ destructor does not have public access");
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public MeshReader() : this(agxCollideDotNetPINVOKE.new_MeshReader(), true) {
        }
        
        public virtual uint readFile(string filename) {
            uint ret = agxCollideDotNetPINVOKE.MeshReader_readFile(swigCPtr, agx.telvaVo.StringToUtf8Bytes(filename));
            // A failure raised during the native call is held as a pending exception and rethrown
            // here as a managed one, before any result is returned.
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual uint readString(string mesh, FileExtension.FileType fet) {
            // The file type enum crosses to the native side as its int value.
            uint ret = agxCollideDotNetPINVOKE.MeshReader_readString(swigCPtr, agx.telvaVo.StringToUtf8Bytes(mesh), (int)fet);
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public agx.Vec3Vector getVertices() {
            // Ownership false: disposing the returned vector wrapper leaves the reader's data in
            // place.
            agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideDotNetPINVOKE.MeshReader_getVertices(swigCPtr), false);
            return ret;
        }
        
        public agx.UInt32Vector getIndices() {
            agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideDotNetPINVOKE.MeshReader_getIndices(swigCPtr), false);
            return ret;
        }
        
        public agx.Vec3Vector getNormals() {
            agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideDotNetPINVOKE.MeshReader_getNormals(swigCPtr), false);
            return ret;
        }

		public UInt32 getNumTriangles() {
			UInt32 ret = agxCollideDotNetPINVOKE.MeshReader_getNumTriangles(swigCPtr);
			return ret;
		}
    }
}
