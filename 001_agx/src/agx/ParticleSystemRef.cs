/*
 * Wraps a native particle-system reference so managed code can create, spawn, destroy and
 * configure particles, and can manage the object's name, context, collision groups, reference
 * count and serialization flags. Each member passes swigCPtr and converted arguments to a
 * telvaVoPINVOKE entry point, then wraps any returned pointer in a managed object. That wrapper
 * gets true when it must delete the native object on disposal, and false when it only borrows it.
 * Other wrapped values go through their static getCPtr, so a null argument reaches the native side
 * as a zero pointer. Only members that check SWIGPendingException after the call rethrow a native
 * error in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class ParticleSystemRef : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the garbage collector keeps the wrapper
  /// reachable while a native call that received it is running; it becomes the zero handle after
  /// Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; the public constructors set it, while results
  /// wrapped with false, such as those of Assign, leave it false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every wrapping goes through here; cMemoryOwn alone decides whether Dispose will later call
  /// delete_ParticleSystemRef for cPtr.
  /// </summary>
  internal ParticleSystemRef(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, which is how callers pass "no
  /// object" to any native entry point.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleSystemRef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owned native object be deleted even if Dispose was never called; it runs on the
  /// garbage collector's finalizer thread.
  /// </summary>
  ~ParticleSystemRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose finds it false and cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ParticleSystemRef(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a borrowed wrapper also
        // stops pointing at native memory after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero; after this the finalizer will not call Dispose
      // again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new native reference through the first constructor entry point and owns it, so
  /// Dispose will delete it.
  /// </summary>
  public ParticleSystemRef() : this(telvaVoPINVOKE.new_ParticleSystemRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Wraps ptr in a new owned native reference; a null ptr arrives as a zero pointer through
  /// ParticleSystem.getCPtr.
  /// </summary>
  public ParticleSystemRef(ParticleSystem ptr) : this(telvaVoPINVOKE.new_ParticleSystemRef__SWIG_1(ParticleSystem.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The native copy is owned by this wrapper; if the copy recorded an exception, it is rethrown
  /// after the wrapper already exists, and that wrapper is then reclaimed only by its finalizer.
  /// </summary>
  public ParticleSystemRef(ParticleSystemRef rp) : this(telvaVoPINVOKE.new_ParticleSystemRef__SWIG_2(ParticleSystemRef.getCPtr(rp)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer handed back by the native assignment is wrapped with ownership false, so disposing
  /// the returned object never deletes anything native.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystemRef rp) {
    ParticleSystemRef ret = new ParticleSystemRef(telvaVoPINVOKE.ParticleSystemRef_Assign__SWIG_0(swigCPtr, ParticleSystemRef.getCPtr(rp)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same borrowed result as the other Assign, but this overload never checks SWIGPendingException.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystem ptr) {
    ParticleSystemRef ret = new ParticleSystemRef(telvaVoPINVOKE.ParticleSystemRef_Assign__SWIG_1(swigCPtr, ParticleSystem.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// The comparison is done natively; rp may be null and is then passed as a zero pointer.
  /// </summary>
  public bool LessThan(ParticleSystemRef rp) {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_LessThan(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer comes back without a zero check, so it never returns null; the wrapper
  /// does not own the object.
  /// </summary>
  public ParticleSystem __ref__() {
    ParticleSystem ret = new ParticleSystem(telvaVoPINVOKE.ParticleSystemRef___ref__(swigCPtr), false);
    return ret;
  }

  public ParticleSystem __deref__() {
    // A zero pointer gives null; anything else is wrapped as borrowed, so disposing it leaves the
    // native object alone.
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef___deref__(swigCPtr);
    ParticleSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-on-zero, borrowed-otherwise rule as __deref__.
  /// </summary>
  public ParticleSystem get() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_get(swigCPtr);
    ParticleSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false, so managed code does not delete it on Dispose; a
  /// zero pointer gives null.
  /// </summary>
  public ParticleSystem release() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_release(swigCPtr);
    ParticleSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  public void forceClear() {
    telvaVoPINVOKE.ParticleSystemRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Both handles go to one native call; a null rp is passed as a zero pointer, and any recorded
  /// exception is rethrown.
  /// </summary>
  public void swap(ParticleSystemRef rp) {
    telvaVoPINVOKE.ParticleSystemRef_swap(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native boolean result is returned unchanged; a null task is passed as a zero pointer.
  /// </summary>
  public bool setUpdateTask(Task task) {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_setUpdateTask(swigCPtr, Task.getCPtr(task));
    return ret;
  }

  public Task getUpdateTask() {
    // Null when no task pointer comes back; otherwise a borrowed Task wrapper.
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_getUpdateTask(swigCPtr);
    Task ret = (cPtr == global::System.IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned ParticlePtr is owned, so disposing it deletes the native ParticlePtr object it
  /// wraps.
  /// </summary>
  public ParticlePtr createParticle() {
    ParticlePtr ret = new ParticlePtr(telvaVoPINVOKE.ParticleSystemRef_createParticle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// numParticles is unsigned, so a negative count cannot be expressed; the returned EntityRange
  /// wrapper is owned.
  /// </summary>
  public EntityRange createParticles(uint numParticles) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystemRef_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  /// <summary>
  /// A native error recorded during destruction is rethrown here as a managed exception.
  /// </summary>
  public void destroyParticle(ParticlePtr particle) {
    telvaVoPINVOKE.ParticleSystemRef_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three destroyParticles overloads are told apart only by argument type, and each calls its
  /// own native entry point and checks for a pending exception.
  /// </summary>
  public void destroyParticles(ParticlePtrVector particles) {
    telvaVoPINVOKE.ParticleSystemRef_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t particles) {
    telvaVoPINVOKE.ParticleSystemRef_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t.getCPtr(particles));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(EntityRange particles) {
    telvaVoPINVOKE.ParticleSystemRef_destroyParticles__SWIG_2(swigCPtr, EntityRange.getCPtr(particles));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ParticlePtrArray wrapper is owned and deletes its native array on Dispose.
  /// </summary>
  public ParticlePtrArray getParticles() {
    ParticlePtrArray ret = new ParticlePtrArray(telvaVoPINVOKE.ParticleSystemRef_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points, so whatever they use in place of the
  /// omitted jitterFactor or velocity is decided natively, not here.
  /// </summary>
  public EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing, double jitterFactor, Vec3 velocity) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_0(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing), jitterFactor, Vec3.getCPtr(velocity)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing, double jitterFactor) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_1(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing), jitterFactor), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_2(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike spawnParticlesInBound, nothing is returned, so the caller gets no range of the
  /// particles created.
  /// </summary>
  public void spawParticlesInGeometry(agxCollide.Geometry geometry, Vec3 spacing) {
    telvaVoPINVOKE.ParticleSystemRef_spawParticlesInGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned EntityRange built from the native result for the given positions, and
  /// rethrows any recorded native error.
  /// </summary>
  public EntityRange spawnParticles(SWIGTYPE_p_agx__VectorPODT_agx__Vec3_t positions) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystemRef_spawnParticles(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agx__Vec3_t.getCPtr(positions)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned count read straight from the native side.
  /// </summary>
  public uint getNumParticles() {
    uint ret = telvaVoPINVOKE.ParticleSystemRef_getNumParticles(swigCPtr);
    return ret;
  }

  public double getParticleRadius() {
    double ret = telvaVoPINVOKE.ParticleSystemRef_getParticleRadius(swigCPtr);
    return ret;
  }

  public double getParticleMass() {
    double ret = telvaVoPINVOKE.ParticleSystemRef_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two-argument form passes updateParticleMass explicitly; the one-argument overload below
  /// leaves that choice to its own native entry point.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    telvaVoPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  public void setParticleRadius(double radius) {
    telvaVoPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  public void setParticleMass(double mass) {
    telvaVoPINVOKE.ParticleSystemRef_setParticleMass(swigCPtr, mass);
  }

  /// <summary>
  /// Like setParticleRadius, the flag is explicit here and left to the native entry point in the
  /// overload without it.
  /// </summary>
  public void setMaterial(Material material, bool updateParticleMass) {
    telvaVoPINVOKE.ParticleSystemRef_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateParticleMass);
  }

  public void setMaterial(Material material) {
    telvaVoPINVOKE.ParticleSystemRef_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
  }

  /// <summary>
  /// Borrowed Material wrapper, or null when the native side returns a zero pointer.
  /// </summary>
  public Material getMaterial() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_getMaterial__SWIG_0(swigCPtr);
    Material ret = (cPtr == global::System.IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public void evaluateParticleMass() {
    telvaVoPINVOKE.ParticleSystemRef_evaluateParticleMass(swigCPtr);
  }

  public double calculateAverageNumberOfNeighbors() {
    double ret = telvaVoPINVOKE.ParticleSystemRef_calculateAverageNumberOfNeighbors(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Vec3 is wrapped as owned, so it is a native value this wrapper deletes on Dispose.
  /// </summary>
  public Vec3 sumForceMagnitudes(RigidBody body) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSystemRef_sumForceMagnitudes(swigCPtr, RigidBody.getCPtr(body)), true);
    return ret;
  }

  /// <summary>
  /// Toggles collisions with one geometry; getEnableCollisions reads the same setting back per
  /// geometry.
  /// </summary>
  public void setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
    telvaVoPINVOKE.ParticleSystemRef_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Borrowed handle to a native hash table keyed by geometry; disposing it does not delete the
  /// table.
  /// </summary>
  public SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t getDisabledCollisions() {
    SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t ret = new SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t(telvaVoPINVOKE.ParticleSystemRef_getDisabledCollisions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The numeric overloads pass id directly and skip the pending-exception check; the name
  /// overloads convert to UTF-8 bytes and check it.
  /// </summary>
  public void addCollisionGroup(uint id) {
    telvaVoPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void addCollisionGroup(string name) {
    telvaVoPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    telvaVoPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes, and any native error recorded during removal is rethrown.
  /// </summary>
  public void removeCollisionGroup(string name) {
    telvaVoPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getDisabledCollisions, this result is wrapped as owned.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticleSystemRef_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so the returned Bound3 never deletes native memory on Dispose.
  /// </summary>
  public Bound3 getParticleBound() {
    Bound3 ret = new Bound3(telvaVoPINVOKE.ParticleSystemRef_getParticleBound(swigCPtr), false);
    return ret;
  }

  public void _setGravityTask(Task task) {
    telvaVoPINVOKE.ParticleSystemRef__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  public void setSpace(agxCollide.Space space) {
    telvaVoPINVOKE.ParticleSystemRef_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
  }

  public void clearContactData() {
    telvaVoPINVOKE.ParticleSystemRef_clearContactData(swigCPtr);
  }

  /// <summary>
  /// The path is sent as UTF-8 bytes; a zero result gives null, and a pending exception is rethrown
  /// only after the wrapper has been built.
  /// </summary>
  public Component load(string path) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_load(swigCPtr, telvaVo.StringToUtf8Bytes(path));
    Component ret = (cPtr == global::System.IntPtr.Zero) ? null : new Component(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter passes the value's handle, or zero for null; the getter returns null on a zero
  /// pointer and otherwise a borrowed wrapper.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      telvaVoPINVOKE.ParticleSystemRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same set and get rule as addObjectEvent, with its own native entry points.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      telvaVoPINVOKE.ParticleSystemRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// assignContext is passed explicitly here; the one-argument overload leaves that choice to its
  /// native entry point.
  /// </summary>
  public void addObject(agxObject arg0, bool assignContext) {
    telvaVoPINVOKE.ParticleSystemRef_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0), assignContext);
  }

  public void addObject(agxObject arg0) {
    telvaVoPINVOKE.ParticleSystemRef_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(arg0));
  }

  public void removeObject(agxObject arg0) {
    telvaVoPINVOKE.ParticleSystemRef_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0));
  }

  /// <summary>
  /// Name and index are passed together; only the string overloads of removeObject check for a
  /// pending exception.
  /// </summary>
  public void removeObject(string name, uint index) {
    telvaVoPINVOKE.ParticleSystemRef_removeObject__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name), index);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    telvaVoPINVOKE.ParticleSystemRef_removeObject__SWIG_2(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    telvaVoPINVOKE.ParticleSystemRef_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// Null when the native lookup returns a zero pointer; otherwise a borrowed agxObject.
  /// </summary>
  public agxObject getObject(string name) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_getObject__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = telvaVoPINVOKE.ParticleSystemRef_getNumObjects(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is borrowed, so disposing it does not delete the native collection.
  /// </summary>
  public ObjectRefVector getObjects() {
    ObjectRefVector ret = new ObjectRefVector(telvaVoPINVOKE.ParticleSystemRef_getObjects(swigCPtr), false);
    return ret;
  }

  public void rebind() {
    telvaVoPINVOKE.ParticleSystemRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    telvaVoPINVOKE.ParticleSystemRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    telvaVoPINVOKE.ParticleSystemRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// bindPath goes out and the result comes back through the UTF-8 conversion helpers, and any
  /// native error is rethrown.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = telvaVo.Utf8BytesToString(telvaVoPINVOKE.ParticleSystemRef_generateName(swigCPtr, telvaVo.StringToUtf8Bytes(bindPath)));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    // The native name comes back as UTF-8 bytes and is converted to a managed string.
    string ret = telvaVo.Utf8BytesToString(telvaVoPINVOKE.ParticleSystemRef_getName(swigCPtr));
    return ret;
  }

  public void setName(string name) {
    telvaVoPINVOKE.ParticleSystemRef_setName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = telvaVo.Utf8BytesToString(telvaVoPINVOKE.ParticleSystemRef_getImplementationName(swigCPtr));
    return ret;
  }

  public string fullName() {
    string ret = telvaVo.Utf8BytesToString(telvaVoPINVOKE.ParticleSystemRef_fullName(swigCPtr));
    return ret;
  }

  public string fullPath() {
    string ret = telvaVo.Utf8BytesToString(telvaVoPINVOKE.ParticleSystemRef_fullPath__SWIG_0(swigCPtr));
    return ret;
  }

  /// <summary>
  /// The root overload passes root's handle, so a null root reaches the native side as a zero
  /// pointer.
  /// </summary>
  public string fullPath(agxObject root) {
    string ret = telvaVo.Utf8BytesToString(telvaVoPINVOKE.ParticleSystemRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root)));
    return ret;
  }

  public uint getId() {
    uint ret = telvaVoPINVOKE.ParticleSystemRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both context getters return null on a zero pointer and a borrowed agxObject otherwise.
  /// </summary>
  public agxObject getContext() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public agxObject getRootContext() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ParticleSystemRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_isUnique(swigCPtr);
    return ret;
  }

  public void setContext(agxObject context) {
    telvaVoPINVOKE.ParticleSystemRef_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  public void setId(uint id) {
    telvaVoPINVOKE.ParticleSystemRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// These reference-count calls act on the native count directly; swigCMemOwn and Dispose know
  /// nothing of any change they make.
  /// </summary>
  public int getReferenceCount() {
    int ret = telvaVoPINVOKE.ParticleSystemRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void unreference_nodelete() {
    telvaVoPINVOKE.ParticleSystemRef_unreference_nodelete(swigCPtr);
  }

  public void setReferenceCount(int count) {
    telvaVoPINVOKE.ParticleSystemRef_setReferenceCount(swigCPtr, count);
  }

  public void setFinished() {
    telvaVoPINVOKE.ParticleSystemRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Uuid wrapper is owned, so it deletes its native value on Dispose.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(telvaVoPINVOKE.ParticleSystemRef_getUuid(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Any native error recorded while setting the Uuid is rethrown here.
  /// </summary>
  public void setUuid(Uuid uuid) {
    telvaVoPINVOKE.ParticleSystemRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = telvaVoPINVOKE.ParticleSystemRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Serialization and Uuid-generation flags are plain native set and get pairs with no managed
  /// state.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    telvaVoPINVOKE.ParticleSystemRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    telvaVoPINVOKE.ParticleSystemRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = telvaVoPINVOKE.ParticleSystemRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
