/*
 * Wraps a native pump as a RotationalFlowConnector and adds only constructors. Displacement,
 * compliance and pressure come from the parent classes. Because the chain reaches
 * PressureConnector, a Pump wrapper also inherits that class's finalizer.
 */
namespace valsaLor {
            
using System;
using System.Runtime.InteropServices;
using cylaRia;

public class Pump : RotationalFlowConnector {
  private HandleRef swigCPtr;

  public Pump(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Pump_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Pump obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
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
  /// Both constructors create and own a new native pump. This one sends no displacement argument.
  /// </summary>
  public Pump() : this(valsaLorSWIGPINVOKE.new_Pump__SWIG_0(), true) {
  }

  /// <summary>
  /// displacement is passed to native code unchanged.
  /// </summary>
  public Pump(double displacement) : this(valsaLorSWIGPINVOKE.new_Pump__SWIG_1(displacement), true) {
  }
}

}
