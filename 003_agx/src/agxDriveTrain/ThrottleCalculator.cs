/*
 * Wraps a native throttle calculator, an agx.Referenced subclass, that is tied to one
 * PidControlledEngine through setEngine and getEngine. It yields a throttle value from
 * calculateThrottle, which RpmController overrides.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class ThrottleCalculator : agx.Referenced {
  private HandleRef swigCPtr;

  public ThrottleCalculator(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.ThrottleCalculator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ThrottleCalculator obj) {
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

  public void setEngine(PidControlledEngine engine) {
    agxDriveTrainSWIGPINVOKE.ThrottleCalculator_setEngine(swigCPtr, PidControlledEngine.getCPtr(engine));
  }

  /// <summary>
  /// The engine wrapper is created without ownership on every call, so disposing it leaves the
  /// native engine alone. A zero native pointer gives null.
  /// </summary>
  public PidControlledEngine getEngine() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.ThrottleCalculator_getEngine__SWIG_0(swigCPtr);
    PidControlledEngine ret = (cPtr == IntPtr.Zero) ? null : new PidControlledEngine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual so that a call through a ThrottleCalculator reference reaches a subclass's override.
  /// This base version calls the base native function directly.
  /// </summary>
  public virtual double calculateThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.ThrottleCalculator_calculateThrottle(swigCPtr);
    return ret;
  }

}

}
