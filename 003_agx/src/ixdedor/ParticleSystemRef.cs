namespace ixdedor {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy over a native reference-counted handle. swigCPtr is the native address and
/// swigCMemOwn says whether this wrapper must release it. Wrappers built with cMemoryOwn false only
/// borrow the native object and never release it.
/// </summary>
public class ParticleSystemRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to the base so that only this class, through swigCMemOwn, decides whether the
  /// native object is released.
  /// </summary>
  public ParticleSystemRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper's lifetime to the pointer, so the GC cannot finalize the wrapper
    // while a native call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so every native entry point can receive a null argument
  /// without a managed NullReferenceException. The native side then decides what a zero pointer
  /// means.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystemRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization after its first
  /// run.
  /// </summary>
  ~ParticleSystemRef() {
    Dispose();
  }

  /// <summary>
  /// Releases the native object at most once. swigCMemOwn is cleared before the release call, so a
  /// second Dispose, or the finalizer running after an explicit Dispose, finds it false and does
  /// nothing. Wrappers that never owned their pointer skip the release entirely but still run the
  /// base Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // Referenced classes are released by dropping one native reference rather than deleting the
      // object, so other holders of the same native object keep it alive.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            ;
          }
        }
      }
      else {
        // Non-referenced classes own the native object outright, so it is deleted directly.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticleSystemRef(swigCPtr);
        }
      }
      // Suppresses finalization only after ownership has been given up, so the finalizer cannot
      // repeat the release.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a new native handle that points at nothing; isValid can be
  /// used to check for that state.
  /// </summary>
  public ParticleSystemRef() : this(ixdedorSWIGPINVOKE.new_ParticleSystemRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owning handle to an existing ParticleSystem. Releasing this handle drops its own
  /// reference, not the ParticleSystem wrapper passed in.
  /// </summary>
  public ParticleSystemRef(ParticleSystem ptr) : this(ixdedorSWIGPINVOKE.new_ParticleSystemRef__SWIG_1(ParticleSystem.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy constructor: the new handle shares the same native object and owns its own native handle.
  /// Native errors are rethrown only after the wrapper exists, and the pending-exception check that
  /// follows surfaces them as managed exceptions.
  /// </summary>
  public ParticleSystemRef(ParticleSystemRef rp) : this(ixdedorSWIGPINVOKE.new_ParticleSystemRef__SWIG_2(ParticleSystemRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points this handle at the object held by rp. The returned wrapper does not own its pointer, so
  /// disposing it leaves this handle untouched.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystemRef rp) {
    ParticleSystemRef ret = new ParticleSystemRef(ixdedorSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_0(swigCPtr, ParticleSystemRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the handle overload, taking a raw ParticleSystem; the result is likewise a non-owning
  /// view.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystem ptr) {
    ParticleSystemRef ret = new ParticleSystemRef(ixdedorSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_1(swigCPtr, ParticleSystem.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Ordering comparison of two handles, usable as a key for sorted containers.
  /// </summary>
  public bool LessThan(ParticleSystemRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_LessThan(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning ParticleSystem wrapper. It stays usable only while this handle keeps the
  /// native object alive.
  /// </summary>
  public ParticleSystem __ref__() {
    ParticleSystem ret = new ParticleSystem(ixdedorSWIGPINVOKE.ParticleSystemRef___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null rather than a wrapper around address zero, so callers must
  /// null-check the result.
  /// </summary>
  public ParticleSystem __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef___deref__(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null mapping as __deref__. The returned wrapper borrows the object and must not outlive
  /// this handle's reference.
  /// </summary>
  public ParticleSystem get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_get(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// True when the handle points at nothing; it is the inverse of isValid.
  /// </summary>
  public bool Not() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Detaches the native object from this handle. The result is a non-owning wrapper and yields
  /// null when the handle was already empty.
  /// </summary>
  public ParticleSystem release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_release(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges the held objects of two handles without changing which wrapper owns which native
  /// handle.
  /// </summary>
  public void swap(ParticleSystemRef rp) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_swap(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned bool is the native side's success flag, not an exception; callers must check it.
  /// </summary>
  public bool setUpdateTask(Task task) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_setUpdateTask(swigCPtr, Task.getCPtr(task));
    return ret;
  }

  /// <summary>
  /// Returns null when no update task is set. The wrapper is borrowed from the system.
  /// </summary>
  public Task getUpdateTask() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getUpdateTask(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned ParticlePtr owns its own native handle copy, so disposing it does not destroy the
  /// particle; destroyParticle does that.
  /// </summary>
  public ParticlePtr createParticle() {
    ParticlePtr ret = new ParticlePtr(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned range is an owning wrapper; its contents describe the particles just created.
  /// </summary>
  public ixdedorData.EntityRange createParticles(uint numParticles) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  /// <summary>
  /// Returns an owning ParticlePtr wrapper for the given id. The result is not null-mapped, so an
  /// unknown id still yields a wrapper whose validity depends on the native side.
  /// </summary>
  public ParticlePtr getParticle(uint particleId) {
    ParticlePtr ret = new ParticlePtr(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticle(swigCPtr, particleId), true);
    return ret;
  }

  /// <summary>
  /// Particle removal is split into overloads by container type; each rethrows native errors as
  /// managed exceptions.
  /// </summary>
  public void destroyParticle(ParticlePtr particle) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(ParticlePtrVector particles) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t particles) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(ixdedorData.EntityRange particles) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_2(swigCPtr, ixdedorData.EntityRange.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePtrArray getParticles() {
    ParticlePtrArray ret = new ParticlePtrArray(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// One particle is created per entry in positions. The returned range is owning.
  /// </summary>
  public ixdedorData.EntityRange spawnParticles(Vec3Vector positions) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticles(swigCPtr, Vec3Vector.getCPtr(positions)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// jitterFactor perturbs the regular grid set by spacing. The overload without it takes the
  /// native default.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_0(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing), jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorData.EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_1(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as spawnParticlesInBound, but the fill region is a collision geometry rather than
  /// a box.
  /// </summary>
  public ixdedorData.EntityRange spawParticlesInGeometry(ixdedorCollide.Geometry geometry, Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawParticlesInGeometry__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing), jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorData.EntityRange spawParticlesInGeometry(ixdedorCollide.Geometry geometry, Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawParticlesInGeometry__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// colors is passed through as an opaque native vector; its layout is defined natively.
  /// </summary>
  public void colorParticlesWithLevelsInBound(Bound3 bound, SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec4TT_ixdedor__Real32_t_t colors) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_colorParticlesWithLevelsInBound(swigCPtr, Bound3.getCPtr(bound), SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec4TT_ixdedor__Real32_t_t.getCPtr(colors));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills result with packed positions without spawning particles. The returned owning value
  /// carries the grid counts per axis. The shorter overloads take native defaults for the omitted
  /// spacing and jitter values.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t(ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), Vec3.getCPtr(spacing), boundarySpacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t(ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), Vec3.getCPtr(spacing), boundarySpacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_int_t(ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), Vec3.getCPtr(spacing)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry counterpart of calculateFilledBoundPacking; only result is filled and no count is
  /// returned.
  /// </summary>
  public void calculateFilledGeometryPacking(Vec3Vector result, ixdedorCollide.Geometry geometry, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing), boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, ixdedorCollide.Geometry geometry, Vec3 spacing, double boundarySpacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing), boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, ixdedorCollide.Geometry geometry, Vec3 spacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Spawns into the bound using the distribution table as the source of particle properties. The
  /// overload without jitterfactor uses the native default.
  /// </summary>
  public void spawnParticlesInBoundFromDistributionTable(Bound3 bound, ParticleDistributionTable sourceTable, Vec3 spacing, double jitterfactor) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_0(swigCPtr, Bound3.getCPtr(bound), ParticleDistributionTable.getCPtr(sourceTable), Vec3.getCPtr(spacing), jitterfactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void spawnParticlesInBoundFromDistributionTable(Bound3 bound, ParticleDistributionTable sourceTable, Vec3 spacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_1(swigCPtr, Bound3.getCPtr(bound), ParticleDistributionTable.getCPtr(sourceTable), Vec3.getCPtr(spacing));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumParticles() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getNumParticles(swigCPtr);
    return ret;
  }

  public double getParticleRadius() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleRadius(swigCPtr);
    return ret;
  }

  public double getParticleMass() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// When updateParticleMass is true, mass is recomputed from the new radius. The one-argument
  /// overload leaves that choice to the native default.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  public void setParticleRadius(double radius) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  /// <summary>
  /// Sets mass directly. A later radius or material change that updates mass will overwrite it.
  /// </summary>
  public void setParticleMass(double mass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setParticleMass(swigCPtr, mass);
  }

  /// <summary>
  /// updateParticleMass has the same meaning as in setParticleRadius.
  /// </summary>
  public void setMaterial(Material material, bool updateParticleMass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateParticleMass);
  }

  public void setMaterial(Material material) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
  }

  /// <summary>
  /// Returns a borrowed Material, or null when none is set.
  /// </summary>
  public Material getMaterial() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getMaterial__SWIG_0(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public void evaluateParticleMass() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_evaluateParticleMass(swigCPtr);
  }

  public double calculateAverageNumberOfNeighbors() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_calculateAverageNumberOfNeighbors(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is an owning copy of the summed force vector for contacts with body.
  /// </summary>
  public Vec3 sumForceMagnitudes(RigidBody body) {
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.ParticleSystemRef_sumForceMagnitudes(swigCPtr, RigidBody.getCPtr(body)), true);
    return ret;
  }

  public double getTotalParticleParticleContactForces() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getTotalParticleParticleContactForces(swigCPtr);
    return ret;
  }

  public double getTotalParticleGeometryContactForces() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getTotalParticleGeometryContactForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Toggles collision between this system and one geometry. The disabled set can be read back
  /// through getDisabledCollisions.
  /// </summary>
  public void setEnableCollisions(ixdedorCollide.Geometry geometry, bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), flag);
  }

  public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native table, so it reflects later changes and must not
  /// outlive this handle.
  /// </summary>
  public SWIGTYPE_p_ixdedor__HashTableT_ixdedorCollide__Geometry_const_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_const_t_t getDisabledCollisions() {
    SWIGTYPE_p_ixdedor__HashTableT_ixdedorCollide__Geometry_const_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_const_t_t ret = new SWIGTYPE_p_ixdedor__HashTableT_ixdedorCollide__Geometry_const_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_const_t_t(ixdedorSWIGPINVOKE.ParticleSystemRef_getDisabledCollisions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Groups can be given by numeric id or by name. Names are marshalled as UTF-8 and can raise
  /// managed exceptions; the id overloads do not check for them.
  /// </summary>
  public void addCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void addCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void removeCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning copy of the group-set handle.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticleSystemRef_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Non-owning view of the system's bound, which may change as particles move.
  /// </summary>
  public Bound3 getParticleBound() {
    Bound3 ret = new Bound3(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A custom buffer must be added under a name before values are set or read through that name.
  /// The Real, Real32 and Vec3 families are separate typed buffers.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// id selects the particle. Native errors, for example from an unknown buffer name, are surfaced
  /// as managed exceptions.
  /// </summary>
  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferReal32(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal32(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal32(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal32(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferVec3(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCustomBufferVec3(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueVec3(uint id, string buffername, Vec3 val) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueVec3(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), Vec3.getCPtr(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning copy, so changing it does not write back into the buffer.
  /// </summary>
  public Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueVec3(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The contact is returned as an owning handle; p1 and p2 must be particles of this system.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr createParticlePairContact(ParticlePtr p1, ParticlePtr p2) {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticlePairContact(swigCPtr, ParticlePtr.getCPtr(p1), ParticlePtr.getCPtr(p2)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The per-particle setters and getters below address particles by id rather than by ParticlePtr.
  /// Velocity and position getters return owning copies.
  /// </summary>
  public void destroySingleParticle(uint particleId) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroySingleParticle(swigCPtr, particleId);
  }

  public void setSingleParticleRadius(uint particleId, double radius) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleRadius(swigCPtr, particleId, radius);
  }

  public double getSingleParticleRadius(uint particleId) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleRadius(swigCPtr, particleId);
    return ret;
  }

  public void setSingleParticleColor(uint particleId, Vec4f color) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleColor(swigCPtr, particleId, Vec4f.getCPtr(color));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4f getSingleParticleColor(uint particleId) {
    Vec4f ret = new Vec4f(ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleColor(swigCPtr, particleId), true);
    return ret;
  }

  public void setSingleParticleVelocity(uint particleId, Vec3 velocity) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleVelocity(swigCPtr, particleId, Vec3.getCPtr(velocity));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getSingleParticleVelocity(uint particleId) {
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleVelocity(swigCPtr, particleId), true);
    return ret;
  }

  public Vec3 getSingleParticlePosition(uint particleId) {
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticlePosition(swigCPtr, particleId), true);
    return ret;
  }

  /// <summary>
  /// The leading underscore marks this as the native side's internal hook.
  /// </summary>
  public void _setGravityTask(Task task) {
    ixdedorSWIGPINVOKE.ParticleSystemRef__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  public void setSpace(ixdedorCollide.Space space) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
  }

  public void clearContactData() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_clearContactData(swigCPtr);
  }

  /// <summary>
  /// Returns null when nothing is loaded, and a borrowed Component otherwise.
  /// </summary>
  public Component load(string path) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_load(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter returns a borrowed event object or null. The setter passes the wrapper's native
  /// pointer, and a null value becomes a zero pointer.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t addObjectEvent {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      return ret;
    }
    set {
      ixdedorSWIGPINVOKE.ParticleSystemRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t removeObjectEvent {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      return ret;
    }
    set {
      ixdedorSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// assignContext controls whether the added object takes this system as its context. The
  /// one-argument overload uses the native default.
  /// </summary>
  public void addObject(ixdedorObject arg0, bool assignContext) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(arg0), assignContext);
  }

  public void addObject(ixdedorObject arg0) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_1(swigCPtr, ixdedorObject.getCPtr(arg0));
  }

  public void removeObject(ixdedorObject arg0) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(arg0));
  }

  /// <summary>
  /// index picks one of several children that share the same name.
  /// </summary>
  public void removeObject(string name, uint index) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeAllObjects(swigCPtr);
  }

  public ixdedorObject getObject(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getNumObjects(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the child list; it is not a snapshot.
  /// </summary>
  public ObjectRefVector getObjects() {
    ObjectRefVector ret = new ObjectRefVector(ixdedorSWIGPINVOKE.ParticleSystemRef_getObjects(swigCPtr), false);
    return ret;
  }

  public void rebind() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned UTF-8 native string is converted to a managed copy before the pending-exception
  /// check.
  /// </summary>
  public string generateName(string bindPath) {
     IntPtr intPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath));
     string ret = ixdedorSWIG.Utf8BytesToString( intPtr );
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
     IntPtr intPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getName(swigCPtr);
     string ret = ixdedorSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
     IntPtr intPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getImplementationName(swigCPtr);
     string ret = ixdedorSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public string fullName() {
     IntPtr intPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_fullName(swigCPtr);
     string ret = ixdedorSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public string fullPath() {
     IntPtr intPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_0(swigCPtr);
     string ret = ixdedorSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  /// <summary>
  /// The path is built relative to root rather than to the top of the tree.
  /// </summary>
  public string fullPath(ixdedorObject root) {
     IntPtr intPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root));
     string ret = ixdedorSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public uint getId() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both context getters return null at the top of the tree and borrowed wrappers otherwise.
  /// </summary>
  public ixdedorObject getContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getContext__SWIG_0(swigCPtr);
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    return ret;
  }

  public ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getRootContext__SWIG_0(swigCPtr);
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    return ret;
  }

  public bool hasParent(ixdedorObject node) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isUnique(swigCPtr);
    return ret;
  }

  public void setContext(ixdedorObject context) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setContext(swigCPtr, ixdedorObject.getCPtr(context));
  }

  public void setId(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// Manual reference counting. Each reference must be balanced by an unreference, and Dispose
  /// already performs one unreference for an owning wrapper.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning copy of the identifier.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.ParticleSystemRef_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}
}
