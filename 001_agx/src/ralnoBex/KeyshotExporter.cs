/*
 * Managed handle to a native KeyshotExporter reached through ralnoBexDotNetPINVOKE. Each method
 * passes swigCPtr to the matching native entry point. Methods that take strings, vectors or
 * objects check SWIGPendingException after the call and rethrow it. Bodies, the particle system
 * and parsed materials come back as wrappers created with ownership false. Dispose frees the
 * native object at most once, whether it is called directly or from the finalizer.
 */
namespace ralnoBex {
    using System;
    using System.Runtime.InteropServices;

    public class KeyshotExporter : agx.Referenced {
        /// <summary>
        /// Points at the native object as a KeyshotExporter. It is reset to a zero handle by
        /// Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the pointer converted by KeyshotExporter_SWIGUpcast, while this
        /// class keeps the original for its own calls. cMemoryOwn decides whether Dispose deletes
        /// the native object.
        /// </summary>
        internal KeyshotExporter(IntPtr cPtr, bool cMemoryOwn) : base(ralnoBexDotNetPINVOKE.KeyshotExporter_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(KeyshotExporter obj) {
            // A null exporter maps to a zero handle, so null can still be passed to native code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~KeyshotExporter() {
            // The finalizer falls back on Dispose, so an owned native object is released even if
            // Dispose was never called.
            Dispose();
        }

        public override void Dispose() {
            // Locking on the instance serializes concurrent calls to Dispose.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // The ownership flag is cleared before the delete, so a repeated call cannot
                    // delete twice. Wrappers created with false only drop their handle.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ralnoBexDotNetPINVOKE.delete_KeyshotExporter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is suppressed because nothing is left to release; base.Dispose then
                // handles the Referenced part.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Both constructors pass true, so the managed wrapper owns the native exporter and Dispose
        /// deletes it.
        /// </summary>
        public KeyshotExporter(bool binaryMode) : this(ralnoBexDotNetPINVOKE.new_KeyshotExporter__SWIG_0(binaryMode), true) {
        }

        /// <summary>
        /// Without an argument, binary mode is whatever the native overload chooses.
        /// </summary>
        public KeyshotExporter() : this(ralnoBexDotNetPINVOKE.new_KeyshotExporter__SWIG_1(), true) {
        }

        public bool open(string path) {
            // The path goes through agx.telvaVo.StringToUtf8Bytes before crossing to native code.
            // The bool is returned only if no native exception is pending.
            bool ret = ralnoBexDotNetPINVOKE.KeyshotExporter_open(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
            if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool connectToJournal(string journalPath, string sessionName) {
            bool ret = ralnoBexDotNetPINVOKE.KeyshotExporter_connectToJournal(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalPath), agx.telvaVo.StringToUtf8Bytes(sessionName));
            if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uint getNumParticles() {
            uint ret = ralnoBexDotNetPINVOKE.KeyshotExporter_getNumParticles(swigCPtr);
            return ret;
        }

        public agx.ParticleSystem getParticleSystem() {
            IntPtr cPtr = ralnoBexDotNetPINVOKE.KeyshotExporter_getParticleSystem(swigCPtr);
            // A zero pointer becomes null. Otherwise the wrapper is created with ownership false,
            // leaving the native object to the exporter side.
            agx.ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleSystem(cPtr, false);
            return ret;
        }

        public uint getNumBodies() {
            uint ret = ralnoBexDotNetPINVOKE.KeyshotExporter_getNumBodies(swigCPtr);
            return ret;
        }

        public agx.RigidBody getBody(uint i) {
            IntPtr cPtr = ralnoBexDotNetPINVOKE.KeyshotExporter_getBody(swigCPtr, i);
            // A zero pointer from native code becomes null rather than an empty wrapper. The index
            // itself is not checked here.
            agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
            return ret;
        }

        public void setTimeMultiplier(double multiplier) {
            ralnoBexDotNetPINVOKE.KeyshotExporter_setTimeMultiplier__SWIG_0(swigCPtr, multiplier);
        }

        public void setTimeMultiplier() {
            // This overload takes no value and lets the native side apply its own multiplier.
            ralnoBexDotNetPINVOKE.KeyshotExporter_setTimeMultiplier__SWIG_1(swigCPtr);
        }

        public double getTimeMultiplier() {
            double ret = ralnoBexDotNetPINVOKE.KeyshotExporter_getTimeMultiplier(swigCPtr);
            return ret;
        }

        public void setCamera(agx.Vec3 position, agx.Vec3 lookAt, agx.Vec3 upDirection, float fov) {
            ralnoBexDotNetPINVOKE.KeyshotExporter_setCamera(swigCPtr, agx.Vec3.getCPtr(position), agx.Vec3.getCPtr(lookAt), agx.Vec3.getCPtr(upDirection), fov);
            if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setFps(ulong fps) {
            ralnoBexDotNetPINVOKE.KeyshotExporter_setFps(swigCPtr, fps);
        }

        public ulong getFps() {
            ulong ret = ralnoBexDotNetPINVOKE.KeyshotExporter_getFps(swigCPtr);
            return ret;
        }

        public void setImage(uint width, uint height) {
            ralnoBexDotNetPINVOKE.KeyshotExporter_setImage(swigCPtr, width, height);
        }

        public bool addMesh(agx.RigidBody body, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 relative_transform, agxCollide.RenderMaterial renderMaterial) {
            // Every argument crosses as a handle. The bool reports native success, and a pending
            // native exception is thrown instead.
            bool ret = ralnoBexDotNetPINVOKE.KeyshotExporter_addMesh(swigCPtr, agx.RigidBody.getCPtr(body), agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(relative_transform), agxCollide.RenderMaterial.getCPtr(renderMaterial));
            if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool addSpheres(agxSDK.Vec3StdVector centers, SWIGTYPE_p_std__vectorT_double_t radiuses, agxSDK.Vec3StdVector colors) {
            // radiuses is an opaque SWIGTYPE wrapper, so the caller must already hold a native
            // double vector to pass.
            bool ret = ralnoBexDotNetPINVOKE.KeyshotExporter_addSpheres(swigCPtr, agxSDK.Vec3StdVector.getCPtr(centers), SWIGTYPE_p_std__vectorT_double_t.getCPtr(radiuses), agxSDK.Vec3StdVector.getCPtr(colors));
            if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static agxCollide.RenderMaterial parseKeyshotMaterial(string material) {
            // The method is static and needs no exporter instance. A zero result from the native
            // parser is returned as null, and any other result is wrapped with ownership false.
            IntPtr cPtr = ralnoBexDotNetPINVOKE.KeyshotExporter_parseKeyshotMaterial(agx.telvaVo.StringToUtf8Bytes(material));
            agxCollide.RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.RenderMaterial(cPtr, false);
            if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
