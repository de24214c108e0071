/*
 * Wraps a native pair of tension values, raw and smoothed, whose properties read and write the
 * native fields directly through swigCPtr. Each of the three public constructors allocates a
 * native instance and owns it. Dispose or the finalizer then deletes that instance, or
 * unreferences it instead if it is reference-counted.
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

public class WireSegmentTensionData : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public WireSegmentTensionData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSegmentTensionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WireSegmentTensionData() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the release, so only the first call releases the native data.
  /// </summary>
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
          agxWireSWIGPINVOKE.delete_WireSegmentTensionData(swigCPtr);
        }
      }
      GC.SuppressFinalize (this);
      base.Dispose();
    }
  }

  public double raw {
    set {
      agxWireSWIGPINVOKE.WireSegmentTensionData_raw_set(swigCPtr, value);
    } 
    get {
      double ret = agxWireSWIGPINVOKE.WireSegmentTensionData_raw_get(swigCPtr);
      return ret;
    } 
  }

  public double smoothed {
    set {
      agxWireSWIGPINVOKE.WireSegmentTensionData_smoothed_set(swigCPtr, value);
    } 
    get {
      double ret = agxWireSWIGPINVOKE.WireSegmentTensionData_smoothed_get(swigCPtr);
      return ret;
    } 
  }

  public WireSegmentTensionData() : this(agxWireSWIGPINVOKE.new_WireSegmentTensionData__SWIG_0(), true) {
  }

  /// <summary>
  /// Stores the two values as given; the managed side does no validation or smoothing.
  /// </summary>
  public WireSegmentTensionData(double rawTension, double smoothedTension) : this(agxWireSWIGPINVOKE.new_WireSegmentTensionData__SWIG_1(rawTension, smoothedTension), true) {
  }

  /// <summary>
  /// Builds the data from a Node.Tension through its native handle; a null tension passes a zero
  /// pointer.
  /// </summary>
  public WireSegmentTensionData(Node.Tension tension) : this(agxWireSWIGPINVOKE.new_WireSegmentTensionData__SWIG_2(Node.Tension.getCPtr(tension)), true) {
  }

}

}
