/*
 * Wraps a native pressure drag force algorithm that has the same shape as the lift algorithm.
 * updateInteraction hands an object's data to native code, and calculate works on triangle data
 * and the object data while reading and updating a vertex counter held by the caller.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class PressureDragForceAlgorithm : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. It is true for objects made by the default constructor and
  /// false when wrapping a pointer that this wrapper does not own.
  /// </summary>
  protected bool swigCMemOwn;

  public PressureDragForceAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PressureDragForceAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes Dispose calls. An AccessViolationException from unreference is swallowed
  /// so that disposal still finishes.
  /// </summary>
  public virtual void Dispose() {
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

  public PressureDragForceAlgorithm() : this(agxModelSWIGPINVOKE.new_PressureDragForceAlgorithm(), true) {
  }

  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData) {
    agxModelSWIGPINVOKE.PressureDragForceAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculate(TriangleData tData, WindAndWaterController.ObjectData objectData, ref uint vertexCounter) {
    // A null tData or objectData reaches native code as a zero handle.
    agxModelSWIGPINVOKE.PressureDragForceAlgorithm_calculate(swigCPtr, TriangleData.getCPtr(tData), WindAndWaterController.ObjectData.getCPtr(objectData), ref vertexCounter);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
