/*
 * Managed proxy for a native SpoolValve connector, which links pairs of FlowUnit objects and
 * attaches to cylaRia units. Each method passes this wrapper's native handle, plus the handles of
 * its arguments, to a valsaLorSWIGPINVOKE entry and returns the result unchanged. Dispose releases
 * the native object in one of two ways, depending on whether the object is reference-counted.
 */
namespace valsaLor {
using System;
using System.Runtime.InteropServices;

public class SpoolValve : cylaRia.Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after SpoolValve_SWIGUpcast converts it, while this class
  /// keeps the unconverted pointer for its own calls.
  /// </summary>
  public SpoolValve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.SpoolValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SpoolValve obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before any release step, so a repeated Dispose takes neither branch. In
  /// the owned, non-referenced case the throw leaves before SuppressFinalize and base.Dispose run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
	        try { unreference(); }
          catch (global::System.AccessViolationException) { }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native valve and marks this wrapper as its owner.
  /// </summary>
  public SpoolValve() : this(valsaLorSWIGPINVOKE.new_SpoolValve(), true) {
  }

  public bool link(FlowUnit input, FlowUnit output) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_link(swigCPtr, FlowUnit.getCPtr(input), FlowUnit.getCPtr(output));
    return ret;
  }

  public bool unlink(FlowUnit unit) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_unlink(swigCPtr, FlowUnit.getCPtr(unit));
    return ret;
  }

  public bool doesLinkExist(FlowUnit input, FlowUnit output) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_doesLinkExist(swigCPtr, FlowUnit.getCPtr(input), FlowUnit.getCPtr(output));
    return ret;
  }

  public uint getNumLinks() {
    uint ret = valsaLorSWIGPINVOKE.SpoolValve_getNumLinks(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two side enums cross to native code as their int values.
  /// </summary>
  public override bool connect(cylaRia.Unit unit, cylaRia.ConnectorSide mySide, cylaRia.UnitSide unitSide) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_connect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    return ret;
  }

  public override bool disconnect(cylaRia.Unit unit) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_disconnect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    return ret;
  }

  public override bool disconnect() {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_disconnect__SWIG_1(swigCPtr);
    return ret;
  }

}

}
