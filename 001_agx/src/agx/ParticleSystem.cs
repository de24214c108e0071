/*
 * Wraps a native particle system component. It creates, spawns and destroys particles and sets
 * their shared radius, mass and material. It also manages collision filtering by geometry and by
 * collision group, and reports counts, bounds and neighbor statistics. Calls go through
 * telvaVoPINVOKE with swigCPtr, and the base Component receives the upcast pointer. Many calls
 * that take a wrapped argument or a string check for a pending native error and rethrow it in
 * managed code. Returned wrappers are either owning (true) or non-owning (false), such as the
 * material, update task, bound and disabled-collision table.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class ParticleSystem : Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// GranularBodySystem calls this with its own upcast pointer, so the derived layer and this layer
  /// each keep a separate handle.
  /// </summary>
  internal ParticleSystem(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ParticleSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParticleSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleSystem() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes the native system. Zeroing swigCPtr makes repeated calls and
  /// the finalizer skip the delete for this layer before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ParticleSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The model name is passed as UTF-8 bytes. A native error raised during construction is thrown
  /// only after the chained constructor has already wrapped the object as owning.
  /// </summary>
  public ParticleSystem(string model) : this(telvaVoPINVOKE.new_ParticleSystem__SWIG_0(telvaVo.StringToUtf8Bytes(model)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleSystem() : this(telvaVoPINVOKE.new_ParticleSystem__SWIG_1(), true) {
  }

  public virtual bool setUpdateTask(Task task) {
    // The boolean comes straight from the native side; a null task is passed as a zero handle.
    bool ret = telvaVoPINVOKE.ParticleSystem_setUpdateTask(swigCPtr, Task.getCPtr(task));
    return ret;
  }

  public Task getUpdateTask() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleSystem_getUpdateTask(swigCPtr);
    // A zero pointer means there is no update task and yields null; otherwise the Task is
    // non-owning.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  public ParticlePtr createParticle() {
    // Returns an owning ParticlePtr. GranularBodySystem hides this method with a version typed for
    // granular bodies.
    ParticlePtr ret = new ParticlePtr(telvaVoPINVOKE.ParticleSystem_createParticle(swigCPtr), true);
    return ret;
  }

  public EntityRange createParticles(uint numParticles) {
    // numParticles is unsigned, so a negative count cannot be passed; the returned EntityRange is
    // owning.
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystem_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  public void destroyParticle(ParticlePtr particle) {
    telvaVoPINVOKE.ParticleSystem_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads take particles as a managed pointer vector, a raw native vector, or an
  /// EntityRange such as one returned by createParticles or the spawn methods.
  /// </summary>
  public void destroyParticles(ParticlePtrVector particles) {
    telvaVoPINVOKE.ParticleSystem_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t particles) {
    telvaVoPINVOKE.ParticleSystem_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t.getCPtr(particles));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(EntityRange particles) {
    telvaVoPINVOKE.ParticleSystem_destroyParticles__SWIG_2(swigCPtr, EntityRange.getCPtr(particles));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePtrArray getParticles() {
    ParticlePtrArray ret = new ParticlePtrArray(telvaVoPINVOKE.ParticleSystem_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The overloads with fewer arguments call separate native entry points; jitterFactor and
  /// velocity are forwarded unchanged without checks here.
  /// </summary>
  public EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing, double jitterFactor, Vec3 velocity) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_0(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing), jitterFactor, Vec3.getCPtr(velocity)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing, double jitterFactor) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_1(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing), jitterFactor), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_2(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other spawn methods it returns nothing, so the new particles are not handed back as
  /// a range.
  /// </summary>
  public void spawParticlesInGeometry(agxCollide.Geometry geometry, Vec3 spacing) {
    telvaVoPINVOKE.ParticleSystem_spawParticlesInGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public EntityRange spawnParticles(SWIGTYPE_p_agx__VectorPODT_agx__Vec3_t positions) {
    EntityRange ret = new EntityRange(telvaVoPINVOKE.ParticleSystem_spawnParticles(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agx__Vec3_t.getCPtr(positions)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back as an unsigned 32-bit value.
  /// </summary>
  public uint getNumParticles() {
    uint ret = telvaVoPINVOKE.ParticleSystem_getNumParticles(swigCPtr);
    return ret;
  }

  public double getParticleRadius() {
    double ret = telvaVoPINVOKE.ParticleSystem_getParticleRadius(swigCPtr);
    return ret;
  }

  public double getParticleMass() {
    double ret = telvaVoPINVOKE.ParticleSystem_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// updateParticleMass is forwarded as given; the one-argument overload calls a separate entry
  /// point without it, and setMaterial follows the same pattern.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    telvaVoPINVOKE.ParticleSystem_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  public void setParticleRadius(double radius) {
    telvaVoPINVOKE.ParticleSystem_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  public void setParticleMass(double mass) {
    telvaVoPINVOKE.ParticleSystem_setParticleMass(swigCPtr, mass);
  }

  public void setMaterial(Material material, bool updateParticleMass) {
    telvaVoPINVOKE.ParticleSystem_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateParticleMass);
  }

  public void setMaterial(Material material) {
    telvaVoPINVOKE.ParticleSystem_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
  }

  public Material getMaterial() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleSystem_getMaterial__SWIG_0(swigCPtr);
    // A zero pointer yields null; a non-null Material is wrapped as non-owning.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public void evaluateParticleMass() {
    telvaVoPINVOKE.ParticleSystem_evaluateParticleMass(swigCPtr);
  }

  public double calculateAverageNumberOfNeighbors() {
    double ret = telvaVoPINVOKE.ParticleSystem_calculateAverageNumberOfNeighbors(swigCPtr);
    return ret;
  }

  public Vec3 sumForceMagnitudes(RigidBody body) {
    // The body is passed by its handle, and the resulting Vec3 is wrapped as owning.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSystem_sumForceMagnitudes(swigCPtr, RigidBody.getCPtr(body)), true);
    return ret;
  }

  public void setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
    // No pending-exception check follows this call or getEnableCollisions, unlike the spawn and
    // destroy methods.
    telvaVoPINVOKE.ParticleSystem_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = telvaVoPINVOKE.ParticleSystem_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t getDisabledCollisions() {
    // The disabled-collision table is wrapped with ownership false.
    SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t ret = new SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t(telvaVoPINVOKE.ParticleSystem_getDisabledCollisions(swigCPtr), false);
    return ret;
  }

  public void addCollisionGroup(uint id) {
    telvaVoPINVOKE.ParticleSystem_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// The string overloads encode the group name as UTF-8 and check for a pending native error; the
  /// uint overloads do neither.
  /// </summary>
  public void addCollisionGroup(string name) {
    telvaVoPINVOKE.ParticleSystem_addCollisionGroup__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    telvaVoPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void removeCollisionGroup(string name) {
    telvaVoPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // Unlike the disabled-collision table, this group set wrapper is owning.
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticleSystem_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  public Bound3 getParticleBound() {
    // The bound is wrapped with ownership false.
    Bound3 ret = new Bound3(telvaVoPINVOKE.ParticleSystem_getParticleBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The Task handle is passed to a dedicated native entry point, with no return value and no error
  /// check.
  /// </summary>
  public void _setGravityTask(Task task) {
    telvaVoPINVOKE.ParticleSystem__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  public void setSpace(agxCollide.Space space) {
    telvaVoPINVOKE.ParticleSystem_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
  }

  public void clearContactData() {
    telvaVoPINVOKE.ParticleSystem_clearContactData(swigCPtr);
  }

}

}
