/*
 * Wraps a native granular-body instance so managed code can use it, sending each call through a
 * telvaVoPINVOKE entry point with the stored pointer. The public constructors create a native
 * object and take ownership of it. The accessors wrap the pointers they get back in non-owning
 * Vec3, Quat or SWIGTYPE_p_double objects. Dispose releases the owned native object once and then
 * lets the base class release its own handle.
 */
namespace agx {

public class GranularBodyInstance : ParticleInstance {
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	/// <summary>
	/// The base class gets the upcast pointer as its own handle, while this class keeps the
	/// original pointer for its own calls.
	/// </summary>
	internal GranularBodyInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GranularBodyInstance obj) {
		// A null wrapper becomes a zero handle, so the native side receives a null pointer instead
		// of this method throwing.
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	~GranularBodyInstance() {
		Dispose();
	}

	public override void Dispose() {
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				// Clearing the ownership flag before the delete, and zeroing the handle
				// afterwards, means any later Dispose call, including the one from the finalizer,
				// skips the native delete.
				if (swigCMemOwn) {
					swigCMemOwn = false;
					telvaVoPINVOKE.delete_GranularBodyInstance(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			global::System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}

	public GranularBodyInstance() : this(telvaVoPINVOKE.new_GranularBodyInstance__SWIG_0(), true) {
	}

	public GranularBodyInstance(GranularBodyData data, uint index) : this(telvaVoPINVOKE.new_GranularBodyInstance__SWIG_1(GranularBodyData.getCPtr(data), index), true) {
	}

	public GranularBodyInstance(SWIGTYPE_p_agxData__EntityInstance other) : this(telvaVoPINVOKE.new_GranularBodyInstance__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(other)), true) {
		// Native errors raised while constructing are stored rather than thrown, so they are
		// rethrown here.
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
	}

	public GranularBodyInstance(EntityPtr other) : this(telvaVoPINVOKE.new_GranularBodyInstance__SWIG_3(EntityPtr.getCPtr(other)), true) {
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
	}

	public GranularBodyData getData() {
		global::System.IntPtr cPtr = telvaVoPINVOKE.GranularBodyInstance_getData__SWIG_0(swigCPtr);
		// A zero pointer gives null; any other pointer gets a non-owning wrapper, so disposing it
		// leaves the native data in place.
		GranularBodyData ret = (cPtr == global::System.IntPtr.Zero) ? null : new GranularBodyData(cPtr, false);
		return ret;
	}

	public new Vec3 angularVelocity() {
		// The false flag makes the returned vector non-owning, so disposing it does not free the
		// native value.
		Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyInstance_angularVelocity__SWIG_0(swigCPtr), false);
		return ret;
	}

	public new Vec3 oldAngularVelocity() {
		Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyInstance_oldAngularVelocity__SWIG_0(swigCPtr), false);
		return ret;
	}

	public new Quat rotation() {
		Quat ret = new Quat(telvaVoPINVOKE.GranularBodyInstance_rotation__SWIG_0(swigCPtr), false);
		return ret;
	}

	public new Vec3 torque() {
		Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyInstance_torque__SWIG_0(swigCPtr), false);
		return ret;
	}

	public new SWIGTYPE_p_double inertia() {
		SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.GranularBodyInstance_inertia__SWIG_0(swigCPtr), false);
		return ret;
	}

	public new SWIGTYPE_p_double invInertia() {
		SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.GranularBodyInstance_invInertia__SWIG_0(swigCPtr), false);
		return ret;
	}
}

}
