/*
 * Wraps a native lookup table fed with (x, y) pairs. lookup and lookupDerivative query it,
 * insertValue and clear change its points, and store and restore move it through an
 * agxStream.StorageStream, rethrowing any native error recorded during those calls. Because it
 * overrides the agxLookupTable members, code that holds the base type reaches these native
 * functions. Disposing an owned instance whose class is not referenced throws
 * MethodAccessException after clearing ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class CubicSplineLookupTable : agxLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to agxLookupTable and keeps the original pointer for this class's
  /// own calls.
  /// </summary>
  public CubicSplineLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CubicSplineLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicSplineLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native table owned by this wrapper.
  /// </summary>
  public CubicSplineLookupTable() : this(agxSWIGPINVOKE.new_CubicSplineLookupTable(), true) {
  }

  public override double lookup(double x) {
    double ret = agxSWIGPINVOKE.CubicSplineLookupTable_lookup(swigCPtr, x);
    return ret;
  }

  public virtual double lookupDerivative(double x) {
    double ret = agxSWIGPINVOKE.CubicSplineLookupTable_lookupDerivative(swigCPtr, x);
    return ret;
  }

  public override void insertValue(double x, double y) {
    agxSWIGPINVOKE.CubicSplineLookupTable_insertValue(swigCPtr, x, y);
  }

  public override void clear() {
    agxSWIGPINVOKE.CubicSplineLookupTable_clear(swigCPtr);
  }

  public virtual bool store(agxStream.StorageStream str) {
    // The bool comes from the native call, but a pending native exception is thrown before it can
    // be returned, so a false result and an exception are separate outcomes.
    bool ret = agxSWIGPINVOKE.CubicSplineLookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = agxSWIGPINVOKE.CubicSplineLookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
