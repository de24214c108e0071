/*
 * Wraps a native particle emitter as a Task. Each method forwards to agxSWIGPINVOKE using the
 * stored handle, and native results are wrapped in managed objects that do not own them. Dispose
 * releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleEmitter : Task {
  /// <summary>
  /// Handle to this type's native pointer. The base class is given the upcast pointer, so the two
  /// can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The same native object is seen through two pointers: the upcast one for Task and the original
  /// one for ParticleEmitter calls.
  /// </summary>
  internal ParticleEmitter(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleEmitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParticleEmitter obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleEmitter() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent calls from user code and the finalizer take turns. The ownership
  /// flag is cleared before deleting, and the handle is zeroed, so a second call or the finalizer
  /// never deletes twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ParticleEmitter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t emitEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitter_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_emitEvent_get(swigCPtr);
      // Passing false means the returned wrapper does not own the event, so disposing it leaves
      // the emitter's event intact.
      SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true gives this wrapper ownership, so Dispose or the finalizer deletes the native
  /// emitter.
  /// </summary>
  public ParticleEmitter(ParticleSystem target, EmitQuantity quantity) : this(agxSWIGPINVOKE.new_ParticleEmitter__SWIG_0(ParticleSystem.getCPtr(target), (int)quantity), true) {
  }

  public ParticleEmitter(ParticleSystem target) : this(agxSWIGPINVOKE.new_ParticleEmitter__SWIG_1(ParticleSystem.getCPtr(target)), true) {
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.ParticleEmitter_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_getGeometry(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper does not own the geometry, which stays
    // with the native emitter.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public void setQuantity(EmitQuantity quantity) {
    // The enum crosses as its int value: QUANTITY_COUNT 0, QUANTITY_VOLUME 1, QUANTITY_MASS 2.
    agxSWIGPINVOKE.ParticleEmitter_setQuantity(swigCPtr, (int)quantity);
  }

  public EmitQuantity getQuantity() {
    EmitQuantity ret = (EmitQuantity)agxSWIGPINVOKE.ParticleEmitter_getQuantity(swigCPtr);
    return ret;
  }

  public void setRate(double rate) {
    agxSWIGPINVOKE.ParticleEmitter_setRate(swigCPtr, rate);
  }

  public double getRate() {
    double ret = agxSWIGPINVOKE.ParticleEmitter_getRate(swigCPtr);
    return ret;
  }

  public void setLife(double life) {
    agxSWIGPINVOKE.ParticleEmitter_setLife(swigCPtr, life);
  }

  public double getLife() {
    double ret = agxSWIGPINVOKE.ParticleEmitter_getLife(swigCPtr);
    return ret;
  }

  public void setColor(Vec4 color) {
    agxSWIGPINVOKE.ParticleEmitter_setColor(swigCPtr, Vec4.getCPtr(color));
    // The native side can record an error during the call; it is rethrown here as a managed
    // exception.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4 getColor() {
    // This wrapper is non-owning, so disposing the returned Vec4 does not free native memory.
    Vec4 ret = new Vec4(agxSWIGPINVOKE.ParticleEmitter_getColor(swigCPtr), false);
    return ret;
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.ParticleEmitter_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleEmitter_getVelocity(swigCPtr), false);
    return ret;
  }

  public void setSeed(uint seed) {
    agxSWIGPINVOKE.ParticleEmitter_setSeed(swigCPtr, seed);
  }

  public void setDistributionTable(ParticleDistributionTable table) {
    agxSWIGPINVOKE.ParticleEmitter_setDistributionTable(swigCPtr, ParticleDistributionTable.getCPtr(table));
  }

  public ParticleDistributionTable getDistributionTable() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_getDistributionTable__SWIG_0(swigCPtr);
    ParticleDistributionTable ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionTable(cPtr, false);
    return ret;
  }

  public double getAmountOfEmittedPaticles() {
    double ret = agxSWIGPINVOKE.ParticleEmitter_getAmountOfEmittedPaticles(swigCPtr);
    return ret;
  }

  public void setMaximumEmittedParticles(double max) {
    agxSWIGPINVOKE.ParticleEmitter_setMaximumEmittedParticles(swigCPtr, max);
  }

  public double getMaximumEmittedParticles() {
    double ret = agxSWIGPINVOKE.ParticleEmitter_getMaximumEmittedParticles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The declaration order sets the int values passed to and read from the native side.
  /// </summary>
  public enum EmitQuantity {
    QUANTITY_COUNT,
    QUANTITY_VOLUME,
    QUANTITY_MASS
  }

}

}
