/*
 * Wraps a native power line, an agxSDK.StepEventListener, with P/Invoke calls on its handle.
 * Callers register named physical dimensions, set a source Unit, add units, set a parent rigid
 * body and solve type, and work with a constraint holder. Getters that return native objects hand
 * back new non-owning wrappers, or null for a zero pointer. store, restore, addPhysicalDimension,
 * getDimensionTypeId and writeDimensionsGraph check for a pending native exception after the call
 * and rethrow it.
 */
namespace agxModel {
    public class PowerLine : agxSDK.StepEventListener {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The StepEventListener base receives the upcast pointer while this class keeps the raw
        /// one for its own calls.
        /// </summary>
        internal PowerLine(nint cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.PowerLine_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(PowerLine obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        throw new System.MethodAccessException("C++ destructor does not have public access");
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    /// <summary>
    /// This method is static and uses no power line handle; only the dimension's handle is passed
    /// on, as zero when d is null.
    /// </summary>
    public static void clearEmptyConnections(PhysicalDimension d) {
      agxModelDotNetPINVOKE.PowerLine_clearEmptyConnections(PhysicalDimension.getCPtr(d));
    }

    public PowerLine() : this(agxModelDotNetPINVOKE.new_PowerLine(), true) {
    }

    public bool addPhysicalDimension(string name) {
      // The name is passed as a managed string, and a pending native exception replaces the
      // returned flag.
      bool ret = agxModelDotNetPINVOKE.PowerLine_addPhysicalDimension(swigCPtr, name);
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A static query that uses no instance handle.
    /// </summary>
    public static bool renderDebug() {
      bool ret = agxModelDotNetPINVOKE.PowerLine_renderDebug();
      return ret;
    }

    public int getDimensionTypeId(string name) {
      // The int comes straight from native code unless a pending exception is rethrown first.
      int ret = agxModelDotNetPINVOKE.PowerLine_getDimensionTypeId(swigCPtr, name);
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void createConstraintHolder() {
      agxModelDotNetPINVOKE.PowerLine_createConstraintHolder(swigCPtr);
    }

    public SWIGTYPE_p_agxUtil__ConstraintHolder getConstraintHolder() {
      System.IntPtr cPtr = agxModelDotNetPINVOKE.PowerLine_getConstraintHolder(swigCPtr);
      // The result is a non-owning wrapper around an opaque pointer type, or null when native code
      // returns zero.
      SWIGTYPE_p_agxUtil__ConstraintHolder ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxUtil__ConstraintHolder(cPtr, false);
      return ret;
    }

    public bool setSource(Unit source) {
      // A null source is sent as a zero handle, and the native result flag is returned unchanged.
      bool ret = agxModelDotNetPINVOKE.PowerLine_setSource(swigCPtr, Unit.getCPtr(source));
      return ret;
    }

    public Unit getSource() {
      System.IntPtr cPtr = agxModelDotNetPINVOKE.PowerLine_getSource(swigCPtr);
      // Each call builds a new non-owning Unit wrapper, so two calls give distinct managed objects
      // for the same native unit.
      Unit ret = (cPtr == System.IntPtr.Zero) ? null : new Unit(cPtr, false);
      return ret;
    }

    public Traverser getTraverser() {
      System.IntPtr cPtr = agxModelDotNetPINVOKE.PowerLine_getTraverser__SWIG_0(swigCPtr);
      Traverser ret = (cPtr == System.IntPtr.Zero) ? null : new Traverser(cPtr, false);
      return ret;
    }

    public bool isInitialized() {
      bool ret = agxModelDotNetPINVOKE.PowerLine_isInitialized(swigCPtr);
      return ret;
    }

    public void setParentBody(agx.RigidBody parentBody) {
      agxModelDotNetPINVOKE.PowerLine_setParentBody(swigCPtr, agx.RigidBody.getCPtr(parentBody));
    }

    public agx.RigidBody getParentBody() {
      System.IntPtr cPtr = agxModelDotNetPINVOKE.PowerLine_getParentBody(swigCPtr);
      // The returned body wrapper does not own the native rigid body; a zero pointer yields null.
      agx.RigidBody ret = (cPtr == System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }

    public void add(Unit unit) {
      agxModelDotNetPINVOKE.PowerLine_add(swigCPtr, Unit.getCPtr(unit));
    }

    public bool setUnitsTraversed(bool flag) {
      bool ret = agxModelDotNetPINVOKE.PowerLine_setUnitsTraversed(swigCPtr, flag);
      return ret;
    }

    public void setSolveType(agx.Constraint.SolveType solveType) {
      // The enum is sent as its int value.
      agxModelDotNetPINVOKE.PowerLine_setSolveType(swigCPtr, (int)solveType);
    }

    public agx.Constraint.SolveType getSolveType() {
      // The native int is cast back without checking that it is a defined SolveType member.
      agx.Constraint.SolveType ret = (agx.Constraint.SolveType)agxModelDotNetPINVOKE.PowerLine_getSolveType(swigCPtr);
      return ret;
    }

    public void insertSubGraphRouterTemporary(SWIGTYPE_p_SubGraphRouter router) {
      agxModelDotNetPINVOKE.PowerLine_insertSubGraphRouterTemporary(swigCPtr, SWIGTYPE_p_SubGraphRouter.getCPtr(router));
    }

    public void insertConnectorTemporary(Connector connector) {
      agxModelDotNetPINVOKE.PowerLine_insertConnectorTemporary(swigCPtr, Connector.getCPtr(connector));
    }

    public bool collectConstraintsToHolder() {
      bool ret = agxModelDotNetPINVOKE.PowerLine_collectConstraintsToHolder(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Virtual so DriveTrain can override it with its own native store call.
    /// </summary>
    public virtual bool store(agx.StorageStream str) {
      bool ret = agxModelDotNetPINVOKE.PowerLine_store(swigCPtr, agx.StorageStream.getCPtr(str));
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool restore(agx.StorageStream str) {
      bool ret = agxModelDotNetPINVOKE.PowerLine_restore(swigCPtr, agx.StorageStream.getCPtr(str));
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool writeDimensionsGraph(string path) {
      // The path is passed through agx.telvaVo.StringToUtf8Bytes before the native call, while
      // name arguments elsewhere go as managed strings.
      bool ret = agxModelDotNetPINVOKE.PowerLine_writeDimensionsGraph(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
      if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    }
}
