/*
 * Exposes a native simulation object to .NET. Each member forwards to agxSDKSWIGPINVOKE, passing
 * the pointer held in swigCPtr first and then any argument wrappers converted to handles by their
 * getCPtr methods. Native pointers that come back are wrapped in new managed objects on every
 * call. Most are wrapped with the ownership flag false and become null for a zero pointer; a few
 * are wrapped with the flag true and no zero check. The members that take a string, a Uuid, a Vec3
 * or a vector check agxSDKSWIGPINVOKE.SWIGPendingException after the native call and rethrow any
 * error recorded there.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/// <summary>
/// Derives from agx.Component. The base is built over the upcast pointer, while this class keeps
/// its own pointer for Simulation calls; the constructor sets both.
/// </summary>
public class Simulation : agx.Component {
  /// <summary>
  /// Pointer used for every native call. HandleRef keeps this wrapper reachable by the garbage
  /// collector while a call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later releases the native object. The base receives the
  /// pointer after Simulation_SWIGUpcast converts it to the base type, which need not equal cPtr.
  /// That is why each level keeps the pointer that matches its own native type.
  /// </summary>
  public Simulation(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.Simulation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef over IntPtr.Zero. Passing a null Simulation therefore
  /// reaches native code as a zero pointer instead of throwing here; createDefaultProxy passes its
  /// argument this way.
  /// </summary>
  public static HandleRef getCPtr(Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Bit flags for cleanup, combined with | and cast to uint. LISTENERS is 1|2|4 = 7, the three
  /// listener flags together. CLEANUP_ALL is 7+512+1024+2048+4096+8192+16384 = 32263, so it sets
  /// every named flag. The bits from 8 to 256 have no name here.
  /// </summary>
  public enum CleanupSelectionMask {
    STEP_LISTENERS = 1,
    CONTACT_LISTENERS = 2,
    GUI_LISTENERS = 4,
    LISTENERS = 7,
    SYSTEM = 512,
    SPACE = 1024,
    MATERIALS = 2048,
    ASSEMBLIES = 4096,
    PARTICLE_SYSTEMS = 8192,
    CONTACT_DATA = 16384,
    CLEANUP_ALL = 32263
  };

  /// <summary>
  /// Bit flags for the selection argument of the three-argument read, passed as uint. READ_ALL is
  /// 1|2|4|8 = 15. READ_DEFAULT is 1|4|8 = 13, which is READ_ALL without READ_TIMESTAMP. READ_NONE
  /// sets no bits.
  /// </summary>
  public enum ReadSelectionMask {
    READ_NONE = 0,
    READ_TIMESTEP = 1,
    READ_TIMESTAMP = 2,
    READ_GRAVITY = 4,
    READ_SOLVER = 8,
    READ_ALL = (READ_SOLVER | (READ_GRAVITY | (READ_TIMESTAMP | READ_TIMESTEP))),
    READ_DEFAULT = (READ_TIMESTEP | (READ_GRAVITY | READ_SOLVER))
  };


  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot release the same object at once. A
  /// wrapper created with cMemoryOwn false, or one holding IntPtr.Zero, skips the native release
  /// and only suppresses finalization and calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is cleared before the release. A second Dispose then finds it false
        // and calls nothing native.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed, so Dispose still goes on to
          // SuppressFinalize and base.Dispose.
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // When the class is not reference counted, an owning wrapper gets a MethodAccessException
        // instead of a release. The flag is cleared first, and the throw leaves Dispose before the
        // last two steps run.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Suppressing finalization after the release keeps a finalizer from repeating it.
      // base.Dispose then runs the base class's disposal.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality compares native pointers, not wrapper identity. Two separate Simulation objects built
  /// over the same IntPtr compare equal.
  /// </summary>
  public static bool operator==(Simulation a, Simulation b) {
    // Covers the same instance and the case where both are null.
    if (object.ReferenceEquals(a, b)) {
      return true;
    }
    // The casts to object stop these null tests from calling this operator again and recursing.
    if ((object)a == null || (object)b == null) {
      return false;
    }
    return a.swigCPtr.Handle.Equals(b.swigCPtr.Handle);
  }

  /// <summary>
  /// Defined as the negation of ==, so the two operators cannot disagree.
  /// </summary>
  public static bool operator!=(Simulation a, Simulation b) {
    return !(a == b);
  }

  /// <summary>
  /// Pass-through to a native event field. set stores the handle of value. get wraps the stored
  /// pointer in a new non-owning wrapper on each read, or returns null when it is zero. The five
  /// event properties below follow the same shape.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t addRigidBodyEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addRigidBodyEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addRigidBodyEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same shape as addRigidBodyEvent, but reached through its own pair of native entry points.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t removeRigidBodyEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeRigidBodyEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeRigidBodyEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Event for constraints. The getter builds a new wrapper each time, so two reads give two
  /// managed objects over one pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t addConstraintEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addConstraintEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addConstraintEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same shape as addConstraintEvent, through its own native entry points.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t removeConstraintEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeConstraintEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeConstraintEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Event for materials. The getter returns null when the native field holds a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t addMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same shape as addMaterialEvent, through its own native entry points.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t removeMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Event for contact materials. set passes only the handle of value; the wrapper itself is not
  /// kept here.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t addContactMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addContactMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addContactMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same shape as addContactMaterialEvent, through its own native entry points.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t removeContactMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeContactMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeContactMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Static, so the simulation is passed explicitly; a null simulation reaches native code as a
  /// zero pointer through getCPtr. The result is wrapped with ownership true and no zero check, so
  /// the caller's wrapper is responsible for the native value it receives.
  /// </summary>
  public static SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t createDefaultProxy(Simulation simulation) {
    SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t(agxSDKSWIGPINVOKE.Simulation_createDefaultProxy(Simulation.getCPtr(simulation)), true);
    return ret;
  }

  /// <summary>
  /// Creates a new native simulation and owns it, so Dispose on this wrapper takes the release
  /// path.
  /// </summary>
  public Simulation() : this(agxSDKSWIGPINVOKE.new_Simulation(), true) {
  }

  /// <summary>
  /// Each add and remove overload has its own numbered native entry. C# overload resolution picks
  /// it at compile time from the argument's static type, and the bool result is returned unchanged.
  /// </summary>
  public bool add(agx.Material material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
    return ret;
  }

  public bool add(agx.ContactMaterial material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(material));
    return ret;
  }

  /// <summary>
  /// Removes a contact material through Simulation_remove__SWIG_0. The Material overload further
  /// down uses a different native entry.
  /// </summary>
  public bool remove(agx.ContactMaterial material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_0(swigCPtr, agx.ContactMaterial.getCPtr(material));
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call. A zero pointer yields null; anything
  /// else becomes a non-owning wrapper. The pending-exception check runs after the wrapper is
  /// built, so if an error was recorded, the wrapper is dropped and the error is thrown instead.
  /// </summary>
  public agx.Material getMaterial(string materialName) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMaterial__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(materialName));
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call. No pending-exception check follows this call.
  /// </summary>
  public MaterialManager getMaterialManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMaterialManager__SWIG_0(swigCPtr);
    MaterialManager ret = (cPtr == IntPtr.Zero) ? null : new MaterialManager(cPtr, false);
    return ret;
  }

  public bool remove(agx.Material material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_1(swigCPtr, agx.Material.getCPtr(material));
    return ret;
  }

  /// <summary>
  /// Adds a geometry on its own. Adding a body with its geometries goes through the RigidBody
  /// overload instead.
  /// </summary>
  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Sets addGeometries explicitly. The one-argument overload below calls a separate native entry,
  /// so its value for this flag is decided in native code, not here.
  /// </summary>
  public bool add(agx.RigidBody body, bool addGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), addGeometries);
    return ret;
  }

  public bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// Sets removeGeometries explicitly. The one-argument remove below uses its own native entry, so
  /// its behaviour for geometries is chosen natively.
  /// </summary>
  public bool remove(agx.RigidBody body, bool removeGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), removeGeometries);
    return ret;
  }

  public bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// A merged body has its own native entry, separate from the RigidBody overloads.
  /// </summary>
  public bool add(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_5(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    return ret;
  }

  public bool remove(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_5(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    return ret;
  }

  /// <summary>
  /// Adds a constraint. Lookups by name or Uuid go through getConstraint.
  /// </summary>
  public bool add(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_6(swigCPtr, agx.Constraint.getCPtr(constraint));
    return ret;
  }

  public bool remove(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_6(swigCPtr, agx.Constraint.getCPtr(constraint));
    return ret;
  }

  /// <summary>
  /// Interaction has its own entry, even though the Constraint overload above also exists; the
  /// static type of the argument decides which one runs.
  /// </summary>
  public bool add(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_7(swigCPtr, agx.Interaction.getCPtr(interaction));
    return ret;
  }

  public bool remove(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_7(swigCPtr, agx.Interaction.getCPtr(interaction));
    return ret;
  }

  /// <summary>
  /// Sets addAllEntries explicitly. The single-argument overload uses a separate native entry and
  /// so its own native default.
  /// </summary>
  public bool add(Assembly assembly, bool addAllEntries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_8(swigCPtr, Assembly.getCPtr(assembly), addAllEntries);
    return ret;
  }

  public bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_9(swigCPtr, Assembly.getCPtr(assembly));
    return ret;
  }

  /// <summary>
  /// Same pairing as add: the explicit flag and the one-argument form reach different native
  /// entries.
  /// </summary>
  public bool remove(Assembly assembly, bool removeAllEntries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_8(swigCPtr, Assembly.getCPtr(assembly), removeAllEntries);
    return ret;
  }

  public bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_9(swigCPtr, Assembly.getCPtr(assembly));
    return ret;
  }

  /// <summary>
  /// Takes any agx.Component. An argument whose static type is exactly agx.Component comes here
  /// even if its runtime type has its own overload above.
  /// </summary>
  public bool add(agx.Component subComponent) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_10(swigCPtr, agx.Component.getCPtr(subComponent));
    return ret;
  }

  public bool remove(agx.Component subComponent) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_10(swigCPtr, agx.Component.getCPtr(subComponent));
    return ret;
  }

  /// <summary>
  /// Returns the native answer unchanged.
  /// </summary>
  public bool contains(agx.Component arg0) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_contains(swigCPtr, agx.Component.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// An Action has its own add entry, separate from the Operation overload below.
  /// </summary>
  public bool add(agxControl.Action action) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_11(swigCPtr, agxControl.Action.getCPtr(action));
    return ret;
  }

  public bool remove(agxControl.Action action) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_11(swigCPtr, agxControl.Action.getCPtr(action));
    return ret;
  }

  /// <summary>
  /// The operation is an opaque wrapper; only its handle is passed.
  /// </summary>
  public bool add(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_12(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    return ret;
  }

  public bool remove(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_12(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    return ret;
  }

  /// <summary>
  /// Adds a particle system. getParticleSystems below returns the native collection of them.
  /// </summary>
  public bool add(agx.ParticleSystem particleSystem) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_13(swigCPtr, agx.ParticleSystem.getCPtr(particleSystem));
    return ret;
  }

  public bool remove(agx.ParticleSystem particleSystem) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_13(swigCPtr, agx.ParticleSystem.getCPtr(particleSystem));
    return ret;
  }

  /// <summary>
  /// The rigid body emitter is an opaque wrapper type and uses entry SWIG_14. ParticleEmitter uses
  /// SWIG_15.
  /// </summary>
  public bool add(SWIGTYPE_p_agx__RigidBodyEmitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_14(swigCPtr, SWIGTYPE_p_agx__RigidBodyEmitter.getCPtr(emitter));
    return ret;
  }

  public bool remove(SWIGTYPE_p_agx__RigidBodyEmitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_14(swigCPtr, SWIGTYPE_p_agx__RigidBodyEmitter.getCPtr(emitter));
    return ret;
  }

  /// <summary>
  /// Adds a particle emitter. getParticleEmitters and getParticleEmitter give access to the
  /// emitters afterwards.
  /// </summary>
  public bool add(agx.ParticleEmitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_15(swigCPtr, agx.ParticleEmitter.getCPtr(emitter));
    return ret;
  }

  public bool remove(agx.ParticleEmitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_15(swigCPtr, agx.ParticleEmitter.getCPtr(emitter));
    return ret;
  }

  /// <summary>
  /// Sensor add and remove share the number SWIG_16 on their separate native entries.
  /// </summary>
  public bool add(agx.ParticleContactSensor sensor) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_16(swigCPtr, agx.ParticleContactSensor.getCPtr(sensor));
    return ret;
  }

  public bool remove(agx.ParticleContactSensor sensor) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_16(swigCPtr, agx.ParticleContactSensor.getCPtr(sensor));
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true and without a zero check. Each call yields a separate wrapper that
  /// is responsible for the native value it receives.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ParticleEmitter_t_t getParticleEmitters() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ParticleEmitter_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ParticleEmitter_t_t(agxSDKSWIGPINVOKE.Simulation_getParticleEmitters(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Unlike getParticleEmitters, this wraps with ownership false and without a zero check, so the
  /// returned vector is not released by its wrapper.
  /// </summary>
  public agx.ParticleSystemRefVector getParticleSystems() {
    agx.ParticleSystemRefVector ret = new agx.ParticleSystemRefVector(agxSDKSWIGPINVOKE.Simulation_getParticleSystems__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The Vec3 is passed by handle, and a native error recorded during the call is rethrown before
  /// the bool result is returned.
  /// </summary>
  public bool setUniformGravity(agx.Vec3 g) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_setUniformGravity(swigCPtr, agx.Vec3.getCPtr(g));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so the returned Vec3 wrapper is responsible for releasing the
  /// native vector it holds.
  /// </summary>
  public agx.Vec3 getUniformGravity() {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.Simulation_getUniformGravity(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the field by handle. No pending-exception check follows.
  /// </summary>
  public void setGravityField(agx.GravityField gravityField) {
    agxSDKSWIGPINVOKE.Simulation_setGravityField(swigCPtr, agx.GravityField.getCPtr(gravityField));
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public agx.GravityField getGravityField() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getGravityField__SWIG_0(swigCPtr);
    agx.GravityField ret = (cPtr == IntPtr.Zero) ? null : new agx.GravityField(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the thread by handle and returns nothing.
  /// </summary>
  public void setMainWorkThread(agx.Thread thread) {
    agxSDKSWIGPINVOKE.Simulation_setMainWorkThread(swigCPtr, agx.Thread.getCPtr(thread));
  }

  /// <summary>
  /// Lookups by name and by Uuid use different native entries, SWIG_0 and SWIG_2. Both return null
  /// for a zero pointer and rethrow a recorded native error.
  /// </summary>
  public agx.RigidBody getRigidBody(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Uuid is passed by handle, not converted to bytes like a name.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRigidBody__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Uuid lookup is SWIG_0 here, the reverse of getRigidBody's numbering; the name lookup below
  /// is SWIG_2.
  /// </summary>
  public agx.Constraint getConstraint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup for an assembly. The result is a non-owning Assembly wrapper, or null.
  /// </summary>
  public Assembly getAssembly(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid lookup for an assembly, with the same null and exception handling.
  /// </summary>
  public Assembly getAssembly(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getAssembly__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The emitter is looked up only by Uuid here.
  /// </summary>
  public agx.ParticleEmitter getParticleEmitter(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getParticleEmitter__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result as agx.SurfaceVelocityConveyorBelt directly; the managed side does no type
  /// check.
  /// </summary>
  public agx.SurfaceVelocityConveyorBelt getSurfaceVelocityConveyorBelt(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSurfaceVelocityConveyorBelt__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.SurfaceVelocityConveyorBelt ret = (cPtr == IntPtr.Zero) ? null : new agx.SurfaceVelocityConveyorBelt(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookup by name, with the name sent as UTF-8 bytes.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is called name but holds a Uuid and is passed as a Uuid handle.
  /// </summary>
  public agxCollide.Geometry getGeometry(agx.Uuid name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getGeometry__SWIG_2(swigCPtr, agx.Uuid.getCPtr(name));
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Listener lookup by name. The result is a non-owning EventListener wrapper, or null.
  /// </summary>
  public EventListener getEventListener(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEventListener__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Listener lookup by Uuid; the Uuid parameter is also called name.
  /// </summary>
  public EventListener getEventListener(agx.Uuid name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEventListener__SWIG_2(swigCPtr, agx.Uuid.getCPtr(name));
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards t and returns the double that native code reports. No pending-exception check
  /// follows.
  /// </summary>
  public double stepTo(double t) {
    double ret = agxSDKSWIGPINVOKE.Simulation_stepTo(swigCPtr, t);
    return ret;
  }

  public double getTimeStep() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getTimeStep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is forwarded as given; no range check is made on the managed side.
  /// </summary>
  public void setTimeStep(double timeStep) {
    agxSDKSWIGPINVOKE.Simulation_setTimeStep(swigCPtr, timeStep);
  }

  public agx.Journal getJournal() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getJournal__SWIG_0(swigCPtr);
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning opaque wrapper, or null.
  /// </summary>
  public SWIGTYPE_p_agx__RemoteSolver getRemoteSolver() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRemoteSolver__SWIG_0(swigCPtr);
    SWIGTYPE_p_agx__RemoteSolver ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__RemoteSolver(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged.
  /// </summary>
  public bool breakStepTo() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_breakStepTo(swigCPtr);
    return ret;
  }

  public double getTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getTimeStamp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the time stamp directly. setActionManagerTimeStamp further down is a separate native
  /// call.
  /// </summary>
  public void setTimeStamp(double t) {
    agxSDKSWIGPINVOKE.Simulation_setTimeStamp(swigCPtr, t);
  }

  /// <summary>
  /// Takes no arguments and returns nothing; the native call does all the work.
  /// </summary>
  public void stepForward() {
    agxSDKSWIGPINVOKE.Simulation_stepForward(swigCPtr);
  }

  /// <summary>
  /// The getters for space, dynamics system and plot system each return a new non-owning wrapper,
  /// or null. The matching setters below pass only the handle of their argument.
  /// </summary>
  public agxCollide.Space getSpace() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSpace__SWIG_0(swigCPtr);
    agxCollide.Space ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Space(cPtr, false);
    return ret;
  }

  public agx.DynamicsSystem getDynamicsSystem() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getDynamicsSystem__SWIG_0(swigCPtr);
    agx.DynamicsSystem ret = (cPtr == IntPtr.Zero) ? null : new agx.DynamicsSystem(cPtr, false);
    return ret;
  }

  public agxPlot.System getPlotSystem() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPlotSystem__SWIG_0(swigCPtr);
    agxPlot.System ret = (cPtr == IntPtr.Zero) ? null : new agxPlot.System(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the space by handle; the wrapper is not kept on the managed side.
  /// </summary>
  public void setSpace(agxCollide.Space space) {
    agxSDKSWIGPINVOKE.Simulation_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
  }

  public void setDynamicsSystem(agx.DynamicsSystem system) {
    agxSDKSWIGPINVOKE.Simulation_setDynamicsSystem(swigCPtr, agx.DynamicsSystem.getCPtr(system));
  }

  public void setPlotSystem(agxPlot.System plotSystem) {
    agxSDKSWIGPINVOKE.Simulation_setPlotSystem(swigCPtr, agxPlot.System.getCPtr(plotSystem));
  }

  /// <summary>
  /// removeEventListener and remove(EventListener) call different native entries.
  /// </summary>
  public bool removeEventListener(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_removeEventListener(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// The priority is forwarded as an int. The one-argument form calls its own entry, so its
  /// priority is chosen natively.
  /// </summary>
  public bool addEventListener(EventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_addEventListener__SWIG_0(swigCPtr, EventListener.getCPtr(listener), priority);
    return ret;
  }

  public bool addEventListener(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_addEventListener__SWIG_1(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// Parallel to addEventListener but through the numbered add entries SWIG_17 and SWIG_18.
  /// </summary>
  public bool add(EventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_17(swigCPtr, EventListener.getCPtr(listener), priority);
    return ret;
  }

  public bool add(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_18(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  public bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_17(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// Returns a non-owning data series wrapper, or null.
  /// </summary>
  public agxPlot.DataSeries getTimeDataSeries() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getTimeDataSeries__SWIG_0(swigCPtr);
    agxPlot.DataSeries ret = (cPtr == IntPtr.Zero) ? null : new agxPlot.DataSeries(cPtr, false);
    return ret;
  }

  /// <summary>
  /// selection takes CleanupSelectionMask bits cast to uint. For example,
  /// (uint)(CleanupSelectionMask.STEP_LISTENERS | CleanupSelectionMask.SPACE) is 1 + 1024 = 1025.
  /// </summary>
  public void cleanup(uint selection, bool fast) {
    agxSDKSWIGPINVOKE.Simulation_cleanup__SWIG_0(swigCPtr, selection, fast);
  }

  /// <summary>
  /// Omits fast. The native entry SWIG_1 supplies its value.
  /// </summary>
  public void cleanup(uint selection) {
    agxSDKSWIGPINVOKE.Simulation_cleanup__SWIG_1(swigCPtr, selection);
  }

  /// <summary>
  /// Omits both arguments. The selection and flag used are decided by native entry SWIG_2.
  /// </summary>
  public void cleanup() {
    agxSDKSWIGPINVOKE.Simulation_cleanup__SWIG_2(swigCPtr);
  }

  public void setActionManagerTimeStamp(double time) {
    agxSDKSWIGPINVOKE.Simulation_setActionManagerTimeStamp(swigCPtr, time);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public agxControl.ActionManager getActionManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getActionManager(swigCPtr);
    agxControl.ActionManager ret = (cPtr == IntPtr.Zero) ? null : new agxControl.ActionManager(cPtr, false);
    return ret;
  }

  public void clearContactData() {
    agxSDKSWIGPINVOKE.Simulation_clearContactData(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning solver wrapper on each call.
  /// </summary>
  public agx.Solver getSolver() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSolver__SWIG_0(swigCPtr);
    agx.Solver ret = (cPtr == IntPtr.Zero) ? null : new agx.Solver(cPtr, false);
    return ret;
  }

  public void setPreIntegratePositions(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setPreIntegratePositions(swigCPtr, flag);
  }

  public bool getPreIntegratePositions() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getPreIntegratePositions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes any agx.Serializable under the parameter name arg0, through add entry SWIG_19.
  /// </summary>
  public bool add(agx.Serializable arg0) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_19(swigCPtr, agx.Serializable.getCPtr(arg0));
    return ret;
  }

  public bool remove(agx.Serializable arg0) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_18(swigCPtr, agx.Serializable.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// The path is sent as UTF-8 bytes, and a recorded native error is rethrown.
  /// </summary>
  public void setStatisticsPath(string path) {
    agxSDKSWIGPINVOKE.Simulation_setStatisticsPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStatisticsInterval(double interval) {
    agxSDKSWIGPINVOKE.Simulation_setStatisticsInterval(swigCPtr, interval);
  }

  /// <summary>
  /// The enable flag and its getter below are separate native calls; no state is cached in the
  /// wrapper.
  /// </summary>
  public void setEnableStatistics(bool enable) {
    agxSDKSWIGPINVOKE.Simulation_setEnableStatistics(swigCPtr, enable);
  }

  public bool getEnableStatistics() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getEnableStatistics(swigCPtr);
    return ret;
  }

  public void setEnableStatisticsRendering(bool enable) {
    agxSDKSWIGPINVOKE.Simulation_setEnableStatisticsRendering(swigCPtr, enable);
  }

  public bool getEnableStatisticsRendering() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getEnableStatisticsRendering(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The frequency is forwarded as a double and read back through getProfilingFrequency.
  /// </summary>
  public void setProfilingFrequency(double frequency) {
    agxSDKSWIGPINVOKE.Simulation_setProfilingFrequency(swigCPtr, frequency);
  }

  public double getProfilingFrequency() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getProfilingFrequency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns void and passes the caller's vector by handle. Any listeners come back through that
  /// vector, so the caller must create it first.
  /// </summary>
  public void getEventListeners(EventListenerPtrVector eventListeners) {
    agxSDKSWIGPINVOKE.Simulation_getEventListeners(swigCPtr, EventListenerPtrVector.getCPtr(eventListeners));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The filename is sent as UTF-8 bytes, and the native uint result is returned after the
  /// exception check.
  /// </summary>
  public uint write(string filename) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_write(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// selection takes ReadSelectionMask bits as uint. For example,
  /// (uint)ReadSelectionMask.READ_DEFAULT is 13: time step, gravity and solver, but not the time
  /// stamp.
  /// </summary>
  public uint read(string filename, Assembly parent, uint selection) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_read__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), Assembly.getCPtr(parent), selection);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without selection, native entry SWIG_1 decides which settings are read.
  /// </summary>
  public uint read(string filename, Assembly parent) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_read__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), Assembly.getCPtr(parent));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without parent or selection, both are left to native entry SWIG_2.
  /// </summary>
  public uint read(string filename) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_read__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The restore listener is an opaque wrapper passed by handle. The native bool is returned
  /// unchanged.
  /// </summary>
  public bool addRestoreListener(SWIGTYPE_p_agxStream__RestoreListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_addRestoreListener(swigCPtr, SWIGTYPE_p_agxStream__RestoreListener.getCPtr(listener));
    return ret;
  }

  public bool removeRestoreListener(SWIGTYPE_p_agxStream__RestoreListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_removeRestoreListener(swigCPtr, SWIGTYPE_p_agxStream__RestoreListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// port is a 16-bit signed short, so values above 32767 cannot be written here as positive
  /// literals. The shorter overloads leave port and compression to their own native entries.
  /// </summary>
  public void setEnableRemoteDebugging(bool flag, short port, bool useCompression) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_0(swigCPtr, flag, port, useCompression);
  }

  public void setEnableRemoteDebugging(bool flag, short port) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_1(swigCPtr, flag, port);
  }

  public void setEnableRemoteDebugging(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_2(swigCPtr, flag);
  }

  public bool getEnableRemoteDebugging() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getEnableRemoteDebugging(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwarded as a double and read back through getRemoteDebuggingTimeStep.
  /// </summary>
  public void setRemoteDebuggingTimeStep(double timeStep) {
    agxSDKSWIGPINVOKE.Simulation_setRemoteDebuggingTimeStep(swigCPtr, timeStep);
  }

  public double getRemoteDebuggingTimeStep() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getRemoteDebuggingTimeStep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// binResolution is a byte, limiting the value to 0 through 255 on the managed side.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    agxSDKSWIGPINVOKE.Simulation_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  public byte getContactReductionBinResolution() {
    byte ret = agxSDKSWIGPINVOKE.Simulation_getContactReductionBinResolution(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning opaque wrapper, or null.
  /// </summary>
  public SWIGTYPE_p_agxSDK__MergeSplitHandler getMergeSplitHandler() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMergeSplitHandler(swigCPtr);
    SWIGTYPE_p_agxSDK__MergeSplitHandler ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__MergeSplitHandler(cPtr, false);
    return ret;
  }

  public agxRender.RenderManager getRenderManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRenderManager__SWIG_0(swigCPtr);
    agxRender.RenderManager ret = (cPtr == IntPtr.Zero) ? null : new agxRender.RenderManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The update and render calls here take no arguments and return nothing; each one simply reaches
  /// its native entry.
  /// </summary>
  public void updateRenderManager() {
    agxSDKSWIGPINVOKE.Simulation_updateRenderManager(swigCPtr);
  }

  public void updateStatisticsRenderData() {
    agxSDKSWIGPINVOKE.Simulation_updateStatisticsRenderData(swigCPtr);
  }

  public void garbageCollect() {
    agxSDKSWIGPINVOKE.Simulation_garbageCollect(swigCPtr);
  }

  /// <summary>
  /// threshold is a uint, so negative values cannot be passed.
  /// </summary>
  public void setContactReductionThreshold(uint threshold) {
    agxSDKSWIGPINVOKE.Simulation_setContactReductionThreshold(swigCPtr, threshold);
  }

  public uint getContactReductionThreshold() {
    uint ret = agxSDKSWIGPINVOKE.Simulation_getContactReductionThreshold(swigCPtr);
    return ret;
  }

  public void sendSimulation() {
    agxSDKSWIGPINVOKE.Simulation_sendSimulation(swigCPtr);
  }

  public void updateActionManager() {
    agxSDKSWIGPINVOKE.Simulation_updateActionManager(swigCPtr);
  }

  /// <summary>
  /// The method name is kept as spelled so that it matches its native entry.
  /// </summary>
  public void handleStabiltyReport(SWIGTYPE_p_agx__StabilityReport stabilityReport) {
    agxSDKSWIGPINVOKE.Simulation_handleStabiltyReport(swigCPtr, SWIGTYPE_p_agx__StabilityReport.getCPtr(stabilityReport));
  }

  /// <summary>
  /// Returns a non-owning task wrapper, or null.
  /// </summary>
  public agx.Task getUpdateTask() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getUpdateTask(swigCPtr);
    agx.Task ret = (cPtr == IntPtr.Zero) ? null : new agx.Task(cPtr, false);
    return ret;
  }

  public void renderComponents() {
    agxSDKSWIGPINVOKE.Simulation_renderComponents(swigCPtr);
  }

  public void createRenderTask() {
    agxSDKSWIGPINVOKE.Simulation_createRenderTask(swigCPtr);
  }

  /// <summary>
  /// Counterpart of getRemoteSolver; only the handle is passed.
  /// </summary>
  public void setRemoteSolver(SWIGTYPE_p_agx__RemoteSolver remoteSolver) {
    agxSDKSWIGPINVOKE.Simulation_setRemoteSolver(swigCPtr, SWIGTYPE_p_agx__RemoteSolver.getCPtr(remoteSolver));
  }

  public void setEnableSimulationStatisticsListener(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setEnableSimulationStatisticsListener(swigCPtr, flag);
  }

  /// <summary>
  /// Returns a non-owning listener wrapper, or null. setEnableSimulationStatisticsListener is the
  /// separate call that switches it.
  /// </summary>
  public SimulationStatisticsListener getSimulationStatisticsListener() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSimulationStatisticsListener__SWIG_0(swigCPtr);
    SimulationStatisticsListener ret = (cPtr == IntPtr.Zero) ? null : new SimulationStatisticsListener(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sets clear explicitly. The one-argument overload leaves it to native entry SWIG_1. Both
  /// rethrow a recorded native error.
  /// </summary>
  public void loadSolveModels(string path, bool clear) {
    agxSDKSWIGPINVOKE.Simulation_loadSolveModels__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path), clear);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadSolveModels(string path) {
    agxSDKSWIGPINVOKE.Simulation_loadSolveModels__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseComplexImpactStage() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getUseComplexImpactStage(swigCPtr);
    return ret;
  }

  public void setUseComplexImpactStage(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setUseComplexImpactStage(swigCPtr, flag);
  }

  /// <summary>
  /// Wraps the result as agx.Constraint1DOF directly; the managed side does no type check.
  /// getConstraint2DOF does the same for its type.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint1DOF(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint2DOF(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count as a uint straight from native code.
  /// </summary>
  public uint getNumMergedBodies() {
    uint ret = agxSDKSWIGPINVOKE.Simulation_getNumMergedBodies(swigCPtr);
    return ret;
  }

  /// <summary>
  /// i is forwarded unchecked, and a zero pointer gives null.
  /// </summary>
  public agx.MergedBody getMergedBody(uint i) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMergedBody(swigCPtr, i);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    return ret;
  }

  public void resetTaskTimers() {
    agxSDKSWIGPINVOKE.Simulation_resetTaskTimers(swigCPtr);
  }

  /// <summary>
  /// With a path, the string is sent as UTF-8 bytes and errors are rethrown. The overload without a
  /// path has no exception check.
  /// </summary>
  public void dumpTaskTimers(string filePath) {
    agxSDKSWIGPINVOKE.Simulation_dumpTaskTimers__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filePath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void dumpTaskTimers() {
    agxSDKSWIGPINVOKE.Simulation_dumpTaskTimers__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Same pairing as dumpTaskTimers: only the overload that takes a path checks for a pending
  /// exception.
  /// </summary>
  public void dumpMemoryUsage(string filePath) {
    agxSDKSWIGPINVOKE.Simulation_dumpMemoryUsage__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filePath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void dumpMemoryUsage() {
    agxSDKSWIGPINVOKE.Simulation_dumpMemoryUsage__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the result as a plain non-owning agx.Component wrapper, or null.
  /// </summary>
  public agx.Component getHeader() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getHeader(swigCPtr);
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    return ret;
  }

}

}
