/*
 * Wraps a native viscous drag force calculation that works on wind and water object data.
 * updateInteraction and calculate pass their arguments as native handles and throw any exception
 * the native call records. The parameterless constructor owns the native object, but because the
 * native destructor is not public, Dispose on an instance that is not reference counted throws
 * instead of deleting.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class ViscousDragForceAlgorithm : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ViscousDragForceAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ViscousDragForceAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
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

  public ViscousDragForceAlgorithm() : this(agxModelSWIGPINVOKE.new_ViscousDragForceAlgorithm(), true) {
  }

  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData) {
    agxModelSWIGPINVOKE.ViscousDragForceAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vertexCounter is passed by reference, so the native call reads the caller's value and any
  /// change it makes is visible after the call returns; tData and objectData go as handles.
  /// </summary>
  public void calculate(TriangleData tData, WindAndWaterController.ObjectData objectData, ref uint vertexCounter) {
    agxModelSWIGPINVOKE.ViscousDragForceAlgorithm_calculate(swigCPtr, TriangleData.getCPtr(tData), WindAndWaterController.ObjectData.getCPtr(objectData), ref vertexCounter);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
