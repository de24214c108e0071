/*
 * Wraps a native named, typed attribute and exposes its id, type, full name, element count and
 * default value. Accessors that return native objects wrap them as non-owning Type or Value
 * instances, or return null when the native side yields a zero pointer, so disposing those results
 * never frees attribute data.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class Attribute : agx.agxObject {
  private HandleRef swigCPtr;

  public Attribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Attribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Attribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before releasing makes a second call a no-op. A reference-counted object
  /// is unreferenced, while an owned, non-counted one throws MethodAccessException, which leaves
  /// SuppressFinalize and base.Dispose unrun.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Attribute(string name, Type type) : this(agxDataSWIGPINVOKE.new_Attribute(agx.agxSWIG.StringToUtf8Bytes(name), Type.getCPtr(type)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    uint ret = agxDataSWIGPINVOKE.Attribute_getId(swigCPtr);
    return ret;
  }

  public Type getType() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Attribute_getType__SWIG_0(swigCPtr);
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    return ret;
  }

  public string fullName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.Attribute_fullName(swigCPtr));
    return ret;
  }

  public Value getNumElements() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Attribute_getNumElements__SWIG_0(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    return ret;
  }

  public Value getDefaultValue() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Attribute_getDefaultValue__SWIG_0(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null value is sent to the native setter as a zero pointer, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public void setDefaultValue(Value value) {
    agxDataSWIGPINVOKE.Attribute_setDefaultValue(swigCPtr, Value.getCPtr(value));
  }

}

}
