/*
 * Wraps a native wire node so managed code can read and change it. Each instance method passes the
 * stored native handle to a matching agxWireDotNetPINVOKE function and wraps any returned pointer.
 * Node, frame, body, material and cast results are created without ownership, so they never free
 * native memory. The Vec3 results of getIntegratedPosition and getVelocity are created owning
 * their memory. Dispose deletes the native node only when this wrapper owns it. The nested enums
 * give the bit values used by the state and type calls.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class Node : agx.Referenced {
  /// <summary>
  /// Raw native pointer for this node, set to zero by Dispose. HandleRef keeps this wrapper
  /// reachable until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by Node_SWIGUpcast, while this class keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose deletes the native node.
  /// </summary>
  internal Node(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.Node_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls get a null pointer instead of the code
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Node obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Node() {
    Dispose();
  }

  public override void Dispose() {
    // The lock lets only one Dispose run at a time. swigCMemOwn is cleared before delete_Node, so
    // a second call cannot delete the node again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_Node(swigCPtr);
        }
        // The handle is cleared even when the node is not owned, so this wrapper stops referring
        // to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed because cleanup has already run, so Dispose does not run again
      // from the GC.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static lookup that returns a state int for a geometry, without needing a Node instance.
  /// </summary>
  public static int findNodeState(agxCollide.Geometry geometry) {
    int ret = agxWireDotNetPINVOKE.Node_findNodeState(agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Type getType() {
    // The native int is cast straight to Type. A value that matches no member still casts and is
    // not checked.
    Type ret = (Type)agxWireDotNetPINVOKE.Node_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The mask is built by OR-ing Type values, for example EYE | CONNECTING gives 0x0005, then cast
  /// to long.
  /// </summary>
  public bool isType(long typeMask) {
    bool ret = agxWireDotNetPINVOKE.Node_isType(swigCPtr, typeMask);
    return ret;
  }

  public Type getNodeType() {
    Type ret = (Type)agxWireDotNetPINVOKE.Node_getNodeType(swigCPtr);
    return ret;
  }

  public NodeFrame getFrame() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getFrame__SWIG_0(swigCPtr);
    // A zero native pointer gives null here. getNodeFrame below wraps the pointer without this
    // check.
    NodeFrame ret = (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
    return ret;
  }

  public NodeFrame getNodeFrame() {
    NodeFrame ret = new NodeFrame(agxWireDotNetPINVOKE.Node_getNodeFrame(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getWorldPosition() {
    // The Vec3 is created without ownership, so disposing it does not free the native vector.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Node_getWorldPosition(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getTranslate() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Node_getTranslate(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Node_getPosition(swigCPtr), false);
    return ret;
  }

  public virtual void setTranslate(agx.Vec3 translate) {
    agxWireDotNetPINVOKE.Node_setTranslate__SWIG_0(swigCPtr, agx.Vec3.getCPtr(translate));
    // Native errors are stored as pending and rethrown here as managed exceptions. The
    // three-double overload does not check for them.
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(double x, double y, double z) {
    agxWireDotNetPINVOKE.Node_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public virtual void reverse() {
    agxWireDotNetPINVOKE.Node_reverse(swigCPtr);
  }

  public void transform() {
    agxWireDotNetPINVOKE.Node_transform(swigCPtr);
  }

  public void setCustomData(agx.Referenced customData) {
    agxWireDotNetPINVOKE.Node_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
  }

  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getCustomData(swigCPtr);
    // The result is always a plain agx.Referenced wrapper, so it is never an instance of the
    // managed subclass that was passed to setCustomData.
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    return ret;
  }

  public HighResolutionRange getHighResolutionRange() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getHighResolutionRange__SWIG_0(swigCPtr);
    HighResolutionRange ret = (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
    return ret;
  }

  public agx.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
    // Created with ownership true, so this Vec3 frees its native memory when disposed, unlike the
    // Vec3 results of the position getters above.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Node_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational), true);
    return ret;
  }

  public agx.Vec3 getIntegratedPosition(double t) {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Node_getIntegratedPosition__SWIG_1(swigCPtr, t), true);
    return ret;
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Node_getVelocity(swigCPtr), true);
    return ret;
  }

  public void setInsideObject(bool insideObject) {
    agxWireDotNetPINVOKE.Node_setInsideObject(swigCPtr, insideObject);
  }

  public bool getInsideObject() {
    bool ret = agxWireDotNetPINVOKE.Node_getInsideObject(swigCPtr);
    return ret;
  }

  public bool getWasContact() {
    bool ret = agxWireDotNetPINVOKE.Node_getWasContact(swigCPtr);
    return ret;
  }

  public bool getWasContactLastTimestep() {
    bool ret = agxWireDotNetPINVOKE.Node_getWasContactLastTimestep(swigCPtr);
    return ret;
  }

/// The node should always be a straight line.
  public void setIgnoreBend(bool ignoreBend) {
    agxWireDotNetPINVOKE.Node_setIgnoreBend(swigCPtr, ignoreBend);
  }

  public bool getIgnoreBend() {
    bool ret = agxWireDotNetPINVOKE.Node_getIgnoreBend(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the node's state as an int that holds StateInfo bits.
  /// </summary>
  public int getState() {
    int ret = agxWireDotNetPINVOKE.Node_getState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The state argument takes StateInfo values cast to int. Each flag is a single bit, so they can
  /// be combined, for example WAS_CONTACT | IGNORE_BEND = 0x0005.
  /// </summary>
  public void addState(int state) {
    agxWireDotNetPINVOKE.Node_addState(swigCPtr, state);
  }

  public void removeState(int state) {
    agxWireDotNetPINVOKE.Node_removeState(swigCPtr, state);
  }

  public NodeMaterial getMaterial() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getMaterial__SWIG_0(swigCPtr);
    NodeMaterial ret = (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public FreeNode getAsFree() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsFree__SWIG_0(swigCPtr);
    FreeNode ret = (cPtr == IntPtr.Zero) ? null : new FreeNode(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public BodyFixedNode getAsBodyFixed() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsBodyFixed__SWIG_0(swigCPtr);
    BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public EyeNode getAsEye() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsEye__SWIG_0(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public EyeNode getAsEyeLineNode() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsEyeLineNode__SWIG_0(swigCPtr);
    // Uses its own native cast but still returns an EyeNode wrapper, or null when the cast fails.
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public ConnectingNode getAsConnecting() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsConnecting__SWIG_0(swigCPtr);
    ConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new ConnectingNode(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public StopNode getAsStop() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsStop__SWIG_0(swigCPtr);
    StopNode ret = (cPtr == IntPtr.Zero) ? null : new StopNode(cPtr, false);
    return ret;
  }

/// \return Cast to the requested type. Null if not of the right type.
  public ContactNode getAsContact() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getAsContact__SWIG_0(swigCPtr);
    ContactNode ret = (cPtr == IntPtr.Zero) ? null : new ContactNode(cPtr, false);
    return ret;
  }

  public void setWasContact(bool wasContact) {
    agxWireDotNetPINVOKE.Node_setWasContact(swigCPtr, wasContact);
  }

  public void setWasContactLastTimestep(bool wasContact) {
    agxWireDotNetPINVOKE.Node_setWasContactLastTimestep(swigCPtr, wasContact);
  }

  public void setNoLumpNear(bool noLumpNear) {
    agxWireDotNetPINVOKE.Node_setNoLumpNear(swigCPtr, noLumpNear);
  }

  public bool getNoLumpNear() {
    bool ret = agxWireDotNetPINVOKE.Node_getNoLumpNear(swigCPtr);
    return ret;
  }

  public void setNoCircleContact(bool disableCircleContact) {
    agxWireDotNetPINVOKE.Node_setNoCircleContact(swigCPtr, disableCircleContact);
  }

  public bool getNoCircleContact() {
    bool ret = agxWireDotNetPINVOKE.Node_getNoCircleContact(swigCPtr);
    return ret;
  }

  public void setNoFriction(bool noFriction) {
    agxWireDotNetPINVOKE.Node_setNoFriction(swigCPtr, noFriction);
  }

  public bool getNoFriction() {
    bool ret = agxWireDotNetPINVOKE.Node_getNoFriction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes one int for the whole state. Build it from StateInfo bits the same way as for addState.
  /// </summary>
  public void setState(int nodeState) {
    agxWireDotNetPINVOKE.Node_setState(swigCPtr, nodeState);
  }

  public SWIGTYPE_p_agxWire__Node__Tension getTension() {
    IntPtr cPtr = agxWireDotNetPINVOKE.Node_getTension__SWIG_0(swigCPtr);
    // The result is an opaque pointer wrapper with no ownership, or null when the native side
    // returns zero.
    SWIGTYPE_p_agxWire__Node__Tension ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__Node__Tension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each flag from WAS_CONTACT up to WW_STABILIZED is a distinct single bit from 0x0001 to 0x8000,
  /// sixteen flags that fit in 16 bits. STANDARD is 0, meaning no flag is set.
  /// </summary>
  public enum StateInfo {
    STANDARD = 0x000,
    WAS_CONTACT = 0x0001,
    IS_HIGH_RES = 0x0002,
    IGNORE_BEND = 0x0004,
    NO_LUMP_NEAR = 0x0008,
    NO_CIRCLE_CONTACT = 0x0010,
    GYPSY_CONTACT = 0x0020,
    NO_MOVEMENT_RANGE = 0x0040,
    NO_FRICTION = 0x0080,
    SPLIT_ENABLED = 0x0100,
    INSIDE_OBJECT = 0x0200,
    WAS_CONTACT_LAST_TIMESTEP = 0x0400,
    PERMANENT_LUMP = 0x0800,
    REPLACE_SUPERBEND_WITH_BEND = 0x1000,
    LUMPED_NODE = 0x2000,
    LUMP_CONTACT = 0x4000,
    WW_STABILIZED = 0x8000
  }

  /// <summary>
  /// Each defined type is a single bit from 0x0001 to 0x0040, so types can be OR-ed into the mask
  /// for isType. NOT_DEFINED is 0.
  /// </summary>
  public enum Type {
    NOT_DEFINED = 0x00000,
    EYE = 0x0001,
    MISSING = 0x0002,
    CONNECTING = 0x0004,
    FREE = 0x0008,
    CONTACT = 0x0010,
    BODY_FIXED = 0x0020,
    STOP = 0x0040
  }

}

}
