/*
 * Wraps a native joint that locks rotation between one or two rigid bodies, forwarding every call
 * through telvaVoPINVOKE to the native object addressed by swigCPtr. Each public constructor
 * creates the native joint and makes this wrapper its owner, so Dispose, called directly or from
 * the finalizer, deletes it once and then hands off to Constraint.Dispose.
 */
namespace agx
{
	using System;
	using System.Runtime.InteropServices;

	public class AngularLockJoint : agx.Constraint {
		private HandleRef swigCPtr;

		/// <summary>
		/// The base class receives the address converted by AngularLockJoint_SWIGUpcast, while this
		/// class keeps the unconverted address for its own native calls.
		/// </summary>
		internal AngularLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.AngularLockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AngularLockJoint obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~AngularLockJoint() {
		Dispose();
		}

		public override void Dispose() {
		lock(this) {
			// Clearing the inherited ownership flag before deleting means base.Dispose sees no
			// ownership, and zeroing the handle makes a second call skip the native delete.
			if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				telvaVoPINVOKE.delete_AngularLockJoint(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
		}

		public AngularLockJoint(RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_AngularLockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
		}

		public AngularLockJoint(RigidBody rb1) : this(telvaVoPINVOKE.new_AngularLockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
		}

		public AngularLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_AngularLockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
		}

		public AngularLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(telvaVoPINVOKE.new_AngularLockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
		}

		public AngularLockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(telvaVoPINVOKE.new_AngularLockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
		}

		public override int getNumDOF() {
		int ret = telvaVoPINVOKE.AngularLockJoint_getNumDOF(swigCPtr);
		return ret;
		}

		public override void render(SWIGTYPE_p_agxRender__RenderManager arg0, float arg1) {
		telvaVoPINVOKE.AngularLockJoint_render(swigCPtr, SWIGTYPE_p_agxRender__RenderManager.getCPtr(arg0), arg1);
		}

		/// <summary>
		/// Indices 0 to 2 name the three rotational degrees of freedom; NUM_DOF, 3, is their count,
		/// and ALL_DOF, -1, lies outside that range.
		/// </summary>
		public enum DOF {
			ALL_DOF = -1,
			ROTATIONAL_1 = 0,
			ROTATIONAL_2 = 1,
			ROTATIONAL_3 = 2,
			NUM_DOF = 3
		}

	}

}
