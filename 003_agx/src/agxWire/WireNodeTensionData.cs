/*
 * Wraps native tension data for one wire node, forwarding the raw, smoothed and average tension
 * queries and the prev and next segment fields through agxWireSWIGPINVOKE. The ownership flag set
 * at construction decides whether Dispose, or the finalizer through Dispose, releases the native
 * object, either by dropping a reference or by deleting it.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class WireNodeTensionData : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before the release, so
  /// the release happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public WireNodeTensionData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireNodeTensionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which releases only objects this wrapper owns.
  /// </summary>
  ~WireNodeTensionData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned data that is not reference-counted is deleted directly.
          agxWireSWIGPINVOKE.delete_WireNodeTensionData(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create new native data that this wrapper owns.
  /// </summary>
  public WireNodeTensionData() : this(agxWireSWIGPINVOKE.new_WireNodeTensionData__SWIG_0(), true) {
  }

  public WireNodeTensionData(Node.Tension currNodeTension, Node.Tension nextNodeTension) : this(agxWireSWIGPINVOKE.new_WireNodeTensionData__SWIG_1(Node.Tension.getCPtr(currNodeTension), Node.Tension.getCPtr(nextNodeTension)), true) {
  }

  public double getAverageRaw() {
    double ret = agxWireSWIGPINVOKE.WireNodeTensionData_getAverageRaw(swigCPtr);
    return ret;
  }

  public double getAverageSmoothed() {
    double ret = agxWireSWIGPINVOKE.WireNodeTensionData_getAverageSmoothed(swigCPtr);
    return ret;
  }

  public double getRaw() {
    double ret = agxWireSWIGPINVOKE.WireNodeTensionData_getRaw(swigCPtr);
    return ret;
  }

  public double getSmoothed() {
    double ret = agxWireSWIGPINVOKE.WireNodeTensionData_getSmoothed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The getter returns a non-owning wrapper onto the stored segment data, or null for a null
  /// pointer. The setter passes the value's pointer, so a null value stores a null pointer.
  /// </summary>
  public WireSegmentTensionData prev {
    set {
      agxWireSWIGPINVOKE.WireNodeTensionData_prev_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxWireSWIGPINVOKE.WireNodeTensionData_prev_get(swigCPtr);
      WireSegmentTensionData ret = (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Behaves like prev, for the segment on the other side of the node.
  /// </summary>
  public WireSegmentTensionData next {
    set {
      agxWireSWIGPINVOKE.WireNodeTensionData_next_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxWireSWIGPINVOKE.WireNodeTensionData_next_get(swigCPtr);
      WireSegmentTensionData ret = (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
      return ret;
    } 
  }
}
}
