/*
 * Wraps a native cylindrical coordinate so managed code can build one from a Vec3 or from another
 * coordinate, read its components and clamp its angle. Each instance holds a HandleRef and an
 * ownership flag. Objects made through the public constructors own their native memory and delete
 * it on Dispose or finalization. The object returned by Assign does not own its memory.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class CylindricalCoordinateRPY : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the internal constructor. When true, Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal CylindricalCoordinateRPY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CylindricalCoordinateRPY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CylindricalCoordinateRPY() {
    Dispose();
  }

  /// <summary>
  /// Under a lock, deletes the native object once if this wrapper owns it, then zeroes the handle
  /// so later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_CylindricalCoordinateRPY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CylindricalCoordinateRPY() : this(agxWireDotNetPINVOKE.new_CylindricalCoordinateRPY__SWIG_0(), true) {
  }

  public CylindricalCoordinateRPY(agx.Vec3 v) : this(agxWireDotNetPINVOKE.new_CylindricalCoordinateRPY__SWIG_1(agx.Vec3.getCPtr(v)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalCoordinateRPY(CylindricalCoordinateRPY c) : this(agxWireDotNetPINVOKE.new_CylindricalCoordinateRPY__SWIG_2(CylindricalCoordinateRPY.getCPtr(c)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer returned by the native assignment in a new non-owning object, so disposing
  /// the result leaves the native coordinate in place.
  /// </summary>
  public CylindricalCoordinateRPY Assign(CylindricalCoordinateRPY c) {
    CylindricalCoordinateRPY ret = new CylindricalCoordinateRPY(agxWireDotNetPINVOKE.CylindricalCoordinateRPY_Assign(swigCPtr, CylindricalCoordinateRPY.getCPtr(c)), false);
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double r() {
    double ret = agxWireDotNetPINVOKE.CylindricalCoordinateRPY_r__SWIG_0(swigCPtr);
    return ret;
  }

  public double phi() {
    double ret = agxWireDotNetPINVOKE.CylindricalCoordinateRPY_phi__SWIG_0(swigCPtr);
    return ret;
  }

  public double y() {
    double ret = agxWireDotNetPINVOKE.CylindricalCoordinateRPY_y__SWIG_0(swigCPtr);
    return ret;
  }

  public double x() {
    double ret = agxWireDotNetPINVOKE.CylindricalCoordinateRPY_x(swigCPtr);
    return ret;
  }

  public double z() {
    double ret = agxWireDotNetPINVOKE.CylindricalCoordinateRPY_z(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Clamping happens entirely on the native side, and nothing is returned to the caller.
  /// </summary>
  public void clampAngle() {
    agxWireDotNetPINVOKE.CylindricalCoordinateRPY_clampAngle(swigCPtr);
  }

}

}
