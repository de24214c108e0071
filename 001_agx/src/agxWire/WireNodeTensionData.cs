/*
 * Wraps a native wire-node tension record behind a HandleRef. The public constructors create the
 * native object and own it, while prev and next return non-owning WireSegmentTensionData views of
 * the native segment data linked to this record. The four get methods read raw and smoothed
 * values, per node and as averages, straight from native code. Dispose and the finalizer share one
 * locked path, so the native delete runs at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

  public class WireNodeTensionData : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; it is cleared before the delete
    /// so a second Dispose skips it.
    /// </summary>
    protected bool swigCMemOwn;

    internal WireNodeTensionData(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WireNodeTensionData obj) {
      // A null wrapper maps to a zero handle, so a setter given null passes a null native pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WireNodeTensionData() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxWireDotNetPINVOKE.delete_WireNodeTensionData(swigCPtr);
          }
          // The handle is zeroed even for non-owned objects, so later calls on a disposed wrapper
          // send a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public WireNodeTensionData() : this(agxWireDotNetPINVOKE.new_WireNodeTensionData__SWIG_0(), true) {
    }

    public WireNodeTensionData(SWIGTYPE_p_agxWire__Node__Tension currNodeTension, SWIGTYPE_p_agxWire__Node__Tension nextNodeTension) : this(agxWireDotNetPINVOKE.new_WireNodeTensionData__SWIG_1(SWIGTYPE_p_agxWire__Node__Tension.getCPtr(currNodeTension), SWIGTYPE_p_agxWire__Node__Tension.getCPtr(nextNodeTension)), true) {
    }

    public double getAverageRaw() {
      double ret = agxWireDotNetPINVOKE.WireNodeTensionData_getAverageRaw(swigCPtr);
      return ret;
    }

    public double getAverageSmoothed() {
      double ret = agxWireDotNetPINVOKE.WireNodeTensionData_getAverageSmoothed(swigCPtr);
      return ret;
    }

    public double getRaw() {
      double ret = agxWireDotNetPINVOKE.WireNodeTensionData_getRaw(swigCPtr);
      return ret;
    }

    public double getSmoothed() {
      double ret = agxWireDotNetPINVOKE.WireNodeTensionData_getSmoothed(swigCPtr);
      return ret;
    }

    public WireSegmentTensionData prev {
      set {
        agxWireDotNetPINVOKE.WireNodeTensionData_prev_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireDotNetPINVOKE.WireNodeTensionData_prev_get(swigCPtr);
        // A zero pointer yields null; otherwise the wrapper is made with ownership false, so
        // disposing it never frees the segment data.
        WireSegmentTensionData ret = (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
        return ret;
      } 
    }

    public WireSegmentTensionData next {
      set {
        agxWireDotNetPINVOKE.WireNodeTensionData_next_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireDotNetPINVOKE.WireNodeTensionData_next_get(swigCPtr);
        WireSegmentTensionData ret = (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
        return ret;
      } 
    }
  }

}
