/*
 * Managed wrapper for a native EventSensor that reports aggregate particle quantities: total mass
 * flow, total mass, total volume and packing fraction. Each quantity is read fresh from native
 * code on every call. Constructors optionally take a geometry and a priority, and each one creates
 * an owned native object. Identity and serialization members forward straight to the native
 * object, and setUuid is the only member here that checks for a native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class MeasurementSensor : EventSensor {
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(MeasurementSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base receives the pointer converted to EventSensor, and this class keeps the unconverted
  /// one for its own calls.
  /// </summary>
  public MeasurementSensor(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.MeasurementSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Deleting an owned instance that is not reference-counted is refused. The flag is cleared
        // first, and the exception skips SuppressFinalize and base.Dispose.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MeasurementSensor() : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_0(), true) {
  }

  public MeasurementSensor(int priority) : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_1(priority), true) {
  }

  /// <summary>
  /// The geometry is passed by handle, and a null geometry becomes a zero pointer through getCPtr.
  /// </summary>
  public MeasurementSensor(agxCollide.Geometry geom) : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_2(agxCollide.Geometry.getCPtr(geom)), true) {
  }

  public MeasurementSensor(agxCollide.Geometry geom, int priority) : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_3(agxCollide.Geometry.getCPtr(geom), priority), true) {
  }

  /// <summary>
  /// Computed natively on each call; the wrapper keeps no running totals.
  /// </summary>
  public double getTotalParticleMassFlow() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalParticleMassFlow(swigCPtr);
    return ret;
  }

  public double getTotalParticleMass() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalParticleMass(swigCPtr);
    return ret;
  }

  public double getTotalParticleVolume() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalParticleVolume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned exactly as native code gives it, with no range check on the managed side.
  /// </summary>
  public double getParticlePackingFraction() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getParticlePackingFraction(swigCPtr);
    return ret;
  }

  public new agx.Uuid getUuid() {
    // The returned Uuid is created with ownership true, so disposing it releases what it wraps.
    agx.Uuid ret = new agx.Uuid(agxControlSWIGPINVOKE.MeasurementSensor_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.MeasurementSensor_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = agxControlSWIGPINVOKE.MeasurementSensor_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.MeasurementSensor_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The new modifier hides the base version, so calls made through a MeasurementSensor reference
  /// reach this type's native entry point.
  /// </summary>
  public new void setUuid(agx.Uuid uuid) {
    agxControlSWIGPINVOKE.MeasurementSensor_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag back from native code, so it reflects the last setEnableSerialization call on
  /// the same native object.
  /// </summary>
  public bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.MeasurementSensor_getEnableSerialization(swigCPtr);
    return ret;
  }
}

}
