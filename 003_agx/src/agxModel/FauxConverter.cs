/*
 * Exposes a tree of branches, a deformable one-dimensional subtype of that tree and a geometry
 * factory for it as managed classes backed by native objects. Every class keeps a HandleRef to its
 * native object. Each method passes that handle, and the handles of its arguments, to a static
 * call on agxModelSWIGPINVOKE, then wraps any pointer that comes back. A zero pointer becomes
 * null. Returned objects are wrapped as non-owning, except values such as vectors, iterators and
 * reference holders. Disposal first releases this object's share of the native object, then hands
 * off to the base class's Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel
{
	/// <summary>
	/// Managed wrapper for a native tree assembly whose branches are reached from getRoot; Dispose,
	/// cut, split and the static helpers all work through the single swigCPtr handle.
	/// </summary>
	public class Tree : agxSDK.Assembly
	{
		/// <summary>
		/// Holds the pointer typed for Tree, separate from the upcast pointer the Assembly base
		/// keeps; calls in this class must use this one.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// The base gets the pointer after Tree_SWIGUpcast, while swigCPtr keeps the raw pointer,
		/// so each level of the hierarchy passes the pointer matching its own native type.
		/// </summary>
		public Tree(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null to any method
		/// here sends a null pointer to the native side rather than throwing in managed code.
		/// </summary>
		public static HandleRef getCPtr(Tree obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on the instance, so concurrent Dispose calls cannot both release the
		/// same native object.
		/// </summary>
		public override void Dispose()
		{
			lock (this)
			{
				// Reference-counted objects are released by dropping one reference; only an owning
				// wrapper with a non-zero pointer does this.
				if (isReferencedClass())
				{
					if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
					{
						// Ownership is cleared before unreference is called, so a second Dispose
						// skips the release even if the first one hit an AccessViolationException,
						// which is caught and ignored here.
						swigCMemOwn = false;
						try
						{
							unreference();
						}
						catch (AccessViolationException)
						{
						}
					}
				}
				else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
				{
					swigCMemOwn = false;
					// When the object is not reference-counted but this wrapper owns it, ownership
					// is dropped and the call ends with this exception, so SuppressFinalize and
					// base.Dispose are not reached on this path.
					throw new MethodAccessException("C++ destructor does not have public access");
				}
				// Reached after a release or when nothing was owned; the base Dispose then runs
				// with this level's ownership already cleared.
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Creates a fresh native tree and marks this wrapper as its owner, so Dispose will release
		/// it.
		/// </summary>
		public Tree() : this(agxModelSWIGPINVOKE.new_Tree(), true)
		{
		}

		public virtual Tree clone()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_clone(swigCPtr);
			// The clone comes back wrapped as non-owning, so disposing the returned Tree does not
			// release the native clone.
			return (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
		}

		public Tree.Branch getRoot()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_getRoot(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
		}

		public bool initialized()
		{
			return agxModelSWIGPINVOKE.Tree_initialized(swigCPtr);
		}

		public virtual bool initialize()
		{
			return agxModelSWIGPINVOKE.Tree_initialize(swigCPtr);
		}

		public bool isStatic()
		{
			return agxModelSWIGPINVOKE.Tree_isStatic(swigCPtr);
		}

		public bool wakeOnContact()
		{
			return agxModelSWIGPINVOKE.Tree_wakeOnContact(swigCPtr);
		}

		/// <summary>
		/// Passing a null filter sends a zero pointer, through TreeExecuteFilter.getCPtr, as the
		/// filter argument.
		/// </summary>
		public bool makeStatic(bool wakeOnContactEvent, Tree.TreeExecuteFilter filter)
		{
			return agxModelSWIGPINVOKE.Tree_makeStatic(swigCPtr, wakeOnContactEvent, Tree.TreeExecuteFilter.getCPtr(filter));
		}

		public bool makeDynamic()
		{
			return agxModelSWIGPINVOKE.Tree_makeDynamic(swigCPtr);
		}

		public virtual void setBranchEventListener(Tree.BranchEventListener branchListener)
		{
			agxModelSWIGPINVOKE.Tree_setBranchEventListener(swigCPtr, Tree.BranchEventListener.getCPtr(branchListener));
		}

		public Tree.BranchEventListener getBranchEventListener()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_getBranchEventListener(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Tree.BranchEventListener(cPtr, false);
		}

		public virtual bool attach(agx.RigidBody rb, agx.Frame frame)
		{
			return agxModelSWIGPINVOKE.Tree_attach(swigCPtr, agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(frame));
		}

		public bool addGroupID(uint id)
		{
			return agxModelSWIGPINVOKE.Tree_addGroupID(swigCPtr, id);
		}

		public bool removeGroupID(uint id)
		{
			return agxModelSWIGPINVOKE.Tree_removeGroupID(swigCPtr, id);
		}

		public bool hasGroupID(uint id)
		{
			return agxModelSWIGPINVOKE.Tree_hasGroupID(swigCPtr, id);
		}

		public bool setEnableCollisions(agx.RigidBody rb, bool flag)
		{
			return agxModelSWIGPINVOKE.Tree_setEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb), flag);
		}

		public bool setEnableCollisions(agxCollide.Geometry geometry, bool flag)
		{
			return agxModelSWIGPINVOKE.Tree_setEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
		}

		public bool getEnableCollisions(agx.RigidBody rb)
		{
			return agxModelSWIGPINVOKE.Tree_getEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
		}

		public bool getEnableCollisions(agxCollide.Geometry geometry)
		{
			return agxModelSWIGPINVOKE.Tree_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
		}

		public void setCustomData(agx.Referenced customData)
		{
			agxModelSWIGPINVOKE.Tree_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
		}

		public agx.Referenced getCustomData()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_getCustomData(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
		}

		public virtual void setMaterial(agx.Material material)
		{
			agxModelSWIGPINVOKE.Tree_setMaterial(swigCPtr, agx.Material.getCPtr(material));
		}

		public agx.Material getMaterial()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_getMaterial(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
		}

		public virtual void setConstraintSolveType(agx.Constraint.SolveType solveType)
		{
			// The enum is passed as its underlying int value, so the managed enum numbering must
			// match the native one.
			agxModelSWIGPINVOKE.Tree_setConstraintSolveType(swigCPtr, (int)solveType);
		}

		public virtual Tree cut(agxCollide.Geometry geometry, agx.Vec3 point, double minShapeHeight)
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_cut__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(point), minShapeHeight);
			// The result is wrapped before the pending check; if a native exception is pending, it
			// is rethrown and the wrapper is dropped.
			Tree ret = (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual Tree cut(agxCollide.Geometry geometry, agx.Vec3 point)
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_cut__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(point));
			Tree ret = (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual Tree cut(Tree.Branch branch)
		{
			// Unlike the geometry overloads, this cut does not check for a pending native
			// exception afterwards.
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_cut__SWIG_2(swigCPtr, Tree.Branch.getCPtr(branch));
			return (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
		}

		public virtual Tree.Branch split(agxCollide.Geometry geometry, agx.Vec3 point, double minShapeHeight)
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_split__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(point), minShapeHeight);
			Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual Tree.Branch split(agxCollide.Geometry geometry, agx.Vec3 point)
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_split__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(point));
			Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static: no tree handle is passed, only the material's pointer.
		/// </summary>
		public static void setDefaultParameters(agx.Material material)
		{
			agxModelSWIGPINVOKE.Tree_setDefaultParameters(agx.Material.getCPtr(material));
		}

		public Tree.Branch findBranch(agx.RigidBody rb)
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_findBranch__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
			return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
		}

		public Tree.Branch findBranch(Tree.Branch fromBranch, agx.RigidBody rb)
		{
			// Same lookup as the single-argument overload, but it also passes a starting branch; a
			// null fromBranch is sent as a zero pointer.
			IntPtr cPtr = agxModelSWIGPINVOKE.Tree_findBranch__SWIG_1(swigCPtr, Tree.Branch.getCPtr(fromBranch), agx.RigidBody.getCPtr(rb));
			return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
		}

		/// <summary>
		/// Static helper taking the branch directly instead of a tree handle; a pending native
		/// exception is rethrown after the call.
		/// </summary>
		public static void setLinearVelocityDamping(Tree.Branch branch, agx.Vec3 linearVelocityDamping)
		{
			agxModelSWIGPINVOKE.Tree_setLinearVelocityDamping(Tree.Branch.getCPtr(branch), agx.Vec3.getCPtr(linearVelocityDamping));
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public static void setAngularVelocityDamping(Tree.Branch branch, agx.Vec3 angularVelocityDamping)
		{
			agxModelSWIGPINVOKE.Tree_setAngularVelocityDamping(Tree.Branch.getCPtr(branch), agx.Vec3.getCPtr(angularVelocityDamping));
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Wrapper for one node of the tree; it can own child branches and exposes the rigid body,
		/// the constraint and the load limits attached to it.
		/// </summary>
		public class Branch : agx.Referenced
		{
			private HandleRef swigCPtr;

			/// <summary>
			/// Upcasts for the agx.Referenced base while keeping the Branch-typed pointer for its
			/// own calls, as Tree does.
			/// </summary>
			public Branch(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_Branch_SWIGUpcast(cPtr), cMemoryOwn)
			{
				swigCPtr = new HandleRef(this, cPtr);
			}

			public static HandleRef getCPtr(Tree.Branch obj)
			{
				return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
			}

			/// <summary>
			/// Same release sequence as Tree.Dispose: drop a reference, or throw when ownership
			/// exists without reference counting.
			/// </summary>
			public override void Dispose()
			{
				lock (this)
				{
					if (isReferencedClass())
					{
						if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
						{
							swigCMemOwn = false;
							try
							{
								unreference();
							}
							catch (AccessViolationException)
							{
							}
						}
					}
					else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
					{
						swigCMemOwn = false;
						throw new MethodAccessException("C++ destructor does not have public access");
					}
					GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			/// <summary>
			/// The native branch is built and wrapped with ownership by the chained constructor
			/// first; only then is a pending exception checked and rethrown from this body.
			/// </summary>
			public Branch(agx.Vec3 start, agx.Vec3 end) : this(agxModelSWIGPINVOKE.new_Tree_Branch__SWIG_0(agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end)), true)
			{
				if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
					throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			}

			public Branch(agx.AffineMatrix4x4 transform) : this(agxModelSWIGPINVOKE.new_Tree_Branch__SWIG_1(agx.AffineMatrix4x4.getCPtr(transform)), true)
			{
				if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
					throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			}

			public bool addBranch(Tree.Branch branch)
			{
				// Inside Branch, getCPtr resolves to Branch.getCPtr, so a null child is sent as a
				// zero pointer.
				return agxModelSWIGPINVOKE.Tree_Branch_addBranch(swigCPtr, getCPtr(branch));
			}

			public bool removeBranch(Tree.Branch branch)
			{
				return agxModelSWIGPINVOKE.Tree_Branch_removeBranch__SWIG_0(swigCPtr, getCPtr(branch));
			}

			/// <summary>
			/// Removes by position; with indices from 0 to getNumBranches() minus one, removing
			/// index 0 of a branch with 3 children leaves 2.
			/// </summary>
			public bool removeBranch(uint index)
			{
				return agxModelSWIGPINVOKE.Tree_Branch_removeBranch__SWIG_1(swigCPtr, index);
			}

			public uint getNumBranches()
			{
				return agxModelSWIGPINVOKE.Tree_Branch_getNumBranches(swigCPtr);
			}

			public Tree.Branch getBranch(uint i)
			{
				// Out-of-range or absent children come back as a zero pointer, which is returned
				// as null.
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getBranch(swigCPtr, i);
				return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
			}

			public void setCustomData(agx.Referenced customData)
			{
				agxModelSWIGPINVOKE.Tree_Branch_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
			}

			public agx.Referenced getCustomData()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getCustomData(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
			}

			public Tree.Branch getParent()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getParent(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
			}

			public agx.RigidBody getRigidBody()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getRigidBody(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
			}

			public agx.Constraint getConstraint()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getConstraint(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
			}

			public agx.Vec3 getDirection()
			{
				// Unlike the pointer getters, the vector is wrapped with ownership set to true.
				return new agx.Vec3(agxModelSWIGPINVOKE.Tree_Branch_getDirection(swigCPtr), true);
			}

			public agx.Vec3 getLocalDirection()
			{
				return new agx.Vec3(agxModelSWIGPINVOKE.Tree_Branch_getLocalDirection(swigCPtr), true);
			}

			public void setMaxLoad(double translational, double rotational)
			{
				agxModelSWIGPINVOKE.Tree_Branch_setMaxLoad(swigCPtr, translational, rotational);
			}

			public void setMaxTranslationalLoad(double maxLoad)
			{
				agxModelSWIGPINVOKE.Tree_Branch_setMaxTranslationalLoad(swigCPtr, maxLoad);
			}

			public void setMaxRotationalLoad(double maxLoad)
			{
				agxModelSWIGPINVOKE.Tree_Branch_setMaxRotationalLoad(swigCPtr, maxLoad);
			}

			public agx.Vec2 getMaxLoad()
			{
				// Both limits arrive together in one owning Vec2; getMaxTranslationalLoad and
				// getMaxRotationalLoad read them one at a time.
				return new agx.Vec2(agxModelSWIGPINVOKE.Tree_Branch_getMaxLoad(swigCPtr), true);
			}

			public double getMaxTranslationalLoad()
			{
				return agxModelSWIGPINVOKE.Tree_Branch_getMaxTranslationalLoad(swigCPtr);
			}

			public double getMaxRotationalLoad()
			{
				return agxModelSWIGPINVOKE.Tree_Branch_getMaxRotationalLoad(swigCPtr);
			}

			public agx.Vec2 getCurrentLoad()
			{
				return new agx.Vec2(agxModelSWIGPINVOKE.Tree_Branch_getCurrentLoad(swigCPtr), true);
			}

			public double getCurrentTranslationalLoad()
			{
				return agxModelSWIGPINVOKE.Tree_Branch_getCurrentTranslationalLoad(swigCPtr);
			}

			public double getCurrentRotationalLoad()
			{
				return agxModelSWIGPINVOKE.Tree_Branch_getCurrentRotationalLoad(swigCPtr);
			}

			public virtual double getLength(agxCollide.Geometry geometry)
			{
				return agxModelSWIGPINVOKE.Tree_Branch_getLength(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
			}

			/// <summary>
			/// The two ref arguments are passed by reference to the native call, so the lengths it
			/// writes there are visible to the caller afterwards.
			/// </summary>
			public virtual agxCollide.Shape splitShape(agxCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength)
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_splitShape(swigCPtr, agxCollide.Shape.getCPtr(shapeInBranch), shapePosition, getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
				return (cPtr == IntPtr.Zero) ? null : new agxCollide.Shape(cPtr, false);
			}

			public virtual agx.ConstraintRef createConstraintWithParent()
			{
				// The returned ConstraintRef is wrapped as owning, in contrast to getConstraint,
				// which returns a non-owning wrapper.
				return new agx.ConstraintRef(agxModelSWIGPINVOKE.Tree_Branch_createConstraintWithParent(swigCPtr), true);
			}

			public virtual Tree.Branch clone()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_clone(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
			}

			/// <summary>
			/// Numbering starts at 0 with TRANSLATIONAL and continues with 1 for ROTATIONAL.
			/// </summary>
			public enum MaxLoadType
			{
				TRANSLATIONAL = 0,
				ROTATIONAL = 1
			}
		}

		/// <summary>
		/// Listener wrapper handed to Tree.setBranchEventListener; its methods forward straight to
		/// the native listener.
		/// </summary>
		public class BranchEventListener : agx.Referenced
		{
			private HandleRef swigCPtr;

			public BranchEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_BranchEventListener_SWIGUpcast(cPtr), cMemoryOwn)
			{
				swigCPtr = new HandleRef(this, cPtr);
			}

			public static HandleRef getCPtr(Tree.BranchEventListener obj)
			{
				return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
			}

			public override void Dispose()
			{
				lock (this)
				{
					if (isReferencedClass())
					{
						if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
						{
							swigCMemOwn = false;
							try
							{
								unreference();
							}
							catch (AccessViolationException)
							{
							}
						}
					}
					else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
					{
						swigCMemOwn = false;
						throw new MethodAccessException("C++ destructor does not have public access");
					}
					GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public virtual void onCreate(Tree.Branch branch)
			{
				// Calling this from managed code invokes the native onCreate; overriding it in a
				// subclass does not change what this base method sends.
				agxModelSWIGPINVOKE.Tree_BranchEventListener_onCreate(swigCPtr, Tree.Branch.getCPtr(branch));
			}

			public virtual void onHighLoad(Tree.Branch branch)
			{
				agxModelSWIGPINVOKE.Tree_BranchEventListener_onHighLoad(swigCPtr, Tree.Branch.getCPtr(branch));
			}

			public virtual Tree.BranchEventListener clone()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_BranchEventListener_clone(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new Tree.BranchEventListener(cPtr, false);
			}
		}

		/// <summary>
		/// Unlike the other wrappers, it derives from agx.CSBase and declares its own swigCMemOwn,
		/// since the base is constructed with false.
		/// </summary>
		public class TreeExecuteFilter : agx.CSBase, IDisposable
		{
			private HandleRef swigCPtr;
			protected bool swigCMemOwn;

			/// <summary>
			/// Ownership is recorded here from cMemoryOwn, not in the base.
			/// </summary>
			public TreeExecuteFilter(IntPtr cPtr, bool cMemoryOwn) : base(false)
			{
				swigCMemOwn = cMemoryOwn;
				swigCPtr = new HandleRef(this, cPtr);
			}

			public static HandleRef getCPtr(Tree.TreeExecuteFilter obj)
			{
				return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
			}

			/// <summary>
			/// Declared virtual rather than override, but follows the same release sequence as the
			/// other wrappers.
			/// </summary>
			public virtual void Dispose()
			{
				lock (this)
				{
					if (isReferencedClass())
					{
						if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
						{
							swigCMemOwn = false;
							try
							{
								unreference();
							}
							catch (AccessViolationException)
							{
							}
						}
					}
					else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
					{
						swigCMemOwn = false;
						throw new MethodAccessException("C++ destructor does not have public access");
					}
					GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public TreeExecuteFilter() : this(agxModelSWIGPINVOKE.new_Tree_TreeExecuteFilter(), true)
			{
			}

			public virtual bool match(agxCollide.GeometryContact contact)
			{
				// A pending native exception raised during matching is rethrown before the result
				// is returned.
				bool ret = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_0(swigCPtr, agxCollide.GeometryContact.getCPtr(contact));
				if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
					throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public virtual bool match(agxCollide.GeometryPair pair)
			{
				bool ret = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_1(swigCPtr, agxCollide.GeometryPair.getCPtr(pair));
				if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
					throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public virtual Tree.TreeExecuteFilter clone()
			{
				IntPtr cPtr = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_clone(swigCPtr);
				return (cPtr == IntPtr.Zero) ? null : new Tree.TreeExecuteFilter(cPtr, false);
			}
		}

		/// <summary>
		/// Each value is a distinct bit, so a combination such as STATIC with WAKE_ON_CONTACT comes
		/// to 6 and splits back into its parts.
		/// </summary>
		public enum State
		{
			INITIALIZED = 1,
			STATIC = 2,
			WAKE_ON_CONTACT = 4
		}
	}

	/// <summary>
	/// Tree subtype built from a route and a geometry factory, with nodes reached through iterators
	/// and a begin node.
	/// </summary>
	public class Deformable1D : Tree
	{
		private HandleRef swigCPtr;

		/// <summary>
		/// The upcast chain runs twice: Deformable1D_SWIGUpcast here for Tree, then Tree_SWIGUpcast
		/// inside Tree for Assembly, so each level holds its own typed pointer.
		/// </summary>
		public Deformable1D(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1D_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(Deformable1D obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		public override void Dispose()
		{
			lock (this)
			{
				if (isReferencedClass())
				{
					if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
					{
						swigCMemOwn = false;
						try
						{
							unreference();
						}
						catch (AccessViolationException)
						{
						}
					}
				}
				else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
				{
					swigCMemOwn = false;
					throw new MethodAccessException("C++ destructor does not have public access");
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Static: builds an owning iterator from a node alone, with no Deformable1D handle
		/// involved.
		/// </summary>
		public static Deformable1DIterator getIterator(Deformable1DNode node)
		{
			return new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1D_getIterator(Deformable1DNode.getCPtr(node)), true);
		}

		public static bool isBeginIterator(Deformable1DIterator it)
		{
			// The iterator's pointer is passed through getCPtr; a pending native exception is
			// rethrown before the result is returned.
			bool ret = agxModelSWIGPINVOKE.Deformable1D_isBeginIterator(Deformable1DIterator.getCPtr(it));
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Route and factory are passed by pointer; null for either becomes a zero pointer through
		/// their getCPtr helpers.
		/// </summary>
		public Deformable1D(Deformable1DRoute route, Deformable1DGeometryFactory geometryFactory) : this(agxModelSWIGPINVOKE.new_Deformable1D(Deformable1DRoute.getCPtr(route), Deformable1DGeometryFactory.getCPtr(geometryFactory)), true)
		{
		}

		public Deformable1DNode getBegin()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getBegin(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
		}

		public Deformable1DIterator getBeginIterator()
		{
			return new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1D_getBeginIterator(swigCPtr), true);
		}

		public Deformable1DInitializationReport getInitializationReport()
		{
			// The report is wrapped with ownership, unlike getRoute, getBulkProperties and
			// getGeometryFactory, which return non-owning wrappers or null.
			return new Deformable1DInitializationReport(agxModelSWIGPINVOKE.Deformable1D_getInitializationReport(swigCPtr), true);
		}

		public Deformable1DRoute getRoute()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getRoute(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Deformable1DRoute(cPtr, false);
		}

		public void setBulkProperties(Deformable1DBulkProperties bulkProperties)
		{
			agxModelSWIGPINVOKE.Deformable1D_setBulkProperties(swigCPtr, Deformable1DBulkProperties.getCPtr(bulkProperties));
		}

		public Deformable1DBulkProperties getBulkProperties()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getBulkProperties(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Deformable1DBulkProperties(cPtr, false);
		}

		public Deformable1DGeometryFactory getGeometryFactory()
		{
			IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getGeometryFactory(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Deformable1DGeometryFactory(cPtr, false);
		}

		public uint calculateNumberOfNodes()
		{
			return agxModelSWIGPINVOKE.Deformable1D_calculateNumberOfNodes(swigCPtr);
		}

		/// <summary>
		/// Overrides Tree.initialize, so a call through a Tree reference to a Deformable1D reaches
		/// Deformable1D_initialize with this class's own pointer.
		/// </summary>
		public override bool initialize()
		{
			return agxModelSWIGPINVOKE.Deformable1D_initialize(swigCPtr);
		}

		public virtual void storeLightData(agxStream.StorageStream str)
		{
			// A pending native exception from writing to the stream is rethrown; restoreLightData
			// does the same on reading.
			agxModelSWIGPINVOKE.Deformable1D_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void restoreLightData(agxStream.StorageStream str)
		{
			agxModelSWIGPINVOKE.Deformable1D_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
			if (agxModelSWIGPINVOKE.SWIGPendingException.Pending)
				throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}

	/// <summary>
	/// Factory passed to the Deformable1D constructor; each method takes a node and forwards both
	/// the factory and node pointers to the native side.
	/// </summary>
	public class Deformable1DGeometryFactory : agx.Referenced
	{
		private HandleRef swigCPtr;

		public Deformable1DGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(Deformable1DGeometryFactory obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		public override void Dispose()
		{
			lock (this)
			{
				if (isReferencedClass())
				{
					if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
					{
						swigCMemOwn = false;
						try
						{
							unreference();
						}
						catch (AccessViolationException)
						{
						}
					}
				}
				else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
				{
					swigCMemOwn = false;
					throw new MethodAccessException("C++ destructor does not have public access");
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public virtual agxCollide.GeometryRef createGeometry(Deformable1DNode node)
		{
			// The geometry comes back in an owning GeometryRef, so the caller's wrapper controls
			// that reference.
			return new agxCollide.GeometryRef(agxModelSWIGPINVOKE.Deformable1DGeometryFactory_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node)), true);
		}

		public virtual double getWidth(Deformable1DNode node)
		{
			return agxModelSWIGPINVOKE.Deformable1DGeometryFactory_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
		}

		public virtual double getHeight(Deformable1DNode node)
		{
			return agxModelSWIGPINVOKE.Deformable1DGeometryFactory_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
		}

		public virtual double getOverlappingDistance(Deformable1DNode node)
		{
			return agxModelSWIGPINVOKE.Deformable1DGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
		}
	}
}
