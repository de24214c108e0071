/*
 * Gives typed access to a native array of granular body pointers, built on AbstractArray, which
 * holds the ownership flag and the size, buffer and range calls. An array can be created empty,
 * over a Buffer, from either vector type, or from a raw pointer and count. Element accessors
 * return non-owning GranularBodyPtr wrappers. Disposal releases the native array once and then
 * falls through to AbstractArray.Dispose.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class GranularBodyPtrArray : agxData.AbstractArray {
  /// <summary>
  /// Hides the AbstractArray handle, which holds the upcast pointer, so calls here use the pointer
  /// of this type.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GranularBodyPtrArray_SWIGUpcast; this class keeps
  /// the original cPtr.
  /// </summary>
  public GranularBodyPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodyPtrArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GranularBodyPtrArray() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag inherited from AbstractArray means its Dispose, called at the end,
          // sees no ownership and does not delete the native array again.
          swigCMemOwn = false;
          try {
            // An access violation here is swallowed so disposal does not crash the process.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_GranularBodyPtrArray(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Wraps size elements starting at buffer's native pointer in a new owning array; a null buffer
  /// passes a zero pointer.
  /// </summary>
  public static GranularBodyPtrArray raw(GranularBodyPtr buffer, uint size) {
    GranularBodyPtrArray ret = new GranularBodyPtrArray(agxSWIGPINVOKE.GranularBodyPtrArray_raw__SWIG_0(GranularBodyPtr.getCPtr(buffer), size), true);
    return ret;
  }

  public GranularBodyPtrArray() : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_0(), true) {
  }

  public GranularBodyPtrArray(agxData.Buffer buffer) : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_1(agxData.Buffer.getCPtr(buffer)), true) {
  }

  /// <summary>
  /// Constructors from a vector rethrow any native error raised while copying or wrapping it.
  /// </summary>
  public GranularBodyPtrArray(SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t vec) : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_2(SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t.getCPtr(vec)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyPtrArray(GranularBodyPtrVector vec) : this(agxSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_3(GranularBodyPtrVector.getCPtr(vec)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// back, front and at return non-owning wrappers, and at passes index to native code with no
  /// managed bounds check.
  /// </summary>
  public GranularBodyPtr back() {
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtrArray_back__SWIG_0(swigCPtr), false);
    return ret;
  }

  public GranularBodyPtr front() {
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtrArray_front__SWIG_0(swigCPtr), false);
    return ret;
  }

  public GranularBodyPtr at(uint index) {
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtrArray_at__SWIG_0(swigCPtr, index), false);
    return ret;
  }

  /// <summary>
  /// begin and end return null when the native pointer is zero.
  /// </summary>
  public GranularBodyPtr begin() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_begin(swigCPtr);
    GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyPtr(cPtr, false);
    return ret;
  }

  public GranularBodyPtr end() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrArray_end(swigCPtr);
    GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyPtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes numElements results at localResult along with sortIndex and returns the uint native
  /// code reports; the overload below omits sortIndex.
  /// </summary>
  public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
    uint ret = agxSWIGPINVOKE.GranularBodyPtrArray_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
    return ret;
  }

  public uint commitResult(uint numElements, IntPtr localResult) {
    uint ret = agxSWIGPINVOKE.GranularBodyPtrArray_commitResult__SWIG_1(swigCPtr, numElements, localResult);
    return ret;
  }

  /// <summary>
  /// Read once from native code when the type is first initialized.
  /// </summary>
  public readonly static bool IsScalar = agxSWIGPINVOKE.GranularBodyPtrArray_IsScalar_get();
}

}
