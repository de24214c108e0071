/*
 * Wraps the native base type of wire nodes, whose state is reached only through agxWireSWIGPINVOKE
 * calls on the handle in swigCPtr. Node exposes type and state flags, frame and position queries,
 * and downcasts such as getAsFree or getAsBodyFixed that return null when the native cast yields
 * no pointer. The nested StoreRestoreData, Tension and ContactForce wrappers either own a native
 * object they create themselves or, when Node hands them out, borrow one without owning it. Each
 * getter that returns a wrapper builds a fresh object, so comparing wrapper references between
 * calls does not show whether they refer to the same native object.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace agxWire {

public class Node : agx.Referenced {
  /// <summary>
  /// Node-typed native pointer. agx.Referenced separately holds the upcast pointer passed to its
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;
  
  public Node(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.Node_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of the wrapper
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(Node obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same release order as BodyFixedNode.Dispose. The inherited flag is cleared first,
  /// so a second call, or a call reached from a derived Dispose, skips both branches. It then only
  /// suppresses finalization and forwards to agx.Referenced.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          {
            try {
              unreference();
            } catch(AccessViolationException) {
            }
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// EYE and MISSING take the implicit values 1 and 2. Every named value other than NOT_DEFINED is
  /// therefore a distinct bit, and values can be OR-ed into a mask for isType; for example,
  /// (int)(Type.FREE | Type.CONTACT) is 0x18.
  /// </summary>
  public enum Type {
      NOT_DEFINED = 0,
      EYE,
      MISSING,
      CONNECTING = 0x0004,
      FREE = 0x0008,
      CONTACT = 0x0010,
      BODY_FIXED = 0x0020,
      STOP = 0x0040
  }

  /// <summary>
  /// Bit flags carried by the int used in getState, setState, addState and removeState. For
  /// example, IS_HIGH_RES | NO_FRICTION is 2 + 128 = 130, while STANDARD (0) sets no bit.
  /// </summary>
  public enum StateInfo {
      STANDARD = 0,
      WAS_CONTACT = 1 << 0,
      IS_HIGH_RES = 1 << 1,
      IGNORE_BEND = 1 << 2,
      NO_LUMP_NEAR = 1 << 3,
      NO_CIRCLE_CONTACT = 1 << 4,
      GYPSY_CONTACT = 1 << 5,
      NO_MOVEMENT_RANGE = 1 << 6,
      NO_FRICTION = 1 << 7,
      SPLIT_ENABLED = 1 << 8,
      INSIDE_OBJECT = 1 << 9,
      WAS_CONTACT_LAST_TIMESTEP = 1 << 10,
      PERMANENT_LUMP = 1 << 11,
      REPLACE_SUPERBEND_WITH_BEND = 1 << 12,
      LUMPED_NODE = 1 << 13,
      LUMP_CONTACT = 1 << 14,
      WW_STABILIZED = 1 << 15
  }

  /// <summary>
  /// Keeps its own swigCMemOwn flag and handle because it derives from agx.CSBase, not from Node.
  /// </summary>
  public class StoreRestoreData : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    public StoreRestoreData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(StoreRestoreData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same Dispose, so an owning wrapper that was never disposed still
    /// releases its native object when collected.
    /// </summary>
    ~StoreRestoreData() {
      Dispose();
    }

    /// <summary>
    /// A referenced object loses a reference, and any other owned object is deleted natively.
    /// Clearing swigCMemOwn first makes any repeat call skip the native release.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            {
              try {
                unreference();
              } catch(AccessViolationException) {
              }
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxWireSWIGPINVOKE.delete_Node_StoreRestoreData(swigCPtr);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a native object that this wrapper owns, unlike instances built from pointers with
    /// cMemoryOwn set to false.
    /// </summary>
    public StoreRestoreData() : this(agxWireSWIGPINVOKE.new_Node_StoreRestoreData(), true) {
    }

    /// <summary>
    /// ignore, geometryIndex and atBegin return non-owning pointer wrappers into the native data.
    /// The get methods below return plain values instead.
    /// </summary>
    public SWIGTYPE_p_bool ignore() {
      SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxWireSWIGPINVOKE.Node_StoreRestoreData_ignore(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_int geometryIndex() {
      SWIGTYPE_p_int ret = new SWIGTYPE_p_int(agxWireSWIGPINVOKE.Node_StoreRestoreData_geometryIndex(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_bool atBegin() {
      SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxWireSWIGPINVOKE.Node_StoreRestoreData_atBegin(swigCPtr), false);
      return ret;
    }

    public bool getIgnored() {
      bool ret = agxWireSWIGPINVOKE.Node_StoreRestoreData_getIgnored(swigCPtr);
      return ret;
    }

    public int getGeometryIndex() {
      int ret = agxWireSWIGPINVOKE.Node_StoreRestoreData_getGeometryIndex(swigCPtr);
      return ret;
    }

    public bool getAtBegin() {
      bool ret = agxWireSWIGPINVOKE.Node_StoreRestoreData_getAtBegin(swigCPtr);
      return ret;
    }

    public void reset() {
      agxWireSWIGPINVOKE.Node_StoreRestoreData_reset(swigCPtr);
    }

  }

  /// <summary>
  /// raw and smoothed read and write the native fields directly, so each read reflects the native
  /// value at that moment.
  /// </summary>
  public class Tension : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    public Tension(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Tension obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Tension() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            {
              try {
                unreference();
              } catch(AccessViolationException) {
              }
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxWireSWIGPINVOKE.delete_Node_Tension(swigCPtr);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Tension() : this(agxWireSWIGPINVOKE.new_Node_Tension(), true) {
    }

    public double raw {
      set {
        agxWireSWIGPINVOKE.Node_Tension_raw_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.Node_Tension_raw_get(swigCPtr);
        return ret;
      } 
    }

    public double smoothed {
      set {
        agxWireSWIGPINVOKE.Node_Tension_smoothed_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireSWIGPINVOKE.Node_Tension_smoothed_get(swigCPtr);
        return ret;
      } 
    }

  }

  /// <summary>
  /// The getters return non-owning Vec3 wrappers over the native fields, or null for a zero
  /// pointer. The setters pass the Vec3 handle to the native setter.
  /// </summary>
  public class ContactForce : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    public ContactForce(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContactForce obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ContactForce() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            {
              try {
                unreference();
              } catch(AccessViolationException) {
              }
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxWireSWIGPINVOKE.delete_Node_ContactForce(swigCPtr);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ContactForce() : this(agxWireSWIGPINVOKE.new_Node_ContactForce(), true) {
    }

    public agx.Vec3 normalForce {
      set {
        agxWireSWIGPINVOKE.Node_ContactForce_normalForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireSWIGPINVOKE.Node_ContactForce_normalForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 frictionForce {
      set {
        agxWireSWIGPINVOKE.Node_ContactForce_frictionForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireSWIGPINVOKE.Node_ContactForce_frictionForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

  }

  public static int findNodeState(agxCollide.Geometry geometry) {
    int ret = agxWireSWIGPINVOKE.Node_findNodeState(agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Node.Type getType() {
    Node.Type ret = (Node.Type)agxWireSWIGPINVOKE.Node_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// typeMask is passed through unchanged as an int. Build it by OR-ing Type values and casting the
  /// result, as shown for the Type enum.
  /// </summary>
  public bool isType(int typeMask) {
    bool ret = agxWireSWIGPINVOKE.Node_isType(swigCPtr, typeMask);
    return ret;
  }

  public Node.Type getNodeType() {
    Node.Type ret = (Node.Type)agxWireSWIGPINVOKE.Node_getNodeType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, while getNodeFrame wraps whatever pointer comes back without
  /// that check.
  /// </summary>
  public NodeFrame getFrame() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getFrame__SWIG_0(swigCPtr);
    NodeFrame ret = (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
    return ret;
  }

  public NodeFrame getNodeFrame() {
    NodeFrame ret = new NodeFrame(agxWireSWIGPINVOKE.Node_getNodeFrame(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// getWorldPosition, getTranslate and getPosition wrap the returned pointer without owning it and
  /// without a null check.
  /// </summary>
  public agx.Vec3 getWorldPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Node_getWorldPosition(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getTranslate() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Node_getTranslate(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Node_getPosition(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Only this overload rethrows an exception left pending by the native call; the double overload
  /// below does not check.
  /// </summary>
  public virtual void setTranslate(agx.Vec3 translate) {
    agxWireSWIGPINVOKE.Node_setTranslate__SWIG_0(swigCPtr, agx.Vec3.getCPtr(translate));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(double x, double y, double z) {
    agxWireSWIGPINVOKE.Node_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public virtual void reverse() {
    agxWireSWIGPINVOKE.Node_reverse(swigCPtr);
  }

  public void transform() {
    agxWireSWIGPINVOKE.Node_transform(swigCPtr);
  }

  public void setCustomData(agx.Referenced customData) {
    agxWireSWIGPINVOKE.Node_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
  }

  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getCustomData(swigCPtr);
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    return ret;
  }

  public HighResolutionRange getHighResolutionRange() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getHighResolutionRange__SWIG_0(swigCPtr);
    HighResolutionRange ret = (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the position getters above, this method creates the returned Vec3 wrapper with
  /// ownership set to true, as getVelocity also does. The wrapper, not the node, therefore holds
  /// that native Vec3.
  /// </summary>
  public agx.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Node_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational), true);
    return ret;
  }

  public agx.Vec3 getIntegratedPosition(double t) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Node_getIntegratedPosition__SWIG_1(swigCPtr, t), true);
    return ret;
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Node_getVelocity(swigCPtr), true);
    return ret;
  }

  public void setInsideObject(bool insideObject) {
    agxWireSWIGPINVOKE.Node_setInsideObject(swigCPtr, insideObject);
  }

  public bool getInsideObject() {
    bool ret = agxWireSWIGPINVOKE.Node_getInsideObject(swigCPtr);
    return ret;
  }

  public bool getWasContact() {
    bool ret = agxWireSWIGPINVOKE.Node_getWasContact(swigCPtr);
    return ret;
  }

  public bool getWasContactLastTimestep() {
    bool ret = agxWireSWIGPINVOKE.Node_getWasContactLastTimestep(swigCPtr);
    return ret;
  }

  public void setIgnoreBend(bool ignoreBend) {
    agxWireSWIGPINVOKE.Node_setIgnoreBend(swigCPtr, ignoreBend);
  }

  public bool getIgnoreBend() {
    bool ret = agxWireSWIGPINVOKE.Node_getIgnoreBend(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the combined StateInfo bits as an int. To test one flag, mask it, for example
  /// (getState() &amp; (int)StateInfo.SPLIT_ENABLED) != 0.
  /// </summary>
  public int getState() {
    int ret = agxWireSWIGPINVOKE.Node_getState(swigCPtr);
    return ret;
  }

  public void addState(int state) {
    agxWireSWIGPINVOKE.Node_addState(swigCPtr, state);
  }

  public void removeState(int state) {
    agxWireSWIGPINVOKE.Node_removeState(swigCPtr, state);
  }

  public NodeMaterial getMaterial() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getMaterial__SWIG_0(swigCPtr);
    NodeMaterial ret = (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each getAs method returns null when the native conversion yields a zero pointer, so callers
  /// can use it as a type test. The wrapper it returns never owns the native node.
  /// </summary>
  public FreeNode getAsFree() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsFree__SWIG_0(swigCPtr);
    FreeNode ret = (cPtr == IntPtr.Zero) ? null : new FreeNode(cPtr, false);
    return ret;
  }

  public BodyFixedNode getAsBodyFixed() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsBodyFixed__SWIG_0(swigCPtr);
    BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
    return ret;
  }

  public EyeNode getAsEye() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsEye__SWIG_0(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the same wrapper type as getAsEye, but through a separate native call.
  /// </summary>
  public EyeNode getAsEyeLineNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsEyeLineNode__SWIG_0(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  public ConnectingNode getAsConnecting() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsConnecting__SWIG_0(swigCPtr);
    ConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new ConnectingNode(cPtr, false);
    return ret;
  }

  public StopNode getAsStop() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsStop__SWIG_0(swigCPtr);
    StopNode ret = (cPtr == IntPtr.Zero) ? null : new StopNode(cPtr, false);
    return ret;
  }

  public ContactNode getAsContact() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getAsContact__SWIG_0(swigCPtr);
    ContactNode ret = (cPtr == IntPtr.Zero) ? null : new ContactNode(cPtr, false);
    return ret;
  }

  public void setWasContact(bool wasContact) {
    agxWireSWIGPINVOKE.Node_setWasContact(swigCPtr, wasContact);
  }

  public void setWasContactLastTimestep(bool wasContact) {
    agxWireSWIGPINVOKE.Node_setWasContactLastTimestep(swigCPtr, wasContact);
  }

  public void setNoLumpNear(bool noLumpNear) {
    agxWireSWIGPINVOKE.Node_setNoLumpNear(swigCPtr, noLumpNear);
  }

  public bool getNoLumpNear() {
    bool ret = agxWireSWIGPINVOKE.Node_getNoLumpNear(swigCPtr);
    return ret;
  }

  public void setNoCircleContact(bool disableCircleContact) {
    agxWireSWIGPINVOKE.Node_setNoCircleContact(swigCPtr, disableCircleContact);
  }

  public bool getNoCircleContact() {
    bool ret = agxWireSWIGPINVOKE.Node_getNoCircleContact(swigCPtr);
    return ret;
  }

  public void setNoFriction(bool noFriction) {
    agxWireSWIGPINVOKE.Node_setNoFriction(swigCPtr, noFriction);
  }

  public bool getNoFriction() {
    bool ret = agxWireSWIGPINVOKE.Node_getNoFriction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the whole StateInfo combination as one int, for example (int)(StateInfo.IGNORE_BEND |
  /// StateInfo.NO_FRICTION) = 4 + 128 = 132.
  /// </summary>
  public void setState(int nodeState) {
    agxWireSWIGPINVOKE.Node_setState(swigCPtr, nodeState);
  }

  /// <summary>
  /// Returns a non-owning Tension over the node's native data, or null. Because swigCMemOwn is
  /// false, disposing the wrapper leaves that data in place.
  /// </summary>
  public Node.Tension getTension() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getTension__SWIG_0(swigCPtr);
    Node.Tension ret = (cPtr == IntPtr.Zero) ? null : new Node.Tension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Borrows the node's native contact force the same way getTension borrows its tension: the
  /// wrapper does not own it, and a zero pointer gives null.
  /// </summary>
  public Node.ContactForce getContactForce() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Node_getContactForce__SWIG_0(swigCPtr);
    Node.ContactForce ret = (cPtr == IntPtr.Zero) ? null : new Node.ContactForce(cPtr, false);
    return ret;
  }

}

}
