/*
 * Wraps a native task object so managed code can build, link, configure and run it through
 * telvaVoPINVOKE entry points. Each instance holds a handle to the native pointer, and each method
 * forwards that handle plus converted arguments. Strings go as UTF-8 bytes, other wrappers as
 * their getCPtr handles, and enums as ints. Any returned pointer is wrapped in a new managed
 * object. Calls that can fail natively are followed by a SWIGPendingException check, which
 * rethrows the recorded native error in managed code. Wrappers built around returned pointers do
 * not own the native memory, while tasks from the public constructors do, and that ownership
 * decides how Dispose behaves.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Task : Component {
  /// <summary>
  /// Handle to the native task pointer as received, before upcasting. It is kept apart from the
  /// base class's handle, every instance method forwards it, and Dispose may reset it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the Component base while keeping the original pointer here.
  /// cMemoryOwn records whether this wrapper owns the native object, and every place in this class
  /// that wraps a returned pointer passes false.
  /// </summary>
  internal Task(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Task_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code pass a Task to native calls. A null Task becomes a zero handle, so calls such
  /// as addDependency(null) hand the native side a null pointer instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(Task obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owning wrapper from a public constructor: the first call clears the ownership
  /// flag and throws. That leaves the handle set and skips SuppressFinalize and base.Dispose. A
  /// second call then finds ownership false, zeroes the handle and finishes. Non-owning wrappers
  /// take that second path at once.
  /// </summary>
  public override void Dispose() {
    // The lock on this object keeps concurrent Dispose calls from interleaving over the handle and
    // ownership flag.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the throw is what lets a later Dispose call get past this
          // branch.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null when native code yields no object; a non-null result is wrapped without
  /// ownership. The wrapper is built before the pending-exception check, so on a native error the
  /// exception is thrown and the wrapper is dropped.
  /// </summary>
  public static Task load(string path) {
    IntPtr cPtr = telvaVoPINVOKE.Task_load__SWIG_0(telvaVo.StringToUtf8Bytes(path));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no task handle is sent; the setting is not tied to any one instance.
  /// </summary>
  public static void setSingleThreadMode(bool flag) {
    telvaVoPINVOKE.Task_setSingleThreadMode(flag);
  }

  public static bool getSingleThreadMode() {
    bool ret = telvaVoPINVOKE.Task_getSingleThreadMode();
    return ret;
  }

  /// <summary>
  /// The enum goes over as its int value, so native code sees 0, 1 or 2. getProfilingMode casts the
  /// returned int back, and a value outside that range still casts without error.
  /// </summary>
  public static void setProfilingMode(ProfilingMode mode) {
    telvaVoPINVOKE.Task_setProfilingMode((int)mode);
  }

  public static ProfilingMode getProfilingMode() {
    ProfilingMode ret = (ProfilingMode)telvaVoPINVOKE.Task_getProfilingMode();
    return ret;
  }

  /// <summary>
  /// The getter wraps the native event without ownership and returns null for a zero pointer. Each
  /// get builds a new wrapper object.
  /// </summary>
  public SWIGTYPE_p_Event1T_agx__Task_p_t startEvent {
    set {
      telvaVoPINVOKE.Task_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.Task_startEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event1T_agx__Task_p_t completionEvent {
    set {
      telvaVoPINVOKE.Task_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.Task_completionEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike startEvent, the getter wraps the returned pointer with ownership set and does not test
  /// it for zero. Both set and get check for a pending native exception.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t addParameterEvent {
    set {
      telvaVoPINVOKE.Task_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(telvaVoPINVOKE.Task_addParameterEvent_get(swigCPtr), true);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t removeParameterEvent {
    set {
      telvaVoPINVOKE.Task_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(telvaVoPINVOKE.Task_removeParameterEvent_get(swigCPtr), true);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same ownership and exception handling as addParameterEvent.
  /// </summary>
  public SWIGTYPE_p_agxData__ValT_bool_t enableParameter {
    set {
      telvaVoPINVOKE.Task_enableParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValT_bool_t.getCPtr(value));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_agxData__ValT_bool_t ret = new SWIGTYPE_p_agxData__ValT_bool_t(telvaVoPINVOKE.Task_enableParameter_get(swigCPtr), true);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Takes a raw uint rather than ParameterMatch, so an OR of that enum's flags must be cast before
  /// passing.
  /// </summary>
  public static void printParameterMatch(uint parameterMatch) {
    telvaVoPINVOKE.Task_printParameterMatch(parameterMatch);
  }

  /// <summary>
  /// Both public constructors mark the wrapper as owning, which sends a later Dispose down its
  /// throwing branch. The name goes as UTF-8 bytes, and a native error is rethrown once
  /// construction returns.
  /// </summary>
  public Task(string name) : this(telvaVoPINVOKE.new_Task__SWIG_0(telvaVo.StringToUtf8Bytes(name)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the name-only constructor, but also forwards the runCallback handle to a separate
  /// native entry point.
  /// </summary>
  public Task(string name, SWIGTYPE_p_agx__Callback runCallback) : this(telvaVoPINVOKE.new_Task__SWIG_1(telvaVo.StringToUtf8Bytes(name), SWIGTYPE_p_agx__Callback.getCPtr(runCallback)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void execute(bool blocking) {
    telvaVoPINVOKE.Task_execute__SWIG_0(swigCPtr, blocking);
  }

  /// <summary>
  /// Calls its own native overload instead of forwarding a blocking value, so native code decides
  /// the default.
  /// </summary>
  public void execute() {
    telvaVoPINVOKE.Task_execute__SWIG_1(swigCPtr);
  }

  public bool isRunning() {
    bool ret = telvaVoPINVOKE.Task_isRunning(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the plain flag setters here, setDispatch checks for a pending native exception after
  /// the call.
  /// </summary>
  public void setDispatch(SWIGTYPE_p_agx__Callback dispatchCallback) {
    telvaVoPINVOKE.Task_setDispatch(swigCPtr, SWIGTYPE_p_agx__Callback.getCPtr(dispatchCallback));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnable(bool flag) {
    telvaVoPINVOKE.Task_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    bool ret = telvaVoPINVOKE.Task_isEnabled(swigCPtr);
    return ret;
  }

  public void setParallelDispatch(bool flag) {
    telvaVoPINVOKE.Task_setParallelDispatch(swigCPtr, flag);
  }

  public bool hasParallelDispatch() {
    bool ret = telvaVoPINVOKE.Task_hasParallelDispatch(swigCPtr);
    return ret;
  }

  public void addParameter(SWIGTYPE_p_agx__Parameter parameter) {
    telvaVoPINVOKE.Task_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
  }

  /// <summary>
  /// The index is forwarded unchanged; no range check happens in managed code.
  /// </summary>
  public void addParameter(SWIGTYPE_p_agx__Parameter parameter, uint index) {
    telvaVoPINVOKE.Task_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter), index);
  }

  public void removeParameter(SWIGTYPE_p_agx__Parameter parameter) {
    telvaVoPINVOKE.Task_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
  }

  /// <summary>
  /// Removes by position, with no managed bounds check.
  /// </summary>
  public void removeParameter(uint index) {
    telvaVoPINVOKE.Task_removeParameter__SWIG_1(swigCPtr, index);
  }

  /// <summary>
  /// Returns a non-owning view and, unlike the single-parameter lookups, does not test the pointer
  /// for zero.
  /// </summary>
  public SWIGTYPE_p_agx__ParameterPtrVector getParameters() {
    SWIGTYPE_p_agx__ParameterPtrVector ret = new SWIGTYPE_p_agx__ParameterPtrVector(telvaVoPINVOKE.Task_getParameters(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Name lookups return null when native code returns no pointer and rethrow any pending native
  /// error. The typed variants below follow the same pattern.
  /// </summary>
  public SWIGTYPE_p_agx__Parameter getParameter(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getParameter__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__Parameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ScalarParameter getScalarParameter(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getScalarParameter__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ScalarParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ScalarParameter(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ArrayParameter getArrayParameter(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getArrayParameter__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ArrayParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ArrayParameter(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__PointerParameter getPointerParameter(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getPointerParameter__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__PointerParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__PointerParameter(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index lookup skips the pending-exception check that the name lookups perform.
  /// </summary>
  public SWIGTYPE_p_agx__Parameter getParameter(uint index) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getParameter__SWIG_2(swigCPtr, index);
    SWIGTYPE_p_agx__Parameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    return ret;
  }

  public void serialize(bool recursive) {
    telvaVoPINVOKE.Task_serialize__SWIG_0(swigCPtr, recursive);
  }

  /// <summary>
  /// A separate native overload is called, so the default recursion choice stays in native code.
  /// </summary>
  public void serialize() {
    telvaVoPINVOKE.Task_serialize__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper on each call, so two calls give different managed objects
  /// for the same native task. Reference equality between results does not hold.
  /// </summary>
  public Task getGroup() {
    IntPtr cPtr = telvaVoPINVOKE.Task_getGroup__SWIG_0(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Parent and child lists come back as non-owning vector wrappers built without a zero check.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getParents() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(telvaVoPINVOKE.Task_getParents(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getChildren() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(telvaVoPINVOKE.Task_getChildren(swigCPtr), false);
    return ret;
  }

  public void setTargetThread(Thread thread) {
    telvaVoPINVOKE.Task_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

  /// <summary>
  /// Returns null for a zero pointer, otherwise a new non-owning Thread wrapper on each call.
  /// </summary>
  public Thread getTargetThread() {
    IntPtr cPtr = telvaVoPINVOKE.Task_getTargetThread(swigCPtr);
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public virtual void wait() {
    telvaVoPINVOKE.Task_wait(swigCPtr);
  }

  /// <summary>
  /// The subtask overloads that take Task objects skip the pending-exception check; the overloads
  /// that name tasks by string check it.
  /// </summary>
  public void addSubtask(Task subtask) {
    telvaVoPINVOKE.Task_addSubtask(swigCPtr, Task.getCPtr(subtask));
  }

  /// <summary>
  /// Example: addSubtaskBetween(s, a, b) forwards this task's handle plus three task handles. Any
  /// null argument becomes a zero handle through getCPtr.
  /// </summary>
  public void addSubtaskBetween(Task subtask, Task parent, Task child) {
    telvaVoPINVOKE.Task_addSubtaskBetween__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent), Task.getCPtr(child));
  }

  public void addSubtaskBetween(Task subtask, string parent, string child) {
    telvaVoPINVOKE.Task_addSubtaskBetween__SWIG_1(swigCPtr, Task.getCPtr(subtask), telvaVo.StringToUtf8Bytes(parent), telvaVo.StringToUtf8Bytes(child));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskAfter(Task subtask, Task parent) {
    telvaVoPINVOKE.Task_addSubtaskAfter__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent));
  }

  public void addSubtaskAfter(Task subtask, string parent) {
    telvaVoPINVOKE.Task_addSubtaskAfter__SWIG_1(swigCPtr, Task.getCPtr(subtask), telvaVo.StringToUtf8Bytes(parent));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskBefore(Task subtask, Task child) {
    telvaVoPINVOKE.Task_addSubtaskBefore__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(child));
  }

  public void addSubtaskBefore(Task subtask, string child) {
    telvaVoPINVOKE.Task_addSubtaskBefore__SWIG_1(swigCPtr, Task.getCPtr(subtask), telvaVo.StringToUtf8Bytes(child));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addDependency(Task parent) {
    telvaVoPINVOKE.Task_addDependency(swigCPtr, Task.getCPtr(parent));
  }

  /// <summary>
  /// The single string goes over as UTF-8 bytes; any splitting or lookup of it happens natively,
  /// and errors come back as a rethrown exception.
  /// </summary>
  public void addDependencies(string paths) {
    telvaVoPINVOKE.Task_addDependencies(swigCPtr, telvaVo.StringToUtf8Bytes(paths));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDependency(Task parent) {
    telvaVoPINVOKE.Task_removeDependency(swigCPtr, Task.getCPtr(parent));
  }

  public bool hasDependency(Task parent) {
    bool ret = telvaVoPINVOKE.Task_hasDependency(swigCPtr, Task.getCPtr(parent));
    return ret;
  }

  /// <summary>
  /// Forwards both handles; a null other reaches native code as a zero pointer.
  /// </summary>
  public void replace(Task other) {
    telvaVoPINVOKE.Task_replace(swigCPtr, Task.getCPtr(other));
  }

  public void removeSubtask(Task subtask) {
    telvaVoPINVOKE.Task_removeSubtask__SWIG_0(swigCPtr, Task.getCPtr(subtask));
  }

  /// <summary>
  /// By-name removal rethrows native errors, while the Task overload above does not check.
  /// </summary>
  public void removeSubtask(string name) {
    telvaVoPINVOKE.Task_removeSubtask__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSubtasks() {
    telvaVoPINVOKE.Task_removeAllSubtasks(swigCPtr);
  }

  public void addJob(SWIGTYPE_p_agx__Job job) {
    telvaVoPINVOKE.Task_addJob(swigCPtr, SWIGTYPE_p_agx__Job.getCPtr(job));
  }

  public void removeAllJobs() {
    telvaVoPINVOKE.Task_removeAllJobs(swigCPtr);
  }

  /// <summary>
  /// The file-writing calls send their path as UTF-8 bytes and rethrow whatever error the native
  /// side records.
  /// </summary>
  public void writeJobGraph(string filePath, SWIGTYPE_p_HashTableT_Job_p_agx__String_t descriptions) {
    telvaVoPINVOKE.Task_writeJobGraph__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(filePath), SWIGTYPE_p_HashTableT_Job_p_agx__String_t.getCPtr(descriptions));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeJobGraph(string filePath) {
    telvaVoPINVOKE.Task_writeJobGraph__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(filePath));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeTaskGraph(string filePath) {
    telvaVoPINVOKE.Task_writeTaskGraph(swigCPtr, telvaVo.StringToUtf8Bytes(filePath));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeDotFile(string dir) {
    telvaVoPINVOKE.Task_writeDotFile(swigCPtr, telvaVo.StringToUtf8Bytes(dir));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads map to three native entry points. Each returns a uint, and each rethrows a
  /// pending native error before returning it.
  /// </summary>
  public uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
    uint ret = telvaVoPINVOKE.Task_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings) {
    uint ret = telvaVoPINVOKE.Task_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// allowFormatPromotions is forwarded as given; the two-argument vector overload leaves the
  /// choice to native code.
  /// </summary>
  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings, bool allowFormatPromotions) {
    uint ret = telvaVoPINVOKE.Task_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void print() {
    telvaVoPINVOKE.Task_print(swigCPtr);
  }

  public void printBindings() {
    telvaVoPINVOKE.Task_printBindings(swigCPtr);
  }

  /// <summary>
  /// The override forwards to the native task with the context's handle rather than calling the
  /// base wrapper.
  /// </summary>
  public override void setContext(agxObject context) {
    telvaVoPINVOKE.Task_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  /// <summary>
  /// The pre, dispatch and post job accessors each return null for a zero pointer, otherwise a new
  /// non-owning wrapper.
  /// </summary>
  public SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = telvaVoPINVOKE.Task_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Job getDispatchJob() {
    IntPtr cPtr = telvaVoPINVOKE.Task_getDispatchJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = telvaVoPINVOKE.Task_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning vector view of the subtasks, not tested for zero.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t getSubtasks() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t(telvaVoPINVOKE.Task_getSubtasks(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when no native pointer comes back; the index is forwarded unchanged.
  /// </summary>
  public Task getSubtask(string name, uint index) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getSubtask__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name), index);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Task getSubtask(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Task_getSubtask__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override forwards straight to the native task's rebind.
  /// </summary>
  public override void rebind() {
    telvaVoPINVOKE.Task_rebind(swigCPtr);
  }

  /// <summary>
  /// Path strings go through as UTF-8 bytes, and native errors are rethrown.
  /// </summary>
  public void addTriggerPaths(string paths) {
    telvaVoPINVOKE.Task_addTriggerPaths(swigCPtr, telvaVo.StringToUtf8Bytes(paths));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResolvePaths(string paths) {
    telvaVoPINVOKE.Task_addResolvePaths(swigCPtr, telvaVo.StringToUtf8Bytes(paths));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Thread getDispatchThread() {
    IntPtr cPtr = telvaVoPINVOKE.Task_getDispatchThread(swigCPtr);
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each timing getter reads the current value from native code on every call; nothing is cached
  /// in the wrapper.
  /// </summary>
  public float getWallTime() {
    float ret = telvaVoPINVOKE.Task_getWallTime(swigCPtr);
    return ret;
  }

  public float getOverheadTime() {
    float ret = telvaVoPINVOKE.Task_getOverheadTime(swigCPtr);
    return ret;
  }

  public float getComputeCost() {
    float ret = telvaVoPINVOKE.Task_getComputeCost(swigCPtr);
    return ret;
  }

  public float getAccumulatedWallTime() {
    float ret = telvaVoPINVOKE.Task_getAccumulatedWallTime(swigCPtr);
    return ret;
  }

  public float getAccumulatedOverheadTime() {
    float ret = telvaVoPINVOKE.Task_getAccumulatedOverheadTime(swigCPtr);
    return ret;
  }

  public float getAccumulatedComputeCost() {
    float ret = telvaVoPINVOKE.Task_getAccumulatedComputeCost(swigCPtr);
    return ret;
  }

  public void resetAccumulationTimers(bool recursive) {
    telvaVoPINVOKE.Task_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
  }

  /// <summary>
  /// The parameterless form calls a distinct native overload, so the recursion default is set
  /// natively.
  /// </summary>
  public void resetAccumulationTimers() {
    telvaVoPINVOKE.Task_resetAccumulationTimers__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Virtual, so a subclass can replace the native forwarding.
  /// </summary>
  public virtual void preDispatch() {
    telvaVoPINVOKE.Task_preDispatch(swigCPtr);
  }
  
  /// <summary>
  /// Each member is a distinct bit, so values combine with OR and are tested with AND. MATCH_MASK
  /// covers bits 0 to 6 (127) and NO_MATCH_MASK bits 7 to 11 (3968), while NO_EVENTS (0) is in
  /// neither. Example: PARAMETER_VALID (2) OR FORMATS_MATCH (32) is 34, and 34 AND NO_MATCH_MASK is
  /// 0. Adding MISSING_BINDING (128) gives 162, whose AND with NO_MATCH_MASK is 128.
  /// </summary>
  public enum ParameterMatch {
    NO_EVENTS = 0,
    EMPTY_BINDING_LIST = 1 << 0,
    PARAMETER_VALID = 1 << 1,
    PARAMETER_NOT_REQUIRED = 1 << 2,
    PARAMETER_BOUND = 1 << 3,
    PARAMETER_HAS_BOUND_PATH = 1 << 4,
    FORMATS_MATCH = 1 << 5, 
    NEED_DEVICE_TRANSFORM = 1 << 6, 
    MISSING_BINDING = 1 << 7, 
    BINDING_LACKS_TYPE = 1 << 8, 
    FORMATS_MISSMATCH = 1 << 9, 
    EXTRA_BINDING = 1 << 10, 
    INCONSISTEN_PARAMETERS = 1 << 11, 
    MATCH_MASK = EMPTY_BINDING_LIST|PARAMETER_VALID|PARAMETER_NOT_REQUIRED|PARAMETER_BOUND|PARAMETER_HAS_BOUND_PATH|FORMATS_MATCH|NEED_DEVICE_TRANSFORM,
    NO_MATCH_MASK = MISSING_BINDING|BINDING_LACKS_TYPE|FORMATS_MISSMATCH|EXTRA_BINDING|INCONSISTEN_PARAMETERS
  }

  /// <summary>
  /// setProfilingMode sends these as ints 0, 1 and 2, so renumbering a member changes what native
  /// code receives.
  /// </summary>
  public enum ProfilingMode {
    PROFILING_NONE = 0,
    PROFILING_FAST = 1,
    PROFILING_FULL = 2 
  }
}

}
