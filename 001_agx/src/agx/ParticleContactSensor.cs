/*
 * Wraps a native particle contact sensor in a managed class, passing every call through
 * telvaVoPINVOKE with the stored native pointer. The public constructors create the native object
 * and own it. Dispose, or the finalizer, deletes the native object only while it is still owned,
 * then clears the pointer. The getters wrap the returned pointers without ownership, so disposing
 * those wrappers never deletes the native objects.
 */
namespace agx {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class ParticleContactSensor : agxObject {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class gets the upcast pointer while swigCPtr keeps the original, so each level
        /// talks to native code with its own pointer type.
        /// </summary>
        internal ParticleContactSensor(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ParticleContactSensor_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ParticleContactSensor obj) {
            // A null wrapper becomes a zero handle, so native code receives a null pointer instead
            // of a managed exception being thrown.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ParticleContactSensor() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so a repeated Dispose call skips
                        // the delete and the native object is freed at most once.
                        swigCMemOwn = false;
                        telvaVoPINVOKE.delete_ParticleContactSensor(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    public ParticleContactSensor() : this(telvaVoPINVOKE.new_ParticleContactSensor__SWIG_0(), true) {
    }

    public ParticleContactSensor(agxCollide.Geometry geometry) : this(telvaVoPINVOKE.new_ParticleContactSensor__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
    }

    public void setGeometry(agxCollide.Geometry geometry) {
      telvaVoPINVOKE.ParticleContactSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    }

    public agxCollide.Geometry getGeometry() {
      IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensor_getGeometry__SWIG_0(swigCPtr);
      // A zero pointer returns null; otherwise the wrapper is created with ownership false.
      agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxSDK__Simulation getSimulation() {
      IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensor_getSimulation__SWIG_0(swigCPtr);
      SWIGTYPE_p_agxSDK__Simulation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__Simulation(cPtr, false);
      return ret;
    }

        public virtual void contactCallback(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
            telvaVoPINVOKE.ParticleContactSensor_contactCallback(swigCPtr, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
            // Errors raised during the native call are stored as pending and thrown here as
            // managed exceptions once the call returns.
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
