using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ElementaryConstraint : Referenced {
    /// <summary>
    /// Holds this class's own native pointer; the constructor hands the upcast pointer to
    /// Referenced and keeps this one for the calls below.
    /// </summary>
    private HandleRef swigCPtr;

    public ElementaryConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ElementaryConstraint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // When the object is not a referenced class and this wrapper owns it, disposal throws
            // instead of deleting. Ownership is cleared first, so a repeat call does not throw
            // again.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RegularizationParameters getRegularizationParameters(uint row) {
      IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_0(swigCPtr, row);
      // A zero pointer from native code becomes null, so callers must check the result before use;
      // the overload without a row does the same.
      RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
      return ret;
    }

    public RegularizationParameters getRegularizationParameters() {
      IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_1(swigCPtr);
      RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
      return ret;
    }

    public void setCompliance(double compliance, int row) {
      agxSWIGPINVOKE.ElementaryConstraint_setCompliance__SWIG_0(swigCPtr, compliance, row);
    }

    /// <summary>
    /// The overloads without a row call separate native entry points rather than passing a default
    /// row; damping and the getters below follow the same pattern.
    /// </summary>
    public void setCompliance(double compliance) {
      agxSWIGPINVOKE.ElementaryConstraint_setCompliance__SWIG_1(swigCPtr, compliance);
    }

    public double getCompliance(uint row) {
      double ret = agxSWIGPINVOKE.ElementaryConstraint_getCompliance__SWIG_0(swigCPtr, row);
      return ret;
    }

    public double getCompliance() {
      double ret = agxSWIGPINVOKE.ElementaryConstraint_getCompliance__SWIG_1(swigCPtr);
      return ret;
    }

    public void setDamping(double damping, int row) {
      agxSWIGPINVOKE.ElementaryConstraint_setDamping__SWIG_0(swigCPtr, damping, row);
    }

    public void setDamping(double damping) {
      agxSWIGPINVOKE.ElementaryConstraint_setDamping__SWIG_1(swigCPtr, damping);
    }

    public double getDamping(uint row) {
      double ret = agxSWIGPINVOKE.ElementaryConstraint_getDamping__SWIG_0(swigCPtr, row);
      return ret;
    }

    public double getDamping() {
      double ret = agxSWIGPINVOKE.ElementaryConstraint_getDamping__SWIG_1(swigCPtr);
      return ret;
    }

    public uint getNumRows() {
      uint ret = agxSWIGPINVOKE.ElementaryConstraint_getNumRows(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The range crosses by native pointer, and a null range becomes a zero pointer; any pending
    /// native exception is rethrown after the call.
    /// </summary>
    public void setForceRange(RangeReal forceRange, uint row) {
      agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange), row);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setForceRange(RangeReal forceRange) {
      agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the bounds as two doubles so no RangeReal wrapper has to be built; unlike the
    /// RangeReal overloads, no pending exception is checked here.
    /// </summary>
    public void setForceRange(double lower, double upper, uint row) {
      agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_2(swigCPtr, lower, upper, row);
    }

    public void setForceRange(double lower, double upper) {
      agxSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_3(swigCPtr, lower, upper);
    }

    public RangeReal getForceRange(uint row) {
      // The returned range is wrapped without ownership, so disposing it never frees the native
      // value.
      RangeReal ret = new RangeReal(agxSWIGPINVOKE.ElementaryConstraint_getForceRange__SWIG_0(swigCPtr, row), false);
      return ret;
    }

    public RangeReal getForceRange() {
      RangeReal ret = new RangeReal(agxSWIGPINVOKE.ElementaryConstraint_getForceRange__SWIG_1(swigCPtr), false);
      return ret;
    }

    public void setName(String name) {
      // The name is encoded as UTF-8 bytes before it reaches native code, and getName decodes it
      // the same way.
      agxSWIGPINVOKE.ElementaryConstraint_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getName() {
      IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraint_getName(swigCPtr);
      // Decodes the native UTF-8 text at cPtr into a managed string.
      String ret = agxSWIG.Utf8BytesToString(cPtr);
      return ret;
    }

    public virtual double getCurrentForce(uint row) {
      double ret = agxSWIGPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_0(swigCPtr, row);
      return ret;
    }

    public virtual double getCurrentForce() {
      double ret = agxSWIGPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_1(swigCPtr);
      return ret;
    }

    public virtual void setEnable(bool enable) {
      agxSWIGPINVOKE.ElementaryConstraint_setEnable(swigCPtr, enable);
    }

    public virtual bool getEnable() {
      bool ret = agxSWIGPINVOKE.ElementaryConstraint_getEnable(swigCPtr);
      return ret;
    }

    public virtual bool isActive() {
      bool ret = agxSWIGPINVOKE.ElementaryConstraint_isActive(swigCPtr);
      return ret;
    }

    public virtual void prepare() {
      agxSWIGPINVOKE.ElementaryConstraint_prepare(swigCPtr);
    }

    public virtual bool isImpacting() {
      bool ret = agxSWIGPINVOKE.ElementaryConstraint_isImpacting(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native call writes g through the ref argument and its uint result is returned unchanged;
    /// C# requires g to be assigned before the call because it is passed by ref.
    /// </summary>
    public virtual uint getViolation(ref double g, uint row) {
      uint ret = agxSWIGPINVOKE.ElementaryConstraint_getViolation(swigCPtr, ref g, row);
      return ret;
    }

    public virtual uint getVelocity(ref double v, uint row) {
      uint ret = agxSWIGPINVOKE.ElementaryConstraint_getVelocity(swigCPtr, ref v, row);
      return ret;
    }

    /// <summary>
    /// bounds is passed by its native pointer rather than by value, so any change the native side
    /// makes is seen through the same RangeReal.
    /// </summary>
    public virtual uint getBounds(RangeReal bounds, uint row, double h) {
      uint ret = agxSWIGPINVOKE.ElementaryConstraint_getBounds(swigCPtr, RangeReal.getCPtr(bounds), row, h);
      return ret;
    }

    /// <summary>
    /// solution is passed by ref, so the native side can read it and overwrite it for the given row
    /// and step h.
    /// </summary>
    public virtual uint postSolveCallback(ref double solution, uint row, double h) {
      uint ret = agxSWIGPINVOKE.ElementaryConstraint_postSolveCallback(swigCPtr, ref solution, row, h);
      return ret;
    }

    public virtual void setAttachmentPair(AttachmentPair ap) {
      agxSWIGPINVOKE.ElementaryConstraint_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    }

    public virtual void storeLightData(agxStream.StorageStream str) {
      // A pending exception from native storage is rethrown here, so stream failures surface as
      // managed exceptions; restoreLightData below does the same.
      agxSWIGPINVOKE.ElementaryConstraint_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.ElementaryConstraint_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
