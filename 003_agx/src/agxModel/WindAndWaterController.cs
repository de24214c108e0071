/*
 * Exposes a native wind-and-water controller and its nested helper types to C#, forwarding each
 * operation through agxModelSWIGPINVOKE with the native pointer each wrapper keeps in a HandleRef.
 * The controller derives from agxSDK.StepEventListener. Its preCollide, pre and post overrides
 * pass the step callbacks to native code, while addWater, setEnableAerodynamics and the
 * getOrCreate parameter accessors register geometries, bodies, wires and shapes with it. Computed
 * results such as DynamicsData and DynamicsWireData come back as owning wrappers, whereas
 * parameter sets, shapes, nodes and field vectors read from native objects come back as non-owning
 * wrappers. All wrappers share one release scheme: they unreference when isReferencedClass() holds
 * and otherwise delete or throw, clearing the ownership flag first so a later Dispose releases
 * nothing. Calls that take reference-like arguments check SWIGPendingException afterwards and
 * rethrow the recorded native error in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

/// <summary>
/// Managed handle to the native controller; each method forwards to the matching
/// agxModelSWIGPINVOKE entry point using swigCPtr.
/// </summary>
public class WindAndWaterController : agxSDK.StepEventListener {
  /// <summary>
  /// Native pointer typed as this class; the base class keeps its own upcast pointer. HandleRef
  /// keeps this wrapper reachable for the duration of each native call, so the native object cannot
  /// be finalized mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native controller. The base receives the pointer converted to the listener
  /// type, which can differ from cPtr when the native type has several bases, while this class
  /// keeps cPtr for its own calls; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public WindAndWaterController(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle passed to P/Invoke; a null wrapper yields a zero handle, so
  /// the native side receives a null pointer and no managed exception is raised here.
  /// </summary>
  public static HandleRef getCPtr(WindAndWaterController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native controller at most once under a lock. For counted objects ownership is
  /// cleared before unreference, and an access violation during unreference is swallowed. An owned
  /// object that is not counted cannot be deleted from here, so the call throws instead after
  /// clearing ownership, which keeps a repeated call from throwing again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // After the release step the finalizer has nothing left to do for this object, so it is
      // suppressed before the base class runs its own Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native controller and takes ownership (cMemoryOwn true), making Dispose
  /// responsible for releasing it.
  /// </summary>
  public WindAndWaterController() : this(agxModelSWIGPINVOKE.new_WindAndWaterController(), true) {
  }

  /// <summary>
  /// Registers a geometry as water with the native controller and returns the native boolean result
  /// unchanged; a null geometry is passed as a null pointer.
  /// </summary>
  public virtual bool addWater(agxCollide.Geometry geometry) {
    bool ret = agxModelSWIGPINVOKE.WindAndWaterController_addWater(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Three overloads choose the native entry point by argument type, geometry, rigid body or wire,
  /// and each passes the enable flag through and returns the native boolean result.
  /// </summary>
  public virtual bool setEnableAerodynamics(agxCollide.Geometry geometry, bool enable) {
    bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
    return ret;
  }

  public virtual bool setEnableAerodynamics(agx.RigidBody rb, bool enable) {
    bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
    return ret;
  }

  public virtual bool setEnableAerodynamics(agxWire.Wire wire, bool enable) {
    bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_2(swigCPtr, agxWire.Wire.getCPtr(wire), enable);
    return ret;
  }

  /// <summary>
  /// Gets the aerodynamics parameters for a shape, or has the native side create them. The wrapper
  /// is non-owning (cMemoryOwn false), so disposing it leaves the parameters with their native
  /// owner; a zero native pointer maps to null.
  /// </summary>
  public virtual AerodynamicsParameters getOrCreateAerodynamicsParameters(agxCollide.Shape shape) {
    IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_0(swigCPtr, agxCollide.Shape.getCPtr(shape));
    AerodynamicsParameters ret = (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Hydrodynamic counterpart of the shape overload above, with the same non-owning wrapper and
  /// null mapping.
  /// </summary>
  public virtual HydrodynamicsParameters getOrCreateHydrodynamicsParameters(agxCollide.Shape shape) {
    IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_0(swigCPtr, agxCollide.Shape.getCPtr(shape));
    HydrodynamicsParameters ret = (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wire overload; unlike the shape overload it is not virtual, but the same non-owning and null
  /// rules apply.
  /// </summary>
  public AerodynamicsParameters getOrCreateAerodynamicsParameters(agxWire.Wire wire) {
    IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_1(swigCPtr, agxWire.Wire.getCPtr(wire));
    AerodynamicsParameters ret = (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
    return ret;
  }

  public HydrodynamicsParameters getOrCreateHydrodynamicsParameters(agxWire.Wire wire) {
    IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_1(swigCPtr, agxWire.Wire.getCPtr(wire));
    HydrodynamicsParameters ret = (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Links a pressure-field renderer, passed as an opaque pointer wrapper, to a shape and returns
  /// the native result flag.
  /// </summary>
  public virtual bool registerPressureFieldRenderer(SWIGTYPE_p_agxModel__PressureFieldRenderer pressureFieldRenderer, agxCollide.Shape shape) {
    bool ret = agxModelSWIGPINVOKE.WindAndWaterController_registerPressureFieldRenderer(swigCPtr, SWIGTYPE_p_agxModel__PressureFieldRenderer.getCPtr(pressureFieldRenderer), agxCollide.Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>
  /// Passes the generator's native pointer to the controller; a null generator becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public virtual void setWindGenerator(WindAndWaterController.WindGenerator windGenerator) {
    agxModelSWIGPINVOKE.WindAndWaterController_setWindGenerator(swigCPtr, WindAndWaterController.WindGenerator.getCPtr(windGenerator));
  }

  /// <summary>
  /// Builds a new non-owning wrapper on every call, so two calls give distinct managed objects for
  /// the same native generator; a zero pointer gives null.
  /// </summary>
  public virtual WindAndWaterController.WindGenerator getWindGenerator() {
    IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getWindGenerator(swigCPtr);
    WindAndWaterController.WindGenerator ret = (cPtr == IntPtr.Zero) ? null : new WindAndWaterController.WindGenerator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Computes dynamics data for a body against a water geometry. The result wraps the returned
  /// native value with ownership, so Dispose or the finalizer frees it. A native error is recorded
  /// during the call and rethrown here after the wrapper has been built.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(agxCollide.Geometry waterGeometry, agx.RigidBody rb, agx.Vec3 gravity, agxCollide.Space space, bool updateRenderers) {
    WindAndWaterController.DynamicsData ret = new WindAndWaterController.DynamicsData(agxModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(gravity), agxCollide.Space.getCPtr(space), updateRenderers), true);
    // Checked after the call because native code cannot throw across P/Invoke; it records the
    // error, which is rethrown here.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same computation without updateRenderers; a separate native entry point serves this argument
  /// count.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(agxCollide.Geometry waterGeometry, agx.RigidBody rb, agx.Vec3 gravity, agxCollide.Space space) {
    WindAndWaterController.DynamicsData ret = new WindAndWaterController.DynamicsData(agxModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(gravity), agxCollide.Space.getCPtr(space)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest overload, omitting both space and updateRenderers, with the same owning result and
  /// error check.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(agxCollide.Geometry waterGeometry, agx.RigidBody rb, agx.Vec3 gravity) {
    WindAndWaterController.DynamicsData ret = new WindAndWaterController.DynamicsData(agxModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(gravity)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning DynamicsWireData for the wire against the water geometry; unlike
  /// calculateDynamicsData it does not check for a pending native exception.
  /// </summary>
  public WindAndWaterController.DynamicsWireData calculateWireDynamicsData(agxCollide.Geometry waterGeometry, agxWire.Wire wire) {
    WindAndWaterController.DynamicsWireData ret = new WindAndWaterController.DynamicsWireData(agxModelSWIGPINVOKE.WindAndWaterController_calculateWireDynamicsData(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agxWire.Wire.getCPtr(wire)), true);
    return ret;
  }

  /// <summary>
  /// Step callbacks inherited from the listener; each forwards its double argument unchanged to the
  /// native implementation of the same phase.
  /// </summary>
  public override void preCollide(double arg0) {
    agxModelSWIGPINVOKE.WindAndWaterController_preCollide(swigCPtr, arg0);
  }

  public override void pre(double arg0) {
    agxModelSWIGPINVOKE.WindAndWaterController_pre(swigCPtr, arg0);
  }

  public override void post(double arg0) {
    agxModelSWIGPINVOKE.WindAndWaterController_post(swigCPtr, arg0);
  }

  /// <summary>
  /// Disposable wrapper around a native water object built from one geometry; point queries take
  /// world points and return doubles or owning Vec3 results.
  /// </summary>
  public class WaterWrapper : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts a native pointer; base(false) and cMemoryOwn together decide how Dispose handles it.
    /// </summary>
    public WaterWrapper(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WaterWrapper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer routes to Dispose so an owned native object is still released when Dispose is
    /// never called explicitly.
    /// </summary>
    ~WaterWrapper() {
      Dispose();
    }

    /// <summary>
    /// Unreferences counted objects and otherwise deletes the owned native object through
    /// delete_WindAndWaterController_WaterWrapper; clearing swigCMemOwn first makes later calls,
    /// including the finalizer's, skip the release.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WaterWrapper(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates and owns a native water object for the given geometry.
    /// </summary>
    public WaterWrapper(agxCollide.Geometry waterGeometry) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WaterWrapper(agxCollide.Geometry.getCPtr(waterGeometry)), true) {
    }

    /// <summary>
    /// Returns the native height of worldPoint relative to the surface; the pending check rethrows
    /// errors the native call recorded, for example for a null worldPoint.
    /// </summary>
    public double findHeightFromSurface(agx.Vec3 worldPoint) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_findHeightFromSurface(swigCPtr, agx.Vec3.getCPtr(worldPoint));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDensity() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_getDensity(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The Vec3 result is created with ownership, so it is freed by its own wrapper and not
    /// together with this object.
    /// </summary>
    public agx.Vec3 getVelocity(agx.Vec3 worldPoint) {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_getVelocity(swigCPtr, agx.Vec3.getCPtr(worldPoint)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getNormal(agx.Vec3 worldPoint) {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_getNormal(swigCPtr, agx.Vec3.getCPtr(worldPoint)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// toLocal and toWorld map points in opposite directions through native code, each with the
    /// same owning result and error check.
    /// </summary>
    public agx.Vec3 toLocal(agx.Vec3 worldPoint) {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_toLocal(swigCPtr, agx.Vec3.getCPtr(worldPoint)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 toWorld(agx.Vec3 localPoint) {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_toWorld(swigCPtr, agx.Vec3.getCPtr(localPoint)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_WaterWrapper_isValid(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Wind source wrapper used by setWindGenerator and WindWrapper; its virtual prepare and
  /// getVelocity forward directly to native code.
  /// </summary>
  public class WindGenerator : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// Base receives the pointer upcast to the counted base type, while swigCPtr keeps the
    /// generator's own pointer for its calls.
    /// </summary>
    public WindGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WindGenerator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer routes to Dispose so an owned generator is released when Dispose is never called.
    /// </summary>
    ~WindGenerator() {
      Dispose();
    }

    /// <summary>
    /// Same release scheme as the other wrappers; the owned but uncounted case deletes through
    /// delete_WindAndWaterController_WindGenerator.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WindGenerator(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Forwards the geometry's native pointer to the native prepare; a null geometry becomes a zero
    /// pointer.
    /// </summary>
    public virtual void prepare(agxCollide.Geometry arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_prepare(swigCPtr, agxCollide.Geometry.getCPtr(arg0));
    }

    /// <summary>
    /// Returns an owning Vec3 with the velocity the native generator computes at worldPoint,
    /// rethrowing any recorded argument error.
    /// </summary>
    public virtual agx.Vec3 getVelocity(agx.Vec3 worldPoint) {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_getVelocity(swigCPtr, agx.Vec3.getCPtr(worldPoint)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Disposable pairing of an enable flag with a wind generator; density, velocity and the flag are
  /// read back from native code.
  /// </summary>
  public class WindWrapper : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public WindWrapper(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WindWrapper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WindWrapper() {
      Dispose();
    }

    /// <summary>
    /// Unreferences counted objects, otherwise deletes the owned native wrapper; the flag is
    /// cleared first so repeated calls release nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WindWrapper(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates an owned native wrapper from the flag and the generator's pointer; a null generator
    /// passes a zero pointer.
    /// </summary>
    public WindWrapper(bool enable, WindAndWaterController.WindGenerator windGenerator) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WindWrapper(enable, WindAndWaterController.WindGenerator.getCPtr(windGenerator)), true) {
    }

    public double getDensity() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getDensity(swigCPtr);
      return ret;
    }

    public agx.Vec3 getVelocity(agx.Vec3 worldPoint) {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getVelocity(swigCPtr, agx.Vec3.getCPtr(worldPoint)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnable() {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getEnable(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Counted holder of one aerodynamics and one hydrodynamics parameter set; ObjectData and
  /// WireData derive from it.
  /// </summary>
  public class WindAndWaterData : agx.Referenced {
    private HandleRef swigCPtr;

    public WindAndWaterData(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WindAndWaterData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// An owned object that is not counted cannot be deleted from here, so the call throws after
    /// clearing ownership, as in the controller.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Builds native data from the two parameter sets' pointers and takes ownership of it.
    /// </summary>
    public WindAndWaterData(AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WindAndWaterData(AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams)), true) {
    }

    /// <summary>
    /// Non-owning wrapper of the stored aerodynamics parameters, or null for a zero native pointer.
    /// </summary>
    public AerodynamicsParameters getAerodynamicsParameters() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_getAerodynamicsParameters(swigCPtr);
      AerodynamicsParameters ret = (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
      return ret;
    }

    public HydrodynamicsParameters getHydrodynamicsParameters() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_getHydrodynamicsParameters(swigCPtr);
      HydrodynamicsParameters ret = (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Per-shape interaction data extending WindAndWaterData with water, wind, gravity and a
  /// renderer, and exposing vertex and triangle data, densities, force, torque and added mass and
  /// inertia.
  /// </summary>
  public class ObjectData : WindAndWaterController.WindAndWaterData {
    private HandleRef swigCPtr;

    /// <summary>
    /// Passes the pointer upcast to WindAndWaterData to the base, while keeping its own pointer for
    /// ObjectData calls.
    /// </summary>
    public ObjectData(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.ObjectData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Follows the WindAndWaterData rule: unreference when counted, otherwise throw for an owned
    /// object after clearing ownership.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Builds the native object from seven pointers and owns it; errors the native side recorded,
    /// for example from a null reference argument, are rethrown after construction.
    /// </summary>
    public ObjectData(agxCollide.Shape shape, AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams, WindAndWaterController.WaterWrapper water, WindAndWaterController.WindWrapper wind, agx.Vec3 gravity, SWIGTYPE_p_agxModel__PressureFieldRenderer pressureFieldRenderer) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_ObjectData(agxCollide.Shape.getCPtr(shape), AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams), WindAndWaterController.WaterWrapper.getCPtr(water), WindAndWaterController.WindWrapper.getCPtr(wind), agx.Vec3.getCPtr(gravity), SWIGTYPE_p_agxModel__PressureFieldRenderer.getCPtr(pressureFieldRenderer)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Container wrapper created with ownership false, so it never frees the native vertex data.
    /// </summary>
    public SWIGTYPE_p_VertexData__Container getVertexData() {
      SWIGTYPE_p_VertexData__Container ret = new SWIGTYPE_p_VertexData__Container(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getVertexData__SWIG_0(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_GlobalTriangleData__Container getTriangleData() {
      SWIGTYPE_p_GlobalTriangleData__Container ret = new SWIGTYPE_p_GlobalTriangleData__Container(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getTriangleData__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Density by surface side; the TriangleData and VertexData overloads below also rethrow
    /// recorded native argument errors.
    /// </summary>
    public double getDensity(bool belowSurface) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_0(swigCPtr, belowSurface);
      return ret;
    }

    public double getDensity(TriangleData tData) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_1(swigCPtr, TriangleData.getCPtr(tData));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDensity(VertexData vData) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_2(swigCPtr, VertexData.getCPtr(vData));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDensityWater() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensityWater(swigCPtr);
      return ret;
    }

    public double getDensityAir() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensityAir(swigCPtr);
      return ret;
    }

    /// <summary>
    /// These vector and matrix accessors wrap the native result without ownership, so disposing
    /// them leaves the native values untouched. Unlike getShape, they do not map a zero pointer to
    /// null.
    /// </summary>
    public agx.Vec3 getGravity() {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getGravity(swigCPtr), false);
      return ret;
    }

    public agx.Vec3 getForce() {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getForce(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// force() reaches the same kind of non-owning Vec3 as getForce() through its own native entry
    /// point; torque(), addedMass() and addedInertia() pair with their getters the same way.
    /// </summary>
    public agx.Vec3 force() {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_force(swigCPtr), false);
      return ret;
    }

    public agx.Vec3 getTorque() {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getTorque(swigCPtr), false);
      return ret;
    }

    public agx.Vec3 torque() {
      agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_torque(swigCPtr), false);
      return ret;
    }

    public agx.Matrix3x3 getAddedMass() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getAddedMass(swigCPtr), false);
      return ret;
    }

    public agx.Matrix3x3 addedMass() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_addedMass(swigCPtr), false);
      return ret;
    }

    public agx.Matrix3x3 getAddedInertia() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getAddedInertia(swigCPtr), false);
      return ret;
    }

    public agx.Matrix3x3 addedInertia() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_addedInertia(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Returns a non-owning wrapper around a native bool pointer rather than a C# bool.
    /// </summary>
    public agx.SWIGTYPE_p_bool containsAddedMass() {
      agx.SWIGTYPE_p_bool ret = new agx.SWIGTYPE_p_bool(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_containsAddedMass__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// The shape, geometry, body and renderer getters map a zero native pointer to null and
    /// otherwise return non-owning wrappers.
    /// </summary>
    public agxCollide.Shape getShape() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getShape(swigCPtr);
      agxCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Shape(cPtr, false);
      return ret;
    }

    public agxCollide.Geometry getGeometry() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getGeometry(swigCPtr);
      agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getRigidBody(swigCPtr);
      agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Separate native accessor from getRigidBody, with the same null mapping and non-owning
    /// result.
    /// </summary>
    public agx.RigidBody getRigidBodySerial() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getRigidBodySerial(swigCPtr);
      agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxModel__PressureFieldRenderer getPressureFieldRenderer() {
      IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getPressureFieldRenderer(swigCPtr);
      SWIGTYPE_p_agxModel__PressureFieldRenderer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxModel__PressureFieldRenderer(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Holds two wire nodes, a water geometry and gravity as native member fields, exposed as
  /// properties that read and write them through native accessors.
  /// </summary>
  public class WirePair : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public WirePair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WirePair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer routes to Dispose so an owned pair is released even without an explicit Dispose.
    /// </summary>
    ~WirePair() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WirePair(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates an owned native pair without arguments.
    /// </summary>
    public WirePair() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WirePair__SWIG_0(), true) {
    }

    /// <summary>
    /// Owned pair built from two nodes, a water geometry and gravity; recorded native argument
    /// errors are rethrown after construction.
    /// </summary>
    public WirePair(agxWire.Node node1, agxWire.Node node2, agxCollide.Geometry water, agx.Vec3 gravity) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WirePair__SWIG_1(agxWire.Node.getCPtr(node1), agxWire.Node.getCPtr(node2), agxCollide.Geometry.getCPtr(water), agx.Vec3.getCPtr(gravity)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Setter stores the node's native pointer, or a zero pointer for null; getter wraps the stored
    /// pointer without ownership and returns null for zero.
    /// </summary>
    public agxWire.Node node1 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node1_set(swigCPtr, agxWire.Node.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node1_get(swigCPtr);
        agxWire.Node ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Node(cPtr, false);
        return ret;
      } 
    }

    public agxWire.Node node2 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node2_set(swigCPtr, agxWire.Node.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node2_get(swigCPtr);
        agxWire.Node ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Node(cPtr, false);
        return ret;
      } 
    }

    public agxCollide.Geometry water {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WirePair_water_set(swigCPtr, agxCollide.Geometry.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_water_get(swigCPtr);
        agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Only a getter is forwarded, so gravity is read-only here; it returns a non-owning Vec3 over
    /// the native field, or null.
    /// </summary>
    public agx.Vec3 gravity {
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_gravity_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }
  }

  /// <summary>
  /// One wire segment between two points with its node, velocity, fluid velocity, fluid density and
  /// gravity; WireData collects these as water or air segments.
  /// </summary>
  public class WireSegment : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public WireSegment(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WireSegment obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WireSegment() {
      Dispose();
    }

    /// <summary>
    /// Deletes an owned, uncounted segment through delete_WindAndWaterController_WireSegment after
    /// clearing ownership, so a second call does nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WireSegment(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Owned segment built from seven inputs; fluidDensity is passed by value and the rest as
    /// pointers, and recorded native argument errors are rethrown.
    /// </summary>
    public WireSegment(agxWire.Node node, agx.Vec3 point1, agx.Vec3 point2, agx.Vec3 velocity, agx.Vec3 velocityOfFluid, double fluidDensity, agx.Vec3 gravity) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WireSegment(agxWire.Node.getCPtr(node), agx.Vec3.getCPtr(point1), agx.Vec3.getCPtr(point2), agx.Vec3.getCPtr(velocity), agx.Vec3.getCPtr(velocityOfFluid), fluidDensity, agx.Vec3.getCPtr(gravity)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agxWire.Node node {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_node_set(swigCPtr, agxWire.Node.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_node_get(swigCPtr);
        agxWire.Node ret = (cPtr == IntPtr.Zero) ? null : new agxWire.Node(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Vector properties: setters pass value's native pointer to the field accessor, and getters
    /// return non-owning wrappers tied to this segment's native storage, or null.
    /// </summary>
    public agx.Vec3 point1 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_point1_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_point1_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 point2 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_point2_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_point2_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 velocity {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_velocity_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_velocity_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 velocityOfFluid {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_velocityOfFluid_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_velocityOfFluid_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Plain double field, read and written by value through native accessors, so no ownership
    /// rules apply.
    /// </summary>
    public double fluidDensity {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_fluidDensity_set(swigCPtr, value);
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_fluidDensity_get(swigCPtr);
        return ret;
      } 
    }

    public agx.Vec3 gravity {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_gravity_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WireSegment_gravity_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }
  }

  /// <summary>
  /// Extends WindAndWaterData with a wire radius and separate lists of water and air segments.
  /// </summary>
  public class WireData : WindAndWaterController.WindAndWaterData {
    private HandleRef swigCPtr;

    public WireData(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WireData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.WireData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Owned but uncounted objects throw rather than delete, matching WindAndWaterData; ownership
    /// is cleared first.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Owned native data built from a radius and the two parameter sets' pointers.
    /// </summary>
    public WireData(double radius, AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WireData(radius, AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams)), true) {
    }

    public double getRadius() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_WireData_getRadius(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Appends a segment to the water list; the pending check rethrows recorded native argument
    /// errors, such as one for a null segment.
    /// </summary>
    public void addWaterSegment(WindAndWaterController.WireSegment segment) {
      agxModelSWIGPINVOKE.WindAndWaterController_WireData_addWaterSegment(swigCPtr, WindAndWaterController.WireSegment.getCPtr(segment));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends to the air list, with the same error check.
    /// </summary>
    public void addAirSegment(WindAndWaterController.WireSegment segment) {
      agxModelSWIGPINVOKE.WindAndWaterController_WireData_addAirSegment(swigCPtr, WindAndWaterController.WireSegment.getCPtr(segment));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Non-owning wrapper of the native air-segment vector; getWaterSegments returns the water list
    /// the same way.
    /// </summary>
    public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t getAirSegments() {
      SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t(agxModelSWIGPINVOKE.WindAndWaterController_WireData_getAirSegments(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t getWaterSegments() {
      SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t(agxModelSWIGPINVOKE.WindAndWaterController_WireData_getWaterSegments(swigCPtr), false);
      return ret;
    }
  }

  /// <summary>
  /// Result of calculateDynamicsData, holding world force and torque plus body-frame added mass and
  /// inertia matrices as native fields exposed as properties.
  /// </summary>
  public class DynamicsData : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DynamicsData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.DynamicsData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer routes to Dispose; calculateDynamicsData returns owning instances, so this is what
    /// frees results that are never disposed.
    /// </summary>
    ~DynamicsData() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsData(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates an owned native result with default values.
    /// </summary>
    public DynamicsData() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_DynamicsData(), true) {
    }

    /// <summary>
    /// Getter returns a non-owning Vec3 tied to this object's native storage, or null; setter
    /// passes value's native pointer to the field accessor.
    /// </summary>
    public agx.Vec3 worldForce {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 worldTorque {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldTorque_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldTorque_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Matrix properties follow the same non-owning get and pointer-based set as the vectors above.
    /// </summary>
    public agx.Matrix3x3 bodyFrameAddedMass {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedMass_set(swigCPtr, agx.Matrix3x3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedMass_get(swigCPtr);
        agx.Matrix3x3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Matrix3x3(cPtr, false);
        return ret;
      } 
    }

    public agx.Matrix3x3 bodyFrameAddedInertia {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedInertia_set(swigCPtr, agx.Matrix3x3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedInertia_get(swigCPtr);
        agx.Matrix3x3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Matrix3x3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Passes the body and both Vec3 wrappers' native pointers to native code; recorded errors, for
    /// example for a null argument, are rethrown.
    /// </summary>
    public void getAddedMassAndInertiaDiagonalCoefficients(agx.RigidBody rb, agx.Vec3 addedMassDiagonalCoefficients, agx.Vec3 addedInertiaDiagonalCoefficients) {
      agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_getAddedMassAndInertiaDiagonalCoefficients(swigCPtr, agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(addedMassDiagonalCoefficients), agx.Vec3.getCPtr(addedInertiaDiagonalCoefficients));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Result of calculateWireDynamicsData, holding water and air force vectors plus the segment
  /// count and length for each medium.
  /// </summary>
  public class DynamicsWireData : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DynamicsWireData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.DynamicsWireData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer routes to Dispose so owning results from calculateWireDynamicsData are freed even
    /// without an explicit Dispose.
    /// </summary>
    ~DynamicsWireData() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsWireData(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DynamicsWireData() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_DynamicsWireData(), true) {
    }

    public agx.Vec3 waterForce {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_waterForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_waterForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    public agx.Vec3 airForce {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_airForce_set(swigCPtr, agx.Vec3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_airForce_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Integer and double fields pass by value in both directions, so reading or writing them
    /// involves no ownership.
    /// </summary>
    public int numWaterSegments {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numWaterSegments_set(swigCPtr, value);
      } 
      get {
        int ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numWaterSegments_get(swigCPtr);
        return ret;
      } 
    }

    public int numAirSegments {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numAirSegments_set(swigCPtr, value);
      } 
      get {
        int ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numAirSegments_get(swigCPtr);
        return ret;
      } 
    }

    public double lengthWater {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthWater_set(swigCPtr, value);
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthWater_get(swigCPtr);
        return ret;
      } 
    }

    public double lengthAir {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthAir_set(swigCPtr, value);
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthAir_get(swigCPtr);
        return ret;
      } 
    }
  }

  /// <summary>
  /// Counted object whose phase methods take the controller and whose updateInteraction takes one
  /// ObjectData, all forwarded to native code.
  /// </summary>
  public class Algorithm : agx.Referenced {
    private HandleRef swigCPtr;

    public Algorithm(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterController.Algorithm obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer routes to Dispose so an owned algorithm is released even without an explicit
    /// Dispose.
    /// </summary>
    ~Algorithm() {
      Dispose();
    }

    /// <summary>
    /// Unreferences counted objects and otherwise deletes an owned one through
    /// delete_WindAndWaterController_Algorithm; the flag is cleared first.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_Algorithm(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Each phase method forwards the controller's native pointer; a null controller becomes a zero
    /// pointer through getCPtr.
    /// </summary>
    public virtual void preCollide(WindAndWaterController arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_preCollide(swigCPtr, WindAndWaterController.getCPtr(arg0));
    }

    public virtual void pre(WindAndWaterController arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_pre(swigCPtr, WindAndWaterController.getCPtr(arg0));
    }

    public virtual void post(WindAndWaterController arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_post(swigCPtr, WindAndWaterController.getCPtr(arg0));
    }

    /// <summary>
    /// Forwards the object data's native pointer and rethrows any error the native call recorded,
    /// for example for a null argument.
    /// </summary>
    public virtual void updateInteraction(WindAndWaterController.ObjectData arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(arg0));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates and owns a new native algorithm.
    /// </summary>
    public Algorithm() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_Algorithm(), true) {
    }
  }
}

}
