/*
 * Wraps a native traverser that works on a PowerLine. initialize and uninitialize bind it to, and
 * release it from, a power line. The two add methods hand native bool pointers to it, and
 * createConstraints forwards a power line, a unit and a simulation. None of these calls checks for
 * a pending native exception, so native errors do not surface here as .NET exceptions.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class Traverser : agx.Referenced {
  private HandleRef swigCPtr;

  internal Traverser(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Traverser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Traverser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native traverser is owned by this wrapper (flag true).
  /// </summary>
  public Traverser() : this(agxModelDotNetPINVOKE.new_Traverser(), true) {
  }

  public void initialize(PowerLine powerLine) {
    agxModelDotNetPINVOKE.Traverser_initialize(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  public void uninitialize() {
    agxModelDotNetPINVOKE.Traverser_uninitialize(swigCPtr);
  }

  /// <summary>
  /// Only the raw address inside pointerToBool crosses to native code; a null wrapper becomes a
  /// zero pointer.
  /// </summary>
  public void addDimensionBoolPointer(SWIGTYPE_p_bool pointerToBool) {
    agxModelDotNetPINVOKE.Traverser_addDimensionBoolPointer(swigCPtr, SWIGTYPE_p_bool.getCPtr(pointerToBool));
  }

  public void addUnitBoolPointer(SWIGTYPE_p_bool pointerToBool) {
    agxModelDotNetPINVOKE.Traverser_addUnitBoolPointer(swigCPtr, SWIGTYPE_p_bool.getCPtr(pointerToBool));
  }

  /// <summary>
  /// Virtual, so a derived .NET class can replace it. The base version forwards all three
  /// arguments, sending any null one as a zero pointer, and returns the native bool.
  /// </summary>
  public virtual bool createConstraints(PowerLine arg0, Unit arg1, agxSDK.Simulation arg2) {
    bool ret = agxModelDotNetPINVOKE.Traverser_createConstraints(swigCPtr, PowerLine.getCPtr(arg0), Unit.getCPtr(arg1), agxSDK.Simulation.getCPtr(arg2));
    return ret;
  }

  public void resetTraversedUnits() {
    agxModelDotNetPINVOKE.Traverser_resetTraversedUnits(swigCPtr);
  }

}

}
