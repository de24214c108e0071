/*
 * Wraps a native array of ContactPoint records derived from agxData.AbstractArray. It can be built
 * empty, over a data buffer, from native vector types, or from a raw ContactPoint buffer. Element
 * accessors return ContactPoint wrappers that do not own their memory, so each one views an
 * element inside the array and disposing it frees nothing. commitResult forwards a count and a raw
 * pointer to the native side, with an optional sort index.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class ContactPointVector : agxData.AbstractArray {
  private HandleRef swigCPtr;

  public ContactPointVector(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ContactPointVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactPointVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          swigCMemOwn = false;
          try { unreference(); }
          catch ( System.AccessViolationException ) {}
        }
      } else if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_ContactPointVector(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static factory: builds an array over buffer with size elements, and the returned wrapper owns
  /// the native array object. A null buffer reaches the native side as a zero pointer through
  /// getCPtr.
  /// </summary>
  public static ContactPointVector raw(ContactPoint buffer, uint size) {
    ContactPointVector ret = new ContactPointVector(agxCollideSWIGPINVOKE.ContactPointVector_raw__SWIG_0(ContactPoint.getCPtr(buffer), size), true);
    return ret;
  }

  public ContactPointVector() : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_0(), true) {
  }

  public ContactPointVector(agxData.Buffer buffer) : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_1(agxData.Buffer.getCPtr(buffer)), true) {
  }

  /// <summary>
  /// Both native-vector constructors rethrow any exception the native side recorded while copying
  /// from vec.
  /// </summary>
  public ContactPointVector(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t vec) : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_2(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t.getCPtr(vec)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactPointVector(SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t vec) : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_3(SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t.getCPtr(vec)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// back, front and at wrap the element pointer with ownership false. The ContactPoint is a view
  /// whose use depends on this array's native object staying alive.
  /// </summary>
  public ContactPoint back() {
    ContactPoint ret = new ContactPoint(agxCollideSWIGPINVOKE.ContactPointVector_back__SWIG_0(swigCPtr), false);
    return ret;
  }

  public ContactPoint front() {
    ContactPoint ret = new ContactPoint(agxCollideSWIGPINVOKE.ContactPointVector_front__SWIG_0(swigCPtr), false);
    return ret;
  }

  public ContactPoint at(uint index) {
    ContactPoint ret = new ContactPoint(agxCollideSWIGPINVOKE.ContactPointVector_at__SWIG_0(swigCPtr, index), false);
    return ret;
  }

  /// <summary>
  /// begin and end turn a zero native pointer into null instead of wrapping it, so callers must
  /// check for null.
  /// </summary>
  public ContactPoint begin() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_begin(swigCPtr);
    ContactPoint ret = (cPtr == IntPtr.Zero) ? null : new ContactPoint(cPtr, false);
    return ret;
  }

  public ContactPoint end() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_end(swigCPtr);
    ContactPoint ret = (cPtr == IntPtr.Zero) ? null : new ContactPoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// localResult is passed through as a raw IntPtr, and the returned count comes straight from the
  /// native call. The overload below omits sortIndex.
  /// </summary>
  public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
    uint ret = agxCollideSWIGPINVOKE.ContactPointVector_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
    return ret;
  }

  public uint commitResult(uint numElements, IntPtr localResult) {
    uint ret = agxCollideSWIGPINVOKE.ContactPointVector_commitResult__SWIG_1(swigCPtr, numElements, localResult);
    return ret;
  }

  /// <summary>
  /// Read from the native side once, when the class is first initialised, and never refreshed.
  /// </summary>
  public readonly static bool IsScalar = agxCollideSWIGPINVOKE.ContactPointVector_IsScalar_get();
}

}
