/*
 * Wraps a native elementary constraint derived from Referenced. It gives per-row and
 * whole-constraint access to compliance, damping, force range and regularization parameters, plus
 * its name, enable state, current force, and the violation, velocity, bounds and post-solve hooks.
 * Most settings come as overload pairs: one takes a row index and one omits it, and each calls its
 * own native function. The class has no public constructor and no finalizer, so instances come
 * only from native pointers.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the derived pointer for its
  /// own native calls.
  /// </summary>
  internal ElementaryConstraint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ElementaryConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // For an owning wrapper, the ownership flag is cleared and a MethodAccessException is
          // thrown. The handle stays set, and base.Dispose is not reached.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RegularizationParameters getRegularizationParameters(ulong row) {
    IntPtr cPtr = telvaVoPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_0(swigCPtr, row);
    // A zero pointer becomes null. Any other pointer becomes a non-owning RegularizationParameters
    // wrapper.
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  public RegularizationParameters getRegularizationParameters() {
    IntPtr cPtr = telvaVoPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_1(swigCPtr);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This setter takes the row as an int, while the getters and setForceRange take ulong rows. The
  /// row-less overload calls a separate native function.
  /// </summary>
  public void setCompliance(double compliance, int row) {
    telvaVoPINVOKE.ElementaryConstraint_setCompliance__SWIG_0(swigCPtr, compliance, row);
  }

  public void setCompliance(double compliance) {
    telvaVoPINVOKE.ElementaryConstraint_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public double getCompliance(ulong row) {
    double ret = telvaVoPINVOKE.ElementaryConstraint_getCompliance__SWIG_0(swigCPtr, row);
    return ret;
  }

  public double getCompliance() {
    double ret = telvaVoPINVOKE.ElementaryConstraint_getCompliance__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// As with setCompliance, the row is an int here but a ulong in getDamping.
  /// </summary>
  public void setDamping(double damping, int row) {
    telvaVoPINVOKE.ElementaryConstraint_setDamping__SWIG_0(swigCPtr, damping, row);
  }

  public void setDamping(double damping) {
    telvaVoPINVOKE.ElementaryConstraint_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(ulong row) {
    double ret = telvaVoPINVOKE.ElementaryConstraint_getDamping__SWIG_0(swigCPtr, row);
    return ret;
  }

  public double getDamping() {
    double ret = telvaVoPINVOKE.ElementaryConstraint_getDamping__SWIG_1(swigCPtr);
    return ret;
  }

  public ulong getNumRows() {
    ulong ret = telvaVoPINVOKE.ElementaryConstraint_getNumRows(swigCPtr);
    return ret;
  }

  public void setForceRange(RangeReal forceRange, ulong row) {
    telvaVoPINVOKE.ElementaryConstraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange), row);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange) {
    telvaVoPINVOKE.ElementaryConstraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-double forms pass the bounds by value and skip the pending-exception check that the
  /// RangeReal forms perform.
  /// </summary>
  public void setForceRange(double lower, double upper, ulong row) {
    telvaVoPINVOKE.ElementaryConstraint_setForceRange__SWIG_2(swigCPtr, lower, upper, row);
  }

  public void setForceRange(double lower, double upper) {
    telvaVoPINVOKE.ElementaryConstraint_setForceRange__SWIG_3(swigCPtr, lower, upper);
  }

  public RangeReal getForceRange(ulong row) {
    // The returned RangeReal does not own its native memory.
    RangeReal ret = new RangeReal(telvaVoPINVOKE.ElementaryConstraint_getForceRange__SWIG_0(swigCPtr, row), false);
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(telvaVoPINVOKE.ElementaryConstraint_getForceRange__SWIG_1(swigCPtr), false);
    return ret;
  }

  public void setName(string name) {
    // The string is converted to UTF-8 bytes before the native call. getName converts the returned
    // native pointer back from UTF-8.
    telvaVoPINVOKE.ElementaryConstraint_setName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    IntPtr ret = telvaVoPINVOKE.ElementaryConstraint_getName(swigCPtr);
    string s = telvaVo.Utf8BytesToString(ret);
    return s;
  }

  public virtual double getCurrentForce(ulong row) {
    double ret = telvaVoPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_0(swigCPtr, row);
    return ret;
  }

  public virtual double getCurrentForce() {
    double ret = telvaVoPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void setEnable(bool enable) {
    telvaVoPINVOKE.ElementaryConstraint_setEnable(swigCPtr, enable);
  }

  public virtual bool getEnable() {
    bool ret = telvaVoPINVOKE.ElementaryConstraint_getEnable(swigCPtr);
    return ret;
  }

  public virtual bool isActive() {
    bool ret = telvaVoPINVOKE.ElementaryConstraint_isActive(swigCPtr);
    return ret;
  }

  public virtual void prepare() {
    telvaVoPINVOKE.ElementaryConstraint_prepare(swigCPtr);
  }

  public virtual bool isImpacting() {
    bool ret = telvaVoPINVOKE.ElementaryConstraint_isImpacting(swigCPtr);
    return ret;
  }

  public virtual ulong getViolation(ref double g, ulong row) {
    // g is passed by reference, so the native call can write into the caller's variable. The ulong
    // result is returned separately.
    ulong ret = telvaVoPINVOKE.ElementaryConstraint_getViolation(swigCPtr, ref g, row);
    return ret;
  }

  public virtual ulong getVelocity(ref double v, ulong row) {
    ulong ret = telvaVoPINVOKE.ElementaryConstraint_getVelocity(swigCPtr, ref v, row);
    return ret;
  }

  public virtual ulong getBounds(RangeReal bounds, ulong row, double h) {
    // bounds is passed by its handle, so the native call can fill the caller's RangeReal. h is
    // passed through unchanged.
    ulong ret = telvaVoPINVOKE.ElementaryConstraint_getBounds(swigCPtr, RangeReal.getCPtr(bounds), row, h);
    return ret;
  }

  public virtual ulong postSolveCallback(ref double solution, ulong row, double h) {
    // solution is passed by reference, so the native code can change the caller's value in place.
    ulong ret = telvaVoPINVOKE.ElementaryConstraint_postSolveCallback(swigCPtr, ref solution, row, h);
    return ret;
  }

  public virtual void setAttachmentPair(AttachmentPair ap) {
    // No managed reference to ap is kept, and a null ap sends a zero pointer.
    telvaVoPINVOKE.ElementaryConstraint_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  public virtual void storeLightData(StorageStream str) {
    telvaVoPINVOKE.ElementaryConstraint_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    // Any native exception recorded during serialization is rethrown here as a managed exception.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(StorageStream str) {
    telvaVoPINVOKE.ElementaryConstraint_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
