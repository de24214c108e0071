/*
 * Binds a native particle sink, a particle contact sensor, to managed code. Instances are made
 * empty, made from a collision geometry, or wrapped around an existing native pointer. The contact
 * callback forwards each particle-geometry contact to the native implementation and rethrows any
 * pending native exception.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;

    public class ParticleSink : ParticleContactSensor {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the upcast pointer, and this class keeps the original pointer for its own
        /// calls.
        /// </summary>
        public ParticleSink(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleSink_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(ParticleSink obj) {
            if (obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }
        
        /// <summary>
        /// Disposal is guarded by a lock on the instance.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (isReferencedClass()) {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      swigCMemOwn = false;
                      try {
                        unreference();
                      } catch (System.AccessViolationException){}
                    }
                } else {
                    // For an owned instance that is not reference counted, ownership is cleared
                    // and a MethodAccessException is thrown, so SuppressFinalize and base.Dispose
                    // are not reached on that path.
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      swigCMemOwn = false;
                      throw new MethodAccessException("C++ destructor does not have public access");
                    }
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public ParticleSink() : this(agxSWIGPINVOKE.new_ParticleSink__SWIG_0(), true) {
        }

        /// <summary>
        /// The geometry's handle is passed to native code, and the new sink owns its native object.
        /// </summary>
        public ParticleSink(agxCollide.Geometry geometry) : this(agxSWIGPINVOKE.new_ParticleSink__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
        }

        /// <summary>
        /// Each argument's native handle is passed on, and any exception left pending by the native
        /// callback is rethrown here.
        /// </summary>
        public override void contactCallback(agxControl.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agxControl.SWIGTYPE_p_agx__Physics__ParticleData particleData, agxControl.SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
            agxSWIGPINVOKE.ParticleSink_contactCallback(swigCPtr, agxControl.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agxControl.SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), agxControl.SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
