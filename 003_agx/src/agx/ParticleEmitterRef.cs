/*
 * Exposes a native reference-holding pointer to a particle emitter to .NET code. The object keeps
 * a HandleRef to the native holder, and apart from construction, getCPtr and disposal, each method
 * forwards that handle to a matching agxSWIGPINVOKE entry point. Wrapper arguments become handles
 * through their static getCPtr, strings become UTF-8 bytes and enums become int. Most returned
 * native pointers are wrapped in non-owning objects, or become null when zero. Calls that can
 * record a native error are followed by a SWIGPendingException check that rethrows it, and Dispose
 * or the finalizer releases the native holder at most once when this wrapper owns it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Thin managed handle over the native holder. All state lives on the native side, so two wrappers
/// built over the same pointer see the same emitter and the same settings.
/// </summary>
public class ParticleEmitterRef : CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the holder, paired with this wrapper so the wrapper stays reachable while a
  /// native call is using the address. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native holder. Dispose clears it before releasing, so only
  /// the first Dispose or finalizer run does native work.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing native pointer without copying it. With cMemoryOwn false, the caller or
  /// another wrapper stays responsible for the native holder, and Dispose only drops the handle.
  /// </summary>
  public ParticleEmitterRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer instead of throwing
  /// NullReferenceException. For example, Assign(null) sends IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(ParticleEmitterRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Safety net for wrappers that were never disposed. It runs the same Dispose path, which is
  /// harmless if Dispose already ran because the ownership flag is then false.
  /// </summary>
  ~ParticleEmitterRef() {
    Dispose();
  }

  /// <summary>
  /// Releases the native holder at most once. The branch is chosen by isReferencedClass from the
  /// base class. If it returns true, the holder's reference count is dropped; otherwise the holder
  /// is deleted outright. In either case the handle is then zeroed and the base class is disposed.
  /// </summary>
  public virtual void Dispose() {
    // Serializes Dispose on this object, so an explicit Dispose and the finalizer cannot both pass
    // the ownership check.
    lock(this) {
      if(isReferencedClass()) {
        // Skips the release for non-owning wrappers and for wrappers whose pointer is already
        // zero, such as one that was disposed before.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before the native call, so even if unreference fails, a later Dispose will not
          // try again.
          swigCMemOwn = false;
          try {
            // Goes through the public unreference(), which forwards swigCPtr. This is why the
            // handle is reset only after this call. An AccessViolationException raised here is
            // caught and ignored, so disposal continues to the cleanup below.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Deletes the native holder outright. This is the path used when the base class reports
          // the object is not reference-counted.
          agxSWIGPINVOKE.delete_ParticleEmitterRef(swigCPtr);
        }
      }
      // After this, any further method call passes a zero pointer to the native layer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The finalizer is no longer needed once the native side has been handled, and suppressing
      // it avoids a second pass through Dispose.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native holder, expected to start empty, and owns it. Dispose will release it.
  /// </summary>
  public ParticleEmitterRef() : this(agxSWIGPINVOKE.new_ParticleEmitterRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native holder that refers to the given emitter. Passing null sends a zero
  /// pointer through getCPtr.
  /// </summary>
  public ParticleEmitterRef(ParticleEmitter ptr) : this(agxSWIGPINVOKE.new_ParticleEmitterRef__SWIG_1(ParticleEmitter.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Creates an owned native copy of another holder. The pending-exception check surfaces any error
  /// the native copy reported, for example one caused by a null argument.
  /// </summary>
  public ParticleEmitterRef(ParticleEmitterRef rp) : this(agxSWIGPINVOKE.new_ParticleEmitterRef__SWIG_2(ParticleEmitterRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleEmitterRef Assign(ParticleEmitterRef rp) {
    // Assigns through the native holder and returns a new wrapper around the pointer the native
    // call returns. The result is built with cMemoryOwn false, so disposing it does not release
    // anything; this wrapper keeps ownership.
    ParticleEmitterRef ret = new ParticleEmitterRef(agxSWIGPINVOKE.ParticleEmitterRef_Assign__SWIG_0(swigCPtr, ParticleEmitterRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but takes a raw emitter. No pending-exception check follows this
  /// call, so native errors are not rethrown here.
  /// </summary>
  public ParticleEmitterRef Assign(ParticleEmitter ptr) {
    ParticleEmitterRef ret = new ParticleEmitterRef(agxSWIGPINVOKE.ParticleEmitterRef_Assign__SWIG_1(swigCPtr, ParticleEmitter.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Native ordering comparison between two holders, usable for sorting. A null argument is passed
  /// as a zero pointer and may raise the rethrown exception.
  /// </summary>
  public bool LessThan(ParticleEmitterRef rp) {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_LessThan(swigCPtr, ParticleEmitterRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer directly in a non-owning ParticleEmitter, with no zero check,
  /// unlike __deref__ and get below.
  /// </summary>
  public ParticleEmitter __ref__() {
    ParticleEmitter ret = new ParticleEmitter(agxSWIGPINVOKE.ParticleEmitterRef___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native holder yields a zero pointer. Otherwise it returns a non-owning
  /// wrapper, so disposing it leaves the emitter alive.
  /// </summary>
  public ParticleEmitter __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef___deref__(swigCPtr);
    ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-on-zero and non-owning rule as __deref__.
  /// </summary>
  public ParticleEmitter get() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_get(swigCPtr);
    ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Boolean result from the native holder, returned unchanged; it is computed natively, not in
  /// managed code.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the pointer from the native release call as a non-owning wrapper, or null when zero.
  /// The returned wrapper never deletes the emitter on Dispose.
  /// </summary>
  public ParticleEmitter release() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_release(swigCPtr);
    ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards to the native clear routine. Nothing is changed on the managed side, and swigCPtr
  /// still refers to the holder.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.ParticleEmitterRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents with another holder on the native side. The managed handles are not
  /// swapped, so each wrapper still points at its own holder.
  /// </summary>
  public void swap(ParticleEmitterRef rp) {
    agxSWIGPINVOKE.ParticleEmitterRef_swap(swigCPtr, ParticleEmitterRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Event object reached through the holder. The getter hands back a non-owning wrapper, or null
  /// for a zero pointer, and the setter passes the value's handle to the native side.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t emitEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_emitEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Geometry is forwarded by handle; a null geometry becomes a zero pointer.
  /// </summary>
  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.ParticleEmitterRef_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getGeometry(swigCPtr);
    // Non-owning, so disposing the returned geometry wrapper does not delete the native geometry.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public void setQuantity(ParticleEmitter.EmitQuantity quantity) {
    // The enum crosses the boundary as its int value, so managed and native enum members must keep
    // matching numbers.
    agxSWIGPINVOKE.ParticleEmitterRef_setQuantity(swigCPtr, (int)quantity);
  }

  public ParticleEmitter.EmitQuantity getQuantity() {
    // The native int is cast back to the enum without range checking. An unknown value therefore
    // yields an unnamed enum value rather than an exception.
    ParticleEmitter.EmitQuantity ret = (ParticleEmitter.EmitQuantity)agxSWIGPINVOKE.ParticleEmitterRef_getQuantity(swigCPtr);
    return ret;
  }

  public void setRate(double rate) {
    // The rate is forwarded unchecked; no range validation happens in this wrapper.
    agxSWIGPINVOKE.ParticleEmitterRef_setRate(swigCPtr, rate);
  }

  public double getRate() {
    double ret = agxSWIGPINVOKE.ParticleEmitterRef_getRate(swigCPtr);
    return ret;
  }

  public void setLife(double life) {
    agxSWIGPINVOKE.ParticleEmitterRef_setLife(swigCPtr, life);
  }

  public double getLife() {
    double ret = agxSWIGPINVOKE.ParticleEmitterRef_getLife(swigCPtr);
    return ret;
  }

  public void setColor(Vec4 color) {
    // The vector is passed by handle. A pending-exception check follows, so native errors such as
    // a null vector surface as managed exceptions.
    agxSWIGPINVOKE.ParticleEmitterRef_setColor(swigCPtr, Vec4.getCPtr(color));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4 getColor() {
    // Wrapped with cMemoryOwn false, so the result is a non-owning view of native memory rather
    // than an owned copy.
    Vec4 ret = new Vec4(agxSWIGPINVOKE.ParticleEmitterRef_getColor(swigCPtr), false);
    return ret;
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.ParticleEmitterRef_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getVelocity() {
    // Non-owning, like getColor. The wrapper does not delete the native vector.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleEmitterRef_getVelocity(swigCPtr), false);
    return ret;
  }

  public void setSeed(uint seed) {
    // The seed is forwarded unchanged as an unsigned 32-bit value.
    agxSWIGPINVOKE.ParticleEmitterRef_setSeed(swigCPtr, seed);
  }

  public void setDistributionTable(ParticleDistributionTable table) {
    // The table is forwarded by handle; null becomes a zero pointer.
    agxSWIGPINVOKE.ParticleEmitterRef_setDistributionTable(swigCPtr, ParticleDistributionTable.getCPtr(table));
  }

  public ParticleDistributionTable getDistributionTable() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getDistributionTable__SWIG_0(swigCPtr);
    ParticleDistributionTable ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionTable(cPtr, false);
    return ret;
  }

  public uint getNumEmittedParticles() {
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getNumEmittedParticles(swigCPtr);
    return ret;
  }

  public void setMaximumEmittedQuantity(double max) {
    agxSWIGPINVOKE.ParticleEmitterRef_setMaximumEmittedQuantity(swigCPtr, max);
  }

  public double getEmittedQuantity() {
    double ret = agxSWIGPINVOKE.ParticleEmitterRef_getEmittedQuantity(swigCPtr);
    return ret;
  }

  public double getMaximumEmittedQuantity() {
    double ret = agxSWIGPINVOKE.ParticleEmitterRef_getMaximumEmittedQuantity(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // Unlike most getters here, this wraps the result with cMemoryOwn true. The returned Uuid owns
    // its native memory and releases it when disposed.
    Uuid ret = new Uuid(agxSWIGPINVOKE.ParticleEmitterRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    // The returned string is produced by the P/Invoke declaration itself, not through
    // agxSWIG.Utf8BytesToString as getName does.
    string ret = agxSWIGPINVOKE.ParticleEmitterRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ParticleEmitterRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleEmitterRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setDispatch(SWIGTYPE_p_agx__Callback dispatchCallback) {
    // The callback handle is forwarded, and a native error raised by the call is rethrown.
    agxSWIGPINVOKE.ParticleEmitterRef_setDispatch(swigCPtr, SWIGTYPE_p_agx__Callback.getCPtr(dispatchCallback));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Job getJob() {
    // Job accessors all return non-owning wrappers, or null when the native side yields zero.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getJob(swigCPtr);
    SWIGTYPE_p_Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.ParticleEmitterRef_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

  public Task load(string path) {
    // The path is sent as UTF-8 bytes. The result is wrapped before the pending-exception check,
    // so a native failure throws rather than returning a possibly null Task.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_load__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProfilingMode(Task.ProfilingMode mode) {
    // The profiling mode crosses as int, so the same enum-number matching rule applies as for
    // setQuantity.
    agxSWIGPINVOKE.ParticleEmitterRef_setProfilingMode(swigCPtr, (int)mode);
  }

  public Task.ProfilingMode getProfilingMode() {
    Task.ProfilingMode ret = (Task.ProfilingMode)agxSWIGPINVOKE.ParticleEmitterRef_getProfilingMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Event accessor. Its getter returns null or a non-owning wrapper, and its setter passes the
  /// value's handle.
  /// </summary>
  public SWIGTYPE_p_Event1T_agx__Task_p_t startEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_startEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event1T_agx__Task_p_t completionEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_completionEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t addParameterEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the other event getters, this one wraps the result with cMemoryOwn true and never
      // returns null. The caller's wrapper owns its native memory, and the check after the call
      // rethrows native errors.
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.ParticleEmitterRef_addParameterEvent_get(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t removeParameterEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Same ownership rule as addParameterEvent: the returned wrapper is owning, and native
      // errors are rethrown.
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.ParticleEmitterRef_removeParameterEvent_get(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ValT_bool_t enableParameter {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_enableParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_enableParameter_get(swigCPtr);
      // Non-owning view of the native flag value, or null when the native side yields zero.
      SWIGTYPE_p_agxData__ValT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValT_bool_t(cPtr, false);
      return ret;
    } 
  }

  public void printParameterMatch(uint parameterMatch) {
    agxSWIGPINVOKE.ParticleEmitterRef_printParameterMatch(swigCPtr, parameterMatch);
  }

  public void execute(bool blocking) {
    // The blocking flag is forwarded unchanged. The overload below calls a separate native entry
    // point that takes no flag.
    agxSWIGPINVOKE.ParticleEmitterRef_execute__SWIG_0(swigCPtr, blocking);
  }

  public void execute() {
    agxSWIGPINVOKE.ParticleEmitterRef_execute__SWIG_1(swigCPtr);
  }

  public void wait() {
    // Forwards to the native wait. The wrapper itself holds no state about whether a run is in
    // progress.
    agxSWIGPINVOKE.ParticleEmitterRef_wait(swigCPtr);
  }

  public bool isRunning() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isRunning(swigCPtr);
    return ret;
  }

  public void setEnable(bool flag) {
    agxSWIGPINVOKE.ParticleEmitterRef_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isEnabled(swigCPtr);
    return ret;
  }

  public Thread getTargetThread() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getTargetThread(swigCPtr);
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public Thread getDispatchThread() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getDispatchThread(swigCPtr);
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public void addParameter(SWIGTYPE_p_agx__Parameter parameter) {
    // Two overloads exist: this one and one that also takes an index. Each calls its own native
    // entry point, so their behaviours are defined on the native side.
    agxSWIGPINVOKE.ParticleEmitterRef_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
  }

  public void addParameter(SWIGTYPE_p_agx__Parameter parameter, uint index) {
    agxSWIGPINVOKE.ParticleEmitterRef_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter), index);
  }

  public void removeParameter(SWIGTYPE_p_agx__Parameter parameter) {
    agxSWIGPINVOKE.ParticleEmitterRef_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
  }

  public void removeParameter(uint index) {
    // Removal by position. The index is passed unchecked, so range handling is left to the native
    // side.
    agxSWIGPINVOKE.ParticleEmitterRef_removeParameter__SWIG_1(swigCPtr, index);
  }

  public SWIGTYPE_p_agx__ParameterPtrVector getParameters() {
    // Wrapped with cMemoryOwn false: the returned vector is a view of the native collection, not a
    // managed copy.
    SWIGTYPE_p_agx__ParameterPtrVector ret = new SWIGTYPE_p_agx__ParameterPtrVector(agxSWIGPINVOKE.ParticleEmitterRef_getParameters(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Parameter getParameter(uint index) {
    // Returns null when the native lookup yields zero, for example for an index with no parameter.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getParameter__SWIG_2(swigCPtr, index);
    SWIGTYPE_p_agx__Parameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__ScalarParameter getScalarParameter(string name) {
    // Name lookup: the name is sent as UTF-8, and a zero result becomes null. Any pending native
    // exception is rethrown after wrapping.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getScalarParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ScalarParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ScalarParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ArrayParameter getArrayParameter(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getArrayParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ArrayParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ArrayParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__PointerParameter getPointerParameter(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getPointerParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__PointerParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__PointerParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
    // Returns the native uint result unchanged. Native errors are rethrown after the call.
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings) {
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings, bool allowFormatPromotions) {
    // Same as the single-argument vector overload, but also forwards the format-promotion flag.
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TaskGroup getGroup() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getGroup__SWIG_0(swigCPtr);
    // The task group, if any, comes back as a non-owning wrapper, or null.
    TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getParents() {
    // Both relation lists are returned as non-owning views of native vectors.
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.ParticleEmitterRef_getParents(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getChildren() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.ParticleEmitterRef_getChildren(swigCPtr), false);
    return ret;
  }

  public void addDependency(Task parent) {
    agxSWIGPINVOKE.ParticleEmitterRef_addDependency(swigCPtr, Task.getCPtr(parent));
  }

  public void addDependencies(string paths) {
    // Several dependencies are given as one string, sent as UTF-8. Parsing happens natively, and
    // errors are rethrown.
    agxSWIGPINVOKE.ParticleEmitterRef_addDependencies(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDependency(Task parent) {
    agxSWIGPINVOKE.ParticleEmitterRef_removeDependency(swigCPtr, Task.getCPtr(parent));
  }

  public bool hasDependency(Task parent) {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_hasDependency(swigCPtr, Task.getCPtr(parent));
    return ret;
  }

  public void replace(Task other) {
    agxSWIGPINVOKE.ParticleEmitterRef_replace(swigCPtr, Task.getCPtr(other));
  }

  public void print() {
    agxSWIGPINVOKE.ParticleEmitterRef_print(swigCPtr);
  }

  public void printBindings() {
    agxSWIGPINVOKE.ParticleEmitterRef_printBindings(swigCPtr);
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ParticleEmitterRef_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  public void rebind() {
    agxSWIGPINVOKE.ParticleEmitterRef_rebind(swigCPtr);
  }

  public void addTriggerPaths(string paths) {
    // Like addDependencies, a single UTF-8 string. Native failures surface as managed exceptions.
    agxSWIGPINVOKE.ParticleEmitterRef_addTriggerPaths(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResolvePaths(string paths) {
    agxSWIGPINVOKE.ParticleEmitterRef_addResolvePaths(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getWallTime() {
    // Timing values are read as float straight from the native side. No conversion or unit
    // handling happens here.
    float ret = agxSWIGPINVOKE.ParticleEmitterRef_getWallTime(swigCPtr);
    return ret;
  }

  public float getOverheadTime() {
    float ret = agxSWIGPINVOKE.ParticleEmitterRef_getOverheadTime(swigCPtr);
    return ret;
  }

  public float getComputeCost() {
    float ret = agxSWIGPINVOKE.ParticleEmitterRef_getComputeCost(swigCPtr);
    return ret;
  }

  public float getAccumulatedWallTime() {
    // Accumulated counterparts of the per-run timers. They stay as accumulated until
    // resetAccumulationTimers is called.
    float ret = agxSWIGPINVOKE.ParticleEmitterRef_getAccumulatedWallTime(swigCPtr);
    return ret;
  }

  public float getAccumulatedOverheadTime() {
    float ret = agxSWIGPINVOKE.ParticleEmitterRef_getAccumulatedOverheadTime(swigCPtr);
    return ret;
  }

  public float getAccumulatedComputeCost() {
    float ret = agxSWIGPINVOKE.ParticleEmitterRef_getAccumulatedComputeCost(swigCPtr);
    return ret;
  }

  public uint getNumAccumulationSamples() {
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getNumAccumulationSamples(swigCPtr);
    return ret;
  }

  public void resetAccumulationTimers(bool recursive) {
    // The recursive flag is forwarded. The parameterless overload uses a separate native entry
    // point.
    agxSWIGPINVOKE.ParticleEmitterRef_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
  }

  public void resetAccumulationTimers() {
    agxSWIGPINVOKE.ParticleEmitterRef_resetAccumulationTimers__SWIG_1(swigCPtr);
  }

  public void beginCallback() {
    agxSWIGPINVOKE.ParticleEmitterRef_beginCallback(swigCPtr);
  }

  public void endCallback(float computeCost, float overheadCost) {
    // Both costs are forwarded as floats. The one-argument overload below calls a different native
    // entry point.
    agxSWIGPINVOKE.ParticleEmitterRef_endCallback__SWIG_0(swigCPtr, computeCost, overheadCost);
  }

  public void endCallback(float computeCost) {
    agxSWIGPINVOKE.ParticleEmitterRef_endCallback__SWIG_1(swigCPtr, computeCost);
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    // Object event accessors follow the same rule: the setter passes a handle, and the getter
    // returns null or a non-owning wrapper.
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitterRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public void addObject(agxObject arg0, bool assignContext) {
    // The object is passed by handle together with the flag. The one-argument overload calls its
    // own native entry point.
    agxSWIGPINVOKE.ParticleEmitterRef_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0), assignContext);
  }

  public void addObject(agxObject arg0) {
    agxSWIGPINVOKE.ParticleEmitterRef_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(arg0));
  }

  public void removeObject(agxObject arg0) {
    agxSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0));
  }

  public void removeObject(string name, uint index) {
    // Removal by name and index. The name is sent as UTF-8, and native errors are rethrown.
    agxSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxSWIGPINVOKE.ParticleEmitterRef_removeAllObjects(swigCPtr);
  }

  public agxObject getObject(string name) {
    // Returns null when no object is found natively, otherwise a non-owning wrapper. The
    // pending-exception check runs after wrapping.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    // The name is sent as UTF-8, and the native count is returned with errors rethrown.
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getNumObjects(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRefVector getObjects() {
    // Non-owning: the vector wrapper does not free the native collection.
    ObjectRefVector ret = new ObjectRefVector(agxSWIGPINVOKE.ParticleEmitterRef_getObjects(swigCPtr), false);
    return ret;
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ParticleEmitterRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ParticleEmitterRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableRebind(swigCPtr);
    return ret;
  }

  public string generateName(string bindPath) {
    // The returned native UTF-8 buffer is decoded by agxSWIG.Utf8BytesToString, and native errors
    // are then rethrown.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath));
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    // Name accessors decode a native UTF-8 buffer into a managed string, so the result is a copy.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public void setName(string name) {
    // The new name is sent as UTF-8, and native errors are rethrown.
    agxSWIGPINVOKE.ParticleEmitterRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getImplementationName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public string fullName() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_fullName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public string fullPath() {
    // The parameterless overload and the root overload call separate native entry points. Both
    // results are decoded from UTF-8.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_fullPath__SWIG_0(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public string fullPath(agxObject root) {
    // A null root is passed as a zero pointer through getCPtr.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root));
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getId(swigCPtr);
    return ret;
  }

  public agxObject getContext() {
    // Context accessors return null when there is no native context, otherwise a non-owning
    // wrapper.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isUnique(swigCPtr);
    return ret;
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ParticleEmitterRef_setId(swigCPtr, id);
  }

  public void reference(IntPtr ptr) {
    // Raw reference-count control on the native object. Dispose uses the parameterless unreference
    // for owning wrappers, so extra manual calls change the count Dispose relies on.
    agxSWIGPINVOKE.ParticleEmitterRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxSWIGPINVOKE.ParticleEmitterRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    // Counterpart of reference(IntPtr). The pointer is forwarded unchanged.
    agxSWIGPINVOKE.ParticleEmitterRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Called by Dispose for owning wrappers whose base class reports a referenced class.
    agxSWIGPINVOKE.ParticleEmitterRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Current native reference count, returned unchanged.
    int ret = agxSWIGPINVOKE.ParticleEmitterRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    // Marks completion on the native side. isFinished below reads it back from there.
    agxSWIGPINVOKE.ParticleEmitterRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // The flag is forwarded; getEnableUuidGeneration reads the native value back.
    agxSWIGPINVOKE.ParticleEmitterRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
