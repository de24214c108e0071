/*
 * Wraps a native lookup table mapping x to y: insertValue or setValues fill it, lookup reads it
 * back, and the default value is stored and read separately. Every call forwards swigCPtr to a
 * telvaVoPINVOKE function; only setValues checks for a pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class agxLookupTable : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the other subclasses, the base gets the upcast pointer while this class keeps the raw
  /// one for its own calls.
  /// </summary>
  internal agxLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.agxLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(agxLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This class declares no finalizer, so this only runs on an explicit Dispose; because
          // the flag is cleared before the throw, a repeated call falls through to clearing both
          // handles.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void clear() {
    telvaVoPINVOKE.agxLookupTable_clear(swigCPtr);
  }

  public virtual void insertValue(double x, double y) {
    telvaVoPINVOKE.agxLookupTable_insertValue(swigCPtr, x, y);
  }

  public uint getNumValues() {
    uint ret = telvaVoPINVOKE.agxLookupTable_getNumValues(swigCPtr);
    return ret;
  }

  public virtual double lookup(double x) {
    double ret = telvaVoPINVOKE.agxLookupTable_lookup(swigCPtr, x);
    return ret;
  }

  public void setDefaultValue(double defaultValue) {
    telvaVoPINVOKE.agxLookupTable_setDefaultValue(swigCPtr, defaultValue);
  }

  public double getDefaultValue() {
    double ret = telvaVoPINVOKE.agxLookupTable_getDefaultValue(swigCPtr);
    return ret;
  }

  public virtual void setValues(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t values) {
    telvaVoPINVOKE.agxLookupTable_setValues(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(values));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double resultScalerFunction() {
    double ret = telvaVoPINVOKE.agxLookupTable_resultScalerFunction(swigCPtr);
    return ret;
  }

}

}
