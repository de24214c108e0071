/*
 * Wraps a native registry of power-line physical dimension names through P/Invoke, keeping only a
 * native pointer. Callers get the shared object from instance(), then register names, map names to
 * integer type ids and back, and record or translate between stored and current dimension ids.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class PowerLineDimensionNameSingleton : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper owns the native object; instance() always passes false.
  /// </summary>
  protected bool swigCMemOwn;

  internal PowerLineDimensionNameSingleton(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PowerLineDimensionNameSingleton obj) {
    // A null wrapper becomes a zero pointer, so the native call receives a null object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // If owned, the flag is cleared and the call throws before the handle is reset; a second
        // Dispose then finds the flag false and clears the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;    
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool addPhysicalDimension(string name) {
    bool ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_addPhysicalDimension(swigCPtr, name);
    // Native failures are recorded rather than thrown across the boundary; this rethrows the
    // pending one as a .NET exception.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDimensionTypeId(string name) {
    int ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_getDimensionTypeId(swigCPtr, name);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDimensionTypeName(uint id) {
    // Unlike the name-based calls, this one returns the native result without checking for a
    // pending exception.
    string ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_getDimensionTypeName(swigCPtr, id);
    return ret;
  }

  public uint getNumberOfPhysicalDimensions() {
    uint ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_getNumberOfPhysicalDimensions(swigCPtr);
    return ret;
  }

  public void setStoredPhysicalDimensionId(int currentId, int previousId) {
    agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_setStoredPhysicalDimensionId(swigCPtr, currentId, previousId);
  }

  public int getStoredPhysicalDimensionId(int currentId) {
    int ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_getStoredPhysicalDimensionId(swigCPtr, currentId);
    return ret;
  }

  public int getCurrentPhysicalDimensionId(int storedId) {
    int ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_getCurrentPhysicalDimensionId(swigCPtr, storedId);
    return ret;
  }

  public static PowerLineDimensionNameSingleton instance() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_instance();
    // A zero pointer yields null; otherwise the wrapper does not own the object, so Dispose just
    // drops the handle.
    PowerLineDimensionNameSingleton ret = (cPtr == IntPtr.Zero) ? null : new PowerLineDimensionNameSingleton(cPtr, false);
    return ret;
  }

  public static bool isInitialized() {
    bool ret = agxModelDotNetPINVOKE.PowerLineDimensionNameSingleton_isInitialized();
    return ret;
  }

}

}
