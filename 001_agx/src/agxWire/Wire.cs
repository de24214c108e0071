/*
 * Exposes a native wire object to .NET. Each Wire holds a handle to its native counterpart and
 * forwards every call through agxWireDotNetPINVOKE, passing that handle plus handles taken from
 * the arguments by their getCPtr helpers. Ownership follows the flag given to each wrapper's
 * constructor. The public constructors create and own a new native wire. Objects fetched from the
 * wire get false, and values returned by value get true. Dispose deletes the native wire only
 * while the ownership flag is set. Calls whose arguments include vectors, UUIDs, iterators or wire
 * references check the pending-exception slot afterwards and rethrow what it holds.
 */
namespace agxWire {
    using System;

    /// <summary>
    /// Derives from WireSimulationProxy, so the simulation can drive a wire through the preCollide,
    /// pre and post overrides below, and the base class also has its own native handle to release.
    /// </summary>
    public class Wire : agxWire.WireSimulationProxy {
        /// <summary>
        /// Handle to the native wire. It keeps this wrapper reachable during a native call and is
        /// set to a zero handle once disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Gives the base class the upcast pointer, since the base-class view of the native object
        /// is reached through Wire_SWIGUpcast. This wrapper keeps the uncast pointer for its own
        /// calls. cMemoryOwn decides whether Dispose may delete the native object.
        /// </summary>
        internal Wire(IntPtr cPtr, bool cMemoryOwn)
            : base(agxWireDotNetPINVOKE.Wire_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Maps a null wrapper to a zero handle, so native calls such as clone(newWire) receive a
        /// null pointer instead of throwing in managed code.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Wire obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs if Dispose was never called, so an owned native wire is still deleted when the
        /// wrapper is collected.
        /// </summary>
        ~Wire() {
            Dispose();
        }
        /// <summary>
        /// Locks on this instance so two Dispose calls, or a Dispose racing the finalizer, cannot
        /// both reach delete_Wire. The ownership flag is cleared before deletion, so a second call
        /// skips the delete. The handle is zeroed either way. GC.SuppressFinalize then stops the
        /// finalizer from running again, and base.Dispose releases the base wrapper's state.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        agxWireDotNetPINVOKE.delete_Wire(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates a new native wire and passes true, so this wrapper owns it and Dispose or the
        /// finalizer deletes it.
        /// </summary>
        public Wire(double radius, double resolutionPerUnitLength, bool enableCollisions) : this(agxWireDotNetPINVOKE.new_Wire__SWIG_0(radius, resolutionPerUnitLength, enableCollisions), true) {
        }

        /// <summary>
        /// Same as the three-argument constructor but leaves enableCollisions to the native
        /// default, again taking ownership of the new native wire.
        /// </summary>
        public Wire(double radius, double resolutionPerUnitLength) : this(agxWireDotNetPINVOKE.new_Wire__SWIG_1(radius, resolutionPerUnitLength), true) {
        }

        /// <summary>
        /// Passes newWire's handle, a zero handle if newWire is null, to the native clone. A zero
        /// result gives null. Otherwise the result is wrapped with ownership false, so disposing
        /// the returned Wire never deletes the native clone.
        /// </summary>
        public virtual Wire clone(Wire newWire) {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_clone__SWIG_0(swigCPtr, agxWire.Wire.getCPtr(newWire));
            agxWire.Wire ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Wire(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Clones without a target wire. As with the other overload, a zero pointer becomes null
        /// and the wrapper does not own the returned native object.
        /// </summary>
        public virtual Wire clone() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_clone__SWIG_1(swigCPtr);
            agxWire.Wire ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Wire(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The bool comes straight from the native add and reports whether the node was accepted.
        /// Nothing is thrown on a false result.
        /// </summary>
        public virtual bool add(agxWire.Node node) {
            bool ret = agxWireDotNetPINVOKE.Wire_add__SWIG_0(swigCPtr, agxWire.Node.getCPtr(node));
            return ret;
        }

        public virtual bool add(agxWire.WireWinchController winchController) {
            bool ret = agxWireDotNetPINVOKE.Wire_add__SWIG_1(swigCPtr, agxWire.WireWinchController.getCPtr(winchController));
            return ret;
        }

        /// <summary>
        /// Like the winch overload above, plus pulledInLength, which the native side receives as
        /// given with no managed range check.
        /// </summary>
        public virtual bool add(agxWire.WireWinchController winchController, double pulledInLength) {
            bool ret = agxWireDotNetPINVOKE.Wire_add__SWIG_2(swigCPtr, agxWire.WireWinchController.getCPtr(winchController), pulledInLength);
            return ret;
        }

        public virtual bool add(SWIGTYPE_p_agxWire__Link link, bool updateConnectionType) {
            bool ret = agxWireDotNetPINVOKE.Wire_add__SWIG_3(swigCPtr, SWIGTYPE_p_agxWire__Link.getCPtr(link), updateConnectionType);
            return ret;
        }

        public virtual bool add(SWIGTYPE_p_agxWire__Link link) {
            bool ret = agxWireDotNetPINVOKE.Wire_add__SWIG_4(swigCPtr, SWIGTYPE_p_agxWire__Link.getCPtr(link));
            return ret;
        }

        /// <summary>
        /// The relativeTranslate vector is passed by handle. The pending-exception check after the
        /// call rethrows any error recorded during it, before the bool is returned.
        /// </summary>
        public virtual bool add(SWIGTYPE_p_agxWire__Link link, agx.Vec3 relativeTranslate) {
            bool ret = agxWireDotNetPINVOKE.Wire_add__SWIG_5(swigCPtr, SWIGTYPE_p_agxWire__Link.getCPtr(link), agx.Vec3.getCPtr(relativeTranslate));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native result unchanged. A null node is sent as a zero handle.
        /// </summary>
        public virtual bool remove(agxWire.Node node) {
            bool ret = agxWireDotNetPINVOKE.Wire_remove__SWIG_0(swigCPtr, agxWire.Node.getCPtr(node));
            return ret;
        }

        public virtual bool remove(agxWire.WireWinchController winchController) {
            bool ret = agxWireDotNetPINVOKE.Wire_remove__SWIG_1(swigCPtr, agxWire.WireWinchController.getCPtr(winchController));
            return ret;
        }

        /// <summary>
        /// distanceFromStart and includeWinchPulledInLength are forwarded unchanged. The
        /// two-argument overload leaves the flag to the native default.
        /// </summary>
        public bool insert(agxWire.Node node, double distanceFromStart, bool includeWinchPulledInLength) {
            bool ret = agxWireDotNetPINVOKE.Wire_insert__SWIG_0(swigCPtr, agxWire.Node.getCPtr(node), distanceFromStart, includeWinchPulledInLength);
            return ret;
        }

        public bool insert(agxWire.Node node, double distanceFromStart) {
            bool ret = agxWireDotNetPINVOKE.Wire_insert__SWIG_1(swigCPtr, agxWire.Node.getCPtr(node), distanceFromStart);
            return ret;
        }

        /// <summary>
        /// Places the node by world point instead of distance. Because a Vec3 is passed, the
        /// pending-exception slot is checked after the call.
        /// </summary>
        public bool insert(agxWire.Node node, agx.Vec3 worldPoint) {
            bool ret = agxWireDotNetPINVOKE.Wire_insert__SWIG_2(swigCPtr, agxWire.Node.getCPtr(node), agx.Vec3.getCPtr(worldPoint));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool reverse() {
            bool ret = agxWireDotNetPINVOKE.Wire_reverse(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Takes the other wire as an opaque reference holder. Its handle is forwarded, and any
        /// pending exception is rethrown before the merge result is returned.
        /// </summary>
        public bool merge(SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t other) {
            bool ret = agxWireDotNetPINVOKE.Wire_merge(swigCPtr, SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t.getCPtr(other));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned reference holder is always constructed with ownership true and is not
        /// checked for a zero pointer, so callers get a non-null wrapper even when the native cut
        /// yields nothing.
        /// </summary>
        public SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t cut(double distanceAlongWire, uint minimumResolution, bool includeWinchPulledInLength) {
            SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t(agxWireDotNetPINVOKE.Wire_cut__SWIG_0(swigCPtr, distanceAlongWire, minimumResolution, includeWinchPulledInLength), true);
            return ret;
        }

        public SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t cut(double distanceAlongWire, uint minimumResolution) {
            SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t(agxWireDotNetPINVOKE.Wire_cut__SWIG_1(swigCPtr, distanceAlongWire, minimumResolution), true);
            return ret;
        }

        /// <summary>
        /// Cuts at a world point instead of a distance. Unlike the distance overloads, it checks
        /// the pending-exception slot before returning the owned reference holder.
        /// </summary>
        public SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t cut(agx.Vec3 worldPoint, uint minimumResolution) {
            SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t(agxWireDotNetPINVOKE.Wire_cut__SWIG_2(swigCPtr, agx.Vec3.getCPtr(worldPoint), minimumResolution), true);
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// begin chooses the wire end. The bool is the native result.
        /// </summary>
        public virtual bool attach(agxWire.Node node, bool begin) {
            bool ret = agxWireDotNetPINVOKE.Wire_attach__SWIG_0(swigCPtr, agxWire.Node.getCPtr(node), begin);
            return ret;
        }

        public virtual bool attach(agxWire.WireWinchController winchController, bool begin) {
            bool ret = agxWireDotNetPINVOKE.Wire_attach__SWIG_1(swigCPtr, agxWire.WireWinchController.getCPtr(winchController), begin);
            return ret;
        }

        /// <summary>
        /// begin again selects which end to detach. The same flag is used by attach and
        /// explicitReplaceWinchController.
        /// </summary>
        public virtual bool detach(bool begin) {
            bool ret = agxWireDotNetPINVOKE.Wire_detach(swigCPtr, begin);
            return ret;
        }

        /// <summary>
        /// Returns null when the native call gives a zero pointer. Otherwise the attachment
        /// controller is wrapped with ownership false, so its lifetime stays with the native side.
        /// </summary>
        public SWIGTYPE_p_agxWire__WireAttachmentController getBeginAttachment() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getBeginAttachment(swigCPtr);
            SWIGTYPE_p_agxWire__WireAttachmentController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__WireAttachmentController(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_agxWire__WireAttachmentController getEndAttachment() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getEndAttachment(swigCPtr);
            SWIGTYPE_p_agxWire__WireAttachmentController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__WireAttachmentController(cPtr, false);
            return ret;
        }

        public bool initialized() {
            bool ret = agxWireDotNetPINVOKE.Wire_initialized(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Forwards only the controller's handle. A null controller becomes a zero handle.
        /// </summary>
        public void setInitializationController(SWIGTYPE_p_agxWire__WireInitializationController initializationController) {
            agxWireDotNetPINVOKE.Wire_setInitializationController(swigCPtr, SWIGTYPE_p_agxWire__WireInitializationController.getCPtr(initializationController));
        }

        /// <summary>
        /// Each controller getter below follows the same pattern: a zero pointer gives null, and
        /// any other pointer is wrapped without ownership.
        /// </summary>
        public SWIGTYPE_p_agxWire__WireParameterController getParameterController() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getParameterController(swigCPtr);
            SWIGTYPE_p_agxWire__WireParameterController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__WireParameterController(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_agxWire__WireMaterialController getMaterialController() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getMaterialController(swigCPtr);
            SWIGTYPE_p_agxWire__WireMaterialController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__WireMaterialController(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_agxWire__WireGeometryController getGeometryController() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getGeometryController(swigCPtr);
            SWIGTYPE_p_agxWire__WireGeometryController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__WireGeometryController(cPtr, false);
            return ret;
        }

        /// <summary>
        /// includeWinches is forwarded as given. The parameterless overload lets the native side
        /// pick the default, and the node-pair overload measures between two nodes.
        /// </summary>
        public virtual double getRestLength(bool includeWinches) {
            double ret = agxWireDotNetPINVOKE.Wire_getRestLength__SWIG_0(swigCPtr, includeWinches);
            return ret;
        }

        public virtual double getRestLength() {
            double ret = agxWireDotNetPINVOKE.Wire_getRestLength__SWIG_1(swigCPtr);
            return ret;
        }

        public double getRestLength(agxWire.Node node1, agxWire.Node node2) {
            double ret = agxWireDotNetPINVOKE.Wire_getRestLength__SWIG_2(swigCPtr, agxWire.Node.getCPtr(node1), agxWire.Node.getCPtr(node2));
            return ret;
        }

        public double getCurrentLength(bool includeWinches) {
            double ret = agxWireDotNetPINVOKE.Wire_getCurrentLength__SWIG_0(swigCPtr, includeWinches);
            return ret;
        }

        public double getCurrentLength() {
            double ret = agxWireDotNetPINVOKE.Wire_getCurrentLength__SWIG_1(swigCPtr);
            return ret;
        }

        public double getCurrentLength(agxWire.Node node1, agxWire.Node node2) {
            double ret = agxWireDotNetPINVOKE.Wire_getCurrentLength__SWIG_2(swigCPtr, agxWire.Node.getCPtr(node1), agxWire.Node.getCPtr(node2));
            return ret;
        }

        /// <summary>
        /// The scaling helpers here all take a node whose handle is forwarded with the length. The
        /// results come back from the native side without managed adjustment.
        /// </summary>
        public double scaleToRestlength(double currentLength, agxWire.Node node) {
            double ret = agxWireDotNetPINVOKE.Wire_scaleToRestlength(swigCPtr, currentLength, agxWire.Node.getCPtr(node));
            return ret;
        }

        public double getRestLengthScaler(agxWire.Node node) {
            double ret = agxWireDotNetPINVOKE.Wire_getRestLengthScaler(swigCPtr, agxWire.Node.getCPtr(node));
            return ret;
        }

        public double scaleToCurrentlength(double restLength, agxWire.Node node) {
            double ret = agxWireDotNetPINVOKE.Wire_scaleToCurrentlength(swigCPtr, restLength, agxWire.Node.getCPtr(node));
            return ret;
        }

        public double getCurrentLengthScaler(agxWire.Node node) {
            double ret = agxWireDotNetPINVOKE.Wire_getCurrentLengthScaler(swigCPtr, agxWire.Node.getCPtr(node));
            return ret;
        }

        /// <summary>
        /// i is an unsigned index forwarded unchanged. A zero pointer from the native side becomes
        /// null, so callers must check the result.
        /// </summary>
        public agxWire.WireWinchController getWinchController(uint i) {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getWinchController(swigCPtr, i);
            agxWire.WireWinchController ret = (cPtr == IntPtr.Zero) ? null : new agxWire.WireWinchController(cPtr, false);
            return ret;
        }

        public double getMass() {
            double ret = agxWireDotNetPINVOKE.Wire_getMass(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The count comes back as an opaque size type wrapped with ownership true, not as a
        /// managed integer.
        /// </summary>
        public SWIGTYPE_p_agxWire__NodeContainer__size_type getNumNodes() {
            SWIGTYPE_p_agxWire__NodeContainer__size_type ret = new SWIGTYPE_p_agxWire__NodeContainer__size_type(agxWireDotNetPINVOKE.Wire_getNumNodes(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Begin and end iterators are separate owned wrappers created by two native calls. Callers
        /// compare or advance them through RenderIterator, and both should be disposed.
        /// </summary>
        public RenderIterator getRenderBeginIterator() {
            RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.Wire_getRenderBeginIterator(swigCPtr), true);
            return ret;
        }

        public RenderIterator getRenderEndIterator() {
            RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.Wire_getRenderEndIterator(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Returns the native emptiness flag directly. No iterators are created, so this is the
        /// cheap check to make before fetching them.
        /// </summary>
        public bool getRenderListEmpty() {
            bool ret = agxWireDotNetPINVOKE.Wire_getRenderListEmpty(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The point is passed by handle, so the call checks the pending-exception slot. The
        /// one-argument overload leaves includeWinchesPulledInLength to the native default.
        /// </summary>
        public double findRestLengthFromStart(agx.Vec3 point, bool includeWinchesPulledInLength) {
            double ret = agxWireDotNetPINVOKE.Wire_findRestLengthFromStart__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point), includeWinchesPulledInLength);
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double findRestLengthFromStart(agx.Vec3 point) {
            double ret = agxWireDotNetPINVOKE.Wire_findRestLengthFromStart__SWIG_1(swigCPtr, agx.Vec3.getCPtr(point));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new owned Vec3 wrapper. This distance overload has no pending-exception check,
        /// unlike the point overload below.
        /// </summary>
        public agx.Vec3 findPoint(double distanceFromStart) {
            agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Wire_findPoint__SWIG_0(swigCPtr, distanceFromStart), true);
            return ret;
        }

        public agx.Vec3 findPoint(agx.Vec3 point) {
            agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.Wire_findPoint__SWIG_1(swigCPtr, agx.Vec3.getCPtr(point)), true);
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns segment tension data for the part of the wire nearest the given point. The
        /// result is an owned wrapper, and any pending exception is rethrown first.
        /// </summary>
        public agxWire.WireSegmentTensionData getTension(agx.Vec3 point) {
            agxWire.WireSegmentTensionData ret = new agxWire.WireSegmentTensionData(agxWireDotNetPINVOKE.Wire_getTension__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point)), true);
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public agxWire.WireSegmentTensionData getTension(double distanceFromStart) {
            agxWire.WireSegmentTensionData ret = new agxWire.WireSegmentTensionData(agxWireDotNetPINVOKE.Wire_getTension__SWIG_1(swigCPtr, distanceFromStart), true);
            return ret;
        }

        /// <summary>
        /// Node tension uses a separate data type, WireNodeTensionData. It is also returned as an
        /// owned wrapper.
        /// </summary>
        public agxWire.WireNodeTensionData getTension(agxWire.Node node) {
            agxWire.WireNodeTensionData ret = new agxWire.WireNodeTensionData(agxWireDotNetPINVOKE.Wire_getTension__SWIG_2(swigCPtr, agxWire.Node.getCPtr(node)), true);
            return ret;
        }

        /// <summary>
        /// A zero pointer gives null. Otherwise the material is wrapped without ownership, so
        /// disposing it leaves the wire's material in place.
        /// </summary>
        public agx.Material getMaterial() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getMaterial(swigCPtr);
            agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
            return ret;
        }

        public virtual void setMaterial(agx.Material material) {
            agxWireDotNetPINVOKE.Wire_setMaterial(swigCPtr, agx.Material.getCPtr(material));
        }

        /// <summary>
        /// The managed name keeps the native spelling Resistent, while the parameter uses
        /// Resistant.
        /// </summary>
        public void setIsBendResistent(bool isBendResistant) {
            agxWireDotNetPINVOKE.Wire_setIsBendResistent(swigCPtr, isBendResistant);
        }

        public void setPropertyContainer(agx.PropertyContainer propertyContainer) {
            agxWireDotNetPINVOKE.Wire_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(propertyContainer));
        }

        public double getRadius() {
            double ret = agxWireDotNetPINVOKE.Wire_getRadius(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returns the native value directly. No managed calculation is applied to it.
        /// </summary>
        public double getRadiusIncludingContactNodeOffsetDistanceMultiplier() {
            double ret = agxWireDotNetPINVOKE.Wire_getRadiusIncludingContactNodeOffsetDistanceMultiplier(swigCPtr);
            return ret;
        }

        public virtual void setRadius(double radius) {
            agxWireDotNetPINVOKE.Wire_setRadius(swigCPtr, radius);
        }

        public void setResolutionPerUnitLength(double resolutionPerUnitLength) {
            agxWireDotNetPINVOKE.Wire_setResolutionPerUnitLength(swigCPtr, resolutionPerUnitLength);
        }

        public double getResolutionPerUnitLength() {
            double ret = agxWireDotNetPINVOKE.Wire_getResolutionPerUnitLength(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The three overloads differ only in what they target: a geometry, a rigid body, or the
        /// whole wire when only enable is given.
        /// </summary>
        public void setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
            agxWireDotNetPINVOKE.Wire_setEnableCollisions__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
        }

        public void setEnableCollisions(agx.RigidBody rb, bool enable) {
            agxWireDotNetPINVOKE.Wire_setEnableCollisions__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
        }

        public void setEnableCollisions(bool enable) {
            agxWireDotNetPINVOKE.Wire_setEnableCollisions__SWIG_2(swigCPtr, enable);
        }

        /// <summary>
        /// The getter overloads mirror setEnableCollisions, using the same targets.
        /// </summary>
        public bool getEnableCollisions() {
            bool ret = agxWireDotNetPINVOKE.Wire_getEnableCollisions__SWIG_0(swigCPtr);
            return ret;
        }

        public bool getEnableCollisions(agxCollide.Geometry geometry) {
            bool ret = agxWireDotNetPINVOKE.Wire_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
            return ret;
        }

        public bool getEnableCollisions(agx.RigidBody rb) {
            bool ret = agxWireDotNetPINVOKE.Wire_getEnableCollisions__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb));
            return ret;
        }

        /// <summary>
        /// Static because it acts on a Space and a group id, not on a wire instance. No wire handle
        /// is passed.
        /// </summary>
        public static void setEnableGroupWireCollision(agxCollide.Space space, uint group, bool enable) {
            agxWireDotNetPINVOKE.Wire_setEnableGroupWireCollision(agxCollide.Space.getCPtr(space), group, enable);
        }

        public void setEnableSplitting(bool splitting) {
            agxWireDotNetPINVOKE.Wire_setEnableSplitting(swigCPtr, splitting);
        }

        public bool getEnableSplitting() {
            bool ret = agxWireDotNetPINVOKE.Wire_getEnableSplitting(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Group ids are unsigned and forwarded unchanged. addGroup, hasGroup and removeGroup share
        /// them.
        /// </summary>
        public void addGroup(uint id) {
            agxWireDotNetPINVOKE.Wire_addGroup(swigCPtr, id);
        }

        public bool hasGroup(uint id) {
            bool ret = agxWireDotNetPINVOKE.Wire_hasGroup(swigCPtr, id);
            return ret;
        }

        public void removeGroup(uint id) {
            agxWireDotNetPINVOKE.Wire_removeGroup(swigCPtr, id);
        }

        public bool hasGeometry(agxCollide.Geometry geometry) {
            bool ret = agxWireDotNetPINVOKE.Wire_hasGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
            return ret;
        }

        public bool hasNode(agxWire.Node node) {
            bool ret = agxWireDotNetPINVOKE.Wire_hasNode(swigCPtr, agxWire.Node.getCPtr(node));
            return ret;
        }

        /// <summary>
        /// Both end-node getters return null on a zero pointer and otherwise a non-owning Node
        /// wrapper.
        /// </summary>
        public agxWire.Node getFirstNode() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getFirstNode(swigCPtr);
            agxWire.Node ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Node(cPtr, false);
            return ret;
        }

        public agxWire.Node getLastNode() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getLastNode(swigCPtr);
            agxWire.Node ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Node(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Fills the caller-supplied vector instead of returning one, then rethrows any pending
        /// exception. The vector must be created by the caller.
        /// </summary>
        public void getGeometries(agxCollide.GeometryPtrVector geoms) {
            agxWireDotNetPINVOKE.Wire_getGeometries(swigCPtr, agxCollide.GeometryPtrVector.getCPtr(geoms));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
        }

        public void removeGeometries() {
            agxWireDotNetPINVOKE.Wire_removeGeometries(swigCPtr);
        }

        public void updateNodeTransforms() {
            agxWireDotNetPINVOKE.Wire_updateNodeTransforms(swigCPtr);
        }

        public agx.Frame getFrame() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getFrame(swigCPtr);
            agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
            return ret;
        }

        public void setLinearVelocityDamping(double linearVelocityDamping) {
            agxWireDotNetPINVOKE.Wire_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
        }

        public double getLinearVelocityDamping() {
            double ret = agxWireDotNetPINVOKE.Wire_getLinearVelocityDamping(swigCPtr);
            return ret;
        }

        public bool hasContactNodesOn(agx.RigidBody rb) {
            bool ret = agxWireDotNetPINVOKE.Wire_hasContactNodesOn__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
            return ret;
        }

        public bool hasContactNodesOn(agxCollide.Geometry geometry) {
            bool ret = agxWireDotNetPINVOKE.Wire_hasContactNodesOn__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
            return ret;
        }

        /// <summary>
        /// The overload without a geometry passes nothing for it. Both return the native bool.
        /// </summary>
        public bool replaceBodyInNodes(agx.RigidBody currentBody, agx.RigidBody newBody, agxCollide.Geometry geometry) {
            bool ret = agxWireDotNetPINVOKE.Wire_replaceBodyInNodes__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(currentBody), agx.RigidBody.getCPtr(newBody), agxCollide.Geometry.getCPtr(geometry));
            return ret;
        }

        public bool replaceBodyInNodes(agx.RigidBody currentBody, agx.RigidBody newBody) {
            bool ret = agxWireDotNetPINVOKE.Wire_replaceBodyInNodes__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(currentBody), agx.RigidBody.getCPtr(newBody));
            return ret;
        }

        public bool changeRigidBody(agxWire.Node node, agx.RigidBody newRigidBody) {
            bool ret = agxWireDotNetPINVOKE.Wire_changeRigidBody(swigCPtr, agxWire.Node.getCPtr(node), agx.RigidBody.getCPtr(newRigidBody));
            return ret;
        }

        public void setSmoothedTension(double newSmoothedTension) {
            agxWireDotNetPINVOKE.Wire_setSmoothedTension__SWIG_0(swigCPtr, newSmoothedTension);
        }

        /// <summary>
        /// Applies the tension between two node-container iterators. The iterators are passed by
        /// handle, and a pending exception is rethrown after the call.
        /// </summary>
        public void setSmoothedTension(double newSmoothedTension, SWIGTYPE_p_agxWire__NodeContainer__iterator from, SWIGTYPE_p_agxWire__NodeContainer__iterator to) {
            agxWireDotNetPINVOKE.Wire_setSmoothedTension__SWIG_1(swigCPtr, newSmoothedTension, SWIGTYPE_p_agxWire__NodeContainer__iterator.getCPtr(from), SWIGTYPE_p_agxWire__NodeContainer__iterator.getCPtr(to));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setSmoothingFilter(SWIGTYPE_p_agxUtil__SmoothingFilter filter) {
            agxWireDotNetPINVOKE.Wire_setSmoothingFilter(swigCPtr, SWIGTYPE_p_agxUtil__SmoothingFilter.getCPtr(filter));
        }

        /// <summary>
        /// A zero pointer gives null. Otherwise the filter is wrapped without ownership.
        /// </summary>
        public SWIGTYPE_p_agxUtil__SmoothingFilter getSmoothingFilter() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getSmoothingFilter(swigCPtr);
            SWIGTYPE_p_agxUtil__SmoothingFilter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxUtil__SmoothingFilter(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Forwards the base-class time step straight to the native preCollide. pre and post do the
        /// same for their phases.
        /// </summary>
        public override void preCollide(double arg0) {
            agxWireDotNetPINVOKE.Wire_preCollide(swigCPtr, arg0);
        }

        public override void pre(double t) {
            agxWireDotNetPINVOKE.Wire_pre(swigCPtr, t);
        }

        public override void post(double t) {
            agxWireDotNetPINVOKE.Wire_post(swigCPtr, t);
        }

        public bool isStatic() {
            bool ret = agxWireDotNetPINVOKE.Wire_isStatic(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The one-argument overload passes a parent frame. Both simplify overloads, unsimplify and
        /// isSimplified forward to the native object and return its bool.
        /// </summary>
        public bool simplify(agx.Frame parentFrame) {
            bool ret = agxWireDotNetPINVOKE.Wire_simplify__SWIG_0(swigCPtr, agx.Frame.getCPtr(parentFrame));
            return ret;
        }

        public bool simplify() {
            bool ret = agxWireDotNetPINVOKE.Wire_simplify__SWIG_1(swigCPtr);
            return ret;
        }

        public bool unsimplify() {
            bool ret = agxWireDotNetPINVOKE.Wire_unsimplify(swigCPtr);
            return ret;
        }

        public bool isSimplified() {
            bool ret = agxWireDotNetPINVOKE.Wire_isSimplified(swigCPtr);
            return ret;
        }

        public SWIGTYPE_p_agxWire__WireSimplifyController getSimplifyController() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getSimplifyController(swigCPtr);
            SWIGTYPE_p_agxWire__WireSimplifyController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxWire__WireSimplifyController(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The managed enum is cast to int for the native call, so its values must match the native
        /// enumeration.
        /// </summary>
        public void setSolveType(agx.Constraint.SolveType solveType) {
            agxWireDotNetPINVOKE.Wire_setSolveType(swigCPtr, (int)solveType);
        }

        /// <summary>
        /// Null on a zero pointer. Otherwise a non-owning wrapper.
        /// </summary>
        public SWIGTYPE_p_agx__SolveIslandSplitAlgorithm getSplitAlgorithm() {
            IntPtr cPtr = agxWireDotNetPINVOKE.Wire_getSplitAlgorithm(swigCPtr);
            SWIGTYPE_p_agx__SolveIslandSplitAlgorithm ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__SolveIslandSplitAlgorithm(cPtr, false);
            return ret;
        }

        public void uninitializeConstraint() {
            agxWireDotNetPINVOKE.Wire_uninitializeConstraint(swigCPtr);
        }

        /// <summary>
        /// fromBegin selects the end to shorten from, and toNode is sent as its handle.
        /// </summary>
        public bool shorten(agxWire.Node toNode, bool fromBegin) {
            bool ret = agxWireDotNetPINVOKE.Wire_shorten(swigCPtr, agxWire.Node.getCPtr(toNode), fromBegin);
            return ret;
        }

        public bool explicitReplaceWinchController(agxWire.ConnectingNode connectingNode, bool begin) {
            bool ret = agxWireDotNetPINVOKE.Wire_explicitReplaceWinchController(swigCPtr, agxWire.ConnectingNode.getCPtr(connectingNode), begin);
            return ret;
        }

        /// <summary>
        /// Returns an owned Uuid wrapper each call, so repeated calls create separate wrappers.
        /// </summary>
        public agx.Uuid getUuid() {
            agx.Uuid ret = new agx.Uuid(agxWireDotNetPINVOKE.Wire_getUuid(swigCPtr), true);
            return ret;
        }

        public uint getIndex() {
            uint ret = agxWireDotNetPINVOKE.Wire_getIndex(swigCPtr);
            return ret;
        }

        public string getClassName() {
            string ret = agxWireDotNetPINVOKE.Wire_getClassName(swigCPtr);
            return ret;
        }

        public void setEnableSerialization(bool flag) {
            agxWireDotNetPINVOKE.Wire_setEnableSerialization(swigCPtr, flag);
        }

        /// <summary>
        /// The Uuid is passed by handle. Any exception recorded during the call is rethrown.
        /// </summary>
        public void setUuid(agx.Uuid uuid) {
            agxWireDotNetPINVOKE.Wire_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
            if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool getEnableSerialization() {
            bool ret = agxWireDotNetPINVOKE.Wire_getEnableSerialization(swigCPtr);
            return ret;
        }

    }
}
