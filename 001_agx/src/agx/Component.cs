/*
 * Exposes a native container of objects to managed code. Callers can add objects, find them by
 * name with an optional index, count them, list them and remove them, all through native calls on
 * the held handle. Objects, vectors and event handles returned from the native side are wrapped
 * without ownership, so disposing those wrappers never frees the native data. Strings are sent as
 * UTF-8 bytes. Calls that take a string check for a pending native exception and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Component : agxObject {
  private HandleRef swigCPtr;

  internal Component(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Component_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Component obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // For an owning wrapper, ownership is cleared and then MethodAccessException is thrown
          // before the handle is reset. The native destructor is therefore never called from here.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // This line is reached only when the wrapper does not own the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Component load(string path) {
    IntPtr cPtr = telvaVoPINVOKE.Component_load(telvaVo.StringToUtf8Bytes(path));
    // A zero pointer becomes null. A non-null result is not owned by the wrapper.
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    // The pending-exception check runs after the wrapper is built, so a native error still throws
    // and the wrapper is dropped.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter returns null for a zero pointer and otherwise returns a non-owning wrapper. The
  /// setter passes the value's handle, and a null value becomes a zero handle.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      telvaVoPINVOKE.Component_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.Component_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      telvaVoPINVOKE.Component_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.Component_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public Component(string name) : this(telvaVoPINVOKE.new_Component__SWIG_0(telvaVo.StringToUtf8Bytes(name)), true) {
    // The check runs after the delegated constructor has already stored the handle and taken
    // ownership.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Component() : this(telvaVoPINVOKE.new_Component__SWIG_1(), true) {
  }

  /// <summary>
  /// This overload passes assignContext through. The single-argument overload leaves that choice to
  /// the native default. Neither overload checks for a pending exception.
  /// </summary>
  public virtual void addObject(agxObject arg0, bool assignContext) {
    telvaVoPINVOKE.Component_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0), assignContext);
  }

  public virtual void addObject(agxObject arg0) {
    telvaVoPINVOKE.Component_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(arg0));
  }

  public virtual void removeObject(agxObject arg0) {
    telvaVoPINVOKE.Component_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0));
  }

  /// <summary>
  /// The index selects one among several objects that share the same name.
  /// </summary>
  public void removeObject(string name, uint index) {
    telvaVoPINVOKE.Component_removeObject__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name), index);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    telvaVoPINVOKE.Component_removeObject__SWIG_2(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    telvaVoPINVOKE.Component_removeAllObjects(swigCPtr);
  }

  public agxObject getObject(string name, uint index) {
    IntPtr cPtr = telvaVoPINVOKE.Component_getObject__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name), index);
    // The result is wrapped as a plain agxObject without ownership, whatever its native type. A
    // zero pointer gives null.
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getObject(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Component_getObject__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = telvaVoPINVOKE.Component_getNumObjects(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRefVector getObjects() {
    // The vector is wrapped without ownership, so disposing it does not free the native vector.
    ObjectRefVector ret = new ObjectRefVector(telvaVoPINVOKE.Component_getObjects(swigCPtr), false);
    return ret;
  }

  public override void rebind() {
    telvaVoPINVOKE.Component_rebind(swigCPtr);
  }

  public override void printSubtree() {
    telvaVoPINVOKE.Component_printSubtree(swigCPtr);
  }
}

}
