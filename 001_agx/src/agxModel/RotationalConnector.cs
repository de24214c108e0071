/*
 * Wraps a native rotational connector behind a handle so managed code can drive it through
 * P/Invoke. Each method passes the stored handle to a matching native function and converts the
 * result back. The constructor hands an upcast pointer to the Connector base and keeps the
 * original pointer for this class's own calls. Dispose deletes the native object only when this
 * wrapper owns it, then lets the base release its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

        public
        class RotationalConnector : Connector {
                /// <summary>
                /// Pointer to the native object as this type. HandleRef keeps this wrapper
                /// reachable until each native call using it returns.
                /// </summary>
                private HandleRef swigCPtr;

                /// <summary>
                /// The base gets the pointer converted by the upcast call, while this class keeps
                /// the original. cMemoryOwn decides whether Dispose deletes the native object.
                /// </summary>
                internal RotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
                        swigCPtr = new HandleRef(this, cPtr);
                }

                internal static HandleRef getCPtr(RotationalConnector obj) {
                        // A null wrapper maps to a zero handle, so native code receives a null
                        // pointer instead of the call throwing here.
                        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
                }

                /// <summary>
                /// If the wrapper is collected without Dispose, this still releases an owned native
                /// object.
                /// </summary>
                ~RotationalConnector() {
                        Dispose();
                }

                public override void Dispose() {
                        lock(this) {
                                // Dispose zeroes the handle, so a repeated call skips this block
                                // and the native delete runs at most once.
                                if(swigCPtr.Handle != IntPtr.Zero) {
                                        if(swigCMemOwn) {
                                                // Ownership is cleared before deleting, so no later
                                                // path can delete the same native object again.
                                                swigCMemOwn = false;
                                                agxModelDotNetPINVOKE.delete_RotationalConnector(swigCPtr);
                                        }
                                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                                }
                                GC.SuppressFinalize(this);
                                base.Dispose();
                        }
                }

                /// <summary>
                /// Creates a new native connector and takes ownership (true), so Dispose or the
                /// finalizer will delete it.
                /// </summary>
                public RotationalConnector() : this(agxModelDotNetPINVOKE.new_RotationalConnector(), true) {
                }

                public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
                        IntPtr cPtr = agxModelDotNetPINVOKE.RotationalConnector_createConstraint(swigCPtr);
                        // The constraint wrapper does not own its native object, so disposing it
                        // never deletes the constraint. A zero pointer yields null.
                        PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
                        return ret;
                }

                /// <summary>
                /// compliance and damping are written back through ref by the native call. Its
                /// integer result is cast to VariableType.
                /// </summary>
                public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
                        agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.RotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
                        return ret;
                }

                public override bool store(agx.StorageStream str) {
                        bool ret = agxModelDotNetPINVOKE.RotationalConnector_store(swigCPtr, agx.StorageStream.getCPtr(str));
                        // An error raised during the native call is held as a pending exception
                        // and rethrown here, so the bool is returned only when none occurred.
                        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                }

                public override bool restore(agx.StorageStream str) {
                        bool ret = agxModelDotNetPINVOKE.RotationalConnector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
                        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                }

        }

}
