/*
 * Wraps a native segment tension record that holds a raw and a smoothed value. It can be created
 * empty, from two doubles, or from a node tension object, and each of these constructors makes the
 * wrapper the owner. The raw and smoothed properties read and write the native fields directly,
 * with no copy kept on the managed side. Disposal follows the same owned, run-once path as
 * WireNodeTensionData.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

  public class WireSegmentTensionData : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// False for wrappers handed out by WireNodeTensionData.prev and next, so disposing those frees
    /// no native memory.
    /// </summary>
    protected bool swigCMemOwn;

    internal WireSegmentTensionData(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WireSegmentTensionData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WireSegmentTensionData() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxWireDotNetPINVOKE.delete_WireSegmentTensionData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when nothing was freed, so an explicit Dispose always cancels the finalizer.
        GC.SuppressFinalize(this);
      }
    }

    public WireSegmentTensionData() : this(agxWireDotNetPINVOKE.new_WireSegmentTensionData__SWIG_0(), true) {
    }

    public WireSegmentTensionData(double rawTension, double smoothedTension) : this(agxWireDotNetPINVOKE.new_WireSegmentTensionData__SWIG_1(rawTension, smoothedTension), true) {
    }

    public WireSegmentTensionData(SWIGTYPE_p_agxWire__Node__Tension tension) : this(agxWireDotNetPINVOKE.new_WireSegmentTensionData__SWIG_2(SWIGTYPE_p_agxWire__Node__Tension.getCPtr(tension)), true) {
    }

    public double raw {
      set {
        agxWireDotNetPINVOKE.WireSegmentTensionData_raw_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireDotNetPINVOKE.WireSegmentTensionData_raw_get(swigCPtr);
        return ret;
      } 
    }

    public double smoothed {
      set {
        agxWireDotNetPINVOKE.WireSegmentTensionData_smoothed_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireDotNetPINVOKE.WireSegmentTensionData_smoothed_get(swigCPtr);
        return ret;
      } 
    }
  }

}
