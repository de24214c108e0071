/*
 * Wraps a native unit, a Unit subtype, that holds an actuator set together with a connector side
 * and a rigid body. It forwards getters and setters for both and exposes rotational and
 * translational dimension objects. It overrides store and restore to serialize through a storage
 * stream and rethrows any pending native error afterwards. Enum sides cross to native code as
 * ints, and objects it returns are non-owning wrappers or null.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class ActuatorBodyUnit : Unit {
  private HandleRef swigCPtr;

  public ActuatorBodyUnit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ActuatorBodyUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActuatorBodyUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before release, so only the first Dispose of an owning wrapper drops a
  /// reference or throws.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The side enum is cast to int for the native call, and the new unit is owned by this wrapper.
  /// </summary>
  public ActuatorBodyUnit(Actuator actuator, ConnectorSide actuatorSide) : this(cylaRiaSWIGPINVOKE.new_ActuatorBodyUnit__SWIG_0(Actuator.getCPtr(actuator), (int)actuatorSide), true) {
  }

  /// <summary>
  /// Creates a unit without an actuator; setActuator can supply one and its side later.
  /// </summary>
  public ActuatorBodyUnit() : this(cylaRiaSWIGPINVOKE.new_ActuatorBodyUnit__SWIG_1(), true) {
  }

  public Actuator getActuator() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getActuator__SWIG_0(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper does not own the actuator.
    Actuator ret = (cPtr == IntPtr.Zero) ? null : new Actuator(cPtr, false);
    return ret;
  }

  public void setActuator(Actuator actuator, ConnectorSide actuatorSide) {
    // A null actuator is sent as a zero pointer, and the side goes across as its int value.
    cylaRiaSWIGPINVOKE.ActuatorBodyUnit_setActuator(swigCPtr, Actuator.getCPtr(actuator), (int)actuatorSide);
  }

  public bool isInputAndOutput() {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_isInputAndOutput(swigCPtr);
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public void setRigidBody(agx.RigidBody rb) {
    // A null body is sent as a zero pointer through getCPtr.
    cylaRiaSWIGPINVOKE.ActuatorBodyUnit_setRigidBody(swigCPtr, agx.RigidBody.getCPtr(rb));
  }

  public RotationalDimension getRotationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getRotationalDimension(swigCPtr);
    // Both dimension getters return non-owning wrappers, or null for a zero pointer.
    RotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new RotationalDimension(cPtr, false);
    return ret;
  }

  public TranslationalDimension getTranslationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_getTranslationalDimension(swigCPtr);
    TranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new TranslationalDimension(cPtr, false);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // The result is captured before the pending check, so a native error is raised as an exception
    // and the bool is then discarded.
    bool ret = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorBodyUnit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
