/*
 * Wraps a native particle-system reference so managed code can drive it. Each method forwards its
 * arguments through agxSWIGPINVOKE to a native function and passes this wrapper's pointer as the
 * first argument. Managed arguments become native handles through their getCPtr helpers. Native
 * results come back as IntPtr values wrapped in new managed objects, each with a flag saying
 * whether that wrapper owns and must free the native object. Calls that can raise a native error
 * are followed by a SWIGPendingException check that rethrows the error in managed code, and
 * Dispose releases the native object at most once.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ParticleSystemRef : CSBase, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call, so the finalizer can't release the native object while a call is still
  /// using it. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object itself; Dispose clears it before
  /// releasing, which keeps the release from happening twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. cMemoryOwn decides whether Dispose will
  /// later release cPtr: the public constructors pass true, while Assign, get, __ref__ and similar
  /// accessors pass false, so their results never free what they point at.
  /// </summary>
  public ParticleSystemRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers hand a possibly null wrapper to native code: null maps to a zero handle, so the
  /// native side receives a null pointer instead of this method throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystemRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed explicitly, because Dispose calls
  /// GC.SuppressFinalize.
  /// </summary>
  ~ParticleSystemRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock on the wrapper makes two threads disposing at once run one after the other, so only
    // the first one sees ownership and releases.
    lock(this) {
      // When the base class reports a referenced class, ownership is given up through unreference
      // rather than by deleting the native object directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release call, so a repeated Dispose skips the release;
          // a zero handle also skips it, which covers a wrapper built around a null pointer.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            ;
          }
        }
      }
      else {
        // For classes that aren't referenced, an owning wrapper deletes the native object outright
        // through the native delete entry.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ParticleSystemRef(swigCPtr);
        }
      }
      // Zeroing the handle makes getCPtr(this) and every later method call pass a null pointer to
      // native code rather than one to a released object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      System.GC.SuppressFinalize(this);
      // The base class is disposed last, after this wrapper has let go of its pointer, and still
      // inside the lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native reference object and owns it, so Dispose will release it.
  /// </summary>
  public ParticleSystemRef() : this(agxSWIGPINVOKE.new_ParticleSystemRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr reaches the native constructor as a zero handle through ParticleSystem.getCPtr.
  /// </summary>
  public ParticleSystemRef(ParticleSystem ptr) : this(agxSWIGPINVOKE.new_ParticleSystemRef__SWIG_1(ParticleSystem.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies another reference; this native entry can report an error, which is rethrown here after
  /// construction completes.
  /// </summary>
  public ParticleSystemRef(ParticleSystemRef rp) : this(agxSWIGPINVOKE.new_ParticleSystemRef__SWIG_2(ParticleSystemRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps whatever pointer the native assignment returns, and it is non-owning:
  /// disposing it releases nothing.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystemRef rp) {
    ParticleSystemRef ret = new ParticleSystemRef(agxSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_0(swigCPtr, ParticleSystemRef.getCPtr(rp)), false);
    // The error check sits between the native call and the return, so a native failure surfaces as
    // a managed exception instead of a result that looks valid.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleSystemRef Assign(ParticleSystem ptr) {
    ParticleSystemRef ret = new ParticleSystemRef(agxSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_1(swigCPtr, ParticleSystem.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Compares the two references natively; a null rp is passed as a zero handle, and any native
  /// error is rethrown.
  /// </summary>
  public bool LessThan(ParticleSystemRef rp) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_LessThan(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleSystem __ref__() {
    // Unlike __deref__ and get, this result is not checked for zero, so it always returns a
    // wrapper, even when the native pointer is null.
    ParticleSystem ret = new ParticleSystem(agxSWIGPINVOKE.ParticleSystemRef___ref__(swigCPtr), false);
    return ret;
  }

  public ParticleSystem __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef___deref__(swigCPtr);
    // A zero pointer becomes null, so callers must test the result before using it; a non-null
    // result is non-owning.
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  public ParticleSystem get() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_get(swigCPtr);
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isValid(swigCPtr);
    return ret;
  }

  public ParticleSystem release() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_release(swigCPtr);
    // The returned ParticleSystem wrapper does not own its object (false), so nothing on the
    // managed side frees it through this result.
    ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ParticleSystemRef_forceClear(swigCPtr);
  }

  public void swap(ParticleSystemRef rp) {
    // rp may be null and is then passed as a zero handle; a native error raised by the swap is
    // rethrown.
    agxSWIGPINVOKE.ParticleSystemRef_swap(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setUpdateTask(Task task) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_setUpdateTask(swigCPtr, Task.getCPtr(task));
    return ret;
  }

  public Task getUpdateTask() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getUpdateTask(swigCPtr);
    // With no task set, the native call returns zero and this yields null rather than an empty
    // wrapper.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  public ParticlePtr createParticle() {
    // The returned ParticlePtr owns its native object (true), unlike the non-owning wrappers
    // returned by get or getMaterial.
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticleSystemRef_createParticle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// numParticles is unsigned, so a negative count can't reach native code; the returned
  /// EntityRange is an owning wrapper.
  /// </summary>
  public agxData.EntityRange createParticles(uint numParticles) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  public ParticlePtr getParticle(uint particleId) {
    // Always returns an owning wrapper: nothing checks particleId against the particle count on
    // the managed side, and there is no null mapping.
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticleSystemRef_getParticle(swigCPtr, particleId), true);
    return ret;
  }

  /// <summary>
  /// The destroy overloads take either a single ParticlePtr, a ParticlePtrVector, a native vector
  /// of entity pointers, or an EntityRange such as those returned by createParticles and
  /// spawnParticles; each one rethrows native errors.
  /// </summary>
  public void destroyParticle(ParticlePtr particle) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(ParticlePtrVector particles) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t particles) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyParticles(agxData.EntityRange particles) {
    agxSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_2(swigCPtr, agxData.EntityRange.getCPtr(particles));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePtrArray getParticles() {
    // Owning wrapper around the native array result, so disposing it releases only that array
    // object.
    ParticlePtrArray ret = new ParticlePtrArray(agxSWIGPINVOKE.ParticleSystemRef_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an owning EntityRange for the particles this call creates from the given positions.
  /// </summary>
  public agxData.EntityRange spawnParticles(Vec3Vector positions) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_spawnParticles(swigCPtr, Vec3Vector.getCPtr(positions)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxData.EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing, double jitterFactor) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_0(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing), jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits jitterFactor and calls its own native entry, so the jitter value used here is set on the
  /// native side.
  /// </summary>
  public agxData.EntityRange spawnParticlesInBound(Bound3 bound, Vec3 spacing) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_1(swigCPtr, Bound3.getCPtr(bound), Vec3.getCPtr(spacing)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the spawnParticlesInBound pattern but takes a collision geometry instead of a bound;
  /// the shorter overload below again drops jitterFactor.
  /// </summary>
  public agxData.EntityRange spawParticlesInGeometry(agxCollide.Geometry geometry, Vec3 spacing, double jitterFactor) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_spawParticlesInGeometry__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing), jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxData.EntityRange spawParticlesInGeometry(agxCollide.Geometry geometry, Vec3 spacing) {
    agxData.EntityRange ret = new agxData.EntityRange(agxSWIGPINVOKE.ParticleSystemRef_spawParticlesInGeometry__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// colors is a raw native vector handle, and the native call can raise an error that is rethrown.
  /// </summary>
  public void colorParticlesWithLevelsInBound(Bound3 bound, SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t colors) {
    agxSWIGPINVOKE.ParticleSystemRef_colorParticlesWithLevelsInBound(swigCPtr, Bound3.getCPtr(bound), SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t.getCPtr(colors));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Vec3TT_unsigned_int_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    // Each of the three overloads maps to its own native entry: the second drops jitterFactor and
    // the third also drops boundarySpacing. The returned three-component unsigned value is wrapped
    // as owning.
    SWIGTYPE_p_agx__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), Vec3.getCPtr(spacing), boundarySpacing, jitterFactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec3TT_unsigned_int_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), Vec3.getCPtr(spacing), boundarySpacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec3TT_unsigned_int_t calculateFilledBoundPacking(Vec3Vector result, Bound3 bound, Vec3 spacing) {
    SWIGTYPE_p_agx__Vec3TT_unsigned_int_t ret = new SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(agxSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), Bound3.getCPtr(bound), Vec3.getCPtr(spacing)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing, double jitterFactor) {
    // Returns nothing, so whatever the call produces reaches the caller only through the result
    // vector passed in.
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_0(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing), boundarySpacing, jitterFactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing, double boundarySpacing) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_1(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing), boundarySpacing);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateFilledGeometryPacking(Vec3Vector result, agxCollide.Geometry geometry, Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_2(swigCPtr, Vec3Vector.getCPtr(result), agxCollide.Geometry.getCPtr(geometry), Vec3.getCPtr(spacing));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void spawnParticlesInBoundFromDistributionTable(Bound3 bound, ParticleDistributionTable sourceTable, Vec3 spacing, double jitterfactor) {
    // Unlike spawnParticlesInBound, this returns void, so no EntityRange describes the particles
    // it adds.
    agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_0(swigCPtr, Bound3.getCPtr(bound), ParticleDistributionTable.getCPtr(sourceTable), Vec3.getCPtr(spacing), jitterfactor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void spawnParticlesInBoundFromDistributionTable(Bound3 bound, ParticleDistributionTable sourceTable, Vec3 spacing) {
    agxSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_1(swigCPtr, Bound3.getCPtr(bound), ParticleDistributionTable.getCPtr(sourceTable), Vec3.getCPtr(spacing));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumParticles() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumParticles(swigCPtr);
    return ret;
  }

  public double getParticleRadius() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getParticleRadius(swigCPtr);
    return ret;
  }

  public double getParticleMass() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload without updateParticleMass calls a separate native entry, so what happens to the
  /// mass in that case is decided natively.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  public void setParticleRadius(double radius) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  public void setParticleMass(double mass) {
    agxSWIGPINVOKE.ParticleSystemRef_setParticleMass(swigCPtr, mass);
  }

  public void setMaterial(Material material, bool updateParticleMass) {
    // Same two-overload pattern as setParticleRadius: the shorter form leaves updateParticleMass
    // to the native side.
    agxSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateParticleMass);
  }

  public void setMaterial(Material material) {
    agxSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
  }

  public Material getMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getMaterial__SWIG_0(swigCPtr);
    // Null when no material is set; otherwise a non-owning wrapper.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public void evaluateParticleMass() {
    agxSWIGPINVOKE.ParticleSystemRef_evaluateParticleMass(swigCPtr);
  }

  public double calculateAverageNumberOfNeighbors() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_calculateAverageNumberOfNeighbors(swigCPtr);
    return ret;
  }

  public Vec3 sumForceMagnitudes(RigidBody body) {
    // Returns an owning Vec3 built from the native result for the given body.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSystemRef_sumForceMagnitudes(swigCPtr, RigidBody.getCPtr(body)), true);
    return ret;
  }

  public double getTotalParticleParticleContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getTotalParticleParticleContactForces(swigCPtr);
    return ret;
  }

  public double getTotalParticleGeometryContactForces() {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getTotalParticleGeometryContactForces(swigCPtr);
    return ret;
  }

  public void setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
    // Per-geometry switch; getEnableCollisions reads it back for a single geometry.
    agxSWIGPINVOKE.ParticleSystemRef_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t getDisabledCollisions() {
    // Non-owning view of the native table of disabled geometries, so disposing it frees nothing.
    SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t ret = new SWIGTYPE_p_agx__HashTableT_agxCollide__Geometry_const_p_agx__observer_ptrT_agxCollide__Geometry_const_t_t(agxSWIGPINVOKE.ParticleSystemRef_getDisabledCollisions(swigCPtr), false);
    return ret;
  }

  public void addCollisionGroup(uint id) {
    // Groups can be given by numeric id or by name; only the name overloads convert to UTF-8 and
    // check for a pending native error.
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void addCollisionGroup(string name) {
    agxSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void removeCollisionGroup(string name) {
    agxSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // Owning wrapper around the returned collision group set pointer.
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleSystemRef_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  public Bound3 getParticleBound() {
    // Non-owning (false), unlike the Vec3 results elsewhere in this class, so disposing the
    // returned Bound3 does not free the native bound.
    Bound3 ret = new Bound3(agxSWIGPINVOKE.ParticleSystemRef_getParticleBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each custom buffer type (Real as double, Real32 as float, Vec3) has an add method taking a
  /// buffer name plus set and get methods taking an id and that name. The name goes to native code
  /// as UTF-8, and errors such as an unknown name surface through the pending-exception check.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferReal32(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal32(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal32(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCustomBufferVec3(string buffername) {
    agxSWIGPINVOKE.ParticleSystemRef_addCustomBufferVec3(swigCPtr, agxSWIG.StringToUtf8Bytes(buffername));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomBufferValueVec3(uint id, string buffername, Vec3 val) {
    agxSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername), Vec3.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    // Owning Vec3 built from the stored value.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueVec3(swigCPtr, id, agxSWIG.StringToUtf8Bytes(buffername)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__ParticlePairContactPtr createParticlePairContact(ParticlePtr p1, ParticlePtr p2) {
    // Both particles may be null (zero handles); the returned contact pointer wrapper is owning.
    SWIGTYPE_p_agx__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_agx__Physics__ParticlePairContactPtr(agxSWIGPINVOKE.ParticleSystemRef_createParticlePairContact(swigCPtr, ParticlePtr.getCPtr(p1), ParticlePtr.getCPtr(p2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void destroySingleParticle(uint particleId) {
    // Id-based forms like this one do no pending-exception check, unlike destroyParticle, which
    // takes a ParticlePtr.
    agxSWIGPINVOKE.ParticleSystemRef_destroySingleParticle(swigCPtr, particleId);
  }

  public void setSingleParticleRadius(uint particleId, double radius) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleRadius(swigCPtr, particleId, radius);
  }

  public double getSingleParticleRadius(uint particleId) {
    double ret = agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleRadius(swigCPtr, particleId);
    return ret;
  }

  public void setSingleParticleColor(uint particleId, Vec4f color) {
    // The color is passed by handle, and any native error is rethrown.
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleColor(swigCPtr, particleId, Vec4f.getCPtr(color));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4f getSingleParticleColor(uint particleId) {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleColor(swigCPtr, particleId), true);
    return ret;
  }

  public void setSingleParticleVelocity(uint particleId, Vec3 velocity) {
    agxSWIGPINVOKE.ParticleSystemRef_setSingleParticleVelocity(swigCPtr, particleId, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getSingleParticleVelocity(uint particleId) {
    // Velocity and position getters return owning Vec3 wrappers, one per call.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSystemRef_getSingleParticleVelocity(swigCPtr, particleId), true);
    return ret;
  }

  public Vec3 getSingleParticlePosition(uint particleId) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSystemRef_getSingleParticlePosition(swigCPtr, particleId), true);
    return ret;
  }

  public void _setGravityTask(Task task) {
    // A null task is passed as a zero handle; the call has no error check.
    agxSWIGPINVOKE.ParticleSystemRef__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  public void setSpace(agxCollide.Space space) {
    // space may be null, which passes a zero handle.
    agxSWIGPINVOKE.ParticleSystemRef_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
  }

  public void clearContactData() {
    agxSWIGPINVOKE.ParticleSystemRef_clearContactData(swigCPtr);
  }

  public Component load(string path) {
    // The wrapper is built before the error check, so when an error is pending the exception is
    // thrown and that wrapper is discarded; a zero result gives null.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_load(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_addObjectEvent_get(swigCPtr);
      // The getter returns a non-owning wrapper or null; the setter passes value through getCPtr,
      // so assigning null sends a zero handle.
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    }
    set {
      agxSWIGPINVOKE.ParticleSystemRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_get(swigCPtr);
      // Same pattern as addObjectEvent.
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    }
    set {
      agxSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
  }

  public void addObject(agxObject arg0, bool assignContext) {
    // The overload without assignContext calls a separate native entry, so that value is chosen
    // natively.
    agxSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0), assignContext);
  }

  public void addObject(agxObject arg0) {
    agxSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(arg0));
  }

  public void removeObject(agxObject arg0) {
    agxSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0));
  }

  public void removeObject(string name, uint index) {
    // Removes by name, with or without an index; both string overloads rethrow native errors.
    agxSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxSWIGPINVOKE.ParticleSystemRef_removeAllObjects(swigCPtr);
  }

  public agxObject getObject(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    // Null when native code returns zero for this name.
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getNumObjects(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRefVector getObjects() {
    // Non-owning wrapper, so disposing the returned vector releases nothing.
    ObjectRefVector ret = new ObjectRefVector(agxSWIGPINVOKE.ParticleSystemRef_getObjects(swigCPtr), false);
    return ret;
  }

  public void rebind() {
    agxSWIGPINVOKE.ParticleSystemRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ParticleSystemRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ParticleSystemRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableRebind(swigCPtr);
    return ret;
  }

  public string generateName(string bindPath) {
     // The returned native UTF-8 pointer is converted into a managed string before the error
     // check.
     IntPtr intPtr = agxSWIGPINVOKE.ParticleSystemRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath));
     string ret = agxSWIG.Utf8BytesToString( intPtr );
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
     IntPtr intPtr = agxSWIGPINVOKE.ParticleSystemRef_getName(swigCPtr);
     string ret = agxSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ParticleSystemRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
     IntPtr intPtr = agxSWIGPINVOKE.ParticleSystemRef_getImplementationName(swigCPtr);
     string ret = agxSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public string fullName() {
     IntPtr intPtr = agxSWIGPINVOKE.ParticleSystemRef_fullName(swigCPtr);
     string ret = agxSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public string fullPath() {
     // The overload taking root calls a separate native entry; root may be null and is then passed
     // as a zero handle.
     IntPtr intPtr = agxSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_0(swigCPtr);
     string ret = agxSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public string fullPath(agxObject root) {
     IntPtr intPtr = agxSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root));
     string ret = agxSWIG.Utf8BytesToString( intPtr );
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getId(swigCPtr);
    return ret;
  }

  public agxObject getContext() {
    // Both context getters map a zero pointer to null and return non-owning wrappers.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSystemRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isUnique(swigCPtr);
    return ret;
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ParticleSystemRef_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ParticleSystemRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// Manual reference counting on the native object. For an owning wrapper of a referenced class,
  /// Dispose already calls unreference(), so each extra reference() needs its own matching
  /// unreference() to keep the count balanced.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxSWIGPINVOKE.ParticleSystemRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ParticleSystemRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.ParticleSystemRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_isFinished(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // Returns an owning Uuid; setUuid below rethrows any native error raised while setting it.
    Uuid ret = new Uuid(agxSWIGPINVOKE.ParticleSystemRef_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleSystemRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSystemRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    // Serialization and UUID generation each have a plain set/get flag pair forwarded directly to
    // native code.
    agxSWIGPINVOKE.ParticleSystemRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ParticleSystemRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ParticleSystemRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}
}
