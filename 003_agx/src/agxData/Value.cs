/*
 * Managed view of a native Value: a typed, named quantity that can be set, given an expression,
 * bound to another Value and cloned. Each call forwards swigCPtr to native code; pointers returned
 * for types, bindings and clones come back as non-owning wrappers, so disposing them never
 * releases native memory. Native errors surface by rethrowing the pending exception after the
 * calls that check for one.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class Value : agx.agxObject {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// agxObject receives the pointer upcast to its own type; this class keeps the original pointer
  /// in a hiding swigCPtr field.
  /// </summary>
  internal Value(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Value_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing the flag before releasing keeps a repeated Dispose from releasing again; an
        // access violation from unreference is swallowed.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Owning a non-referenced Value ends in this exception, thrown before finalization is
          // suppressed and the base is disposed.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Setting passes the wrapped pointer of value, or zero for null; getting returns null when
  /// native code returns a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxData__Value_p_t updateEvent {
    set {
      agxDataSWIGPINVOKE.Value_updateEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Value_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.Value_updateEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxData__Value_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Value_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes and the type to its pointer, zero when type is null; the
  /// new wrapper owns the result.
  /// </summary>
  public Value(string name, agxData.Type type) : this(agxDataSWIGPINVOKE.new_Value__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agxData.Type.getCPtr(type)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(agxData.Type type) : this(agxDataSWIGPINVOKE.new_Value__SWIG_1(agxData.Type.getCPtr(type)), true) {
  }

  public void set(agxData.Value other) {
    agxDataSWIGPINVOKE.Value_set__SWIG_0(swigCPtr, agxData.Value.getCPtr(other));
  }

  public void setDefaultValue() {
    agxDataSWIGPINVOKE.Value_setDefaultValue(swigCPtr);
  }

  public void setExpression(string expression) {
    agxDataSWIGPINVOKE.Value_setExpression(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(expression));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxData.Type getType() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_getType__SWIG_0(swigCPtr);
    agxData.Type ret = (cPtr == IntPtr.Zero) ? null : new agxData.Type(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, and any non-null result is a non-owning wrapper.
  /// </summary>
  public agxData.Value getBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_getBinding__SWIG_0(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public agxData.Value getRootBinding() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_getRootBinding__SWIG_0(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  public void bind(agxData.Value binding) {
    agxDataSWIGPINVOKE.Value_bind(swigCPtr, agxData.Value.getCPtr(binding));
  }

  public void unbind(bool removeAutoBindPath) {
    agxDataSWIGPINVOKE.Value_unbind__SWIG_0(swigCPtr, removeAutoBindPath);
  }

  public void unbind() {
    agxDataSWIGPINVOKE.Value_unbind__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Overrides the base rebind so calls through an agxObject reference reach the Value-specific
  /// native entry.
  /// </summary>
  public override void rebind() {
    agxDataSWIGPINVOKE.Value_rebind(swigCPtr);
  }

  public bool isValid() {
    bool ret = agxDataSWIGPINVOKE.Value_isValid(swigCPtr);
    return ret;
  }

  public void print() {
    agxDataSWIGPINVOKE.Value_print(swigCPtr);
  }

  public string toString() {
    IntPtr ptr = agxDataSWIGPINVOKE.Value_toString(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public bool isTypeCompatible(agxData.Value other) {
    bool ret = agxDataSWIGPINVOKE.Value_isTypeCompatible(swigCPtr, agxData.Value.getCPtr(other));
    return ret;
  }

  /// <summary>
  /// The clone comes back as a non-owning wrapper, so disposing it does not release the native
  /// copy.
  /// </summary>
  public agxData.Value clone() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Value_clone(swigCPtr);
    agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static form: both operands are passed as pointers, each becoming zero when null.
  /// </summary>
  public static void copy(agxData.Value target, agxData.Value source) {
    agxDataSWIGPINVOKE.Value_copy(agxData.Value.getCPtr(target), agxData.Value.getCPtr(source));
  }

  public void set(agxData.ValueRef other) {
    agxDataSWIGPINVOKE.Value_set__SWIG_3(swigCPtr, agxData.ValueRef.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
