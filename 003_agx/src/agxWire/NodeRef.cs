/*
 * Wraps a native handle to a wire Node and exposes the handle's own operations, such as assign,
 * swap, release and validity, together with the node's data. That data covers position, state
 * flags, material, contact settings and serialization. Each call passes the stored pointer to an
 * agxWireSWIGPINVOKE entry point. Returned objects are wrapped without ownership unless the new
 * wrapper is created owning, as for velocities, integrated positions and the Uuid. Calls that take
 * another wrapper by reference check the pending-exception slot afterwards and rethrow any native
 * error. Dispose zeroes the stored handle after releasing the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class NodeRef : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the duration of each platform invoke call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers this class created through its constructors; results of Assign and of
  /// RenderIterator.__ref__ or __deref__ are built with false and never release the native handle.
  /// </summary>
  protected bool swigCMemOwn;

  public NodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle, so native calls such as LessThan or swap receive a null
  /// pointer for it.
  /// </summary>
  public static HandleRef getCPtr(NodeRef obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  ~NodeRef() {
    Dispose();
  }

  /// <summary>
  /// When isReferencedClass() holds, the call to unreference() here resolves to this class's own
  /// parameterless unreference. That method drops the native count, and any access violation it
  /// raises is swallowed. Otherwise an owned handle is deleted. The ownership flag is cleared
  /// before either release, so a repeated Dispose skips the release.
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
          agxWireSWIGPINVOKE.delete_NodeRef(swigCPtr);
        }
      }
      // Zeroing the handle means getCPtr on a disposed wrapper yields a null pointer rather than
      // the released address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Owning wrapper around a new native handle built with no arguments.
  /// </summary>
  public NodeRef() : this(agxWireSWIGPINVOKE.new_NodeRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr reaches native code as a zero pointer through Node.getCPtr.
  /// </summary>
  public NodeRef(Node ptr) : this(agxWireSWIGPINVOKE.new_NodeRef__SWIG_1(Node.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the new handle has been wrapped, so a native error
  /// surfaces as an exception from this constructor.
  /// </summary>
  public NodeRef(NodeRef rp) : this(agxWireSWIGPINVOKE.new_NodeRef__SWIG_2(NodeRef.getCPtr(rp)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Assign overloads return a non-owning wrapper of whatever the native assignment returns,
  /// so disposing the result never releases this handle.
  /// </summary>
  public NodeRef Assign(NodeRef rp) {
    NodeRef ret = new NodeRef(agxWireSWIGPINVOKE.NodeRef_Assign__SWIG_0(swigCPtr, NodeRef.getCPtr(rp)), false);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeRef Assign(Node ptr) {
    NodeRef ret = new NodeRef(agxWireSWIGPINVOKE.NodeRef_Assign__SWIG_1(swigCPtr, Node.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Compares the two handles in native code; a null rp is compared as a zero pointer, and native
  /// errors are rethrown after the call.
  /// </summary>
  public bool LessThan(NodeRef rp) {
    bool ret = agxWireSWIGPINVOKE.NodeRef_LessThan(swigCPtr, NodeRef.getCPtr(rp));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the returned pointer, even a zero one. __deref__, get and release instead turn a
  /// zero pointer into null, so use one of those, or check isValid, when the handle may point
  /// nowhere.
  /// </summary>
  public Node __ref__() {
    Node ret = new Node(agxWireSWIGPINVOKE.NodeRef___ref__(swigCPtr), false);
    return ret;
  }

  public Node __deref__() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef___deref__(swigCPtr);
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  public Node get() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_get(swigCPtr);
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Node wrapper is non-owning, so the managed side takes no responsibility for the
  /// released node; null when the native call yields a zero pointer.
  /// </summary>
  public Node release() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_release(swigCPtr);
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxWireSWIGPINVOKE.NodeRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents with rp in native code; a native error, for example from a null rp, is
  /// rethrown after the call.
  /// </summary>
  public void swap(NodeRef rp) {
    agxWireSWIGPINVOKE.NodeRef_swap(swigCPtr, NodeRef.getCPtr(rp));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int findNodeState(agxCollide.Geometry geometry) {
    int ret = agxWireSWIGPINVOKE.NodeRef_findNodeState(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Node.Type getType() {
    Node.Type ret = (Node.Type)agxWireSWIGPINVOKE.NodeRef_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// typeMask is passed through unchanged as an int, and the native side decides how it is matched
  /// against the node's type.
  /// </summary>
  public bool isType(int typeMask) {
    bool ret = agxWireSWIGPINVOKE.NodeRef_isType(swigCPtr, typeMask);
    return ret;
  }

  public Node.Type getNodeType() {
    Node.Type ret = (Node.Type)agxWireSWIGPINVOKE.NodeRef_getNodeType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getFrame maps a zero pointer to null, while getNodeFrame always wraps what it receives.
  /// </summary>
  public NodeFrame getFrame() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getFrame__SWIG_0(swigCPtr);
    NodeFrame ret = (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
    return ret;
  }

  public NodeFrame getNodeFrame() {
    NodeFrame ret = new NodeFrame(agxWireSWIGPINVOKE.NodeRef_getNodeFrame(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// These three position getters return non-owning Vec3 wrappers, so disposing them leaves the
  /// native vector untouched.
  /// </summary>
  public agx.Vec3 getWorldPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.NodeRef_getWorldPosition(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getTranslate() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.NodeRef_getTranslate(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.NodeRef_getPosition(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The Vec3 overload passes the vector by pointer and rethrows a pending native error, for
  /// example from a null translate. The x, y, z overload passes plain doubles and does no such
  /// check.
  /// </summary>
  public void setTranslate(agx.Vec3 translate) {
    agxWireSWIGPINVOKE.NodeRef_setTranslate__SWIG_0(swigCPtr, agx.Vec3.getCPtr(translate));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(double x, double y, double z) {
    agxWireSWIGPINVOKE.NodeRef_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Non-owning wrapper, or null when the node reports no body.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public void reverse() {
    agxWireSWIGPINVOKE.NodeRef_reverse(swigCPtr);
  }

  public void transform() {
    agxWireSWIGPINVOKE.NodeRef_transform(swigCPtr);
  }

  /// <summary>
  /// A null customData reaches native code as a zero pointer; getCustomData returns a non-owning
  /// wrapper, or null.
  /// </summary>
  public void setCustomData(agx.Referenced customData) {
    agxWireSWIGPINVOKE.NodeRef_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
  }

  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getCustomData(swigCPtr);
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    return ret;
  }

  public HighResolutionRange getHighResolutionRange() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getHighResolutionRange__SWIG_0(swigCPtr);
    HighResolutionRange ret = (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the position getters above, both getIntegratedPosition overloads and getVelocity create
  /// an owning wrapper, which frees its native Vec3 on Dispose.
  /// </summary>
  public agx.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.NodeRef_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational), true);
    return ret;
  }

  public agx.Vec3 getIntegratedPosition(double t) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.NodeRef_getIntegratedPosition__SWIG_1(swigCPtr, t), true);
    return ret;
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.NodeRef_getVelocity(swigCPtr), true);
    return ret;
  }

  public void setInsideObject(bool insideObject) {
    agxWireSWIGPINVOKE.NodeRef_setInsideObject(swigCPtr, insideObject);
  }

  public bool getInsideObject() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getInsideObject(swigCPtr);
    return ret;
  }

  public bool getWasContact() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getWasContact(swigCPtr);
    return ret;
  }

  public bool getWasContactLastTimestep() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getWasContactLastTimestep(swigCPtr);
    return ret;
  }

  public void setIgnoreBend(bool ignoreBend) {
    agxWireSWIGPINVOKE.NodeRef_setIgnoreBend(swigCPtr, ignoreBend);
  }

  public bool getIgnoreBend() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getIgnoreBend(swigCPtr);
    return ret;
  }

  /// <summary>
  /// States travel as raw ints in getState, addState, removeState and setState, with no conversion
  /// on the managed side.
  /// </summary>
  public int getState() {
    int ret = agxWireSWIGPINVOKE.NodeRef_getState(swigCPtr);
    return ret;
  }

  public void addState(int state) {
    agxWireSWIGPINVOKE.NodeRef_addState(swigCPtr, state);
  }

  public void removeState(int state) {
    agxWireSWIGPINVOKE.NodeRef_removeState(swigCPtr, state);
  }

  /// <summary>
  /// Non-owning, so disposing the returned material leaves it with the node; null when the native
  /// call yields a zero pointer.
  /// </summary>
  public NodeMaterial getMaterial() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getMaterial__SWIG_0(swigCPtr);
    NodeMaterial ret = (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each getAs accessor returns a non-owning wrapper of the named class, or null when the native
  /// call yields a zero pointer.
  /// </summary>
  public FreeNode getAsFree() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsFree__SWIG_0(swigCPtr);
    FreeNode ret = (cPtr == IntPtr.Zero) ? null : new FreeNode(cPtr, false);
    return ret;
  }

  public BodyFixedNode getAsBodyFixed() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsBodyFixed__SWIG_0(swigCPtr);
    BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
    return ret;
  }

  public EyeNode getAsEye() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsEye__SWIG_0(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Calls its own native accessor, distinct from getAsEye, yet the result is still wrapped as an
  /// EyeNode.
  /// </summary>
  public EyeNode getAsEyeLineNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsEyeLineNode__SWIG_0(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  public ConnectingNode getAsConnecting() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsConnecting__SWIG_0(swigCPtr);
    ConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new ConnectingNode(cPtr, false);
    return ret;
  }

  public StopNode getAsStop() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsStop__SWIG_0(swigCPtr);
    StopNode ret = (cPtr == IntPtr.Zero) ? null : new StopNode(cPtr, false);
    return ret;
  }

  public ContactNode getAsContact() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getAsContact__SWIG_0(swigCPtr);
    ContactNode ret = (cPtr == IntPtr.Zero) ? null : new ContactNode(cPtr, false);
    return ret;
  }

  public void setWasContact(bool wasContact) {
    agxWireSWIGPINVOKE.NodeRef_setWasContact(swigCPtr, wasContact);
  }

  public void setWasContactLastTimestep(bool wasContact) {
    agxWireSWIGPINVOKE.NodeRef_setWasContactLastTimestep(swigCPtr, wasContact);
  }

  public void setNoLumpNear(bool noLumpNear) {
    agxWireSWIGPINVOKE.NodeRef_setNoLumpNear(swigCPtr, noLumpNear);
  }

  public bool getNoLumpNear() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getNoLumpNear(swigCPtr);
    return ret;
  }

  public void setNoCircleContact(bool disableCircleContact) {
    agxWireSWIGPINVOKE.NodeRef_setNoCircleContact(swigCPtr, disableCircleContact);
  }

  public bool getNoCircleContact() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getNoCircleContact(swigCPtr);
    return ret;
  }

  public void setNoFriction(bool noFriction) {
    agxWireSWIGPINVOKE.NodeRef_setNoFriction(swigCPtr, noFriction);
  }

  public bool getNoFriction() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getNoFriction(swigCPtr);
    return ret;
  }

  public void setState(int nodeState) {
    agxWireSWIGPINVOKE.NodeRef_setState(swigCPtr, nodeState);
  }

  /// <summary>
  /// getTension and getContactForce both return non-owning nested wrappers, or null when the native
  /// call yields a zero pointer.
  /// </summary>
  public Node.Tension getTension() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getTension__SWIG_0(swigCPtr);
    Node.Tension ret = (cPtr == IntPtr.Zero) ? null : new Node.Tension(cPtr, false);
    return ret;
  }

  public Node.ContactForce getContactForce() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeRef_getContactForce__SWIG_0(swigCPtr);
    Node.ContactForce ret = (cPtr == IntPtr.Zero) ? null : new Node.ContactForce(cPtr, false);
    return ret;
  }

  /// <summary>
  /// These reference and unreference overloads change the native reference count without touching
  /// swigCMemOwn, so they do not change whether this wrapper's Dispose will release.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxWireSWIGPINVOKE.NodeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxWireSWIGPINVOKE.NodeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxWireSWIGPINVOKE.NodeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxWireSWIGPINVOKE.NodeRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native reference count directly.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxWireSWIGPINVOKE.NodeRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxWireSWIGPINVOKE.NodeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates an owning Uuid wrapper, which frees its native value on Dispose.
  /// </summary>
  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxWireSWIGPINVOKE.NodeRef_getUuid(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A native error, for example from a null uuid, is rethrown after the call.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxWireSWIGPINVOKE.NodeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as an unsigned int straight from native code.
  /// </summary>
  public uint getIndex() {
    uint ret = agxWireSWIGPINVOKE.NodeRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxWireSWIGPINVOKE.NodeRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxWireSWIGPINVOKE.NodeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxWireSWIGPINVOKE.NodeRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
