/*
 * Wraps a native gear box, a rotational unit with one input, behind a handle. Every call passes
 * the stored pointer to a matching native entry point and returns its result unchanged. The gear
 * list is either handed over as a vector at construction or built up with addGear. The selected
 * gear is then changed with gearUp, gearDown or setGear and read back through getGear and
 * getGearRatio. The calculateRatio, preUpdate, addNotification, store and restore overrides let
 * callers holding a base unit reach the native gear box versions.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class GearBox : OneInputRotationalUnit {
  /// <summary>
  /// Pointer to the native object as this exact type. The base class is given the upcast pointer
  /// separately, so each level of the hierarchy keeps its own handle.
  /// </summary>
  private HandleRef swigCPtr;

  internal GearBox(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.GearBox_SWIGUpcast(cPtr), cMemoryOwn) {
    // Wrapping the pointer in a HandleRef tied to this object keeps the wrapper from being
    // collected while a native call that uses it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GearBox obj) {
    // A null wrapper becomes a zero handle, so passing null on to native code passes a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
  lock(this) {
    // An instance that owns its native object throws here instead of deleting it. The flag is
    // cleared before the throw, so a second call skips it, zeroes the handle and runs the base
    // Dispose.
    if (swigCPtr.Handle != IntPtr.Zero) {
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

  public GearBox() : this(agxModelDotNetPINVOKE.new_GearBox__SWIG_0(), true) {
  }

  public GearBox(agx.RealVector gears) : this(agxModelDotNetPINVOKE.new_GearBox__SWIG_1(agx.RealVector.getCPtr(gears)), true) {
    // An error recorded by native code while copying the gear vector is rethrown here, after the
    // handle has already been stored by the chained constructor.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGear(double gearRatio) {
    agxModelDotNetPINVOKE.GearBox_addGear(swigCPtr, gearRatio);
  }

  public bool removeGear(double gearRatio) {
    bool ret = agxModelDotNetPINVOKE.GearBox_removeGear__SWIG_0(swigCPtr, gearRatio);
    return ret;
  }

  /// <summary>
  /// The overload is picked by argument type: removeGear(3) binds to this index version, while
  /// removeGear(3.0) binds to the ratio version.
  /// </summary>
  public bool removeGear(int gearIndex) {
    bool ret = agxModelDotNetPINVOKE.GearBox_removeGear__SWIG_1(swigCPtr, gearIndex);
    return ret;
  }

  public bool gearUp() {
    bool ret = agxModelDotNetPINVOKE.GearBox_gearUp(swigCPtr);
    return ret;
  }

  public bool gearDown() {
    bool ret = agxModelDotNetPINVOKE.GearBox_gearDown(swigCPtr);
    return ret;
  }

  public bool setGear(int gearIndex) {
    bool ret = agxModelDotNetPINVOKE.GearBox_setGear(swigCPtr, gearIndex);
    return ret;
  }

  public int getGear() {
    int ret = agxModelDotNetPINVOKE.GearBox_getGear(swigCPtr);
    return ret;
  }

  public double getGearRatio(int gearIndex) {
    double ret = agxModelDotNetPINVOKE.GearBox_getGearRatio(swigCPtr, gearIndex);
    return ret;
  }

  public uint getNumReverseGears() {
    uint ret = agxModelDotNetPINVOKE.GearBox_getNumReverseGears(swigCPtr);
    return ret;
  }

  public override double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.GearBox_calculateRatio(swigCPtr, type);
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxModelDotNetPINVOKE.GearBox_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.GearBox_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.GearBox_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // An exception recorded during the native store is rethrown before the result is returned, so
    // a false result and a thrown error are separate outcomes.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.GearBox_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
