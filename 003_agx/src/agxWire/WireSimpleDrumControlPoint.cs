/*
 * Wraps a native drum control point holding a cylindrical coordinate, a rest length and a current
 * length. The constructors that take arguments, and Assign, check for an exception recorded by the
 * native call and rethrow it in managed code before returning. Constructed instances own their
 * native point, while the wrapper returned by Assign does not.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;
using agx;
using agxCollide;
using cylaRia;
using agxSDK;
using ralnoBex;
using agxRender;

public class WireSimpleDrumControlPoint : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public WireSimpleDrumControlPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimpleDrumControlPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WireSimpleDrumControlPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          } catch ( AccessViolationException ) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_WireSimpleDrumControlPoint(swigCPtr);
        }
      }
      GC.SuppressFinalize (this);
      base.Dispose();
    }
  }

  public WireSimpleDrumControlPoint() : this(agxWireSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// An exception raised during native construction is stored as pending and rethrown here, after
  /// the chained constructor has already built the wrapper.
  /// </summary>
  public WireSimpleDrumControlPoint(agx.Vec3 position, double rest, double current) : this(agxWireSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_1(agx.Vec3.getCPtr(position), rest, current), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies p into a new owned native point; a null p passes a zero pointer to the native copy.
  /// </summary>
  public WireSimpleDrumControlPoint(WireSimpleDrumControlPoint p) : this(agxWireSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_2(getCPtr(p)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies p into this native point and returns a non-owning wrapper around the pointer the native
  /// call returns, so disposing the result frees nothing.
  /// </summary>
  public WireSimpleDrumControlPoint Assign(WireSimpleDrumControlPoint p) {
    WireSimpleDrumControlPoint ret = new WireSimpleDrumControlPoint(agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_Assign(swigCPtr, getCPtr(p)), false);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter returns a new non-owning wrapper on each call, or null for a zero pointer.
  /// </summary>
  public CylindricalCoordinateRPY coordinate {
    set {
      agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_coordinate_set(swigCPtr, CylindricalCoordinateRPY.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_coordinate_get(swigCPtr);
      CylindricalCoordinateRPY ret = (cPtr == IntPtr.Zero) ? null : new CylindricalCoordinateRPY(cPtr, false);
      return ret;
    } 
  }

  public double restLength {
    set {
      agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_restLength_set(swigCPtr, value);
    } 
    get {
      double ret = agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_restLength_get(swigCPtr);
      return ret;
    } 
  }

  public double currentLength {
    set {
      agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_currentLength_set(swigCPtr, value);
    } 
    get {
      double ret = agxWireSWIGPINVOKE.WireSimpleDrumControlPoint_currentLength_get(swigCPtr);
      return ret;
    } 
  }

}

}
