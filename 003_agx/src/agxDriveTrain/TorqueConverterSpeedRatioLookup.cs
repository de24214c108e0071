/*
 * Wraps a native torque converter speed ratio table as a managed object in the cylaRia lookup
 * table chain. It adds only its constructors, its disposal and an override of
 * variableLookupFunction, and inherits lookup, store and restore from LinearLookupTable.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class TorqueConverterSpeedRatioLookup : cylaRia.LinearLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// Hands the upcast pointer to the base chain but keeps the original pointer here, so each
  /// wrapper level calls native code with the pointer type that level expects.
  /// </summary>
  public TorqueConverterSpeedRatioLookup(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.TorqueConverterSpeedRatioLookup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueConverterSpeedRatioLookup obj) {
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

  public TorqueConverterSpeedRatioLookup() : this(agxDriveTrainSWIGPINVOKE.new_TorqueConverterSpeedRatioLookup(), true) {
  }

  /// <summary>
  /// Overrides the LookupTable virtual, so a call made through a base-class reference still reaches
  /// this type's own native entry point.
  /// </summary>
  public override double variableLookupFunction() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverterSpeedRatioLookup_variableLookupFunction(swigCPtr);
    return ret;
  }

}

}
