/*
 * Wraps a native torque generator, a PowerGenerator subclass built for a RotationalDimension, and
 * serves as the base of EnginePowerGenerator. It overrides the lookup and scaler functions and the
 * stream store and restore hooks. Each of these forwards to cylaRiaSWIGPINVOKE with this type's
 * native pointer.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TorqueGenerator : PowerGenerator {
  private HandleRef swigCPtr;

  public TorqueGenerator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TorqueGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The dimension's native pointer is passed to the native constructor, and the resulting object
  /// is owned by this wrapper.
  /// </summary>
  public TorqueGenerator(RotationalDimension dimension) : this(cylaRiaSWIGPINVOKE.new_TorqueGenerator(RotationalDimension.getCPtr(dimension)), true) {
  }

  public override double variableLookupFunction() {
    double ret = cylaRiaSWIGPINVOKE.TorqueGenerator_variableLookupFunction(swigCPtr);
    return ret;
  }

  public override double resultScalerFunction() {
    double ret = cylaRiaSWIGPINVOKE.TorqueGenerator_resultScalerFunction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// store and restore pass the native pointer of the agxStream.StorageStream. A pending native
  /// exception is thrown before the bool result is returned, so the caller sees either the result
  /// or an exception, never both.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TorqueGenerator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TorqueGenerator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
