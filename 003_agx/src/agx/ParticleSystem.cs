/*
 * Wraps a native particle system. It covers particle creation, spawning and destruction;
 * system-wide radius, mass and material; per-particle state by id; collision filtering; named
 * custom buffers; and contact statistics. Every member forwards to an agxSWIGPINVOKE entry point
 * with the handle in swigCPtr. Returned native objects are wrapped with an ownership flag: true
 * when the wrapper must release the object, false when the native side keeps it. Calls whose
 * native side can raise an error check SWIGPendingException afterwards and rethrow it in C#, so
 * the failure surfaces at the call that caused it.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Main ParticleSystem class that contains the Particle effect Base class and colection of particles etc.
/// </summary>
public class ParticleSystem : agx.Component {
  /// <summary>
  /// Native pointer typed for this class. GranularBodySystem keeps its own separate copy, and every
  /// call in this class passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  public ParticleSystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a ParticleSystem to native calls. A null argument becomes a HandleRef
  /// holding IntPtr.Zero, so native code receives a null pointer instead of C# throwing.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystem obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs under lock(this) so concurrent Dispose calls cannot both release the native object.
  /// Clearing swigCMemOwn before releasing makes disposal one-shot: the first call on an owned,
  /// reference-counted object unreferences it. A second call finds the flag false and only
  /// suppresses finalization and disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
              unreference();
          }catch(System.AccessViolationException) {};
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // The flag is cleared before the throw, so a repeated Dispose does not throw again. The
        // throw leaves the method before SuppressFinalize and base.Dispose run.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The model string is passed as UTF-8 bytes. An error reported by the native constructor is
  /// rethrown here, after the chained constructor has already wrapped the returned pointer.
  /// </summary>
  public ParticleSystem(string model) : this(agxSWIGPINVOKE.new_ParticleSystem__SWIG_0(agxSWIG.StringToUtf8Bytes(model)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleSystem() : this(agxSWIGPINVOKE.new_ParticleSystem__SWIG_1(), true) {
  }

  /// <summary>
  /// Returns the native result unchanged. A null task reaches native code as a zero handle.
  /// </summary>
  public virtual bool setUpdateTask(agx.Task task) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_setUpdateTask(swigCPtr, agx.Task.getCPtr(task));
    return ret;
  }

  public agx.Task getUpdateTask() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_getUpdateTask(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper borrows the task, so disposing it does not
    // free the native task.
    agx.Task ret = (cPtr == IntPtr.Zero) ? null : new agx.Task(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned ParticlePtr is owned by the wrapper. GranularBodySystem hides this method with a
  /// version that returns GranularBodyPtr.
  /// </summary>
  public agx.ParticlePtr createParticle() {
    agx.ParticlePtr ret = new agx.ParticlePtr(agxSWIGPINVOKE.ParticleSystem_createParticle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Creates numParticles particles in one native call and returns them as an owned EntityRange.
  /// That range type is also what the EntityRange overload of destroyParticles accepts.
  /// </summary>
  public agxData.EntityRange createParticles(uint numParticles) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  /// <summary>
  /// Looks up a particle by its uint id and returns an owned ParticlePtr.
  /// </summary>
  public agx.ParticlePtr getParticle(uint particleId) {
    agx.ParticlePtr ret = new agx.ParticlePtr(agxSWIGPINVOKE.ParticleSystem_getParticle(swigCPtr, particleId), true);
    return ret;
  }

  public void destroyParticle(agx.ParticlePtr particle) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticle(swigCPtr, agx.ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three destroyParticles overloads take a ParticlePtrVector, a native vector of entity
  /// pointers, or an EntityRange. Each one checks for a pending native exception, as
  /// destroyParticle does.
  /// </summary>
  public void destroyParticles(agx.ParticlePtrVector particles) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_0(swigCPtr, agx.ParticlePtrVector.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t particles) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(agxData.EntityRange particles) {
    agxSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_2(swigCPtr, agxData.EntityRange.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array wrapper is owned. GranularBodySystem hides this method with a GranularBodyPtrArray
  /// version.
  /// </summary>
  public agx.ParticlePtrArray getParticles() {
    agx.ParticlePtrArray ret = new agx.ParticlePtrArray(agxSWIGPINVOKE.ParticleSystem_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the positions vector by handle to native spawning and returns the resulting particles
  /// as an owned EntityRange.
  /// </summary>
  public agxData.EntityRange spawnParticles(agx.Vec3Vector positions) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_spawnParticles(swigCPtr, agx.Vec3Vector.getCPtr(positions)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// jitterFactor is forwarded as given. The overload without it calls a separate native entry
  /// point and leaves that value to the native side.
  /// </summary>
  public agxData.EntityRange spawnParticlesInBound(agx.Bound3 bound, agx.Vec3 spacing, double jitterFactor) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_0(swigCPtr, agx.Bound3.getCPtr(bound), agx.Vec3.getCPtr(spacing), jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxData.EntityRange spawnParticlesInBound(agx.Bound3 bound, agx.Vec3 spacing) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_1(swigCPtr, agx.Bound3.getCPtr(bound), agx.Vec3.getCPtr(spacing)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry counterpart of spawnParticlesInBound, with the same pair of overloads with and
  /// without jitterFactor.
  /// </summary>
  public agxData.EntityRange spawParticlesInGeometry(agxCollide.Geometry geometry, agx.Vec3 spacing, double jitterFactor) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_spawParticlesInGeometry__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(spacing), jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxData.EntityRange spawParticlesInGeometry(agxCollide.Geometry geometry, agx.Vec3 spacing) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystem_spawParticlesInGeometry__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(spacing)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// colors is an opaque native vector of 32-bit-float Vec4 values, passed by handle rather than
  /// converted.
  /// </summary>
  public void colorParticlesWithLevelsInBound(agx.Bound3 bound, SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t colors) {
    agxSWIGPINVOKE.ParticleSystem_colorParticlesWithLevelsInBound(swigCPtr, agx.Bound3.getCPtr(bound), SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t.getCPtr(colors));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no particle system instance is needed. result is passed by handle, so whatever
  /// native code puts into it is visible to the caller. An owned handle to an unsigned-integer Vec3
  /// is returned. The shorter overloads drop jitterFactor, then boundarySpacing, each through its
  /// own native entry point.
  /// </summary>
  public static SWIGTYPE_p_agx__Vec3TT_unsigned_int_t calculateFilledBoundPacking(agx.Vec3Vector result, agx.Bound3 bound, agx.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_0(agx.Vec3Vector.getCPtr(result), agx.Bound3.getCPtr(bound), agx.Vec3.getCPtr(spacing), boundarySpacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_agx__Vec3TT_unsigned_int_t calculateFilledBoundPacking(agx.Vec3Vector result, agx.Bound3 bound, agx.Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_1(agx.Vec3Vector.getCPtr(result), agx.Bound3.getCPtr(bound), agx.Vec3.getCPtr(spacing), boundarySpacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_agx__Vec3TT_unsigned_int_t calculateFilledBoundPacking(agx.Vec3Vector result, agx.Bound3 bound, agx.Vec3 spacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(agxSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_2(agx.Vec3Vector.getCPtr(result), agx.Bound3.getCPtr(bound), agx.Vec3.getCPtr(spacing)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry form of calculateFilledBoundPacking. It returns nothing, so result is its only
  /// output.
  /// </summary>
  public static void calculateFilledGeometryPacking(agx.Vec3Vector result, agxCollide.Geometry geometry, agx.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_0(agx.Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(spacing), boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void calculateFilledGeometryPacking(agx.Vec3Vector result, agxCollide.Geometry geometry, agx.Vec3 spacing, double boundarySpacing) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_1(agx.Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(spacing), boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void calculateFilledGeometryPacking(agx.Vec3Vector result, agxCollide.Geometry geometry, agx.Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_2(agx.Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(spacing));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other spawn methods this returns nothing, so the created particles are not handed
  /// back as a range. The parameter is spelled jitterfactor in lowercase, which matters for named
  /// arguments.
  /// </summary>
  public void spawnParticlesInBoundFromDistributionTable(agx.Bound3 bound, agx.ParticleDistributionTable sourceTable, agx.Vec3 spacing, double jitterfactor) {
    agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundFromDistributionTable__SWIG_0(swigCPtr, agx.Bound3.getCPtr(bound), agx.ParticleDistributionTable.getCPtr(sourceTable), agx.Vec3.getCPtr(spacing), jitterfactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void spawnParticlesInBoundFromDistributionTable(agx.Bound3 bound, agx.ParticleDistributionTable sourceTable, agx.Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundFromDistributionTable__SWIG_1(swigCPtr, agx.Bound3.getCPtr(bound), agx.ParticleDistributionTable.getCPtr(sourceTable), agx.Vec3.getCPtr(spacing));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumParticles() {
    uint ret = agxSWIGPINVOKE.ParticleSystem_getNumParticles(swigCPtr);
    return ret;
  }

  public double getParticleRadius() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getParticleRadius(swigCPtr);
    return ret;
  }

  public double getParticleMass() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// updateParticleMass is forwarded as given. The one-argument overload uses a separate native
  /// entry point and leaves that choice to native code.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    agxSWIGPINVOKE.ParticleSystem_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  public void setParticleRadius(double radius) {
    agxSWIGPINVOKE.ParticleSystem_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  public void setParticleMass(double mass) {
    agxSWIGPINVOKE.ParticleSystem_setParticleMass(swigCPtr, mass);
  }

  /// <summary>
  /// Same overload pattern as setParticleRadius, with updateParticleMass forwarded and a separate
  /// entry point when it is omitted.
  /// </summary>
  public void setMaterial(agx.Material material, bool updateParticleMass) {
    agxSWIGPINVOKE.ParticleSystem_setMaterial__SWIG_0(swigCPtr, agx.Material.getCPtr(material), updateParticleMass);
  }

  public void setMaterial(agx.Material material) {
    agxSWIGPINVOKE.ParticleSystem_setMaterial__SWIG_1(swigCPtr, agx.Material.getCPtr(material));
  }

  public agx.Material getMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystem_getMaterial__SWIG_0(swigCPtr);
    // The material is borrowed: it is wrapped with ownership false, and the method returns null
    // when native code returns a zero pointer.
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    return ret;
  }

  public void evaluateParticleMass() {
    agxSWIGPINVOKE.ParticleSystem_evaluateParticleMass(swigCPtr);
  }

  /// <summary>
  /// Computed in native code on every call; the wrapper caches nothing.
  /// </summary>
  public double calculateAverageNumberOfNeighbors() {
    double ret = agxSWIGPINVOKE.ParticleSystem_calculateAverageNumberOfNeighbors(swigCPtr);
    return ret;
  }

  public agx.Vec3 sumForceMagnitudes(agx.RigidBody body) {
    // body reaches native code as a handle, with null becoming a zero handle. The result is an
    // owned Vec3.
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.ParticleSystem_sumForceMagnitudes(swigCPtr, agx.RigidBody.getCPtr(body)), true);
    return ret;
  }

  public double getTotalParticleParticleContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getTotalParticleParticleContactForces(swigCPtr);
    return ret;
  }

  public double getTotalParticleGeometryContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystem_getTotalParticleGeometryContactForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Collision enabling is set and queried per geometry. A null geometry is passed as a zero
  /// handle.
  /// </summary>
  public void setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
    agxSWIGPINVOKE.ParticleSystem_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.ParticleSystem_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t getDisabledCollisions() {
    // The native hash table is borrowed with ownership false, so disposing this handle leaves the
    // table in place.
    SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t ret = new SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t(agxSWIGPINVOKE.ParticleSystem_getDisabledCollisions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Groups can be given by id or by name. Only the name overloads check for a pending native
  /// exception.
  /// </summary>
  public void addCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void addCollisionGroup(string name) {
    agxSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void removeCollisionGroup(string name) {
    agxSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // The returned handle is created with ownership true, so the wrapper is responsible for it.
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleSystem_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  public agx.Bound3 getParticleBound() {
    // Ownership false: the bound is borrowed from the native system, unlike the owned Vec3 results
    // elsewhere in this class.
    agx.Bound3 ret = new agx.Bound3(agxSWIGPINVOKE.ParticleSystem_getParticleBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Custom buffers come in three element types: Real (double), Real32 (float) and Vec3. Each type
  /// has add, set and get methods. Set and get take a uint id plus the buffer name, and the name is
  /// converted to UTF-8 on every call. Every one of these methods checks for a pending native
  /// exception.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferReal(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferReal32(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferReal32(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferVec3(string buffername) {
    agxSWIGPINVOKE.ParticleSystem_addCustomBufferVec3(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueVec3(uint id, string buffername, agx.Vec3 val) {
    agxSWIGPINVOKE.ParticleSystem_setCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), agx.Vec3.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.ParticleSystem_getCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__ParticlePairContactPtr createParticlePairContact(agx.ParticlePtr p1, agx.ParticlePtr p2) {
    // Both particles are passed by handle, and the returned contact handle is owned by the
    // wrapper.
    SWIGTYPE_p_agx__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_agx__Physics__ParticlePairContactPtr(agxSWIGPINVOKE.ParticleSystem_createParticlePairContact(swigCPtr, agx.ParticlePtr.getCPtr(p1), agx.ParticlePtr.getCPtr(p2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The per-particle id methods are virtual. GranularBodySystem overrides setSingleParticleRadius,
  /// so virtual dispatch picks its native entry point for granular systems.
  /// </summary>
  public virtual void destroySingleParticle(uint particleId) {
    agxSWIGPINVOKE.ParticleSystem_destroySingleParticle(swigCPtr, particleId);
  }

  public virtual void setSingleParticleRadius(uint particleId, double radius) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleRadius(swigCPtr, particleId, radius);
  }

  public virtual double getSingleParticleRadius(uint particleId) {
    double ret = agxSWIGPINVOKE.ParticleSystem_getSingleParticleRadius(swigCPtr, particleId);
    return ret;
  }

  public virtual void setSingleParticleColor(uint particleId, agx.Vec4f color) {
    // Only the per-particle setters that take a vector value check for a pending native exception.
    // The getters, the radius setter and destroySingleParticle do not.
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleColor(swigCPtr, particleId, agx.Vec4f.getCPtr(color));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual agx.Vec4f getSingleParticleColor(uint particleId) {
    agx.Vec4f ret = new agx.Vec4f(agxSWIGPINVOKE.ParticleSystem_getSingleParticleColor(swigCPtr, particleId), true);
    return ret;
  }

  public virtual void setSingleParticleVelocity(uint particleId, agx.Vec3 velocity) {
    agxSWIGPINVOKE.ParticleSystem_setSingleParticleVelocity(swigCPtr, particleId, agx.Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual agx.Vec3 getSingleParticleVelocity(uint particleId) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.ParticleSystem_getSingleParticleVelocity(swigCPtr, particleId), true);
    return ret;
  }

  public virtual agx.Vec3 getSingleParticlePosition(uint particleId) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.ParticleSystem_getSingleParticlePosition(swigCPtr, particleId), true);
    return ret;
  }

/**
  * INTERNAL API AND AGX USE ONLY.
*/
  public void _setGravityTask(agx.Task task) {
    // Its doc comment marks it for internal use. It forwards the task handle without a
    // pending-exception check.
    agxSWIGPINVOKE.ParticleSystem__setGravityTask(swigCPtr, agx.Task.getCPtr(task));
  }

  public void setSpace(agxCollide.Space space) {
    // A null space reaches native code as a zero handle.
    agxSWIGPINVOKE.ParticleSystem_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
  }

  public void clearContactData() {
    agxSWIGPINVOKE.ParticleSystem_clearContactData(swigCPtr);
  }

}

}
