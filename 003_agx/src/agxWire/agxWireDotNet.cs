/*
 * Wraps native wire-simulation objects as managed classes that hold a HandleRef to native memory
 * and forward each method to an agxWireSWIGPINVOKE entry point. Each class has an (IntPtr, bool)
 * constructor that records the pointer and whether this wrapper owns it, and its public
 * constructors create the native object and pass true. Dispose handles the native side at most
 * once, by dropping a reference, by a native delete or, for FreeNode and Link, by throwing.
 * Pointers returned from native getters are wrapped with ownership false, or become null when
 * zero, so disposing those wrappers releases nothing. Several calls that take object references
 * check a pending-exception slot afterwards and rethrow what the native side recorded, and derived
 * wrappers hand an upcast pointer to their base while keeping the uncast one for their own calls.
 */
using System;
using System.Runtime.InteropServices;
using agx;

namespace agxWire {
    /// <summary>
    /// Managed handle to a native CylindricalCoordinateRPY that can be built empty, from an
    /// agx.Vec3, or as a native copy of another instance; every accessor makes one native call, so
    /// no value is cached on the managed side.
    /// </summary>
    public class CylindricalCoordinateRPY : agx.CSBase, IDisposable {
        /// <summary>
        /// The HandleRef keeps this wrapper from being collected while a P/Invoke call is using the
        /// pointer; a zero handle means there is nothing to release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must release the native object; Dispose clears it before
        /// releasing, so a second Dispose, or the finalizer after an explicit Dispose, does
        /// nothing.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer without allocating anything; pass false for pointers owned
        /// elsewhere, as Assign does with its result.
        /// </summary>
        public CylindricalCoordinateRPY(IntPtr cPtr, bool cMemoryOwn) : base (false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Turns a null wrapper into a zero HandleRef so it can still be passed to native calls;
        /// what a zero pointer then does is up to the native side.
        /// </summary>
        public static HandleRef getCPtr(CylindricalCoordinateRPY obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

      /// <summary>
      /// Runs Dispose when the wrapper was never disposed explicitly; the ownership flag keeps this
      /// from releasing twice.
      /// </summary>
      ~CylindricalCoordinateRPY() {
        Dispose();
      }

      /// <summary>
      /// Runs under a lock on this wrapper. Reference-counted native types drop one reference, with
      /// any AccessViolationException swallowed so disposal, including from the finalizer, does not
      /// throw; other types are deleted through the native delete entry. Non-owning or zero-handle
      /// wrappers skip the release but still suppress finalization and call base.Dispose.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                // Cleared before unreference, so even if that call fails the wrapper never tries
                // again.
                swigCMemOwn = false;
                  try
                  {
                      unreference();
                  }
                  catch (AccessViolationException)
                  {
                  }
            }
          } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              agxWireSWIGPINVOKE.delete_CylindricalCoordinateRPY(swigCPtr);
            }
          }
          // Once the native side has been handled, the finalizer would only repeat a no-op.
          GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

  /// <summary>
  /// Creates a fresh native instance owned by this wrapper.
  /// </summary>
  public CylindricalCoordinateRPY() : this(agxWireSWIGPINVOKE.new_CylindricalCoordinateRPY__SWIG_0(), true) {
  }

  public CylindricalCoordinateRPY(agx.Vec3 v) : this(agxWireSWIGPINVOKE.new_CylindricalCoordinateRPY__SWIG_1(agx.Vec3.getCPtr(v)), true) {
    // The native constructor records errors in a pending slot instead of throwing across the call
    // boundary; the check runs after the pointer has been wrapped.
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns a native copy, so disposing c afterwards does not affect it.
  /// </summary>
  public CylindricalCoordinateRPY(CylindricalCoordinateRPY c) : this(agxWireSWIGPINVOKE.new_CylindricalCoordinateRPY__SWIG_2(CylindricalCoordinateRPY.getCPtr(c)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies c into this native object and wraps the native result with ownership false, so
  /// disposing the returned wrapper never frees native memory; release stays with whichever wrapper
  /// owns it.
  /// </summary>
  public CylindricalCoordinateRPY Assign(CylindricalCoordinateRPY c) {
    CylindricalCoordinateRPY ret = new CylindricalCoordinateRPY(agxWireSWIGPINVOKE.CylindricalCoordinateRPY_Assign(swigCPtr, CylindricalCoordinateRPY.getCPtr(c)), false);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the current native value on each call; changes made natively, such as by clampAngle,
  /// show up at once.
  /// </summary>
  public double r() {
    double ret = agxWireSWIGPINVOKE.CylindricalCoordinateRPY_r__SWIG_0(swigCPtr);
    return ret;
  }

  public double phi() {
    double ret = agxWireSWIGPINVOKE.CylindricalCoordinateRPY_phi__SWIG_0(swigCPtr);
    return ret;
  }

  public double y() {
    double ret = agxWireSWIGPINVOKE.CylindricalCoordinateRPY_y__SWIG_0(swigCPtr);
    return ret;
  }

  public double x() {
    double ret = agxWireSWIGPINVOKE.CylindricalCoordinateRPY_x(swigCPtr);
    return ret;
  }

  public double z() {
    double ret = agxWireSWIGPINVOKE.CylindricalCoordinateRPY_z(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Changes the native object in place and returns nothing; read phi afterwards to see the result.
  /// </summary>
  public void clampAngle() {
    agxWireSWIGPINVOKE.CylindricalCoordinateRPY_clampAngle(swigCPtr);
  }

}


/// <summary>
/// Node created at a position given as a Vec3 or as three doubles; the base Node receives the
/// upcast pointer and the ownership flag, while this class keeps the FreeNode pointer for its own
/// calls.
/// </summary>
public class FreeNode : Node {
  /// <summary>
  /// FreeNode view of the native object, kept separate from the upcast Node pointer held by the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// FreeNode_SWIGUpcast converts the pointer for the Node base; ownership lives in the inherited
  /// swigCMemOwn, which Dispose reads and clears.
  /// </summary>
  public FreeNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.FreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reference-counted instances drop a reference. Otherwise an owning wrapper clears its flag and
  /// throws MethodAccessException, so GC.SuppressFinalize and base.Dispose are skipped on that
  /// path; because the flag is already false, a second Dispose then completes normally.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
              try
              {
                  unreference();
              }
              catch (AccessViolationException)
              {
              }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// position is passed by reference, so a pending-exception check follows; the three-double
  /// overload has none.
  /// </summary>
  public FreeNode(Vec3 position) : this(agxWireSWIGPINVOKE.new_FreeNode__SWIG_0(Vec3.getCPtr(position)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FreeNode(double x, double y, double z) : this(agxWireSWIGPINVOKE.new_FreeNode__SWIG_1(x, y, z), true) {
  }

}


/// <summary>
/// Native object holding a start distance, an end distance and a nodes-per-unit-distance value; set
/// writes all three in one call, while the single setters change one each.
/// </summary>
public class HighResolutionRange : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HighResolutionRange(IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HighResolutionRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HighResolutionRange() {
    Dispose();
  }

  /// <summary>
  /// Same release rules as the other wrappers; owning, non-reference-counted instances are freed
  /// with delete_HighResolutionRange.
  /// </summary>
  public virtual void Dispose() {
      lock(this)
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
          else
          {
              if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
              {
                  swigCMemOwn = false;
                  agxWireSWIGPINVOKE.delete_HighResolutionRange(swigCPtr);
              }
          }
          GC.SuppressFinalize(this);
          base.Dispose();
      }
  }

  public HighResolutionRange() : this(agxWireSWIGPINVOKE.new_HighResolutionRange(), true) {
  }

  /// <summary>
  /// For example, set(2.0, 5.0, 10.0) passes 2.0 as the start, 5.0 as the end and 10.0 nodes per
  /// unit distance in a single native call.
  /// </summary>
  public void set(double startDistance, double endDistance, double nodesPerUnitDistance) {
    agxWireSWIGPINVOKE.HighResolutionRange_set(swigCPtr, startDistance, endDistance, nodesPerUnitDistance);
  }

  /// <summary>
  /// The rule for being active is evaluated natively; no managed state takes part.
  /// </summary>
  public bool isActive() {
    bool ret = agxWireSWIGPINVOKE.HighResolutionRange_isActive(swigCPtr);
    return ret;
  }

  public double getStartDistance() {
    double ret = agxWireSWIGPINVOKE.HighResolutionRange_getStartDistance(swigCPtr);
    return ret;
  }

  public double getEndDistance() {
    double ret = agxWireSWIGPINVOKE.HighResolutionRange_getEndDistance(swigCPtr);
    return ret;
  }

  public double getNodesPerUnitDistance() {
    double ret = agxWireSWIGPINVOKE.HighResolutionRange_getNodesPerUnitDistance(swigCPtr);
    return ret;
  }

  public void setStartDistance(double startDistance) {
    agxWireSWIGPINVOKE.HighResolutionRange_setStartDistance(swigCPtr, startDistance);
  }

  public void setEndDistance(double endDistance) {
    agxWireSWIGPINVOKE.HighResolutionRange_setEndDistance(swigCPtr, endDistance);
  }

  public void setNodesPerUnitDistance(double nodesPerUnitDistance) {
    agxWireSWIGPINVOKE.HighResolutionRange_setNodesPerUnitDistance(swigCPtr, nodesPerUnitDistance);
  }

  /// <summary>
  /// Changes the native range in place; read the getters afterwards for the resulting values.
  /// </summary>
  public void reverse() {
    agxWireSWIGPINVOKE.HighResolutionRange_reverse(swigCPtr);
  }

}


/// <summary>
/// ConnectingNode subtype with its own finalizer and native delete, plus a nested
/// ConnectionProperties type for bend and twist stiffness.
/// </summary>
public class ILinkNode : ConnectingNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer together with ownership; swigCPtr keeps the ILinkNode
  /// pointer.
  /// </summary>
  public ILinkNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.ILinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILinkNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkNode() {
    Dispose();
  }

  /// <summary>
  /// Owning, non-reference-counted instances are deleted with delete_ILinkNode. The shared
  /// swigCMemOwn field is already false by the time base.Dispose runs.
  /// </summary>
  public override void Dispose() {
      lock(this)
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
          else
          {
              if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
              {
                  swigCMemOwn = false;
                  agxWireSWIGPINVOKE.delete_ILinkNode(swigCPtr);
              }
          }
          GC.SuppressFinalize(this);
          base.Dispose();
      }
  }
    /// <summary>
    /// Native holder for bend and twist stiffness, built with native defaults or with both values
    /// given; bend damping can also be read.
    /// </summary>
    public class ConnectionProperties : agx.CSBase, IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public ConnectionProperties(IntPtr cPtr, bool cMemoryOwn) : base (false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same null-to-zero rule as the other getCPtr helpers.
        /// </summary>
        public static HandleRef getCPtr(ILinkNode.ConnectionProperties obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

      ~ConnectionProperties() {
        Dispose();
      }

      /// <summary>
      /// Owning, non-reference-counted instances are freed through
      /// delete_ILinkNode_ConnectionProperties.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                  try
                  {
                      unreference();
                  }
                  catch (AccessViolationException)
                  {
                  }
            }
          } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              agxWireSWIGPINVOKE.delete_ILinkNode_ConnectionProperties(swigCPtr);
            }
          }
          GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

  public ConnectionProperties() : this(agxWireSWIGPINVOKE.new_ILinkNode_ConnectionProperties__SWIG_0(), true) {
  }

  /// <summary>
  /// Both stiffness values are passed straight to the native constructor; this wrapper owns the
  /// result.
  /// </summary>
  public ConnectionProperties(double bendStiffness, double twistStiffness) : this(agxWireSWIGPINVOKE.new_ILinkNode_ConnectionProperties__SWIG_1(bendStiffness, twistStiffness), true) {
  }

  public void setBendStiffness(double bendStiffness) {
    agxWireSWIGPINVOKE.ILinkNode_ConnectionProperties_setBendStiffness(swigCPtr, bendStiffness);
  }

  public double getBendStiffness() {
    double ret = agxWireSWIGPINVOKE.ILinkNode_ConnectionProperties_getBendStiffness(swigCPtr);
    return ret;
  }

  public void setTwistStiffness(double twistStiffness) {
    agxWireSWIGPINVOKE.ILinkNode_ConnectionProperties_setTwistStiffness(swigCPtr, twistStiffness);
  }

  public double getTwistStiffness() {
    double ret = agxWireSWIGPINVOKE.ILinkNode_ConnectionProperties_getTwistStiffness(swigCPtr);
    return ret;
  }

  public double getBendDamping() {
    double ret = agxWireSWIGPINVOKE.ILinkNode_ConnectionProperties_getBendDamping(swigCPtr);
    return ret;
  }

}

}


/// <summary>
/// Native link built around a RigidBody and reference-counted through agx.Referenced. Static
/// helpers look up the wire, link or connection type for a ConnectingNode; instance methods
/// connect, attach or disconnect wires and other links; and a nested Algorithm tree can be added.
/// </summary>
public class Link : agx.Referenced {
  private HandleRef swigCPtr;

  public Link(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.Link_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Link obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Like FreeNode.Dispose: reference-counted instances drop a reference, and an owning wrapper
  /// otherwise clears its flag and throws MethodAccessException before finalization is suppressed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
              try
              {
                  unreference();
              }
              catch (AccessViolationException)
              {
              }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Values cross the native boundary as int. connect and attach cast with (int), and
  /// getConnectionType casts the returned int back, so a native value other than 0, 1, 2 or 255
  /// still becomes an unnamed enum value instead of an error.
  /// </summary>
  public enum ConnectionType {
    WIRE_BEGIN = 0,
    WIRE_END = 1,
    LINK = 2,
    INVALID_CONNECTION = 255
  }

  /// <summary>
  /// Returns a non-owning Wire, or null when the native lookup gives a zero pointer; this overload
  /// and the one without the flag call separate native entries.
  /// </summary>
  public static Wire getWire(ConnectingNode connectingNode, bool findClosestIfLinkConnections) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Link_getWire__SWIG_0(ConnectingNode.getCPtr(connectingNode), findClosestIfLinkConnections);
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    return ret;
  }

  public static Wire getWire(ConnectingNode connectingNode) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Link_getWire__SWIG_1(ConnectingNode.getCPtr(connectingNode));
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning result or null; getLink and getConnectingLink use different native lookups for the
  /// same node.
  /// </summary>
  public static Link getLink(ConnectingNode connectingNode) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Link_getLink(ConnectingNode.getCPtr(connectingNode));
    Link ret = (cPtr == IntPtr.Zero) ? null : new Link(cPtr, false);
    return ret;
  }

  public static Link getConnectingLink(ConnectingNode connectingNode) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Link_getConnectingLink(ConnectingNode.getCPtr(connectingNode));
    Link ret = (cPtr == IntPtr.Zero) ? null : new Link(cPtr, false);
    return ret;
  }

  public static Link.ConnectionType getConnectionType(ConnectingNode connectingNode) {
    Link.ConnectionType ret = (Link.ConnectionType)agxWireSWIGPINVOKE.Link_getConnectionType(ConnectingNode.getCPtr(connectingNode));
    return ret;
  }

  /// <summary>
  /// Joins wire1 and wire2 through link with their relative offsets. A pending exception is thrown
  /// before the bool result can be returned.
  /// </summary>
  public static bool connect(Wire wire1, Vec3 relativeTranslate1, Link link, Wire wire2, Vec3 relativeTranslate2) {
    bool ret = agxWireSWIGPINVOKE.Link_connect__SWIG_0(Wire.getCPtr(wire1), Vec3.getCPtr(relativeTranslate1), Link.getCPtr(link), Wire.getCPtr(wire2), Vec3.getCPtr(relativeTranslate2));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native link is owned by this wrapper and released by Dispose under the rules above.
  /// </summary>
  public Link(RigidBody rb) : this(agxWireSWIGPINVOKE.new_Link(RigidBody.getCPtr(rb)), true) {
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Link_getRigidBody(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// type is sent as its int value, so WIRE_END goes across as 1. A false result is the native
  /// answer; other errors arrive through the pending check.
  /// </summary>
  public bool connect(Wire wire, Vec3 relativeTranslate, Link.ConnectionType type) {
    bool ret = agxWireSWIGPINVOKE.Link_connect__SWIG_1(swigCPtr, Wire.getCPtr(wire), Vec3.getCPtr(relativeTranslate), (int)type);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this overload, so only the bool result reports failure.
  /// </summary>
  public bool connect(Link link, Constraint constraint) {
    bool ret = agxWireSWIGPINVOKE.Link_connect__SWIG_2(swigCPtr, Link.getCPtr(link), Constraint.getCPtr(constraint));
    return ret;
  }

  public bool attach(Wire wire, Vec3 relativeTranslate, Link.ConnectionType type) {
    bool ret = agxWireSWIGPINVOKE.Link_attach(swigCPtr, Wire.getCPtr(wire), Vec3.getCPtr(relativeTranslate), (int)type);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads remove a wire connection or a connection to another link; each reports the native
  /// bool result.
  /// </summary>
  public bool disconnect(Wire wire) {
    bool ret = agxWireSWIGPINVOKE.Link_disconnect__SWIG_0(swigCPtr, Wire.getCPtr(wire));
    return ret;
  }

  public bool disconnect(Link otherLink) {
    bool ret = agxWireSWIGPINVOKE.Link_disconnect__SWIG_1(swigCPtr, Link.getCPtr(otherLink));
    return ret;
  }

  /// <summary>
  /// add and remove pass the Algorithm's own pointer; a null algorithm becomes a zero pointer.
  /// </summary>
  public bool add(Link.Algorithm algorithm) {
    bool ret = agxWireSWIGPINVOKE.Link_add(swigCPtr, Link.Algorithm.getCPtr(algorithm));
    return ret;
  }

  public bool remove(Link.Algorithm algorithm) {
    bool ret = agxWireSWIGPINVOKE.Link_remove(swigCPtr, Link.Algorithm.getCPtr(algorithm));
    return ret;
  }

  public void transform() {
    agxWireSWIGPINVOKE.Link_transform(swigCPtr);
  }

  public uint getNumConnections() {
    uint ret = agxWireSWIGPINVOKE.Link_getNumConnections(swigCPtr);
    return ret;
  }

  public bool hasConnection(Wire wire) {
    bool ret = agxWireSWIGPINVOKE.Link_hasConnection(swigCPtr, Wire.getCPtr(wire));
    return ret;
  }

  /// <summary>
  /// Non-owning Constraint, or null when the native call returns zero.
  /// </summary>
  public Constraint getConnectingConstraint(Link link) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Link_getConnectingConstraint(swigCPtr, Link.getCPtr(link));
    Constraint ret = (cPtr == IntPtr.Zero) ? null : new Constraint(cPtr, false);
    return ret;
  }

  public bool getEnable() {
    bool ret = agxWireSWIGPINVOKE.Link_getEnable(swigCPtr);
    return ret;
  }

  public void debugRenderConnections() {
    agxWireSWIGPINVOKE.Link_debugRenderConnections(swigCPtr);
  }

    /// <summary>
    /// Tree of link algorithms. Children are added, removed and indexed through native calls, and
    /// getParent walks upward. getChild and getParent create a new non-owning wrapper on every
    /// call, so two calls for the same node give different managed objects.
    /// </summary>
    public class Algorithm : agx.Referenced {
        private HandleRef swigCPtr;

        public Algorithm(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.Link_Algorithm_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(Link.Algorithm obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

    ~Algorithm() {
        Dispose();
    }

    /// <summary>
    /// Owning, non-reference-counted instances are freed with delete_Link_Algorithm; otherwise one
    /// reference is dropped.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
                try
                {
                    unreference();
                }
                catch (AccessViolationException)
                {
                }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxWireSWIGPINVOKE.delete_Link_Algorithm(swigCPtr);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public bool addChild(Link.Algorithm algorithm) {
      bool ret = agxWireSWIGPINVOKE.Link_Algorithm_addChild(swigCPtr, Link.Algorithm.getCPtr(algorithm));
      return ret;
    }

    public bool removeChild(Link.Algorithm algorithm) {
      bool ret = agxWireSWIGPINVOKE.Link_Algorithm_removeChild(swigCPtr, Link.Algorithm.getCPtr(algorithm));
      return ret;
    }

    public uint getNumChildren() {
      uint ret = agxWireSWIGPINVOKE.Link_Algorithm_getNumChildren(swigCPtr);
      return ret;
    }

    /// <summary>
    /// To visit every child, loop i from 0 to getNumChildren() - 1; a zero native result becomes
    /// null.
    /// </summary>
    public Link.Algorithm getChild(uint i) {
      IntPtr cPtr = agxWireSWIGPINVOKE.Link_Algorithm_getChild(swigCPtr, i);
      Link.Algorithm ret = (cPtr == IntPtr.Zero) ? null : new Link.Algorithm(cPtr, false);
      return ret;
    }

    public Link.Algorithm getParent() {
      IntPtr cPtr = agxWireSWIGPINVOKE.Link_Algorithm_getParent(swigCPtr);
      Link.Algorithm ret = (cPtr == IntPtr.Zero) ? null : new Link.Algorithm(cPtr, false);
      return ret;
    }

    /// <summary>
    /// preChildrenUpdate and postChildrenUpdate are separate native entry points with no managed
    /// state between them.
    /// </summary>
    public void preChildrenUpdate() {
      agxWireSWIGPINVOKE.Link_Algorithm_preChildrenUpdate(swigCPtr);
    }

    public void postChildrenUpdate() {
      agxWireSWIGPINVOKE.Link_Algorithm_postChildrenUpdate(swigCPtr);
    }

  }
}


/// <summary>
/// Native frame holding translate vectors indexed by Elements, with an optional RigidBody.
/// getElement, getTranslate and getWorldPosition return Vec3 wrappers that do not own their memory,
/// while calculateCmOffset returns one that does.
/// </summary>
public class NodeFrame : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NodeFrame(IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NodeFrame() {
    Dispose();
  }

  /// <summary>
  /// Owning, non-reference-counted frames are freed with delete_NodeFrame.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
              try
              {
                  unreference();
              }
              catch (AccessViolationException)
              {
              }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_NodeFrame(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The implicit values are ORG_TRANSLATE 0, TRANSLATE 1, REL_BODY_TRANSLATE 2 and ENUM_SIZE 3, so
  /// ENUM_SIZE equals the number of names before it; getElement passes whichever value it is given.
  /// </summary>
  public enum Elements {
    ORG_TRANSLATE,
    TRANSLATE,
    REL_BODY_TRANSLATE,
    ENUM_SIZE
  }

  public NodeFrame() : this(agxWireSWIGPINVOKE.new_NodeFrame(), true) {
  }

  /// <summary>
  /// The Vec3 is wrapped with ownership false, so it refers to native memory that disposing it does
  /// not free.
  /// </summary>
  public Vec3 getElement(NodeFrame.Elements element) {
    Vec3 ret = new Vec3(agxWireSWIGPINVOKE.NodeFrame_getElement__SWIG_0(swigCPtr, (int)element), false);
    return ret;
  }

  public void transform() {
    agxWireSWIGPINVOKE.NodeFrame_transform(swigCPtr);
  }

  /// <summary>
  /// The Vec3 overload checks for a pending exception; the three-double overload does not.
  /// </summary>
  public void setTranslate(Vec3 translate) {
    agxWireSWIGPINVOKE.NodeFrame_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(translate));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(double x, double y, double z) {
    agxWireSWIGPINVOKE.NodeFrame_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Vec3 getTranslate() {
    Vec3 ret = new Vec3(agxWireSWIGPINVOKE.NodeFrame_getTranslate(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so disposing this Vec3 frees its native memory, unlike the
  /// vectors from getTranslate or getElement.
  /// </summary>
  public Vec3 calculateCmOffset(RigidBody rb) {
    Vec3 ret = new Vec3(agxWireSWIGPINVOKE.NodeFrame_calculateCmOffset(swigCPtr, RigidBody.getCPtr(rb)), true);
    return ret;
  }

  public Vec3 getWorldPosition() {
    Vec3 ret = new Vec3(agxWireSWIGPINVOKE.NodeFrame_getWorldPosition(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A null body is passed as a zero pointer; getRigidBody turns a zero native result into null.
  /// </summary>
  public void setRigidBody(RigidBody body) {
    agxWireSWIGPINVOKE.NodeFrame_setRigidBody(swigCPtr, RigidBody.getCPtr(body));
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = agxWireSWIGPINVOKE.NodeFrame_getRigidBody(swigCPtr);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

}

}
