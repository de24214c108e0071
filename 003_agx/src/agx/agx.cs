/*
 * Wraps three native classes, a task, a parallel task and a particle contact sensor, as managed
 * proxies whose every member forwards to an agxSWIGPINVOKE entry point with the stored native
 * pointer. Each proxy keeps its own typed pointer in swigCPtr and hands an upcast pointer to its
 * base class, so every level of the hierarchy holds the pointer form it needs. Most returned
 * native pointers are wrapped in non-owning proxies, and a zero pointer becomes null. Calls whose
 * native side can raise an error check SWIGPendingException right after the call and rethrow it in
 * managed code. Dispose drops the native reference first, then suppresses finalization, then
 * chains to the base Dispose.
 */
namespace agx {

/// <summary>
/// Proxy for a native task that sits in a dependency graph of parents and children, carries named
/// parameters, and records timing figures.
/// </summary>
public class Task : agx.Component {
  /// <summary>
  /// A HandleRef keeps this proxy reachable for the length of each P/Invoke call, so the garbage
  /// collector cannot finalize it while native code is still using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  // Task as a directly instantiable object will leak memory unless you own
  // the pointer and copy the passed data using the copy constructor.
  public Task(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Task_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy becomes a zero handle, so passing null to any native call in this file sends a
  /// null pointer instead of throwing in managed code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Task obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The lock serialises concurrent Dispose calls on one proxy, and swigCMemOwn is cleared before
  /// unreference so that a repeated Dispose skips the release. On the non-referenced branch the
  /// throw leaves the method, so neither SuppressFinalize nor base.Dispose runs in that case.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        if (isReferencedClass())
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          // If a SWIG virtual proxy method is called when Dispose is invoked
          // from the constructor due to a negative reference count,
          // then it will throw a AccessViolationException pointing at unmanaged memory.
          // Since the proxy method was called from the constructor, the referenced
          // C++ instance does not exist and the method call fails due to it not being
          // set up yet by the constructors (because of the zero reference count bug).
          // The only workaround is to stop Dispose from being called from constructors.
          }
        }
        else
        {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Once the native reference is released, the finalizer has nothing left to do; base.Dispose
      // then handles the pointer held at the base level.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The path is sent as UTF-8 bytes, and the resulting proxy does not own the native task. A zero
  /// pointer gives null, and the pending-exception check runs only after the wrapping step.
  /// </summary>
  public static Task load(string path) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_load__SWIG_0(agxSWIG.StringToUtf8Bytes(path));
    Task ret = (cPtr == global::System.IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is stored once for all tasks rather than per instance, and it crosses as an int using
  /// the enum's implicit values: NONE 0, FAST 1, FULL 2.
  /// </summary>
  public static void setProfilingMode(Task.ProfilingMode mode) {
    agxSWIGPINVOKE.Task_setProfilingMode((int)mode);
  }

  public static Task.ProfilingMode getProfilingMode() {
    Task.ProfilingMode ret = (Task.ProfilingMode)agxSWIGPINVOKE.Task_getProfilingMode();
    return ret;
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, or null on a zero pointer; the setter passes the
  /// value through getCPtr, so assigning null sends a null pointer.
  /// </summary>
  public SWIGTYPE_p_Event1T_agx__Task_p_t startEvent {
    set {
      agxSWIGPINVOKE.Task_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_startEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event1T_agx__Task_p_t completionEvent {
    set {
      agxSWIGPINVOKE.Task_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_completionEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike startEvent, the getter wraps the returned pointer with ownership true and does no null
  /// check, so each read yields a new proxy that owns its native object. Both the getter and the
  /// setter rethrow native errors.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t addParameterEvent {
    set {
      agxSWIGPINVOKE.Task_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.Task_addParameterEvent_get(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t removeParameterEvent {
    set {
      agxSWIGPINVOKE.Task_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.Task_removeParameterEvent_get(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native enable value object through a non-owning wrapper; a zero pointer
  /// reads as null.
  /// </summary>
  public SWIGTYPE_p_agxData__ValT_bool_t enableParameter {
    set {
      agxSWIGPINVOKE.Task_enableParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValT_bool_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_enableParameter_get(swigCPtr);
      SWIGTYPE_p_agxData__ValT_bool_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValT_bool_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Static and takes a raw uint, so it accepts any combination of ParameterMatch bits, such as a
  /// value returned by matchParameters.
  /// </summary>
  public static void printParameterMatch(uint parameterMatch) {
    agxSWIGPINVOKE.Task_printParameterMatch(parameterMatch);
  }

  /// <summary>
  /// Two overloads map to separate native entry points; the one without arguments leaves the
  /// blocking choice to the native default.
  /// </summary>
  public void execute(bool blocking) {
    agxSWIGPINVOKE.Task_execute__SWIG_0(swigCPtr, blocking);
  }

  public void execute() {
    agxSWIGPINVOKE.Task_execute__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Virtual, so a subclass can change how the caller waits.
  /// </summary>
  public virtual void wait() {
    agxSWIGPINVOKE.Task_wait(swigCPtr);
  }

  public bool isRunning() {
    bool ret = agxSWIGPINVOKE.Task_isRunning(swigCPtr);
    return ret;
  }

  public void setEnable(bool flag) {
    agxSWIGPINVOKE.Task_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.Task_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual; ParallelTask overrides it with its own native entry point.
  /// </summary>
  public virtual void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.Task_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

  /// <summary>
  /// Returns a non-owning Thread proxy, or null when the native side has no target thread.
  /// </summary>
  public Thread getTargetThread() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getTargetThread(swigCPtr);
    Thread ret = (cPtr == global::System.IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public Thread getDispatchThread() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getDispatchThread(swigCPtr);
    Thread ret = (cPtr == global::System.IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The index overload places the parameter at a chosen position; a null parameter is sent as a
  /// zero pointer.
  /// </summary>
  public void addParameter(SWIGTYPE_p_agx__Parameter parameter) {
    agxSWIGPINVOKE.Task_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
  }

  public void addParameter(SWIGTYPE_p_agx__Parameter parameter, uint index) {
    agxSWIGPINVOKE.Task_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter), index);
  }

  public void removeParameter(SWIGTYPE_p_agx__Parameter parameter) {
    agxSWIGPINVOKE.Task_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
  }

  /// <summary>
  /// Removes by position, whereas the other overload removes by parameter identity.
  /// </summary>
  public void removeParameter(uint index) {
    agxSWIGPINVOKE.Task_removeParameter__SWIG_1(swigCPtr, index);
  }

  /// <summary>
  /// Wraps the native vector without ownership and without a null check, so a proxy object is
  /// always returned.
  /// </summary>
  public SWIGTYPE_p_agx__ParameterPtrVector getParameters() {
    SWIGTYPE_p_agx__ParameterPtrVector ret = new SWIGTYPE_p_agx__ParameterPtrVector(agxSWIGPINVOKE.Task_getParameters(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The name-based getters share one pattern: UTF-8 name, a non-owning result or null when nothing
  /// is found, then a rethrow of any native error. They differ only in the parameter type
  /// requested.
  /// </summary>
  public SWIGTYPE_p_agx__Parameter getParameter(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__Parameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ScalarParameter getScalarParameter(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getScalarParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ScalarParameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ScalarParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ArrayParameter getArrayParameter(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getArrayParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ArrayParameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ArrayParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__PointerParameter getPointerParameter(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getPointerParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__PointerParameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__PointerParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by index has no pending-exception check, unlike the name-based lookups.
  /// </summary>
  public SWIGTYPE_p_agx__Parameter getParameter(uint index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getParameter__SWIG_2(swigCPtr, index);
    SWIGTYPE_p_agx__Parameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a uint of match flags; the three overloads take a parameter table, a binding vector,
  /// or a binding vector plus a format-promotion switch, and each rethrows native errors.
  /// </summary>
  public uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
    uint ret = agxSWIGPINVOKE.Task_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings) {
    uint ret = agxSWIGPINVOKE.Task_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings, bool allowFormatPromotions) {
    uint ret = agxSWIGPINVOKE.Task_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning group proxy, or null when the task has no group.
  /// </summary>
  public TaskGroup getGroup() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getGroup__SWIG_0(swigCPtr);
    TaskGroup ret = (cPtr == global::System.IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Parents and children come back as non-owning wrappers over native vectors of task pointers,
  /// with no null check.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getParents() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.Task_getParents(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getChildren() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.Task_getChildren(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The parent goes through Task.getCPtr, so null is sent as a zero pointer; the remove and has
  /// calls below treat their argument the same way.
  /// </summary>
  public void addDependency(Task parent) {
    agxSWIGPINVOKE.Task_addDependency(swigCPtr, Task.getCPtr(parent));
  }

  /// <summary>
  /// Takes several dependencies as a single UTF-8 path string; a native error while resolving it is
  /// rethrown here.
  /// </summary>
  public void addDependencies(string paths) {
    agxSWIGPINVOKE.Task_addDependencies(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDependency(Task parent) {
    agxSWIGPINVOKE.Task_removeDependency(swigCPtr, Task.getCPtr(parent));
  }

  public bool hasDependency(Task parent) {
    bool ret = agxSWIGPINVOKE.Task_hasDependency(swigCPtr, Task.getCPtr(parent));
    return ret;
  }

  /// <summary>
  /// Passes the other task's pointer to the native replace; a null argument is sent as a zero
  /// pointer.
  /// </summary>
  public void replace(Task other) {
    agxSWIGPINVOKE.Task_replace(swigCPtr, Task.getCPtr(other));
  }

  public void print() {
    agxSWIGPINVOKE.Task_print(swigCPtr);
  }

  public void printBindings() {
    agxSWIGPINVOKE.Task_printBindings(swigCPtr);
  }

  /// <summary>
  /// Overrides the base setContext so the call goes through the Task entry point with the
  /// Task-typed pointer.
  /// </summary>
  public override void setContext(agxObject context) {
    agxSWIGPINVOKE.Task_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  /// <summary>
  /// Virtual pre and post job getters, overridden by ParallelTask; each returns a non-owning job or
  /// null.
  /// </summary>
  public virtual SWIGTYPE_p_agx__Job getPreJob() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_agx__Job getPostJob() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Task_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Overrides the base rebind so the call goes through the Task entry point.
  /// </summary>
  public override void rebind() {
    agxSWIGPINVOKE.Task_rebind(swigCPtr);
  }

  /// <summary>
  /// Trigger and resolve paths are each sent as one UTF-8 string, with native errors rethrown.
  /// </summary>
  public void addTriggerPaths(string paths) {
    agxSWIGPINVOKE.Task_addTriggerPaths(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResolvePaths(string paths) {
    agxSWIGPINVOKE.Task_addResolvePaths(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing getters read single-precision values from native code; the Accumulated variants sit
  /// beside getNumAccumulationSamples, which reports a sample count.
  /// </summary>
  public float getWallTime() {
    float ret = agxSWIGPINVOKE.Task_getWallTime(swigCPtr);
    return ret;
  }

  public float getOverheadTime() {
    float ret = agxSWIGPINVOKE.Task_getOverheadTime(swigCPtr);
    return ret;
  }

  public float getComputeCost() {
    float ret = agxSWIGPINVOKE.Task_getComputeCost(swigCPtr);
    return ret;
  }

  public float getAccumulatedWallTime() {
    float ret = agxSWIGPINVOKE.Task_getAccumulatedWallTime(swigCPtr);
    return ret;
  }

  public float getAccumulatedOverheadTime() {
    float ret = agxSWIGPINVOKE.Task_getAccumulatedOverheadTime(swigCPtr);
    return ret;
  }

  public float getAccumulatedComputeCost() {
    float ret = agxSWIGPINVOKE.Task_getAccumulatedComputeCost(swigCPtr);
    return ret;
  }

  public uint getNumAccumulationSamples() {
    uint ret = agxSWIGPINVOKE.Task_getNumAccumulationSamples(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload without arguments lets the native default decide whether the reset is recursive.
  /// </summary>
  public void resetAccumulationTimers(bool recursive) {
    agxSWIGPINVOKE.Task_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
  }

  public void resetAccumulationTimers() {
    agxSWIGPINVOKE.Task_resetAccumulationTimers__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// beginCallback and endCallback are separate native calls; endCallback takes a compute cost and,
  /// in one overload, an overhead cost.
  /// </summary>
  public void beginCallback() {
    agxSWIGPINVOKE.Task_beginCallback(swigCPtr);
  }

  public void endCallback(float computeCost, float overheadCost) {
    agxSWIGPINVOKE.Task_endCallback__SWIG_0(swigCPtr, computeCost, overheadCost);
  }

  public void endCallback(float computeCost) {
    agxSWIGPINVOKE.Task_endCallback__SWIG_1(swigCPtr, computeCost);
  }

  /// <summary>
  /// Aside from NO_EVENTS (0) and EMPTY_BINDING_LIST (1), every value is a single bit. MATCH_MASK
  /// 0x007F covers 0x0001 through 0x0040, and NO_MATCH_MASK 0x0F80 covers 0x0080 through 0x0800, so
  /// the two masks do not overlap. Example: 0x0002|0x0008|0x0020 = 0x002A, and 0x002A &amp; 0x0F80
  /// = 0.
  /// </summary>
  public enum ParameterMatch {
    NO_EVENTS = 0,
    EMPTY_BINDING_LIST = 1,
    PARAMETER_VALID = 0x0002,
    PARAMETER_NOT_REQUIRED = 0x0004,
    PARAMETER_BOUND = 0x0008,
    PARAMETER_HAS_BOUND_PATH = 0x0010,
    FORMATS_MATCH = 0x0020,
    NEED_DEVICE_TRANSFORM = 0x0040,
    MISSING_BINDING = 0x0080,
    BINDING_LACKS_TYPE = 0x0100,
    FORMATS_MISSMATCH = 0x0200,
    EXTRA_BINDING = 0x0400,
    INCONSISTEN_PARAMETERS = 0x0800,
    MATCH_MASK = 0x007F,
    NO_MATCH_MASK = 0x0F80
  }

  /// <summary>
  /// Values are implicit (0, 1, 2) and are sent to native code as int.
  /// </summary>
  public enum ProfilingMode {
    PROFILING_NONE,
    PROFILING_FAST,
    PROFILING_FULL
  }

}

/// <summary>
/// Proxy for a native task that runs jobs, with its pointer upcast through ParallelTask_SWIGUpcast
/// on the way to the Task base.
/// </summary>
public class ParallelTask : agx.Task {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  // ParallelTask as a directly instantiable object will leak memory unless you own
  // the pointer and copy the passed data using the copy constructor.
  public ParallelTask(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParallelTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParallelTask obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Neither Task nor this class declares swigCMemOwn, so both share the inherited field. Clearing
  /// it here means Task.Dispose, reached through base.Dispose, sees it as false and does not
  /// unreference a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        if (isReferencedClass())
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          // If a SWIG virtual proxy method is called when Dispose is invoked
          // from the constructor due to a negative reference count,
          // then it will throw a AccessViolationException pointing at unmanaged memory.
          // Since the proxy method was called from the constructor, the referenced
          // C++ instance does not exist and the method call fails due to it not being
          // set up yet by the constructors (because of the zero reference count bug).
          // The only workaround is to stop Dispose from being called from constructors.
          }
        }
        else
        {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native object through this(..., true); the pending-exception check runs only
  /// after the delegated constructor has finished.
  /// </summary>
  public ParallelTask(string name) : this(agxSWIGPINVOKE.new_ParallelTask__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the name-only constructor, but also installs a dispatch callback; a null callback is sent
  /// as a zero pointer.
  /// </summary>
  public ParallelTask(string name, SWIGTYPE_p_agx__Callback dispatchCallback) : this(agxSWIGPINVOKE.new_ParallelTask__SWIG_1(agxSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_agx__Callback.getCPtr(dispatchCallback)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds one job to the native job list; removeAllJobs below clears that list.
  /// </summary>
  public void addJob(SWIGTYPE_p_agx__Job job) {
    agxSWIGPINVOKE.ParallelTask_addJob(swigCPtr, SWIGTYPE_p_agx__Job.getCPtr(job));
  }

  public void removeAllJobs() {
    agxSWIGPINVOKE.ParallelTask_removeAllJobs(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning proxy of SWIGTYPE_p_Job, a different wrapper type from the
  /// SWIGTYPE_p_agx__Job used elsewhere, or null on a zero pointer.
  /// </summary>
  public SWIGTYPE_p_Job getDispatchJob() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParallelTask_getDispatchJob(swigCPtr);
    SWIGTYPE_p_Job ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Replaces the dispatch callback and rethrows any native error.
  /// </summary>
  public void setDispatch(SWIGTYPE_p_agx__Callback dispatchCallback) {
    agxSWIGPINVOKE.ParallelTask_setDispatch(swigCPtr, SWIGTYPE_p_agx__Callback.getCPtr(dispatchCallback));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overrides call the ParallelTask entry points, so calls made through a Task reference
  /// still reach ParallelTask's native functions.
  /// </summary>
  public override SWIGTYPE_p_agx__Job getPreJob() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParallelTask_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public override SWIGTYPE_p_agx__Job getPostJob() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParallelTask_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Overrides Task.setTargetThread so it goes through the ParallelTask native entry point.
  /// </summary>
  public override void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.ParallelTask_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

}

/// <summary>
/// Proxy for a native sensor tied to a geometry, with a contact callback for particle contacts.
/// </summary>
public class ParticleContactSensor : agx.agxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  // ParticleContactSensor as a directly instantiable object will leak memory unless you own
  // the pointer and copy the passed data using the copy constructor.
  public ParticleContactSensor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleContactSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleContactSensor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        if (isReferencedClass())
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          // If a SWIG virtual proxy method is called when Dispose is invoked
          // from the constructor due to a negative reference count,
          // then it will throw a AccessViolationException pointing at unmanaged memory.
          // Since the proxy method was called from the constructor, the referenced
          // C++ instance does not exist and the method call fails due to it not being
          // set up yet by the constructors (because of the zero reference count bug).
          // The only workaround is to stop Dispose from being called from constructors.
          }
        }
        else
        {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create owned native objects; the second one binds a geometry at
  /// construction, and a null geometry is sent as a zero pointer.
  /// </summary>
  public ParticleContactSensor() : this(agxSWIGPINVOKE.new_ParticleContactSensor__SWIG_0(), true) {
  }

  public ParticleContactSensor(agxCollide.Geometry geometry) : this(agxSWIGPINVOKE.new_ParticleContactSensor__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  /// <summary>
  /// Assigns or reads the sensor geometry; the getter returns a non-owning proxy, or null when none
  /// is set.
  /// </summary>
  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.ParticleContactSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getGeometry() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensor_getGeometry__SWIG_0(swigCPtr);
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning simulation proxy, or null when the native side returns a zero pointer.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensor_getSimulation__SWIG_0(swigCPtr);
    agxSDK.Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual; the base version forwards the three contact arguments to the native callback and
  /// rethrows any pending native error.
  /// </summary>
  public virtual void contactCallback(agxControl.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agxControl.SWIGTYPE_p_agx__Physics__ParticleData particleData, agxControl.SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
    agxSWIGPINVOKE.ParticleContactSensor_contactCallback(swigCPtr, agxControl.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agxControl.SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), agxControl.SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
