/*
 * Wraps a native reference holder for a NodeAttachment, so managed code can hold, swap, compare
 * and release attachments and reach the attachment's methods without a cast. The wrapper owns the
 * holder when a constructor makes it, and Dispose or the finalizer frees it. Wrappers returned by
 * Assign and by the attachment accessors do not own what they point to. The other methods forward
 * to the native holder under the attachment's names, covering naming, frame, constraint, body,
 * serialization, uuid and reference counting.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentRef : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native holder. It is cleared before freeing, so the
  /// holder is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public NodeAttachmentRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit call. Dispose suppresses the
  /// finalizer afterwards.
  /// </summary>
  ~NodeAttachmentRef() {
    Dispose();
  }

  /// <summary>
  /// Referenced classes drop a reference; otherwise the owned holder is deleted natively. In either
  /// case the handle is then zeroed, so later calls on this wrapper pass a null pointer to native
  /// code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_NodeAttachmentRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty holder that this wrapper owns.
  /// </summary>
  public NodeAttachmentRef() : this(agxModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Holds the given attachment. A null argument passes a zero pointer, as getCPtr shows.
  /// </summary>
  public NodeAttachmentRef(NodeAttachment ptr) : this(agxModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_1(NodeAttachment.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Creates a new owned holder from rp. A native error raised during creation is rethrown as a
  /// managed exception.
  /// </summary>
  public NodeAttachmentRef(NodeAttachmentRef rp) : this(agxModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_2(NodeAttachmentRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NodeAttachmentRef Assign(NodeAttachmentRef rp) {
    // Changes this holder in place and returns a wrapper around the native result made without
    // ownership. Disposing the returned wrapper therefore leaves the holder alive.
    NodeAttachmentRef ret = new NodeAttachmentRef(agxModelSWIGPINVOKE.NodeAttachmentRef_Assign__SWIG_0(swigCPtr, NodeAttachmentRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachmentRef Assign(NodeAttachment ptr) {
    NodeAttachmentRef ret = new NodeAttachmentRef(agxModelSWIGPINVOKE.NodeAttachmentRef_Assign__SWIG_1(swigCPtr, NodeAttachment.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(NodeAttachmentRef rp) {
    // Compares this holder with rp on the native side and returns whether it sorts first.
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_LessThan(swigCPtr, NodeAttachmentRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment __ref__() {
    // Wraps the native reference without a zero check and without ownership.
    NodeAttachment ret = new NodeAttachment(agxModelSWIGPINVOKE.NodeAttachmentRef___ref__(swigCPtr), false);
    return ret;
  }

  public NodeAttachment __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef___deref__(swigCPtr);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    return ret;
  }

  public NodeAttachment get() {
    // Returns the held attachment, or null when the holder is empty. The returned wrapper does not
    // own it.
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_get(swigCPtr);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_isValid(swigCPtr);
    return ret;
  }

  public NodeAttachment release() {
    // The native release result comes back as a non-owning wrapper, or null on zero.
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_release(swigCPtr);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_forceClear(swigCPtr);
  }

  public void swap(NodeAttachmentRef rp) {
    // Exchanges contents with rp natively. Both managed wrappers keep their own handles and
    // ownership flags.
    agxModelSWIGPINVOKE.NodeAttachmentRef_swap(swigCPtr, NodeAttachmentRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setName(swigCPtr,  agx.agxSWIG.StringToUtf8Bytes(name) );
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getName(swigCPtr);
    string ret =  agx.agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachmentRef_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getWorldMatrix() {
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxModelSWIGPINVOKE.NodeAttachmentRef_getWorldMatrix(swigCPtr), true);
    return ret;
  }

  public bool initialize(Deformable1DNode node) {
    // Passes the node's pointer to the native holder's initialize. A null node becomes a zero
    // handle, and no pending exception is checked.
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_initialize(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both reference and unreference take an optional raw pointer that is handed unchanged to native
  /// code.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxModelSWIGPINVOKE.NodeAttachmentRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_isFinished(swigCPtr);
    return ret;
  }

  public agx.Uuid getUuid() {
    // The uuid wrapper owns the returned value.
    agx.Uuid ret = new agx.Uuid(agxModelSWIGPINVOKE.NodeAttachmentRef_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.NodeAttachmentRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The serialization and uuid-generation flags are set and read through the native holder with no
  /// pending exception check.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.NodeAttachmentRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxModelSWIGPINVOKE.NodeAttachmentRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
