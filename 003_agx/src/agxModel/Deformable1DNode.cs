/*
 * Deformable1DNode puts a native deformable 1D node behind a managed Tree.Branch subclass, and
 * every call goes through agxModelSWIGPINVOKE with the stored handle. Returned native pointers are
 * wrapped without ownership (cMemoryOwn false), and a zero pointer becomes null. Value results
 * such as agx.Vec3 and agx.ConstraintRef are wrapped with ownership, so their own wrappers release
 * them. Calls that can raise a native error check SWIGPendingException afterwards and rethrow it.
 * The nested DeformationData class wraps a separate native record of translational force,
 * rotational force and relative rotation.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class Deformable1DNode : Tree.Branch {
  /// <summary>
  /// Handle typed for this class's own calls; the base constructor receives the pointer converted
  /// by Deformable1DNode_SWIGUpcast instead, so this unconverted one is kept here.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose may release the native object; every getter in this file
  /// passes false, so wrappers it hands out never release the node.
  /// </summary>
  public Deformable1DNode(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, so callers can pass null straight
  /// into native calls.
  /// </summary>
  public static HandleRef getCPtr(Deformable1DNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before acting means a second Dispose does nothing native. A referenced
  /// class drops one reference, and an AccessViolationException from that is swallowed. An owned
  /// non-referenced object cannot be destroyed from here, so a MethodAccessException is thrown,
  /// which also skips GC.SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native node is owned by this wrapper (true). The pending-exception check turns a
  /// native failure during construction into a managed exception.
  /// </summary>
  public Deformable1DNode(agx.AffineMatrix4x4 transform) : this(agxModelSWIGPINVOKE.new_Deformable1DNode__SWIG_0(agx.AffineMatrix4x4.getCPtr(transform)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Deformable1DNode(agx.AffineMatrix4x4 transform, NodeAttachment attachment) : this(agxModelSWIGPINVOKE.new_Deformable1DNode__SWIG_1(agx.AffineMatrix4x4.getCPtr(transform), NodeAttachment.getCPtr(attachment)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNode_getPosition(swigCPtr), true);
    return ret;
  }

  public double getLength() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNode_getLength__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any pending native error is rethrown before the result is returned, so a false result always
  /// comes from a call that raised no error.
  /// </summary>
  public bool add(NodeAttachmentRef attachment) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNode_add(swigCPtr, NodeAttachmentRef.getCPtr(attachment));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when no attachment is found for the index; otherwise the wrapper does not own the
  /// attachment.
  /// </summary>
  public NodeAttachment getAttachment(uint index) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getAttachment__SWIG_0(swigCPtr, index);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes for the native lookup; a zero result gives null.
  /// </summary>
  public NodeAttachment getAttachment(string name) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getAttachment__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumAttachments() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DNode_getNumAttachments(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a new managed wrapper, so two calls for the same child give distinct objects
  /// that compare unequal by reference.
  /// </summary>
  public Deformable1DNode getChild(uint i) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getChild__SWIG_0(swigCPtr, i);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public Deformable1DNode getChild() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getChild__SWIG_1(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public uint getNumChildren() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DNode_getNumChildren(swigCPtr);
    return ret;
  }

  public bool hasChildren() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNode_hasChildren(swigCPtr);
    return ret;
  }

  public Deformable1DNode getParent() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getParent(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public Segment getSegment() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getSegment__SWIG_0(swigCPtr);
    Segment ret = (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike most getters here, the pointer is wrapped without a zero check, so the result is never
  /// null even if the native call returns zero.
  /// </summary>
  public DeformationData updateDeformationData() {
    DeformationData ret = new DeformationData(agxModelSWIGPINVOKE.Deformable1DNode_updateDeformationData(swigCPtr), false);
    return ret;
  }

  public DeformationData getDeformationData() {
    DeformationData ret = new DeformationData(agxModelSWIGPINVOKE.Deformable1DNode_getDeformationData(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 calculateAreaMomentOfInertia(Deformable1DGeometryFactory geometryFactory) {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNode_calculateAreaMomentOfInertia(swigCPtr, Deformable1DGeometryFactory.getCPtr(geometryFactory)), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base branch's geometry-based length query with this node's native version.
  /// </summary>
  public override double getLength(agxCollide.Geometry geometry) {
    double ret = agxModelSWIGPINVOKE.Deformable1DNode_getLength__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// newBelowLength and newAboveLength are passed by reference to the native call, so on return
  /// they hold whatever it wrote. The returned shape is a non-owning wrapper or null.
  /// </summary>
  public override agxCollide.Shape splitShape(agxCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_splitShape(swigCPtr, agxCollide.Shape.getCPtr(shapeInBranch), shapePosition, Tree.Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
    agxCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Shape(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The constraint reference is owned by the returned wrapper and is released when that wrapper is
  /// disposed.
  /// </summary>
  public override agx.ConstraintRef createConstraintWithParent() {
    agx.ConstraintRef ret = new agx.ConstraintRef(agxModelSWIGPINVOKE.Deformable1DNode_createConstraintWithParent(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is built as a plain Tree.Branch wrapper, so casting it to Deformable1DNode fails
  /// even when the native object is a node.
  /// </summary>
  public override Tree.Branch clone() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_clone(swigCPtr);
    Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
    return ret;
  }

  public virtual void removeNotification(agxSDK.Assembly assembly, agxSDK.Simulation simulation) {
    agxModelSWIGPINVOKE.Deformable1DNode_removeNotification(swigCPtr, agxSDK.Assembly.getCPtr(assembly), agxSDK.Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// A pending native error from writing to the stream is rethrown after the call.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DNode_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DNode_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when the native node has no rigid body; otherwise a non-owning view.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// getDirection and getLocalDirection both return owned Vec3 wrappers built from the native
  /// result.
  /// </summary>
  public agx.Vec3 getDirection() {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNode_getDirection(swigCPtr), true);
    return ret;
  }

  public agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNode_getLocalDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Keeps its own ownership flag and finalizer, and deletes its native record directly when owned.
  /// </summary>
  public class DeformationData : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// base(false) is passed regardless of cMemoryOwn; ownership is tracked only through
    /// swigCMemOwn.
    /// </summary>
    public DeformationData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DeformationData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer reuses Dispose; Dispose calls GC.SuppressFinalize, so an explicitly disposed
    /// instance is not finalized again.
    /// </summary>
    ~DeformationData() {
      Dispose();
    }

    /// <summary>
    /// A referenced class drops one reference, ignoring an AccessViolationException. An owned
    /// non-referenced record is deleted through delete_Deformable1DNode_DeformationData. The flag
    /// is cleared first, so repeat calls release nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (AccessViolationException) { }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_Deformable1DNode_DeformationData(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The getter wraps the native field pointer without ownership and returns null for zero; the
    /// setter passes the value's handle to the native setter.
    /// </summary>
    public agx.Vec3 translationalForce {
      set {
        agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_translationalForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_translationalForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 rotationalForce {
      set {
        agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_rotationalForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_rotationalForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Quat relativeRotation {
      set {
        agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_relativeRotation_set(swigCPtr, agx.Quat.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_relativeRotation_get(swigCPtr);
        agx.Quat ret = (cPtr == IntPtr.Zero) ? null : new agx.Quat(cPtr, false);
        return ret;
      } 
    }

    public void storeLightData(agxStream.StorageStream str) {
      agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void restoreLightData(agxStream.StorageStream str) {
      agxModelSWIGPINVOKE.Deformable1DNode_DeformationData_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates a fresh native record owned by this wrapper, so Dispose or the finalizer deletes
    /// it.
    /// </summary>
    public DeformationData() : this(agxModelSWIGPINVOKE.new_Deformable1DNode_DeformationData(), true) {
    }
  }
}

}
