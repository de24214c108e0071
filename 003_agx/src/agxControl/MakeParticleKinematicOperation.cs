/*
 * Managed wrapper around a native SensorOperation object. Its constructors create the native
 * object and take ownership of it. triggerParticleEvent hands a particle contact, with its
 * particle and geometry data, to the native handler. Dispose gives the object back through
 * reference counting. The nested ParticleMassData wraps a separate native struct whose inverse
 * mass and inverse inertia are read and written straight through to native memory. Errors the
 * native side reports during construction or event handling are rethrown in managed code right
 * after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class MakeParticleKinematicOperation : SensorOperation {
  /// <summary>
  /// Pointer to this type's view of the native object. The base class holds the upcast pointer, so
  /// each level keeps its own.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of this method
  /// throwing.
  /// </summary>
  public new static HandleRef getCPtr(MakeParticleKinematicOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base receives the pointer converted to its SensorOperation part, while this class keeps
  /// the original. cMemoryOwn decides whether Dispose may release the native object.
  /// </summary>
  public MakeParticleKinematicOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.MakeParticleKinematicOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override void Dispose() {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of deleting them.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a second Dispose call does not release the
          // native object again.
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is caught and ignored, so disposal
            // still reaches the base class.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // An owned, non-reference-counted instance is refused here. The flag is already cleared,
        // and the exception leaves the lock before SuppressFinalize and base.Dispose run.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is inherited, so the base sees it already cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Sent to native code as its int value: 0 for the first member and 1 for the second.
  /// </summary>
  public enum ParticleFreezeMode {
    FREEZE_PARTILCES,
    UNFREEZE_PARTICLES
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes. The pending-exception check rethrows any error the native
  /// constructor recorded.
  /// </summary>
  public MakeParticleKinematicOperation(string name, ParticleFreezeMode mode) : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), (int)mode), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MakeParticleKinematicOperation(string name) : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments go to native code, and no pending exception is checked after this constructor.
  /// </summary>
  public MakeParticleKinematicOperation() : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_2(), true) {
  }

  /// <summary>
  /// Each wrapper argument is turned into its raw handle, and a null argument becomes a zero
  /// pointer.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.MakeParticleKinematicOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a native struct holding an inverse mass and an inverse inertia. Unlike the outer class,
  /// it declares its own ownership flag.
  /// </summary>
  public class ParticleMassData : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing pointer. When cMemoryOwn is true, this wrapper becomes responsible for
    /// releasing it.
    /// </summary>
    public ParticleMassData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(MakeParticleKinematicOperation.ParticleMassData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same Dispose path, so an owned instance that was never disposed is
    /// released when it is collected.
    /// </summary>
    ~ParticleMassData() {
      Dispose();
    }

    public virtual void Dispose() {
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
          // Unlike the outer class, this struct is deleted directly through native code.
          agxControlSWIGPINVOKE.delete_MakeParticleKinematicOperation_ParticleMassData(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Each get and set crosses into native code, and no value is cached on the managed side.
    /// </summary>
    public double invMass {
      set {
        agxControlSWIGPINVOKE.MakeParticleKinematicOperation_ParticleMassData_invMass_set(swigCPtr, value);
      } 
      get {
        double ret = agxControlSWIGPINVOKE.MakeParticleKinematicOperation_ParticleMassData_invMass_get(swigCPtr);
        return ret;
      } 
    }

    public double invInertia {
      set {
        agxControlSWIGPINVOKE.MakeParticleKinematicOperation_ParticleMassData_invInertia_set(swigCPtr, value);
      } 
      get {
        double ret = agxControlSWIGPINVOKE.MakeParticleKinematicOperation_ParticleMassData_invInertia_get(swigCPtr);
        return ret;
      } 
    }

    public ParticleMassData() : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation_ParticleMassData__SWIG_0(), true) {
    }

    /// <summary>
    /// Creates the native struct with the given inverse values; for example, invMassIn 0.5
    /// corresponds to a mass of 2.
    /// </summary>
    public ParticleMassData(double invMassIn, double invinertiaIn) : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation_ParticleMassData__SWIG_1(invMassIn, invinertiaIn), true) {
    }

  }

}

}
