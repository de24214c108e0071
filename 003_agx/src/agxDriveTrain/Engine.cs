/*
 * Engine is a managed proxy for a native engine in the drive train. It derives from Shaft and
 * forwards each call, with its stored handle, to agxDriveTrainSWIGPINVOKE. Callers can read RPM,
 * set throttle and idle RPM, and attach a PowerGenerator. Disposal releases the native reference
 * once and then runs the base chain.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class Engine : agxDriveTrain.Shaft {
  /// <summary>
  /// Holds the pointer typed as Engine, while the base classes each keep their own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  public Engine(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Engine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Engine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before calling unreference means a second Dispose call skips the release,
  /// so the native reference drops only once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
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

  public Engine() : this(agxDriveTrainSWIGPINVOKE.new_Engine(), true) {
  }

  /// <summary>
  /// A zero native pointer comes back as null. Otherwise each call builds a fresh wrapper that does
  /// not own the generator.
  /// </summary>
  public cylaRia.PowerGenerator getPowerGenerator() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.Engine_getPowerGenerator(swigCPtr);
    cylaRia.PowerGenerator ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.PowerGenerator(cPtr, false);
    return ret;
  }

  public void setPowerGenerator(cylaRia.PowerGenerator generator) {
    agxDriveTrainSWIGPINVOKE.Engine_setPowerGenerator(swigCPtr, cylaRia.PowerGenerator.getCPtr(generator));
  }

  /// <summary>
  /// This method is neither virtual nor an override, so it hides RotationalUnit.getRPM. A call made
  /// through a Shaft or RotationalUnit reference reaches the base native function instead.
  /// </summary>
  public double getRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.Engine_getRPM(swigCPtr);
    return ret;
  }

  public void setThrottle(double throttle) {
    agxDriveTrainSWIGPINVOKE.Engine_setThrottle(swigCPtr, throttle);
  }

  public virtual double getThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.Engine_getThrottle(swigCPtr);
    return ret;
  }

  public void setIdleRPM(double idleRPM) {
    agxDriveTrainSWIGPINVOKE.Engine_setIdleRPM(swigCPtr, idleRPM);
  }

  public double getIdleRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.Engine_getIdleRPM(swigCPtr);
    return ret;
  }

}

}
