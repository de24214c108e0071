/*
 * Wraps a native constraint object behind a .NET handle and forwards every query and setting
 * through a static entry-point class, passing the stored handle as the first argument. Four nested
 * wrappers (body state, body counts, body view and a solver view derived from it) follow the same
 * ownership pattern: a handle plus a flag that decides whether Dispose releases the native object.
 * Getters mostly wrap borrowed pointers with the flag false, so those wrappers free nothing. A few
 * getters (user view, solver view, force range, compliance, force data) pass true, and their
 * results should be disposed. Calls that can raise a native error check the pending-exception slot
 * afterwards and rethrow it as a .NET exception.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ConstraintImplementation : CSBase, global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// GC while a native call that received the handle is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so a second Dispose, or the finalizer running after an explicit Dispose,
  /// does nothing to native memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored without checks. A zero pointer gives a wrapper whose Dispose skips both
  /// native release paths, because each path tests Handle against IntPtr.Zero.
  /// </summary>
  public ConstraintImplementation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so callers such as getSolverView's
  /// arguments can forward null straight into native calls as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintImplementation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~ConstraintImplementation() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so an explicit Dispose and the finalizer cannot both pass the ownership
  /// test. For a referenced class it drops one reference through unreference. Otherwise it deletes
  /// the native object outright. An AccessViolationException from unreference is caught and
  /// ignored, so execution still reaches SuppressFinalize and base.Dispose.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        // Clearing the flag before calling unreference means a throw inside it cannot lead to a
        // second release on a later Dispose.
        swigCMemOwn = false;
        try {
          unreference();
        }
        catch (global::System.AccessViolationException) {
        }
      }
    }
    else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
      swigCMemOwn = false;
      agxSWIGPINVOKE.delete_ConstraintImplementation(swigCPtr);
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and Dispose releases
  /// it.
  /// </summary>
  public ConstraintImplementation() : this(agxSWIGPINVOKE.new_ConstraintImplementation(), true) {
  }

  /// <summary>
  /// The DEFAULT_ names reuse the values of NONE (0) and MANY_BODY (1), so they are aliases. For
  /// example, (Tags)0 cannot tell NONE from DEFAULT_BINARY_TAG. getTag returns a plain int, so
  /// compare it against (int)Tags.MANY_BODY and similar.
  /// </summary>
  public enum Tags {
    NONE = 0,
    MANY_BODY = 1,
    DEFAULT_BINARY_TAG = 0,
    DEFAULT_MANY_BODY_TAG = 1,
  }

  /// <summary>
  /// Wraps native per-constraint body bookkeeping. It is built either as an owned fresh object or,
  /// through SolverBodyView.getState, as a borrowed pointer that this wrapper never frees. Its
  /// reset, increment and finalize methods pass their arguments through and return the native
  /// result unchanged.
  /// </summary>
  public class ConstrainedBodiesState : CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Same ownership rule as the outer class: cMemoryOwn false makes Dispose leave the native
    /// object alone.
    /// </summary>
    public ConstrainedBodiesState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstrainedBodiesState obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~ConstrainedBodiesState() {
      Dispose();
    }

    /// <summary>
    /// Mirrors the outer Dispose, but deletes through the state's own entry point. The lock, the
    /// flag clearing and the swallowed AccessViolationException behave the same way.
    /// </summary>
    public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ConstraintImplementation_ConstrainedBodiesState(swigCPtr);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
    }

    public ConstrainedBodiesState() : this(agxSWIGPINVOKE.new_ConstraintImplementation_ConstrainedBodiesState(), true) {
    }

    /// <summary>
    /// numBodies is a uint, so a negative int from a caller must be cast explicitly. An unchecked
    /// cast turns -1 into 4294967295.
    /// </summary>
    public void reset(uint numBodies) {
      agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_reset(swigCPtr, numBodies);
    }

    /// <summary>
    /// A null rb is forwarded as a zero pointer through RigidBody.getCPtr. The bool result comes
    /// straight from the native call.
    /// </summary>
    public bool increment(RigidBody rb) {
      bool ret = agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_increment(swigCPtr, RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// This is an ordinary method that happens to be named finalize. It is not the C# finalizer
    /// (~ConstrainedBodiesState), and calling it neither disposes the wrapper nor suppresses
    /// finalization.
    /// </summary>
    public bool finalize(bool valid) {
      bool ret = agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_finalize(swigCPtr, valid);
      return ret;
    }

    /// <summary>
    /// Each call builds a new non-owning BodiesInfo around the same native data. Two results are
    /// therefore never reference-equal, and disposing one frees nothing. The result is only usable
    /// while this state's native object lives.
    /// </summary>
    public BodiesInfo getOriginalInfo() {
      BodiesInfo ret = new BodiesInfo(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getOriginalInfo(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Same borrowing rule as getOriginalInfo, but it reads the solver-side counts.
    /// </summary>
    public BodiesInfo getSolverInfo() {
      BodiesInfo ret = new BodiesInfo(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getSolverInfo(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Returns a borrowed IntVector. The vector's memory belongs to the state, so keep this state
    /// alive for as long as the vector is used.
    /// </summary>
    public IntVector getPermutation() {
      IntVector ret = new IntVector(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getPermutation__SWIG_0(swigCPtr), false);
      return ret;
    }

    public IntVector getBodyIndices() {
      IntVector ret = new IntVector(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getBodyIndices__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Borrowed RigidBodyVector, with the same lifetime dependency on this state as getPermutation.
    /// </summary>
    public RigidBodyVector getSolverBodies() {
      RigidBodyVector ret = new RigidBodyVector(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getSolverBodies(swigCPtr), false);
      return ret;
    }

    public uint getNumRecurrentMergedBodies() {
      uint ret = agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getNumRecurrentMergedBodies(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Holds two body counts for a ConstrainedBodiesState. Instances returned by the state's
    /// getters are borrowed. Only the parameterless constructor creates an owned one.
    /// </summary>
    public class BodiesInfo : CSBase, global::System.IDisposable {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;

      public BodiesInfo(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(BodiesInfo obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~BodiesInfo() {
        Dispose();
      }

      /// <summary>
      /// Same dispose pattern as its enclosing types, with its own delete entry point.
      /// </summary>
      public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (global::System.AccessViolationException) {
            }
          }
        }
        else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(swigCPtr);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
      }

      public BodiesInfo() : this(agxSWIGPINVOKE.new_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(), true) {
      }

      /// <summary>
      /// Returns an opaque wrapper around a native unsigned-int pointer rather than a number, and
      /// the wrapper does not own that pointer. BodyView.getNumDynamicBodies is the call that
      /// yields a plain uint.
      /// </summary>
      public SWIGTYPE_p_unsigned_int numDynamicBodies() {
        SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numDynamicBodies__SWIG_0(swigCPtr), false);
        return ret;
      }

      /// <summary>
      /// Like numDynamicBodies, this returns a borrowed pointer wrapper, not a value.
      /// </summary>
      public SWIGTYPE_p_unsigned_int numNonStaticBodies() {
        SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numNonStaticBodies__SWIG_0(swigCPtr), false);
        return ret;
      }

    }

  }

  /// <summary>
  /// Read-only access to a list of bodies plus their counts. It is built from a BodiesInfo and a
  /// RigidBodyVector, or returned owned by getUserView.
  /// </summary>
  public class BodyView : CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public BodyView(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(BodyView obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~BodyView() {
      Dispose();
    }

    /// <summary>
    /// Because SolverBodyView overrides this method and shares swigCMemOwn, this body can run after
    /// the derived Dispose has already cleared the flag. In that case only SuppressFinalize and
    /// base.Dispose take effect.
    /// </summary>
    public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ConstraintImplementation_BodyView(swigCPtr);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
    }

    /// <summary>
    /// The chained constructor runs first, so the wrapper already owns the new native object before
    /// the pending-exception check. If that check throws, the half-built wrapper is still finalized
    /// later and Dispose releases whatever handle it holds.
    /// </summary>
    public BodyView(ConstrainedBodiesState.BodiesInfo info, RigidBodyVector bodies) : this(agxSWIGPINVOKE.new_ConstraintImplementation_BodyView__SWIG_0(ConstrainedBodiesState.BodiesInfo.getCPtr(info), RigidBodyVector.getCPtr(bodies)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks the native side for a new object built from other's handle and marks it owned. This
    /// wrapper and other are then disposed independently.
    /// </summary>
    public BodyView(BodyView other) : this(agxSWIGPINVOKE.new_ConstraintImplementation_BodyView__SWIG_1(BodyView.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getNumDynamicBodies() {
      uint ret = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getNumDynamicBodies(swigCPtr);
      return ret;
    }

    public uint getNumNonStaticBodies() {
      uint ret = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getNumNonStaticBodies(swigCPtr);
      return ret;
    }

    /// <summary>
    /// All three count getters return plain uint values read at call time, not live references.
    /// </summary>
    public uint getNumBodies() {
      uint ret = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getNumBodies(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns null when the native side yields a zero pointer, for example when no body is stored
    /// at i. A non-null result is a borrowed RigidBody wrapper.
    /// </summary>
    public RigidBody getBodyAt(uint i) {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getBodyAt__SWIG_0(swigCPtr, i);
      RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      return ret;
    }

  }

  /// <summary>
  /// Extends BodyView with solver-ordered access. It keeps its own private handle next to the base
  /// class's private handle, and each class uses only its own handle in its own calls.
  /// </summary>
  public class SolverBodyView : BodyView {
    /// <summary>
    /// Hides BodyView's private swigCPtr. Members declared here use this original pointer, while
    /// inherited BodyView methods use the upcast pointer stored by the base constructor.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by the upcast entry point, and this class keeps the
    /// unconverted one. Both objects share the single swigCMemOwn field declared in BodyView, so
    /// ownership is tracked once.
    /// </summary>
    public SolverBodyView(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SolverBodyView obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// After this runs, the runtime also runs ~BodyView, which calls the virtual Dispose again.
    /// That second pass finds swigCMemOwn already false and releases nothing.
    /// </summary>
    ~SolverBodyView() {
      Dispose();
    }

    /// <summary>
    /// Deletes through the solver-view entry point, clears the shared flag, and then calls
    /// BodyView.Dispose. That call re-enters the same lock (Monitor locks are reentrant), sees the
    /// flag false and skips its own delete, so the native object is released exactly once.
    /// </summary>
    public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ConstraintImplementation_SolverBodyView(swigCPtr);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
    }

    /// <summary>
    /// Builds an owned solver view over an existing state. A native error recorded during
    /// construction is rethrown after the wrapper exists.
    /// </summary>
    public SolverBodyView(ConstrainedBodiesState state) : this(agxSWIGPINVOKE.new_ConstraintImplementation_SolverBodyView__SWIG_0(ConstrainedBodiesState.getCPtr(state)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new owned native object from other's handle. Disposing this wrapper does not touch
    /// other.
    /// </summary>
    public SolverBodyView(SolverBodyView other) : this(agxSWIGPINVOKE.new_ConstraintImplementation_SolverBodyView__SWIG_1(SolverBodyView.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned state pointer as borrowed (false). Disposing the result never frees the
    /// state, and the result is only usable while this view's native object lives.
    /// </summary>
    public ConstrainedBodiesState getState() {
      ConstrainedBodiesState ret = new ConstrainedBodiesState(agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_getState__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Returns null for a zero pointer, and a borrowed RigidBody otherwise.
    /// </summary>
    public RigidBody getPermutedBodyAt(uint i) {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_getPermutedBodyAt__SWIG_0(swigCPtr, i);
      RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      return ret;
    }

  }

  /// <summary>
  /// Unlike most getters here, the result is marked owned (true), so the caller should dispose it
  /// to release the native view promptly.
  /// </summary>
  public BodyView getUserView() {
    BodyView ret = new BodyView(agxSWIGPINVOKE.ConstraintImplementation_getUserView(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Also returned owned. Its Dispose follows SolverBodyView's single-release path.
  /// </summary>
  public SolverBodyView getSolverView() {
    SolverBodyView ret = new SolverBodyView(agxSWIGPINVOKE.ConstraintImplementation_getSolverView(swigCPtr), true);
    return ret;
  }

  public virtual bool updateValid() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_updateValid(swigCPtr);
    return ret;
  }

  public virtual void prepare() {
    agxSWIGPINVOKE.ConstraintImplementation_prepare(swigCPtr);
  }

  /// <summary>
  /// g is passed by ref so the native side can write straight into the caller's variable. The int
  /// result is returned without interpretation.
  /// </summary>
  public virtual int getViolation(ref double g, int row) {
    int ret = agxSWIGPINVOKE.ConstraintImplementation_getViolation(swigCPtr, ref g, row);
    return ret;
  }

  /// <summary>
  /// Returns the value computed natively. Nothing in this wrapper caches it.
  /// </summary>
  public double calculateViolationVectorAverageSize() {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_calculateViolationVectorAverageSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// epsilon is written through the ref parameter, and h is passed by value.
  /// </summary>
  public virtual void getEpsilon(ref double epsilon, double h) {
    agxSWIGPINVOKE.ConstraintImplementation_getEpsilon(swigCPtr, ref epsilon, h);
  }

  /// <summary>
  /// violation, epsilon, damping and velocity are ref outputs. holonomic is an opaque pointer
  /// wrapper rather than a ref bool, and bounds goes by handle rather than by value.
  /// </summary>
  public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, double h, double minPerturbation) {
    agxSWIGPINVOKE.ConstraintImplementation_getParameters__SWIG_0(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), h, minPerturbation);
  }

  /// <summary>
  /// Identical to the overload above except that minPerturbation is left out, and it calls a
  /// separate native entry point.
  /// </summary>
  public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, double h) {
    agxSWIGPINVOKE.ConstraintImplementation_getParameters__SWIG_1(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), h);
  }

  /// <summary>
  /// v is written through ref, and the int result is passed back unchanged.
  /// </summary>
  public virtual int getConstraintVelocity(ref double v, int row) {
    int ret = agxSWIGPINVOKE.ConstraintImplementation_getConstraintVelocity(swigCPtr, ref v, row);
    return ret;
  }

  /// <summary>
  /// bounds is passed by handle, so the caller supplies the RangeReal object the native call works
  /// on.
  /// </summary>
  public virtual void getBounds(RangeReal bounds, double dt) {
    agxSWIGPINVOKE.ConstraintImplementation_getBounds(swigCPtr, RangeReal.getCPtr(bounds), dt);
  }

  public virtual void preSystemCallback(DynamicsSystem system) {
    agxSWIGPINVOKE.ConstraintImplementation_preSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
  }

  public virtual void postSystemCallback(DynamicsSystem system) {
    agxSWIGPINVOKE.ConstraintImplementation_postSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
  }

  public void sort() {
    agxSWIGPINVOKE.ConstraintImplementation_sort(swigCPtr);
  }

  /// <summary>
  /// Returns null for a zero pointer. A non-null callback is borrowed, and disposing it frees
  /// nothing.
  /// </summary>
  public virtual SWIGTYPE_p_agx__NlmcpCallback getNlCallback(uint arg0, uint arg1, RangeReal arg2, ref double arg3) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getNlCallback(swigCPtr, arg0, arg1, RangeReal.getCPtr(arg2), ref arg3);
    SWIGTYPE_p_agx__NlmcpCallback ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__NlmcpCallback(cPtr, false);
    return ret;
  }

  public uint getJacobianRowUsage() {
    uint ret = agxSWIGPINVOKE.ConstraintImplementation_getJacobianRowUsage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Borrowed BlockStructure, valid only while this constraint's native object lives.
  /// </summary>
  public BlockStructure getBlockStructure() {
    BlockStructure ret = new BlockStructure(agxSWIGPINVOKE.ConstraintImplementation_getBlockStructure(swigCPtr), false);
    return ret;
  }

  public void setBlockRowIndex(uint blockRowIndex) {
    agxSWIGPINVOKE.ConstraintImplementation_setBlockRowIndex(swigCPtr, blockRowIndex);
  }

  public uint getBlockRowIndex() {
    uint ret = agxSWIGPINVOKE.ConstraintImplementation_getBlockRowIndex(swigCPtr);
    return ret;
  }

  public bool getSolveIterative() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getSolveIterative(swigCPtr);
    return ret;
  }

  public bool getSolveBoth() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getSolveBoth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum goes across as an int. getSolveType casts back without checking, so an int with no
  /// matching SolveType member becomes an unnamed enum value rather than an exception.
  /// </summary>
  public void setSolveType(Constraint.SolveType type) {
    agxSWIGPINVOKE.ConstraintImplementation_setSolveType(swigCPtr, (int)type);
  }

  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.ConstraintImplementation_getSolveType(swigCPtr);
    return ret;
  }

  public bool isImpacting() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_isImpacting(swigCPtr);
    return ret;
  }

  public void incrementConstraintCount(RigidBody rb) {
    agxSWIGPINVOKE.ConstraintImplementation_incrementConstraintCount(swigCPtr, RigidBody.getCPtr(rb));
  }

  /// <summary>
  /// Compare the result against (int)Tags values. Because of the aliases, 0 stands for both NONE
  /// and DEFAULT_BINARY_TAG.
  /// </summary>
  public int getTag() {
    int ret = agxSWIGPINVOKE.ConstraintImplementation_getTag(swigCPtr);
    return ret;
  }

  public virtual void addNotification() {
    agxSWIGPINVOKE.ConstraintImplementation_addNotification(swigCPtr);
  }

  public virtual void removeNotification() {
    agxSWIGPINVOKE.ConstraintImplementation_removeNotification(swigCPtr);
  }

  /// <summary>
  /// Returns a borrowed, opaque vector wrapper. This class offers no element access on it; indexed
  /// and named access go through getElementaryConstraint.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t getElementaryConstraints() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(agxSWIGPINVOKE.ConstraintImplementation_getElementaryConstraints__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t getSecondaryConstraints() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(agxSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraints__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Borrowed opaque vector of sub-constraint pointers. Disposing it releases nothing.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t getSubConstraints() {
    SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t(agxSWIGPINVOKE.ConstraintImplementation_getSubConstraints__SWIG_0(swigCPtr), false);
    return ret;
  }

  public virtual bool rebind() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_rebind(swigCPtr);
    return ret;
  }

  public virtual bool getEnable() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getEnable(swigCPtr);
    return ret;
  }

  public virtual void setEnable(bool enable) {
    agxSWIGPINVOKE.ConstraintImplementation_setEnable(swigCPtr, enable);
  }

  public bool getActive() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getActive(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_isValid(swigCPtr);
    return ret;
  }

  public virtual void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.ConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
  }

  public virtual bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getEnableComputeForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are passed by handle as output vectors, and the bool comes from the
  /// native call. Any recorded native error is rethrown after the call.
  /// </summary>
  public virtual bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index-based overload without giveTorqueAtCm. It calls its own entry point and does the same
  /// exception check.
  /// </summary>
  public virtual bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the body by reference instead of by index. A null rb goes across as a zero pointer.
  /// </summary>
  public virtual bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side finds no attachment. Non-null results are borrowed.
  /// </summary>
  public virtual Attachment userAPIgetAttachment(RigidBody arg0) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(arg0));
    Attachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  public virtual Attachment userAPIgetAttachment(uint arg0) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, arg0);
    Attachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, and a borrowed AttachmentPair otherwise.
  /// </summary>
  public virtual AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The name is converted with StringToUtf8Bytes before the call. A native error, if recorded, is
  /// rethrown; otherwise the native bool is returned.
  /// </summary>
  public virtual bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object-based remove checks no pending exception, while the name-based overloads below do.
  /// </summary>
  public virtual bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    return ret;
  }

  public virtual bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    return ret;
  }

  /// <summary>
  /// Converts name to UTF-8 bytes as addElementaryConstraint does, then rethrows any recorded
  /// native error.
  /// </summary>
  public virtual bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ElementaryConstraint getElementaryConstraint(uint index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_0(swigCPtr, index);
    ElementaryConstraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check. If that check throws, the borrowed
  /// wrapper is simply dropped and no native memory is affected.
  /// </summary>
  public virtual ElementaryConstraint getElementaryConstraint(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    ElementaryConstraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ElementaryConstraint getSecondaryConstraint(uint index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_0(swigCPtr, index);
    ElementaryConstraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same order as the named getElementaryConstraint: wrap first, then rethrow any native error.
  /// </summary>
  public virtual ElementaryConstraint getSecondaryConstraint(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    ElementaryConstraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each controller getter returns null for a zero pointer and a borrowed wrapper otherwise. The
  /// numbered and unnumbered overloads use separate entry points.
  /// </summary>
  public TargetSpeedController getMotor1D(uint number) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getMotor1D__SWIG_0(swigCPtr, number);
    TargetSpeedController ret = (cPtr == global::System.IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getMotor1D__SWIG_1(swigCPtr);
    TargetSpeedController ret = (cPtr == global::System.IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Borrowed LockController, or null, following the same rule as getMotor1D.
  /// </summary>
  public LockController getLock1D(uint number) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getLock1D__SWIG_0(swigCPtr, number);
    LockController ret = (cPtr == global::System.IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  public LockController getLock1D() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getLock1D__SWIG_1(swigCPtr);
    LockController ret = (cPtr == global::System.IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Borrowed RangeController, or null, following the same rule as getMotor1D.
  /// </summary>
  public RangeController getRange1D(uint number) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getRange1D__SWIG_0(swigCPtr, number);
    RangeController ret = (cPtr == global::System.IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  public RangeController getRange1D() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getRange1D__SWIG_1(swigCPtr);
    RangeController ret = (cPtr == global::System.IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each getAngle and getCurrentSpeed overload returns the native double directly.
  /// </summary>
  public virtual double getAngle(uint arg0) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getAngle__SWIG_0(swigCPtr, arg0);
    return ret;
  }

  public virtual double getAngle() {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getAngle__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double getCurrentSpeed(uint arg0) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_0(swigCPtr, arg0);
    return ret;
  }

  public virtual double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. A non-null result is borrowed from this constraint.
  /// </summary>
  public RegularizationParameters userAPIgetRegularizationParameters(uint i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The getters take dof as uint and the setters take int. A dof value moved between the two needs
  /// an explicit cast, for example (int)3u.
  /// </summary>
  public double userAPIgetCompliance(uint dof) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetCompliance(swigCPtr, dof);
    return ret;
  }

  public void userAPIsetCompliance(double compliance, int dof) {
    agxSWIGPINVOKE.ConstraintImplementation_userAPIsetCompliance(swigCPtr, compliance, dof);
  }

  public double userAPIgetDamping(uint dof) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetDamping(swigCPtr, dof);
    return ret;
  }

  public void userAPIsetDamping(double damping, int dof) {
    agxSWIGPINVOKE.ConstraintImplementation_userAPIsetDamping(swigCPtr, damping, dof);
  }

  /// <summary>
  /// forceRange is passed by handle. A native error raised by the setter is rethrown here.
  /// </summary>
  public void userAPIsetForceRange(RangeReal forceRange, int dof) {
    agxSWIGPINVOKE.ConstraintImplementation_userAPIsetForceRange(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned owned (true), so disposing it releases the native range held by the result.
  /// </summary>
  public RangeReal userAPIgetForceRange(uint dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ConstraintImplementation_userAPIgetForceRange(swigCPtr, dof), true);
    return ret;
  }

  public double userAPIgetCurrentForce(uint dof) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetCurrentForce(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// Returned owned, like userAPIgetForceRange. The caller should dispose it.
  /// </summary>
  public SWIGTYPE_p_agx__RealValarray getCompliance() {
    SWIGTYPE_p_agx__RealValarray ret = new SWIGTYPE_p_agx__RealValarray(agxSWIGPINVOKE.ConstraintImplementation_getCompliance(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The pointer wrapper comes back owned (true) and is independent of the wrapper handed to
  /// setForceData.
  /// </summary>
  public ConstraintForcesPtr getForceData() {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintImplementation_getForceData(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A native error recorded while setting the data is rethrown after the call.
  /// </summary>
  public void setForceData(ConstraintForcesPtr forceData) {
    agxSWIGPINVOKE.ConstraintImplementation_setForceData(swigCPtr, ConstraintForcesPtr.getCPtr(forceData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is passed by handle, and any recorded native error is rethrown. restoreLightData
  /// below follows the same path.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream arg0) {
    agxSWIGPINVOKE.ConstraintImplementation_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream arg0) {
    agxSWIGPINVOKE.ConstraintImplementation_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
