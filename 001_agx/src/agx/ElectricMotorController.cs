/*
 * Wraps a native electric motor controller constraint for managed code. The voltage, armature
 * resistance and torque constant getters and setters, and the light-data store and restore calls,
 * are forwarded to native entry points through the held handle. Calls that can fail natively check
 * for a pending exception afterwards and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;
namespace agx {
public class ElectricMotorController : BasicControllerConstraint {
  private HandleRef swigCPtr;

  internal static new HandleRef getCPtr(ElectricMotorController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The base class receives the pointer upcast to its own type, while this wrapper keeps the
  /// original pointer for calls specific to this class.
  /// </summary>
  internal ElectricMotorController(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ElectricMotorController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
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
  /// Passing true makes this wrapper the owner of the newly created native object; any exception
  /// raised during native construction is rethrown here.
  /// </summary>
  public ElectricMotorController(ConstraintAngleBasedData data) : this(telvaVoPINVOKE.new_ElectricMotorController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVoltage(double voltage) {
    telvaVoPINVOKE.ElectricMotorController_setVoltage(swigCPtr, voltage);
  }

  public double getVoltage() {
    double ret = telvaVoPINVOKE.ElectricMotorController_getVoltage(swigCPtr);
    return ret;
  }

  public void setArmatureResistance(double armatureResistance) {
    telvaVoPINVOKE.ElectricMotorController_setArmatureResistance(swigCPtr, armatureResistance);
  }

  public double getArmatureResistance() {
    double ret = telvaVoPINVOKE.ElectricMotorController_getArmatureResistance(swigCPtr);
    return ret;
  }

  public void setTorqueConstant(double torqueConstant) {
    telvaVoPINVOKE.ElectricMotorController_setTorqueConstant(swigCPtr, torqueConstant);
  }

  public double getTorqueConstant() {
    double ret = telvaVoPINVOKE.ElectricMotorController_getTorqueConstant(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero result from the native cast means the constraint is not of this type, so null is
  /// returned; otherwise the wrapper is created with ownership set to false, so it does not take
  /// ownership of the native object.
  /// </summary>
  public new static ElectricMotorController safeCast(ElementaryConstraint electricMotorController) {
    IntPtr cPtr = telvaVoPINVOKE.ElectricMotorController_safeCast(ElementaryConstraint.getCPtr(electricMotorController));
    ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
    return ret;
  }

  public override void storeLightData(StorageStream str) {
    telvaVoPINVOKE.ElectricMotorController_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(StorageStream str) {
    telvaVoPINVOKE.ElectricMotorController_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
