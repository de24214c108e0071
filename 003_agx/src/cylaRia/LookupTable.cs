/*
 * Wraps the native cylaRia lookup table on top of agx.agxLookupTable. It exposes dimension
 * setting, a current-value lookup and virtual hooks that subclasses override with their own native
 * entry points. Each wrapper level in the chain keeps its own handle to the same native object.
 * The storage methods turn a pending native exception into a managed throw.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class LookupTable : agx.agxLookupTable {
  /// <summary>
  /// Holds the pointer typed for this level. HandleRef keeps this wrapper reachable for the garbage
  /// collector while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  public LookupTable(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.LookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so callers can pass null straight through to a native
  /// call.
  /// </summary>
  public static HandleRef getCPtr(LookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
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

  public void setDimension(PhysicalDimension dimension) {
    cylaRiaSWIGPINVOKE.LookupTable_setDimension(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  /// <summary>
  /// Not virtual, unlike variableLookupFunction, so a subclass cannot change from the managed side
  /// which native function this calls.
  /// </summary>
  public double lookupCurrent() {
    double ret = cylaRiaSWIGPINVOKE.LookupTable_lookupCurrent(swigCPtr);
    return ret;
  }

  public virtual double variableLookupFunction() {
    double ret = cylaRiaSWIGPINVOKE.LookupTable_variableLookupFunction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Subclasses such as LinearLookupTable override this and restore with their own native entry
  /// points. All of them rethrow a pending native exception before returning the bool.
  /// </summary>
  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
