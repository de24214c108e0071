/*
 * Exposes a native rotational unit to managed code through a stored handle. Nearly every method
 * forwards the handle and its arguments to one native function and returns the result. Object
 * results are wrapped, owning for getDirection and non-owning for getRotationalDimension. The two
 * static conversions need no instance. Dispose does not delete the native object: when this
 * wrapper owns it, Dispose throws instead.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

        public
        class RotationalUnit : Unit {
                /// <summary>
                /// Native pointer typed as this class, kept apart from the upcast pointer the Unit
                /// base holds.
                /// </summary>
                private HandleRef swigCPtr;

                /// <summary>
                /// The base receives the upcast pointer. The ownership flag decides how Dispose
                /// behaves.
                /// </summary>
                internal RotationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RotationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
                        swigCPtr = new HandleRef(this, cPtr);
                }

                internal static HandleRef getCPtr(RotationalUnit obj) {
                        // Null becomes a zero handle, so passing a null unit reaches native code
                        // as a null pointer.
                        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
                }

                public override void Dispose() {
                        lock(this) {
                                if(swigCPtr.Handle != IntPtr.Zero) {
                                        if(swigCMemOwn) {
                                                swigCMemOwn = false;
                                                // Ownership is cleared first, then the exception is
                                                // thrown. The handle is not zeroed and base.Dispose
                                                // is not reached on this path.
                                                throw new MethodAccessException("C++ destructor does not have public access");
                                        }
                                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                                }
                                GC.SuppressFinalize(this);
                                base.Dispose();
                        }
                }

                /// <summary>
                /// Passes ownership true, so calling Dispose on a unit made with this constructor
                /// reaches the throw above.
                /// </summary>
                public RotationalUnit() : this(agxModelDotNetPINVOKE.new_RotationalUnit(), true) {
                }

                public override bool connect(Unit unit, Connector connector) {
                        // Both arguments go through getCPtr, so a null unit or connector becomes a
                        // zero handle instead of failing in managed code.
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
                        return ret;
                }

                public override bool connect(Unit unit) {
                        // Overload without a connector. Whatever the native side does in place of
                        // a connector is not visible here.
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit));
                        return ret;
                }

                /// <summary>
                /// Virtual, so a subclass can replace the torque reading instead of using the
                /// native value.
                /// </summary>
                public virtual double getDeliveredTorque() {
                        double ret = agxModelDotNetPINVOKE.RotationalUnit_getDeliveredTorque(swigCPtr);
                        return ret;
                }

                public double getRotationsPerMinute() {
                        double ret = agxModelDotNetPINVOKE.RotationalUnit_getRotationsPerMinute(swigCPtr);
                        return ret;
                }

                public void setAngularVelocityDamping(double damping) {
                        agxModelDotNetPINVOKE.RotationalUnit_setAngularVelocityDamping(swigCPtr, damping);
                }


                public RotationalDimension getRotationalDimension() {
                        IntPtr cPtr = agxModelDotNetPINVOKE.RotationalUnit_getRotationalDimension(swigCPtr);
                        // The dimension wrapper does not own its native object. A zero pointer
                        // gives null.
                        RotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new RotationalDimension(cPtr, false);
                        return ret;
                }

                public override double calculateRatio(int type) {
                        // type is passed through as a plain int without any checking.
                        double ret = agxModelDotNetPINVOKE.RotationalUnit_calculateRatio(swigCPtr, type);
                        return ret;
                }

                public void setInertia(double inertia) {
                        agxModelDotNetPINVOKE.RotationalUnit_setInertia(swigCPtr, inertia);
                }

                public void setLocalDirection(agx.Vec3 dirLocal) {
                        agxModelDotNetPINVOKE.RotationalUnit_setLocalDirection(swigCPtr, agx.Vec3.getCPtr(dirLocal));
                        // Errors from the native call, such as a bad vector handle, are rethrown
                        // here as managed exceptions.
                        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
                }

                /// <summary>
                /// Takes a world-space direction, while setLocalDirection takes one local to the
                /// unit.
                /// </summary>
                public virtual void setDirection(agx.Vec3 dirWorld) {
                        agxModelDotNetPINVOKE.RotationalUnit_setDirection(swigCPtr, agx.Vec3.getCPtr(dirWorld));
                        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
                }

                public virtual agx.Vec3 getDirection() {
                        // The returned Vec3 wrapper is created with ownership true, so disposing
                        // it deletes that native vector.
                        agx.Vec3 ret = new agx.Vec3(agxModelDotNetPINVOKE.RotationalUnit_getDirection(swigCPtr), true);
                        return ret;
                }

                public static double convertAngularVelocityToRPM( double angVel ) {
                        // Static, so no instance handle is passed. The conversion itself runs in
                        // native code.
                        double ret = agxModelDotNetPINVOKE.RotationalUnit_convertAngularVelocityToRPM(angVel);
                        return ret;
                }

                public static double convertRPMtoAngularVelocity( double rpm ) {
                        double ret = agxModelDotNetPINVOKE.RotationalUnit_convertRPMtoAngularVelocity(rpm);
                        return ret;
                }

                public override bool addNotification(agxSDK.Simulation simulation) {
                        // The simulation is passed as a handle, so a null simulation reaches
                        // native code as a null pointer.
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
                        return ret;
                }

                public override bool removeNotification() {
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_removeNotification(swigCPtr);
                        return ret;
                }

                public override bool preUpdate(double timeStep) {
                        // timeStep is forwarded unchanged. The bool comes straight from the native
                        // preUpdate.
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_preUpdate(swigCPtr, timeStep);
                        return ret;
                }

                public override bool store(agx.StorageStream str) {
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_store(swigCPtr, agx.StorageStream.getCPtr(str));
                        // An error raised natively during store is rethrown before the result is
                        // returned.
                        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                }

                public override bool restore(agx.StorageStream str) {
                        bool ret = agxModelDotNetPINVOKE.RotationalUnit_restore(swigCPtr, agx.StorageStream.getCPtr(str));
                        // As in store, a pending native error is rethrown, so a failed restore may
                        // surface as an exception rather than false.
                        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                }

        }

}
