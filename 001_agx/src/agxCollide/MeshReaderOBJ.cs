/*
 * Specialises MeshReader with its own native entry points for reading, and keeps a derived handle
 * alongside the base's upcast one. The flow is the base class's: read with readFile or a
 * readString overload, then use the inherited getters.
 */
namespace agxCollide {
    using System;
    using System.Runtime.InteropServices;
    
    public class MeshReaderOBJ : MeshReader {
		/// <summary>
		/// Separate from the base's private swigCPtr. This one holds the derived pointer, while
		/// MeshReader holds the pointer returned by MeshReaderOBJ_SWIGUpcast.
		/// </summary>
		private HandleRef swigCPtr;
        
        internal MeshReaderOBJ(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.MeshReaderOBJ_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(MeshReaderOBJ obj) {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        
        /// <summary>
        /// Follows the base rule: an owning wrapper throws on its first call. base.Dispose runs
        /// only on a call that does not throw.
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
        
        public MeshReaderOBJ() : this(agxCollideDotNetPINVOKE.new_MeshReaderOBJ(), true) {
        }
        
        public override uint readFile(string filename) {
            uint ret = agxCollideDotNetPINVOKE.MeshReaderOBJ_readFile(swigCPtr, agx.telvaVo.StringToUtf8Bytes(filename));
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This is a new overload, not an override. A MeshReader reference cannot reach it; only
        /// the two-argument form dispatches virtually.
        /// </summary>
        public uint readString(string mesh) {
            uint ret = agxCollideDotNetPINVOKE.MeshReaderOBJ_readString__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(mesh));
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override uint readString(string mesh, FileExtension.FileType fet) {
            // Uses a different native entry from the one-argument overload, and casts the enum to
            // int as the base does.
            uint ret = agxCollideDotNetPINVOKE.MeshReaderOBJ_readString__SWIG_1_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(mesh), (int)fet);
            if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
