/*
 * Wraps a native motor controller built on angle-based constraint data. Its voltage, armature
 * resistance and torque constant setters and getters forward straight to native code. safeCast
 * turns a general elementary-constraint wrapper into this type when the native cast gives a
 * non-zero pointer. storeLightData and restoreLightData override the base serialization hooks and
 * rethrow any native error afterwards.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class ElectricMotorController : BasicControllerConstraint {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base receives the upcast pointer, and swigCPtr keeps the original one for the calls
    /// below.
    /// </summary>
    public ElectricMotorController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElectricMotorController_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(ElectricMotorController obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    public override void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // pass
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // For an owned object that is not reference counted, the flag is cleared and
          // MethodAccessException is thrown, so SuppressFinalize and base.Dispose are skipped.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// A null data argument is sent as a zero pointer. Any error recorded by the native constructor
    /// is rethrown after the wrapper is built.
    /// </summary>
    public ElectricMotorController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_ElectricMotorController(ConstraintAngleBasedData.getCPtr(data)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The value is forwarded with no managed range check, and getVoltage reads it back from native
    /// code.
    /// </summary>
    public void setVoltage(double voltage) {
      agxSWIGPINVOKE.ElectricMotorController_setVoltage(swigCPtr, voltage);
    }
    
    public double getVoltage() {
      double ret = agxSWIGPINVOKE.ElectricMotorController_getVoltage(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Like voltage, resistance and the torque constant below are stored only on the native side.
    /// </summary>
    public void setArmatureResistance(double armatureResistance) {
      agxSWIGPINVOKE.ElectricMotorController_setArmatureResistance(swigCPtr, armatureResistance);
    }
    
    public double getArmatureResistance() {
      double ret = agxSWIGPINVOKE.ElectricMotorController_getArmatureResistance(swigCPtr);
      return ret;
    }
    
    public void setTorqueConstant(double torqueConstant) {
      agxSWIGPINVOKE.ElectricMotorController_setTorqueConstant(swigCPtr, torqueConstant);
    }
    
    public double getTorqueConstant() {
      double ret = agxSWIGPINVOKE.ElectricMotorController_getTorqueConstant(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Returns null when the native cast yields a zero pointer. On success the result is built with
    /// ownership false, so it does not take ownership from the wrapper that was passed in.
    /// </summary>
    public static ElectricMotorController safeCast(ElementaryConstraint electricMotorController) {
      IntPtr cPtr = agxSWIGPINVOKE.ElectricMotorController_safeCast(ElementaryConstraint.getCPtr(electricMotorController));
      ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
      return ret;
    }
    
    /// <summary>
    /// The stream is passed by handle, and the pending check turns a native failure into a managed
    /// exception.
    /// </summary>
    public override void storeLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.ElectricMotorController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Restores through the same stream handle, and any recorded native error is rethrown here.
    /// </summary>
    public override void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.ElectricMotorController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
  }

}
