/*
 * Exposes a native wire to C# by forwarding each call through agxWireSWIGPINVOKE, passing the Wire
 * pointer held in swigCPtr. A wrapper either creates a new native wire, which it then owns, or
 * wraps an existing pointer; ownership decides whether Dispose releases the native object. Methods
 * that return nodes, controllers, materials, frames or other wires wrap the pointer without taking
 * ownership and turn a null pointer into null. Methods that return vectors, iterators, tension
 * data or a Uuid take ownership of the returned object. Calls that take a Vec3, a Uuid or a
 * geometry vector check for an exception recorded on the native side and rethrow it.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class wraps the same native object through its WireSimulationProxy view, so both layers
/// refer to one native wire and share the swigCMemOwn flag kept by the base.
/// </summary>
public class Wire : WireSimulationProxy {
  /// <summary>
  /// Pointer typed as the native Wire, used for every call made by this class; the base keeps its
  /// own upcast pointer to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and stores the ownership flag, while this class keeps the
  /// original pointer so that Wire-level native calls receive the Wire type.
  /// </summary>
  public Wire(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a null pointer
  /// instead of failing here with a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Wire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native wire only when this wrapper owns it and the handle is non-zero. Ownership
  /// is cleared before the release, so a second call finds the flag false and does nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A reference-counted native object is released by dropping this wrapper's reference, and an
      // access violation raised during that release is swallowed.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        // An owned object that is not reference-counted has no public destructor to call, so this
        // branch throws. The flag is cleared first, so only the first call raises the exception.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Stops the finalizer from running Dispose again, then lets the base release its own handle.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native wire and owns it, so Dispose releases it. This overload passes
  /// enableCollisions to the native constructor.
  /// </summary>
  public Wire(double radius, double resolutionPerUnitLength, bool enableCollisions) : this(agxWireSWIGPINVOKE.new_Wire__SWIG_0(radius, resolutionPerUnitLength, enableCollisions), true) {
  }

  /// <summary>
  /// Calls a separate native constructor that takes no collision flag; the result is owned in the
  /// same way.
  /// </summary>
  public Wire(double radius, double resolutionPerUnitLength) : this(agxWireSWIGPINVOKE.new_Wire__SWIG_1(radius, resolutionPerUnitLength), true) {
  }

  /// <summary>
  /// The result wraps the native clone without owning it, so disposing the clone never releases the
  /// native object, and a null native result gives null. A null newWire is passed on as a null
  /// pointer.
  /// </summary>
  public virtual Wire clone(Wire newWire) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_clone__SWIG_0(swigCPtr, Wire.getCPtr(newWire));
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    return ret;
  }

  public virtual Wire clone() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_clone__SWIG_1(swigCPtr);
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each add overload calls its own native overload and returns the native success flag unchanged.
  /// </summary>
  public virtual bool add(Node node) {
    bool ret = agxWireSWIGPINVOKE.Wire_add__SWIG_0(swigCPtr, Node.getCPtr(node));
    return ret;
  }

  public virtual bool add(WireWinchController winchController) {
    bool ret = agxWireSWIGPINVOKE.Wire_add__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController));
    return ret;
  }

  public virtual bool add(WireWinchController winchController, double pulledInLength) {
    bool ret = agxWireSWIGPINVOKE.Wire_add__SWIG_2(swigCPtr, WireWinchController.getCPtr(winchController), pulledInLength);
    return ret;
  }

  public virtual bool add(Link link, bool updateConnectionType) {
    bool ret = agxWireSWIGPINVOKE.Wire_add__SWIG_3(swigCPtr, Link.getCPtr(link), updateConnectionType);
    return ret;
  }

  public virtual bool add(Link link) {
    bool ret = agxWireSWIGPINVOKE.Wire_add__SWIG_4(swigCPtr, Link.getCPtr(link));
    return ret;
  }

  /// <summary>
  /// Only this add overload checks for a pending native exception, which is thrown before the flag
  /// is returned.
  /// </summary>
  public virtual bool add(Link link, agx.Vec3 relativeTranslate) {
    bool ret = agxWireSWIGPINVOKE.Wire_add__SWIG_5(swigCPtr, Link.getCPtr(link), agx.Vec3.getCPtr(relativeTranslate));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag for removing a node or a winch controller; a null argument is passed
  /// as a null pointer.
  /// </summary>
  public virtual bool remove(Node node) {
    bool ret = agxWireSWIGPINVOKE.Wire_remove__SWIG_0(swigCPtr, Node.getCPtr(node));
    return ret;
  }

  public virtual bool remove(WireWinchController winchController) {
    bool ret = agxWireSWIGPINVOKE.Wire_remove__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController));
    return ret;
  }

  /// <summary>
  /// Places a node at a distance along the wire, forwarding includeWinchPulledInLength unchanged.
  /// The two-argument overload below calls a separate native entry that takes no such flag.
  /// </summary>
  public bool insert(Node node, double distanceFromStart, bool includeWinchPulledInLength) {
    bool ret = agxWireSWIGPINVOKE.Wire_insert__SWIG_0(swigCPtr, Node.getCPtr(node), distanceFromStart, includeWinchPulledInLength);
    return ret;
  }

  public bool insert(Node node, double distanceFromStart) {
    bool ret = agxWireSWIGPINVOKE.Wire_insert__SWIG_1(swigCPtr, Node.getCPtr(node), distanceFromStart);
    return ret;
  }

  /// <summary>
  /// Placing the node by world point can record a native exception, which is rethrown here before
  /// the flag is returned.
  /// </summary>
  public bool insert(Node node, agx.Vec3 worldPoint) {
    bool ret = agxWireSWIGPINVOKE.Wire_insert__SWIG_2(swigCPtr, Node.getCPtr(node), agx.Vec3.getCPtr(worldPoint));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reverse() {
    bool ret = agxWireSWIGPINVOKE.Wire_reverse(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The other wire is passed by pointer, so a null wire reaches native code as a null pointer.
  /// </summary>
  public bool merge(Wire other) {
    bool ret = agxWireSWIGPINVOKE.Wire_merge(swigCPtr, Wire.getCPtr(other));
    return ret;
  }

  /// <summary>
  /// Returns the cut-off piece as a non-owning wrapper, or null when the native call returns a null
  /// pointer.
  /// </summary>
  public Wire cut(double distanceAlongWire, uint minNumberofElements, bool includeWinchPulledInLength) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_cut__SWIG_0(swigCPtr, distanceAlongWire, minNumberofElements, includeWinchPulledInLength);
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    return ret;
  }

  public Wire cut(double distanceAlongWire, uint minNumberofElements) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_cut__SWIG_1(swigCPtr, distanceAlongWire, minNumberofElements);
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, so when an exception is rethrown that
  /// wrapper is dropped and the caller gets no result.
  /// </summary>
  public Wire cut(agx.Vec3 worldPoint, uint minimumResolution) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_cut__SWIG_2(swigCPtr, agx.Vec3.getCPtr(worldPoint), minimumResolution);
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The begin flag picks which end of the wire takes the node or controller; the result is the
  /// native success flag.
  /// </summary>
  public virtual bool attach(Node node, bool begin) {
    bool ret = agxWireSWIGPINVOKE.Wire_attach__SWIG_0(swigCPtr, Node.getCPtr(node), begin);
    return ret;
  }

  public virtual bool attach(WireWinchController winchController, bool begin) {
    bool ret = agxWireSWIGPINVOKE.Wire_attach__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController), begin);
    return ret;
  }

  /// <summary>
  /// The begin flag picks which end is released; the native success flag is returned unchanged.
  /// </summary>
  public virtual bool detach(bool begin) {
    bool ret = agxWireSWIGPINVOKE.Wire_detach(swigCPtr, begin);
    return ret;
  }

  /// <summary>
  /// Both end attachments are returned as non-owning wrappers, and a null pointer becomes null.
  /// </summary>
  public WireAttachmentController getBeginAttachment() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getBeginAttachment(swigCPtr);
    WireAttachmentController ret = (cPtr == IntPtr.Zero) ? null : new WireAttachmentController(cPtr, false);
    return ret;
  }

  public WireAttachmentController getEndAttachment() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getEndAttachment(swigCPtr);
    WireAttachmentController ret = (cPtr == IntPtr.Zero) ? null : new WireAttachmentController(cPtr, false);
    return ret;
  }

  public bool initialized() {
    bool ret = agxWireSWIGPINVOKE.Wire_initialized(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameter controller is returned as a non-owning wrapper, or null for a null pointer.
  /// </summary>
  public WireParameterController getParameterController() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getParameterController(swigCPtr);
    WireParameterController ret = (cPtr == IntPtr.Zero) ? null : new WireParameterController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool overload forwards includeWinches; the parameterless overload below calls a separate
  /// native entry.
  /// </summary>
  public virtual double getRestLength(bool includeWinches) {
    double ret = agxWireSWIGPINVOKE.Wire_getRestLength__SWIG_0(swigCPtr, includeWinches);
    return ret;
  }

  public virtual double getRestLength() {
    double ret = agxWireSWIGPINVOKE.Wire_getRestLength__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Measures the wire between two given nodes; a null node is passed as a null pointer.
  /// </summary>
  public double getRestLength(Node node1, Node node2) {
    double ret = agxWireSWIGPINVOKE.Wire_getRestLength__SWIG_2(swigCPtr, Node.getCPtr(node1), Node.getCPtr(node2));
    return ret;
  }

  /// <summary>
  /// Current-length queries follow the same three overloads as the rest-length queries above, each
  /// calling its own native entry.
  /// </summary>
  public double getCurrentLength(bool includeWinches) {
    double ret = agxWireSWIGPINVOKE.Wire_getCurrentLength__SWIG_0(swigCPtr, includeWinches);
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxWireSWIGPINVOKE.Wire_getCurrentLength__SWIG_1(swigCPtr);
    return ret;
  }

  public double getCurrentLength(Node node1, Node node2) {
    double ret = agxWireSWIGPINVOKE.Wire_getCurrentLength__SWIG_2(swigCPtr, Node.getCPtr(node1), Node.getCPtr(node2));
    return ret;
  }

  /// <summary>
  /// The scale and scaler methods below pass the length and node to native code and return its
  /// result unchanged.
  /// </summary>
  public double scaleToRestlength(double currentLength, Node node) {
    double ret = agxWireSWIGPINVOKE.Wire_scaleToRestlength(swigCPtr, currentLength, Node.getCPtr(node));
    return ret;
  }

  public double getRestLengthScaler(Node node) {
    double ret = agxWireSWIGPINVOKE.Wire_getRestLengthScaler(swigCPtr, Node.getCPtr(node));
    return ret;
  }

  public double scaleToCurrentlength(double restLength, Node node) {
    double ret = agxWireSWIGPINVOKE.Wire_scaleToCurrentlength(swigCPtr, restLength, Node.getCPtr(node));
    return ret;
  }

  public double getCurrentLengthScaler(Node node) {
    double ret = agxWireSWIGPINVOKE.Wire_getCurrentLengthScaler(swigCPtr, Node.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The index is passed to native code without any check here; a null native pointer gives null.
  /// </summary>
  public WireWinchController getWinchController(uint i) {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getWinchController(swigCPtr, i);
    WireWinchController ret = (cPtr == IntPtr.Zero) ? null : new WireWinchController(cPtr, false);
    return ret;
  }

  public double getMass() {
    double ret = agxWireSWIGPINVOKE.Wire_getMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new iterator object that the caller owns and that is released when that
  /// iterator is disposed.
  /// </summary>
  public RenderIterator getRenderBeginIterator() {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.Wire_getRenderBeginIterator(swigCPtr), true);
    return ret;
  }

  public RenderIterator getRenderEndIterator() {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.Wire_getRenderEndIterator(swigCPtr), true);
    return ret;
  }

  public bool getRenderListEmpty() {
    bool ret = agxWireSWIGPINVOKE.Wire_getRenderListEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lookups by point check for a pending native exception and rethrow it before returning the
  /// distance.
  /// </summary>
  public double findRestLengthFromStart(agx.Vec3 point, bool includeWinchesPulledInLength) {
    double ret = agxWireSWIGPINVOKE.Wire_findRestLengthFromStart__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point), includeWinchesPulledInLength);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double findRestLengthFromStart(agx.Vec3 point) {
    double ret = agxWireSWIGPINVOKE.Wire_findRestLengthFromStart__SWIG_1(swigCPtr, agx.Vec3.getCPtr(point));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each findPoint overload returns a Vec3 wrapper that owns its native result. Only the overload
  /// that takes a point checks for a native exception.
  /// </summary>
  public agx.Vec3 findPoint(double distanceFromStart) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Wire_findPoint__SWIG_0(swigCPtr, distanceFromStart), true);
    return ret;
  }

  public agx.Vec3 findPoint(double distanceFromStart, bool includesWinchesPulledInLength) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Wire_findPoint__SWIG_1(swigCPtr, distanceFromStart, includesWinchesPulledInLength), true);
    return ret;
  }

  public agx.Vec3 findPoint(agx.Vec3 point) {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.Wire_findPoint__SWIG_2(swigCPtr, agx.Vec3.getCPtr(point)), true);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tension at a world point returns owned segment data; a native exception recorded by the point
  /// lookup is rethrown first.
  /// </summary>
  public WireSegmentTensionData getTension(agx.Vec3 point) {
    WireSegmentTensionData ret = new WireSegmentTensionData(agxWireSWIGPINVOKE.Wire_getTension__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point)), true);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tension by distance returns owned segment data, and tension at a node returns owned node data;
  /// neither overload checks for a native exception.
  /// </summary>
  public WireSegmentTensionData getTension(double distanceFromStart) {
    WireSegmentTensionData ret = new WireSegmentTensionData(agxWireSWIGPINVOKE.Wire_getTension__SWIG_1(swigCPtr, distanceFromStart), true);
    return ret;
  }

  public WireNodeTensionData getTension(Node node) {
    WireNodeTensionData ret = new WireNodeTensionData(agxWireSWIGPINVOKE.Wire_getTension__SWIG_2(swigCPtr, Node.getCPtr(node)), true);
    return ret;
  }

  /// <summary>
  /// The material is returned as a non-owning wrapper, or null when native code returns a null
  /// pointer.
  /// </summary>
  public agx.Material getMaterial() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getMaterial(swigCPtr);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    return ret;
  }

  public virtual void setMaterial(agx.Material material) {
    agxWireSWIGPINVOKE.Wire_setMaterial(swigCPtr, agx.Material.getCPtr(material));
  }

  public void setIsBendResistent(bool isBendResistant) {
    agxWireSWIGPINVOKE.Wire_setIsBendResistent(swigCPtr, isBendResistant);
  }

  public void setPropertyContainer(agx.PropertyContainer propertyContainer) {
    agxWireSWIGPINVOKE.Wire_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(propertyContainer));
  }

  /// <summary>
  /// The plain radius and the radius including the contact node offset multiplier are read from two
  /// separate native calls.
  /// </summary>
  public double getRadius() {
    double ret = agxWireSWIGPINVOKE.Wire_getRadius(swigCPtr);
    return ret;
  }

  public double getRadiusIncludingContactNodeOffsetDistanceMultiplier() {
    double ret = agxWireSWIGPINVOKE.Wire_getRadiusIncludingContactNodeOffsetDistanceMultiplier(swigCPtr);
    return ret;
  }

  public virtual void setRadius(double radius) {
    agxWireSWIGPINVOKE.Wire_setRadius(swigCPtr, radius);
  }

  public void setResolutionPerUnitLength(double resolutionPerUnitLength) {
    agxWireSWIGPINVOKE.Wire_setResolutionPerUnitLength(swigCPtr, resolutionPerUnitLength);
  }

  public double getResolutionPerUnitLength() {
    double ret = agxWireSWIGPINVOKE.Wire_getResolutionPerUnitLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Collision can be switched for a single geometry, for a rigid body, or for the whole wire; each
  /// overload calls its own native entry.
  /// </summary>
  public void setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
    agxWireSWIGPINVOKE.Wire_setEnableCollisions__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
  }

  public void setEnableCollisions(agx.RigidBody rb, bool enable) {
    agxWireSWIGPINVOKE.Wire_setEnableCollisions__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
  }

  public void setEnableCollisions(bool enable) {
    agxWireSWIGPINVOKE.Wire_setEnableCollisions__SWIG_2(swigCPtr, enable);
  }

  public bool getEnableCollisions() {
    bool ret = agxWireSWIGPINVOKE.Wire_getEnableCollisions__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Collision state can be read for the whole wire, a geometry or a rigid body, matching the
  /// setters above.
  /// </summary>
  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = agxWireSWIGPINVOKE.Wire_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool getEnableCollisions(agx.RigidBody rb) {
    bool ret = agxWireSWIGPINVOKE.Wire_getEnableCollisions__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb));
    return ret;
  }

  /// <summary>
  /// Static method: it acts on the given space and group id rather than on a single wire instance.
  /// </summary>
  public static void setEnableGroupWireCollision(agxCollide.Space space, uint group, bool enable) {
    agxWireSWIGPINVOKE.Wire_setEnableGroupWireCollision(agxCollide.Space.getCPtr(space), group, enable);
  }

  public void setEnableSplitting(bool splitting) {
    agxWireSWIGPINVOKE.Wire_setEnableSplitting(swigCPtr, splitting);
  }

  public bool getEnableSplitting() {
    bool ret = agxWireSWIGPINVOKE.Wire_getEnableSplitting(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Group ids are added, queried and removed by native calls on this wire.
  /// </summary>
  public void addGroup(uint id) {
    agxWireSWIGPINVOKE.Wire_addGroup(swigCPtr, id);
  }

  public bool hasGroup(uint id) {
    bool ret = agxWireSWIGPINVOKE.Wire_hasGroup(swigCPtr, id);
    return ret;
  }

  public void removeGroup(uint id) {
    agxWireSWIGPINVOKE.Wire_removeGroup(swigCPtr, id);
  }

  public bool hasGeometry(agxCollide.Geometry geometry) {
    bool ret = agxWireSWIGPINVOKE.Wire_hasGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool hasNode(Node node) {
    bool ret = agxWireSWIGPINVOKE.Wire_hasNode(swigCPtr, Node.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The end nodes are returned as non-owning wrappers, and a null pointer becomes null.
  /// </summary>
  public Node getFirstNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getFirstNode(swigCPtr);
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  public Node getLastNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getLastNode(swigCPtr);
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's vector through its pointer, then rethrows any pending native exception.
  /// </summary>
  public void getGeometries(agxCollide.GeometryPtrVector geoms) {
    agxWireSWIGPINVOKE.Wire_getGeometries(swigCPtr, agxCollide.GeometryPtrVector.getCPtr(geoms));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGeometries() {
    agxWireSWIGPINVOKE.Wire_removeGeometries(swigCPtr);
  }

  public void updateNodeTransforms() {
    agxWireSWIGPINVOKE.Wire_updateNodeTransforms(swigCPtr);
  }

  /// <summary>
  /// The frame is returned as a non-owning wrapper, or null when native code returns a null
  /// pointer.
  /// </summary>
  public agx.Frame getFrame() {
    IntPtr cPtr = agxWireSWIGPINVOKE.Wire_getFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  public void setLinearVelocityDamping(double linearVelocityDamping) {
    agxWireSWIGPINVOKE.Wire_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
  }

  public double getLinearVelocityDamping() {
    double ret = agxWireSWIGPINVOKE.Wire_getLinearVelocityDamping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Contact-node checks exist for a rigid body and for a geometry, each forwarded to its own
  /// native entry.
  /// </summary>
  public bool hasContactNodesOn(agx.RigidBody rb) {
    bool ret = agxWireSWIGPINVOKE.Wire_hasContactNodesOn__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    return ret;
  }

  public bool hasContactNodesOn(agxCollide.Geometry geometry) {
    bool ret = agxWireSWIGPINVOKE.Wire_hasContactNodesOn__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// The three-argument overload also passes a geometry; both overloads return the native success
  /// flag.
  /// </summary>
  public bool replaceBodyInNodes(agx.RigidBody currentBody, agx.RigidBody newBody, agxCollide.Geometry geometry) {
    bool ret = agxWireSWIGPINVOKE.Wire_replaceBodyInNodes__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(currentBody), agx.RigidBody.getCPtr(newBody), agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool replaceBodyInNodes(agx.RigidBody currentBody, agx.RigidBody newBody) {
    bool ret = agxWireSWIGPINVOKE.Wire_replaceBodyInNodes__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(currentBody), agx.RigidBody.getCPtr(newBody));
    return ret;
  }

  public bool changeRigidBody(Node node, agx.RigidBody newRigidBody) {
    bool ret = agxWireSWIGPINVOKE.Wire_changeRigidBody(swigCPtr, Node.getCPtr(node), agx.RigidBody.getCPtr(newRigidBody));
    return ret;
  }

  public void setSmoothedTension(double newSmoothedTension) {
    agxWireSWIGPINVOKE.Wire_setSmoothedTension(swigCPtr, newSmoothedTension);
  }

  /// <summary>
  /// These overrides send the time value to the Wire's own native step methods instead of the base
  /// class versions.
  /// </summary>
  public override void preCollide(double arg0) {
    agxWireSWIGPINVOKE.Wire_preCollide(swigCPtr, arg0);
  }

  public override void pre(double t) {
    agxWireSWIGPINVOKE.Wire_pre(swigCPtr, t);
  }

  public override void post(double t) {
    agxWireSWIGPINVOKE.Wire_post(swigCPtr, t);
  }

  public bool isStatic() {
    bool ret = agxWireSWIGPINVOKE.Wire_isStatic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload that takes a frame passes it by pointer; the parameterless overload calls a
  /// separate native entry.
  /// </summary>
  public bool simplify(agx.Frame parentFrame) {
    bool ret = agxWireSWIGPINVOKE.Wire_simplify__SWIG_0(swigCPtr, agx.Frame.getCPtr(parentFrame));
    return ret;
  }

  public bool simplify() {
    bool ret = agxWireSWIGPINVOKE.Wire_simplify__SWIG_1(swigCPtr);
    return ret;
  }

  public bool unsimplify() {
    bool ret = agxWireSWIGPINVOKE.Wire_unsimplify(swigCPtr);
    return ret;
  }

  public bool isSimplified() {
    bool ret = agxWireSWIGPINVOKE.Wire_isSimplified(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value, so native code receives the numeric solve type.
  /// </summary>
  public void setSolveType(agx.Constraint.SolveType solveType) {
    agxWireSWIGPINVOKE.Wire_setSolveType(swigCPtr, (int)solveType);
  }

  public void uninitializeConstraint() {
    agxWireSWIGPINVOKE.Wire_uninitializeConstraint(swigCPtr);
  }

  /// <summary>
  /// Takes the node that ends the shortening and a flag for which end to shorten from, and returns
  /// the native success flag.
  /// </summary>
  public bool shorten(Node toNode, bool fromBegin) {
    bool ret = agxWireSWIGPINVOKE.Wire_shorten(swigCPtr, Node.getCPtr(toNode), fromBegin);
    return ret;
  }

  public bool explicitReplaceWinchController(ConnectingNode connectingNode, bool begin) {
    bool ret = agxWireSWIGPINVOKE.Wire_explicitReplaceWinchController(swigCPtr, ConnectingNode.getCPtr(connectingNode), begin);
    return ret;
  }

  /// <summary>
  /// Returns a Uuid wrapper that owns its native result.
  /// </summary>
  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxWireSWIGPINVOKE.Wire_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxWireSWIGPINVOKE.Wire_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = agxWireSWIGPINVOKE.Wire_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxWireSWIGPINVOKE.Wire_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// A native exception recorded while setting the Uuid is rethrown here.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxWireSWIGPINVOKE.Wire_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxWireSWIGPINVOKE.Wire_getEnableSerialization(swigCPtr);
    return ret;
  }
}
}
