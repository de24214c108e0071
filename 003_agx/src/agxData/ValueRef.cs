/*
 * Managed handle to a native ValueRef that points at a Value: it is built from nothing, a Value or
 * another ValueRef, can be reassigned, compared, swapped, released or cleared, and forwards most
 * Value operations (set, bind, expressions, naming, context, reference counting) through that
 * pointer. Every method passes swigCPtr to a native entry point and wraps returned Values, Types
 * and contexts as non-owning wrappers, null for a zero pointer except in __ref__. Disposal drops a
 * native reference or deletes the native object, then zeroes swigCPtr; a finalizer calls Dispose
 * if the caller did not.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class ValueRef : global::agx.CSBase, IDisposable {
  /// <summary>
  /// Hides the base field; Dispose resets it to a zero handle, so calls made after disposal pass a
  /// null pointer.
  /// </summary>
  internal new HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native ValueRef; cleared before any
  /// release so it happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ValueRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ValueRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: Dispose runs here unless GC.SuppressFinalize already cancelled it.
  /// </summary>
  ~ValueRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // For a referenced class the call goes to this class's own unreference, which drops one
      // native reference instead of deleting.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Otherwise an owning wrapper deletes the native ValueRef outright.
          agxDataSWIGPINVOKE.delete_ValueRef(swigCPtr);
        }
      }
      // Zeroing the handle after release means later native calls on this wrapper receive a null
      // pointer rather than a released one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a native ValueRef made with no arguments.
  /// </summary>
  public ValueRef() : this(agxDataSWIGPINVOKE.new_ValueRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Wraps ptr's native pointer, zero when ptr is null; the new ValueRef is owned by this wrapper.
  /// </summary>
  public ValueRef(agxData.Value ptr) : this(agxDataSWIGPINVOKE.new_ValueRef__SWIG_1(agxData.Value.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds from another ValueRef's pointer and rethrows any pending native exception before the
  /// wrapper is used.
  /// </summary>
  public ValueRef(agxData.ValueRef rp) : this(agxDataSWIGPINVOKE.new_ValueRef__SWIG_2(agxData.ValueRef.getCPtr(rp)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native assignment returns, so disposing
  /// the result leaves the native object alone.
  /// </summary>
  public agxData.ValueRef Assign(agxData.ValueRef rp) {
    agxData.ValueRef ret = new agxData.ValueRef(agxDataSWIGPINVOKE.ValueRef_Assign__SWIG_0(swigCPtr, agxData.ValueRef.getCPtr(rp)), false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxData.ValueRef Assign(agxData.Value ptr) {
    agxData.ValueRef ret = new agxData.ValueRef(agxDataSWIGPINVOKE.ValueRef_Assign__SWIG_1(swigCPtr, agxData.Value.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Orders this ValueRef against rp through native code, rethrowing a pending native exception
  /// before returning the result.
  /// </summary>
  public bool LessThan(agxData.ValueRef rp) {
    bool ret = agxDataSWIGPINVOKE.ValueRef_LessThan(swigCPtr, agxData.ValueRef.getCPtr(rp));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this does not map a zero pointer to null; it always builds a
  /// wrapper.
  /// </summary>
  public agxData.Value __ref__() {
    agxData.Value ret = new agxData.Value(agxDataSWIGPINVOKE.ValueRef___ref__(swigCPtr), false);
    return ret;
  }

  public agxData.Value __deref__() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef___deref__(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public agxData.Value get() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_get(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Value is not owned by this wrapper; a zero pointer becomes null.
  /// </summary>
  public agxData.Value release() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_release(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxDataSWIGPINVOKE.ValueRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Passes both handles to the native swap, then rethrows any pending native exception.
  /// </summary>
  public void swap(agxData.ValueRef rp) {
    agxDataSWIGPINVOKE.ValueRef_swap(swigCPtr, agxData.ValueRef.getCPtr(rp));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as Value.updateEvent: null in becomes a zero pointer, and a zero pointer back
  /// becomes null.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxData__Value_p_t updateEvent {
    set {
      agxDataSWIGPINVOKE.ValueRef_updateEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Value_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_updateEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxData__Value_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Value_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Two set overloads: this one takes a Value pointer directly, the next takes a ValueRef and
  /// checks for a pending native exception.
  /// </summary>
  public void set(agxData.Value other) {
    agxDataSWIGPINVOKE.ValueRef_set__SWIG_0(swigCPtr, agxData.Value.getCPtr(other));
  }

  public void set(agxData.ValueRef other) {
    agxDataSWIGPINVOKE.ValueRef_set__SWIG_3(swigCPtr, agxData.ValueRef.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefaultValue() {
    agxDataSWIGPINVOKE.ValueRef_setDefaultValue(swigCPtr);
  }

  /// <summary>
  /// The expression text goes to native code as UTF-8 bytes; a native error is raised here as the
  /// pending exception.
  /// </summary>
  public void setExpression(string expression) {
    agxDataSWIGPINVOKE.ValueRef_setExpression(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(expression));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxData.Type getType() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getType__SWIG_0(swigCPtr);
    agxData.Type ret = (cPtr == IntPtr.Zero) ? null : new agxData.Type(cPtr, false);
    return ret;
  }

  public agxData.Value getBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getBinding__SWIG_0(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public agxData.Value getRootBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getRootBinding__SWIG_0(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public void bind(agxData.Value binding) {
    agxDataSWIGPINVOKE.ValueRef_bind(swigCPtr, agxData.Value.getCPtr(binding));
  }

  public void unbind(bool removeAutoBindPath) {
    agxDataSWIGPINVOKE.ValueRef_unbind__SWIG_0(swigCPtr, removeAutoBindPath);
  }

  public void unbind() {
    agxDataSWIGPINVOKE.ValueRef_unbind__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Not an override here, unlike Value.rebind; setEnableRebind and getEnableRebind below pass a
  /// bool flag to and from native code.
  /// </summary>
  public void rebind() {
    agxDataSWIGPINVOKE.ValueRef_rebind(swigCPtr);
  }

  public void print() {
    agxDataSWIGPINVOKE.ValueRef_print(swigCPtr);
  }

  public string toString() {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_toString(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public bool isTypeCompatible(agxData.Value other) {
    bool ret = agxDataSWIGPINVOKE.ValueRef_isTypeCompatible(swigCPtr, agxData.Value.getCPtr(other));
    return ret;
  }

  public agxData.Value clone() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_clone(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Instance method here, though Value.copy is static; swigCPtr is passed first, then target and
  /// source, each zero when null.
  /// </summary>
  public void copy(agxData.Value target, agxData.Value source) {
    agxDataSWIGPINVOKE.ValueRef_copy(swigCPtr, agxData.Value.getCPtr(target), agxData.Value.getCPtr(source));
  }

  public void setEnableRebind(bool flag) {
    agxDataSWIGPINVOKE.ValueRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// bindPath is sent as UTF-8 and the result converted back to a managed string before the
  /// pending-exception check.
  /// </summary>
  public string generateName(string bindPath) {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_generateName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(bindPath));
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_getName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public void setName(string name) {
    agxDataSWIGPINVOKE.ValueRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_getImplementationName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public string fullName() {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_fullName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public string fullPath() {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_fullPath__SWIG_0(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>
  /// Overload taking a root object; a null root is sent as a zero pointer.
  /// </summary>
  public string fullPath(agx.agxObject root) {
    IntPtr ptr = agxDataSWIGPINVOKE.ValueRef_fullPath__SWIG_1(swigCPtr, agx.agxObject.getCPtr(root));
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public uint getId() {
    uint ret = agxDataSWIGPINVOKE.ValueRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The context comes back as a non-owning agxObject, null for a zero pointer; getRootContext
  /// works the same way.
  /// </summary>
  public global::agx.agxObject getContext() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getContext__SWIG_0(swigCPtr);
    global::agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new global::agx.agxObject(cPtr, false);
    return ret;
  }

  public global::agx.agxObject getRootContext() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ValueRef_getRootContext__SWIG_0(swigCPtr);
    global::agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new global::agx.agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agx.agxObject node) {
    bool ret = agxDataSWIGPINVOKE.ValueRef_hasParent(swigCPtr, agx.agxObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = agxDataSWIGPINVOKE.ValueRef_isUnique(swigCPtr);
    return ret;
  }

  public void printSubtree() {
    agxDataSWIGPINVOKE.ValueRef_printSubtree(swigCPtr);
  }

  public void setContext(agx.agxObject context) {
    agxDataSWIGPINVOKE.ValueRef_setContext(swigCPtr, agx.agxObject.getCPtr(context));
  }

  public void setId(uint id) {
    agxDataSWIGPINVOKE.ValueRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// Overloads with an IntPtr forward that raw pointer unchanged alongside swigCPtr; the bare
  /// unreference below is the one Dispose uses.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxDataSWIGPINVOKE.ValueRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxDataSWIGPINVOKE.ValueRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxDataSWIGPINVOKE.ValueRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxDataSWIGPINVOKE.ValueRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the count reported by native code as a signed int.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxDataSWIGPINVOKE.ValueRef_getReferenceCount(swigCPtr);
    return ret;
  }

}

}
