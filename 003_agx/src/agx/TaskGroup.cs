/*
 * Wraps a native group of tasks. The constructors create the group from a name, with an optional
 * sequential flag, and the new wrapper owns it. Subtasks are added at the end or placed before,
 * after or between other tasks, and each position can be given either as a Task or as a name.
 * Subtasks can be removed, listed or looked up, and lookups return non-owning Task wrappers or
 * null. Every name is converted to UTF-8 bytes before the native call, and only the overloads that
 * take names check for a pending native exception.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TaskGroup : Task {
  /// <summary>
  /// Hides the base Task handle. This field keeps the pointer as passed in, while the base class
  /// receives the upcast pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  public TaskGroup(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TaskGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TaskGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal works like other reference-counted wrappers. Under a lock it clears ownership and
  /// unreferences once, but throws if the class is not reference-counted and the wrapper still owns
  /// the pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
		  try {
	        unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name travels to native code as UTF-8 bytes. After construction, a pending native error is
  /// rethrown even though the wrapper already exists.
  /// </summary>
  public TaskGroup(string name, bool isSequential) : this(agxSWIGPINVOKE.new_TaskGroup__SWIG_0(agxSWIG.StringToUtf8Bytes(name), isSequential), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the overload without a sequential flag, so the flag is whatever the native constructor
  /// chooses.
  /// </summary>
  public TaskGroup(string name) : this(agxSWIGPINVOKE.new_TaskGroup__SWIG_1(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSequential() {
    bool ret = agxSWIGPINVOKE.TaskGroup_isSequential(swigCPtr);
    return ret;
  }

  public void setSequential(bool flag) {
    agxSWIGPINVOKE.TaskGroup_setSequential(swigCPtr, flag);
  }

  /// <summary>
  /// A null subtask reaches native code as a zero pointer, because Task.getCPtr maps null that way.
  /// </summary>
  public void addSubtask(Task subtask) {
    agxSWIGPINVOKE.TaskGroup_addSubtask(swigCPtr, Task.getCPtr(subtask));
  }

  /// <summary>
  /// Places subtask between the given parent and child tasks. This overload does not check for a
  /// pending native exception, unlike the overload that takes names.
  /// </summary>
  public void addSubtaskBetween(Task subtask, Task parent, Task child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBetween__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent), Task.getCPtr(child));
  }

  /// <summary>
  /// Locates parent and child by name instead of by object. Native errors, such as an unknown name,
  /// would surface as the rethrown pending exception.
  /// </summary>
  public void addSubtaskBetween(Task subtask, string parent, string child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBetween__SWIG_1(swigCPtr, Task.getCPtr(subtask), agxSWIG.StringToUtf8Bytes(parent), agxSWIG.StringToUtf8Bytes(child));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskAfter(Task subtask, Task parent) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskAfter__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent));
  }

  /// <summary>
  /// Name-based form of addSubtaskAfter. It rethrows a pending native exception after the call.
  /// </summary>
  public void addSubtaskAfter(Task subtask, string parent) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskAfter__SWIG_1(swigCPtr, Task.getCPtr(subtask), agxSWIG.StringToUtf8Bytes(parent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskBefore(Task subtask, Task child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBefore__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(child));
  }

  /// <summary>
  /// Name-based form of addSubtaskBefore. Like the other name overloads, it checks for a pending
  /// native exception.
  /// </summary>
  public void addSubtaskBefore(Task subtask, string child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBefore__SWIG_1(swigCPtr, Task.getCPtr(subtask), agxSWIG.StringToUtf8Bytes(child));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeSubtask(Task subtask) {
    agxSWIGPINVOKE.TaskGroup_removeSubtask__SWIG_0(swigCPtr, Task.getCPtr(subtask));
  }

  /// <summary>
  /// Removes by name, and any native error is rethrown. The Task overload above it performs no such
  /// check.
  /// </summary>
  public void removeSubtask(string name) {
    agxSWIGPINVOKE.TaskGroup_removeSubtask__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSubtasks() {
    agxSWIGPINVOKE.TaskGroup_removeAllSubtasks(swigCPtr);
  }

  /// <summary>
  /// The overload without an argument uses the native default for recursive.
  /// </summary>
  public void serialize(bool recursive) {
    agxSWIGPINVOKE.TaskGroup_serialize__SWIG_0(swigCPtr, recursive);
  }

  public void serialize() {
    agxSWIGPINVOKE.TaskGroup_serialize__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns an opaque non-owning wrapper over the native subtask list. It offers no element access
  /// of its own and is only passed on to other native calls.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t getSubtasks() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t(agxSWIGPINVOKE.TaskGroup_getSubtasks(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Looks up by name and an index, both forwarded unchanged. A zero pointer becomes null, and
  /// otherwise the Task wrapper does not own the native task. The wrapper is built before the
  /// pending-exception check, so it is discarded if that check throws.
  /// </summary>
  public Task getSubtask(string name, uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getSubtask__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without an index. A missing result gives null rather than an exception, unless
  /// native code raised one.
  /// </summary>
  public Task getSubtask(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getSubtask__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the Task method to return this group's own native job as a non-owning wrapper, or
  /// null for a zero pointer.
  /// </summary>
  public override SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  public override SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Overrides the Task method so the call goes through the group's own native entry point. A null
  /// thread is passed as a zero pointer.
  /// </summary>
  public override void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.TaskGroup_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }
}

}
