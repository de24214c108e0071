/*
 * Wraps a native hydrodynamics parameter object so managed code can set up and read its added-mass
 * storage. Every call goes through this type's own native pointer, while the base class is built
 * from the upcast pointer of the same object.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class HydrodynamicsParameters : WindAndWaterParameters {
  /// <summary>
  /// Pointer to this class's view of the native object. The base keeps its own upcast pointer, and
  /// each layer calls native code with its own.
  /// </summary>
  private HandleRef swigCPtr;

  public HydrodynamicsParameters(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.HydrodynamicsParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HydrodynamicsParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool initializeAddedMassStorage(string filename) {
    bool ret = agxModelSWIGPINVOKE.HydrodynamicsParameters_initializeAddedMassStorage(swigCPtr,  agx.agxSWIG.StringToUtf8Bytes(filename) );
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxModel__AddedMassStorage getAddedMassStorage() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HydrodynamicsParameters_getAddedMassStorage(swigCPtr);
    // A zero pointer means no storage and gives null. The wrapper is made without ownership, so
    // disposing it leaves the native storage alone.
    SWIGTYPE_p_agxModel__AddedMassStorage ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxModel__AddedMassStorage(cPtr, false);
    return ret;
  }

}

}
