/*
 * Wraps a native array of particle pointers so managed code can read it through a handle.
 * Instances come from a native pointer plus an ownership flag, or from the static raw factory and
 * the constructors that build from a buffer or a vector. On disposal, an owning reference-counted
 * instance is unreferenced and any other owning instance is deleted natively. Element accessors
 * return wrappers that do not own what they point to.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;
    public class ParticlePtrArray : agxData.AbstractArray {
        /// <summary>
        /// The pointer to this exact type, kept apart from the upcast pointer the base class holds,
        /// so calls specific to this array get the right address.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the upcast pointer and the ownership flag, and this class keeps
        /// the original pointer for its own native calls.
        /// </summary>
        public ParticlePtrArray(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticlePtrArray_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(ParticlePtrArray obj) {
            if (obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }
        
        ~ParticlePtrArray() {
            Dispose();
        }

        /// <summary>
        /// Ownership is cleared before the native release, so a second Dispose or the finalizer
        /// finds swigCMemOwn false and skips the release.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                // Reference-counted objects are unreferenced rather than deleted, and an access
                // violation during that release is swallowed.
                if (isReferencedClass()) {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      swigCMemOwn = false;
                      try {
                        unreference();
                      } catch (System.AccessViolationException){}
                    }
                } else {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      swigCMemOwn = false;
                      agxSWIGPINVOKE.delete_ParticlePtrArray(swigCPtr);
                    }
                }
                // The finalizer is suppressed before base.Dispose runs, so the object is not
                // released again from the finalizer.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The returned array owns its native object, since the wrapper is built with ownership set
        /// to true.
        /// </summary>
        public static ParticlePtrArray raw(ParticlePtr buffer, uint size) {
            ParticlePtrArray ret = new ParticlePtrArray(agxSWIGPINVOKE.ParticlePtrArray_raw__SWIG_0(ParticlePtr.getCPtr(buffer), size), true);
            return ret;
        }

        public ParticlePtrArray() : this(agxSWIGPINVOKE.new_ParticlePtrArray__SWIG_0(), true) {
        }

        public ParticlePtrArray(agxData.Buffer buffer) : this(agxSWIGPINVOKE.new_ParticlePtrArray__SWIG_1(agxData.Buffer.getCPtr(buffer)), true) {
        }

        public ParticlePtrArray(SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t vec) : this(agxSWIGPINVOKE.new_ParticlePtrArray__SWIG_2(SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t.getCPtr(vec)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public ParticlePtrArray(ParticlePtrVector vec) : this(agxSWIGPINVOKE.new_ParticlePtrArray__SWIG_3(ParticlePtrVector.getCPtr(vec)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The wrapper is built with ownership false, so disposing it leaves the element in the
        /// array untouched.
        /// </summary>
        public ParticlePtr back() {
            ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtrArray_back__SWIG_0(swigCPtr), false);
            return ret;
        }

        public ParticlePtr front() {
            ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtrArray_front__SWIG_0(swigCPtr), false);
            return ret;
        }

        public ParticlePtr at(uint index) {
            ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtrArray_at__SWIG_0(swigCPtr, index), false);
            return ret;
        }

        /// <summary>
        /// A zero native pointer comes back as null, not as a wrapper around a null address; end
        /// does the same.
        /// </summary>
        public ParticlePtr begin() {
            IntPtr cPtr = agxSWIGPINVOKE.ParticlePtrArray_begin(swigCPtr);
            ParticlePtr ret = (cPtr == IntPtr.Zero) ? null : new ParticlePtr(cPtr, false);
            return ret;
        }

        public ParticlePtr end() {
            IntPtr cPtr = agxSWIGPINVOKE.ParticlePtrArray_end(swigCPtr);
            ParticlePtr ret = (cPtr == IntPtr.Zero) ? null : new ParticlePtr(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Passes numElements, the localResult pointer and sortIndex straight to native code and
        /// returns its unsigned result; the overload below omits sortIndex.
        /// </summary>
        public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
            uint ret = agxSWIGPINVOKE.ParticlePtrArray_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
            return ret;
        }

        public uint commitResult(uint numElements, IntPtr localResult) {
            uint ret = agxSWIGPINVOKE.ParticlePtrArray_commitResult__SWIG_1(swigCPtr, numElements, localResult);
            return ret;
        }

        /// <summary>
        /// Read once from native code when the type is initialised.
        /// </summary>
        public readonly static bool IsScalar = agxSWIGPINVOKE.ParticlePtrArray_IsScalar_get();
    }
}
