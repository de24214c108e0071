/*
 * Wraps a native DriveTrain object, a PowerLine subtype, through P/Invoke calls on its own handle.
 * The public constructor creates the native object and takes ownership of it. Dispose, called
 * directly or from the finalizer, deletes it at most once. store and restore pass a storage stream
 * to native serialization.
 */
namespace agxModel {
    public class DriveTrain : PowerLine {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base class receives the upcast pointer while this class keeps the raw one, so each
        /// level of the hierarchy holds its own handle to the same native object.
        /// </summary>
        internal DriveTrain(nint cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.DriveTrain_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(DriveTrain obj) {
            // A null wrapper maps to a zero handle, so null can be passed on to native calls.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~DriveTrain() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing the flag before the delete call means a second Dispose, such as
                        // the finalizer's, cannot delete the same native object again.
                        swigCMemOwn = false;
                        agxModelDotNetPINVOKE.delete_DriveTrain(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    public DriveTrain() : this(agxModelDotNetPINVOKE.new_DriveTrain(), true) {
    }

    public override bool store(agx.StorageStream str) {
      bool ret = agxModelDotNetPINVOKE.DriveTrain_store(swigCPtr, agx.StorageStream.getCPtr(str));
      // An exception recorded by the native side during the call is rethrown here, and the
      // returned flag is discarded.
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool restore(agx.StorageStream str) {
      bool ret = agxModelDotNetPINVOKE.DriveTrain_restore(swigCPtr, agx.StorageStream.getCPtr(str));
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    }
}
