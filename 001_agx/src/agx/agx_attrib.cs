/*
 * Wraps native attribute, constraint and attachment objects: each class holds a HandleRef to its
 * native object and forwards each call through telvaVoPINVOKE. Each constructor passes its base
 * the address converted by the matching _SWIGUpcast call, so every level keeps a pointer typed for
 * its own native calls while all share the inherited ownership flag swigCMemOwn. In the classes
 * with finalizers, Dispose deletes the native object if owned, clears that flag, zeroes its
 * handle, then calls the base Dispose. Calls that can fail natively check SWIGPendingException
 * afterwards and rethrow the recorded error as a managed exception.
 */
namespace agx
{
	using System;
	using System.Runtime.InteropServices;

	public class Attribute : agx.agxObject  {
		/// <summary>
		/// Native address typed as Attribute; base and derived classes keep their own handles to
		/// the same object, each typed for their own calls.
		/// </summary>
		private HandleRef swigCPtr;

		internal Attribute(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Attribute_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle, so passing null to a native call sends a null
		/// pointer instead of failing in managed code.
		/// </summary>
		internal static HandleRef getCPtr(Attribute obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Attribute declares no finalizer. If this wrapper still owns the native object, Dispose
		/// clears the flag and throws MethodAccessException, so the handle is not zeroed and
		/// base.Dispose is not reached; subclasses clear the flag before calling here, which skips
		/// the throw.
		/// </summary>
		public override void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				throw new MethodAccessException("C++ destructor does not have public access");
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
		}

		/// <summary>
		/// The name crosses as UTF-8 bytes from telvaVo.StringToUtf8Bytes, and the new native
		/// object is owned by this wrapper.
		/// </summary>
		public Attribute(string name, agx.agxType type) : this(telvaVoPINVOKE.new_Attribute(telvaVo.StringToUtf8Bytes(name), agx.agxType.getCPtr(type)), true) {
			// A native failure during construction is recorded as pending and rethrown here, after
			// the wrapper object already exists.
			if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

		public uint getId() {
		uint ret = telvaVoPINVOKE.Attribute_getId(swigCPtr);
		return ret;
		}

		public agx.agxType getType() {
		IntPtr cPtr = telvaVoPINVOKE.Attribute_getType__SWIG_0(swigCPtr);
		// The returned type wrapper does not own its native object, so disposing it deletes
		// nothing; a zero pointer yields null.
		agx.agxType ret = (cPtr == IntPtr.Zero) ? null : new agx.agxType(cPtr, false);
		return ret;
		}

		public string fullName() {
		IntPtr cPtr = telvaVoPINVOKE.Attribute_fullName(swigCPtr);
		// The native name pointer is decoded as UTF-8 into a new managed string.
		string ret = telvaVo.Utf8BytesToString(cPtr);
		return ret;
		}

		public SWIGTYPE_p_agxData__Value getNumElements() {
		// The element count comes back as an opaque value wrapper that does not own native memory,
		// as does the default value below.
		IntPtr cPtr = telvaVoPINVOKE.Attribute_getNumElements__SWIG_0(swigCPtr);
		SWIGTYPE_p_agxData__Value ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Value(cPtr, false);
		return ret;
		}

		public SWIGTYPE_p_agxData__Value getDefaultValue() {
		IntPtr cPtr = telvaVoPINVOKE.Attribute_getDefaultValue__SWIG_0(swigCPtr);
		SWIGTYPE_p_agxData__Value ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Value(cPtr, false);
		return ret;
		}

		public void setDefaultValue(SWIGTYPE_p_agxData__Value value) {
		// The value is passed by handle, so a null value reaches native as a zero pointer.
		telvaVoPINVOKE.Attribute_setDefaultValue(swigCPtr, SWIGTYPE_p_agxData__Value.getCPtr(value));
		}

	}

	public class ContainerAttribute : Attribute {
		private HandleRef swigCPtr;

		internal ContainerAttribute(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ContainerAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ContainerAttribute obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// The finalizer routes through Dispose, which calls GC.SuppressFinalize so the object is
		/// not finalized again after an explicit Dispose.
		/// </summary>
		~ContainerAttribute() {
		Dispose();
		}

		/// <summary>
		/// Deletes the native container only when this wrapper owns it, and clears the shared flag
		/// first so Attribute.Dispose, reached through base.Dispose, finds no ownership and does
		/// not throw.
		/// </summary>
		public override void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				telvaVoPINVOKE.delete_ContainerAttribute(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
		}

		/// <summary>
		/// Both the element attribute and the container type are passed by handle; a pending native
		/// error is rethrown after the wrapper is built.
		/// </summary>
		public ContainerAttribute(string name, ScalarAttribute elementAttribute, agx.agxType containerType) : this(telvaVoPINVOKE.new_ContainerAttribute(telvaVo.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), agx.agxType.getCPtr(containerType)), true) {
			if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

		public ScalarAttribute getElementAttribute() {
		// The returned ScalarAttribute does not own its native object, and a zero pointer yields
		// null.
		IntPtr cPtr = telvaVoPINVOKE.ContainerAttribute_getElementAttribute__SWIG_0(swigCPtr);
		ScalarAttribute ret = (cPtr == IntPtr.Zero) ? null : new ScalarAttribute(cPtr, false);
		return ret;
		}

	}

	/// <summary>
	/// Uses the same ownership scheme one level deeper: its Dispose deletes through
	/// delete_ArrayAttribute and clears the flag, so the ContainerAttribute and Attribute Dispose
	/// calls only zero their own handles.
	/// </summary>
	public class ArrayAttribute : ContainerAttribute {
		private HandleRef swigCPtr;

		internal ArrayAttribute(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ArrayAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ArrayAttribute obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~ArrayAttribute() {
		Dispose();
		}

		public override void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				telvaVoPINVOKE.delete_ArrayAttribute(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
		}

		public ArrayAttribute(string name, ScalarAttribute elementAttribute, agx.agxType arrayType) : this(telvaVoPINVOKE.new_ArrayAttribute(telvaVo.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), agx.agxType.getCPtr(arrayType)), true) {
			if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

	}

	/// <summary>
	/// Wraps a native constraint; AngularLockJoint passes its upcast pointer here and overrides
	/// getNumDOF and render.
	/// </summary>
	public class Constraint : Interaction {
		private HandleRef swigCPtr;

		internal Constraint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(Constraint obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~Constraint() {
		Dispose();
		}

		public override void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				telvaVoPINVOKE.delete_Constraint(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
		}

		public virtual bool rebind() {
		bool ret = telvaVoPINVOKE.Constraint_rebind(swigCPtr);
		return ret;
		}

		public ulong getNumBodies() {
		ulong ret = telvaVoPINVOKE.Constraint_getNumBodies(swigCPtr);
		return ret;
		}

		public RigidBody getBodyAt(ulong i) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getBodyAt__SWIG_0(swigCPtr, i);
		// The body wrapper does not own the native body, so disposing it deletes nothing; a zero
		// pointer yields null.
		RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
		return ret;
		}

		/// <summary>
		/// Index overloads of setCompliance and setDamping take a signed long, while getCompliance
		/// and getDamping take an unsigned index; the single-argument overloads call separate
		/// native entry points that take no index.
		/// </summary>
		public virtual void setCompliance(double c, long i) {
		telvaVoPINVOKE.Constraint_setCompliance__SWIG_0(swigCPtr, c, i);
		}

		public virtual void setCompliance(double c) {
		telvaVoPINVOKE.Constraint_setCompliance__SWIG_1(swigCPtr, c);
		}

		public virtual double getCompliance(ulong i) {
		double ret = telvaVoPINVOKE.Constraint_getCompliance(swigCPtr, i);
		return ret;
		}

		public virtual void setDamping(double d, long i) {
		telvaVoPINVOKE.Constraint_setDamping__SWIG_0(swigCPtr, d, i);
		}

		public virtual void setDamping(double d) {
		telvaVoPINVOKE.Constraint_setDamping__SWIG_1(swigCPtr, d);
		}

		public virtual double getDamping(ulong i) {
		double ret = telvaVoPINVOKE.Constraint_getDamping(swigCPtr, i);
		return ret;
		}

		/// <summary>
		/// The degree-of-freedom index is signed here, unlike the unsigned body and parameter
		/// indices.
		/// </summary>
		public double getCurrentForce(long dof) {
		double ret = telvaVoPINVOKE.Constraint_getCurrentForce(swigCPtr, dof);
		return ret;
		}

		public virtual RegularizationParameters getRegularizationParameters(ulong i) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getRegularizationParameters__SWIG_0(swigCPtr, i);
		// Returns a non-owning wrapper, or null when the native pointer is zero.
		RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
		return ret;
		}

		/// <summary>
		/// Values are bit flags: DIRECT_AND_ITERATIVE is 1 + 4 = 5, with both bits set;
		/// setSolveType and getSolveType cast to and from int across the native boundary.
		/// </summary>
		public enum SolveType {
			DIRECT = 1,
			ITERATIVE = 4,
			DIRECT_AND_ITERATIVE = 1 + 4
		}

		public bool getValid() {
		bool ret = telvaVoPINVOKE.Constraint_getValid(swigCPtr);
		return ret;
		}

		public virtual void render(SWIGTYPE_p_agxRender__RenderManager mgr, float scale) {
		telvaVoPINVOKE.Constraint_render(swigCPtr, SWIGTYPE_p_agxRender__RenderManager.getCPtr(mgr), scale);
		}

		public ConstraintImplementation getRep() {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getRep__SWIG_0(swigCPtr);
		ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
		return ret;
		}

		public uint getEntityId() {
		uint ret = telvaVoPINVOKE.Constraint_getEntityId(swigCPtr);
		return ret;
		}

		public virtual void setEnable(bool enable) {
		telvaVoPINVOKE.Constraint_setEnable(swigCPtr, enable);
		}

		public bool getEnable() {
		bool ret = telvaVoPINVOKE.Constraint_getEnable(swigCPtr);
		return ret;
		}

		/// <summary>
		/// getEnable and isEnabled call separate native functions.
		/// </summary>
		public bool isEnabled() {
		bool ret = telvaVoPINVOKE.Constraint_isEnabled(swigCPtr);
		return ret;
		}

		public virtual int getNumDOF() {
		int ret = telvaVoPINVOKE.Constraint_getNumDOF(swigCPtr);
		return ret;
		}

		public void setSolveType(Constraint.SolveType solveType) {
		telvaVoPINVOKE.Constraint_setSolveType(swigCPtr, (int)solveType);
		}

		public Constraint.SolveType getSolveType() {
		Constraint.SolveType ret = (Constraint.SolveType)telvaVoPINVOKE.Constraint_getSolveType(swigCPtr);
		return ret;
		}

		/// <summary>
		/// Lookup by body returns a RigidBodyAttachment; the overload by index below returns the
		/// base Attachment; both are non-owning and null on a zero pointer.
		/// </summary>
		public RigidBodyAttachment getAttachment(RigidBody rb) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
		RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
		return ret;
		}

		public Attachment getAttachment(ulong i) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getAttachment__SWIG_1(swigCPtr, i);
		Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
		return ret;
		}

		public AttachmentPair getAttachmentPair() {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getAttachmentPair(swigCPtr);
		AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
		return ret;
		}

		public void setEnableDebugRendering(bool enable) {
		telvaVoPINVOKE.Constraint_setEnableDebugRendering(swigCPtr, enable);
		}

		public bool getEnableDebugRendering() {
		bool ret = telvaVoPINVOKE.Constraint_getEnableDebugRendering(swigCPtr);
		return ret;
		}

		public void setEnableComputeForces(bool enable) {
		telvaVoPINVOKE.Constraint_setEnableComputeForces(swigCPtr, enable);
		}

		public bool getEnableComputeForces() {
		bool ret = telvaVoPINVOKE.Constraint_getEnableComputeForces(swigCPtr);
		return ret;
		}

		/// <summary>
		/// The results are written through the handles of the caller's retForce and retTorque
		/// objects rather than returned; the overloads without giveTorqueAtCm call separate native
		/// entry points.
		/// </summary>
		public bool getLastForce(ulong bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
		bool ret = telvaVoPINVOKE.Constraint_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public bool getLastForce(ulong bodyIndex, Vec3 retForce, Vec3 retTorque) {
		bool ret = telvaVoPINVOKE.Constraint_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
		bool ret = telvaVoPINVOKE.Constraint_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
		bool ret = telvaVoPINVOKE.Constraint_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		/// <summary>
		/// Names cross as UTF-8, the same encoding the by-name removals and lookups use.
		/// </summary>
		public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
		bool ret = telvaVoPINVOKE.Constraint_addElementaryConstraint(swigCPtr, telvaVo.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
		bool ret = telvaVoPINVOKE.Constraint_addSecondaryConstraint(swigCPtr, telvaVo.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
		// Removal by object does not check for a pending exception, while removal by name does.
		bool ret = telvaVoPINVOKE.Constraint_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
		return ret;
		}

		public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
		bool ret = telvaVoPINVOKE.Constraint_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
		return ret;
		}

		public bool removeElementaryConstraint(string name) {
		bool ret = telvaVoPINVOKE.Constraint_removeElementaryConstraint__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public bool removeSecondaryConstraint(string name) {
		bool ret = telvaVoPINVOKE.Constraint_removeSecondaryConstraint__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public ElementaryConstraint getElementaryConstraint(ulong index) {
		// Lookups by index or name return non-owning wrappers, null when the native pointer is
		// zero.
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getElementaryConstraint(swigCPtr, index);
		ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
		return ret;
		}

		public ElementaryConstraint getElementaryConstraintGivenName(string name) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getElementaryConstraintGivenName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
		// The wrapper is built before the pending-exception check, so a rethrown native error
		// discards it.
		ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public ElementaryConstraint getSecondaryConstraint(ulong index) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getSecondaryConstraint(swigCPtr, index);
		ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
		return ret;
		}

		public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
		IntPtr cPtr = telvaVoPINVOKE.Constraint_getSecondaryConstraintGivenName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
		ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public ulong getNumElementaryConstraints() {
		ulong ret = telvaVoPINVOKE.Constraint_getNumElementaryConstraints(swigCPtr);
		return ret;
		}

		public ulong getNumSecondaryConstraints() {
		ulong ret = telvaVoPINVOKE.Constraint_getNumSecondaryConstraints(swigCPtr);
		return ret;
		}

		/// <summary>
		/// Passes the point, axis, bodies and frames by handle to the native calculation, returns
		/// its bool, and rethrows any pending native error.
		/// </summary>
		public static bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
		bool ret = telvaVoPINVOKE.Constraint_calculateFramesFromWorld(Vec3.getCPtr(worldPoint), Vec3.getCPtr(worldAxis), RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public static bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
		bool ret = telvaVoPINVOKE.Constraint_calculateFramesFromBody(Vec3.getCPtr(bodyPoint), Vec3.getCPtr(bodyAxis), RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public virtual void storeLightData(StorageStream str) {
		// The stream is passed by handle; restoreLightData below follows the same pattern, and
		// native errors surface as managed exceptions afterwards.
		telvaVoPINVOKE.Constraint_storeLightData(swigCPtr, StorageStream.getCPtr(str));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void restoreLightData(StorageStream str) {
		telvaVoPINVOKE.Constraint_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

	}

	/// <summary>
	/// Derives from Referenced; the public constructor takes a relative frame and owns the native
	/// attachment it creates.
	/// </summary>
	public class Attachment : agx.Referenced {
		private HandleRef swigCPtr;

		internal Attachment(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Attachment_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(Attachment obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~Attachment() {
		Dispose();
		}

		public override void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				telvaVoPINVOKE.delete_Attachment(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
		}

		/// <summary>
		/// Static overloads for Vec3 and Vec3f, each calling its own native entry point with the
		/// three vectors by handle.
		/// </summary>
		public static void createAttachmentBase(Vec3 N, Vec3 U, Vec3 V) {
			telvaVoPINVOKE.Attachment_createAttachmentBase__SWIG_0(Vec3.getCPtr(N), Vec3.getCPtr(U), Vec3.getCPtr(V));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

		public static void createAttachmentBase(Vec3f N, Vec3f U, Vec3f V) {
			telvaVoPINVOKE.Attachment_createAttachmentBase__SWIG_1(Vec3f.getCPtr(N), Vec3f.getCPtr(U), Vec3f.getCPtr(V));
		if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
		}

		public Attachment(Frame relFrame) : this(telvaVoPINVOKE.new_Attachment(Frame.getCPtr(relFrame)), true) {
		}

		public virtual void transform() {
		telvaVoPINVOKE.Attachment_transform(swigCPtr);
		}

		public virtual bool objectDeleted() {
		bool ret = telvaVoPINVOKE.Attachment_objectDeleted(swigCPtr);
		return ret;
		}

		public virtual bool valid() {
		bool ret = telvaVoPINVOKE.Attachment_valid(swigCPtr);
		return ret;
		}

		public Vec3 get(Attachment.Transformed entry) {
		// get wraps its result with ownership false, so disposing the returned Vec3 frees nothing;
		// getLocal, getLinearVelocity and getAngularVelocity wrap with ownership true, so their
		// Vec3 deletes its native memory when disposed.
		Vec3 ret = new Vec3(telvaVoPINVOKE.Attachment_get(swigCPtr, (int)entry), false);
		return ret;
		}

		public Vec3 getLocal(Attachment.Transformed entry) {
		Vec3 ret = new Vec3(telvaVoPINVOKE.Attachment_getLocal(swigCPtr, (int)entry), true);
		return ret;
		}

		public void setFrame(Frame frame) {
		telvaVoPINVOKE.Attachment_setFrame(swigCPtr, Frame.getCPtr(frame));
		}

		public Frame getFrame() {
		IntPtr cPtr = telvaVoPINVOKE.Attachment_getFrame(swigCPtr);
		// The frame wrapper does not own the native frame, and a zero pointer yields null.
		Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
		return ret;
		}

		public virtual double getDistance(Attachment other) {
		// other goes through getCPtr, so a null other reaches native as a zero handle; the other
		// distance and speed methods do the same.
		double ret = telvaVoPINVOKE.Attachment_getDistance(swigCPtr, getCPtr(other));
		return ret;
		}

		public virtual double getLinearDistance(Attachment other) {
		double ret = telvaVoPINVOKE.Attachment_getLinearDistance(swigCPtr, getCPtr(other));
		return ret;
		}

		public virtual double getLinearSpeed(Attachment other) {
		double ret = telvaVoPINVOKE.Attachment_getLinearSpeed(swigCPtr, getCPtr(other));
		return ret;
		}

		public virtual double getAngularSpeed(Attachment other) {
		double ret = telvaVoPINVOKE.Attachment_getAngularSpeed(swigCPtr, getCPtr(other));
		return ret;
		}

		public virtual Vec3 getLinearVelocity() {
		Vec3 ret = new Vec3(telvaVoPINVOKE.Attachment_getLinearVelocity(swigCPtr), true);
		return ret;
		}

		public virtual Vec3 getAngularVelocity() {
		Vec3 ret = new Vec3(telvaVoPINVOKE.Attachment_getAngularVelocity(swigCPtr), true);
		return ret;
		}

		/// <summary>
		/// Cast to int for get and getLocal: U is 0 through CM_TO_ANCHOR_POS at 4, and
		/// NUM_ELEMENTS, 5, counts the entries before it.
		/// </summary>
		public enum Transformed {
			U,
			V,
			N,
			ANCHOR_POS,
			CM_TO_ANCHOR_POS,
			NUM_ELEMENTS
		}

	}

}
