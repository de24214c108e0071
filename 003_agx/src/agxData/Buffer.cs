/*
 * Wraps a native data buffer: a resizable array of elements described by an Attribute, with size,
 * capacity, a revision counter, a default value and element initializer and destructor callbacks.
 * Instance calls forward the stored handle to native functions. Calls that take index ranges,
 * index arrays or callbacks check for a pending native exception afterwards and rethrow it.
 * Buffers returned by clone, the element, global order and original buffer accessors are
 * non-owning wrappers, so disposing them leaves the native buffer alone. Static copy helpers move
 * elements between two buffers, either whole, by offsets, or through an index array.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class Buffer : agx.Component {
  private HandleRef swigCPtr;

  public Buffer(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Buffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This follows the release order of the other wrappers. Ownership is cleared first so repeated
  /// calls do nothing, and an owned, non-reference-counted instance throws instead of deleting,
  /// which skips SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These three properties read and write native statics with no instance handle, so a change made
  /// here is process-wide rather than per buffer.
  /// </summary>
  public static double CAPACITY_MULTIPLIER {
    get {
      double ret = agxDataSWIGPINVOKE.Buffer_CAPACITY_MULTIPLIER_get();
      return ret;
    } 
    set {
      agxDataSWIGPINVOKE.Buffer_CAPACITY_MULTIPLIER_set(value);
    } 
  }

  public static uint MIN_BUFFER_CAPACITY {
    get {
      uint ret = agxDataSWIGPINVOKE.Buffer_MIN_BUFFER_CAPACITY_get();
      return ret;
    } 
    set {
      agxDataSWIGPINVOKE.Buffer_MIN_BUFFER_CAPACITY_set(value);
    } 
  }

  public static uint ALIGNMENT {
    get {
      uint ret = agxDataSWIGPINVOKE.Buffer_ALIGNMENT_get();
      return ret;
    } 
    set {
      agxDataSWIGPINVOKE.Buffer_ALIGNMENT_set(value);
    } 
  }

  /// <summary>
  /// The getter wraps the native member without owning it. The setter passes the wrapper's pointer,
  /// and a null value becomes a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t sizeParameter {
    set {
      agxDataSWIGPINVOKE.Buffer_sizeParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_sizeParameter_get(swigCPtr);
      SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t capacityParameter {
    set {
      agxDataSWIGPINVOKE.Buffer_capacityParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_capacityParameter_get(swigCPtr);
      SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The event is wrapped the same non-owning way as the size and capacity parameters, and the
  /// getter returns null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t reallocationEvent {
    set {
      agxDataSWIGPINVOKE.Buffer_reallocationEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_reallocationEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t(cPtr, false);
      return ret;
    } 
  }

  public Type getType() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getType__SWIG_0(swigCPtr);
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this one has no zero-pointer check, so a non-owning wrapper is
  /// always created even if the native side returns zero.
  /// </summary>
  public AbstractArray getArray() {
    AbstractArray ret = new AbstractArray(agxDataSWIGPINVOKE.Buffer_getArray__SWIG_2(swigCPtr), false);
    return ret;
  }

  public uint size() {
    uint ret = agxDataSWIGPINVOKE.Buffer_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = agxDataSWIGPINVOKE.Buffer_capacity(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = agxDataSWIGPINVOKE.Buffer_empty(swigCPtr);
    return ret;
  }

  public void resize(uint size, bool initializeElements) {
    agxDataSWIGPINVOKE.Buffer_resize__SWIG_0(swigCPtr, size, initializeElements);
  }

  /// <summary>
  /// This overload calls a separate native entry point, so how it treats new elements is decided
  /// natively, not by a default argument here.
  /// </summary>
  public void resize(uint size) {
    agxDataSWIGPINVOKE.Buffer_resize__SWIG_1(swigCPtr, size);
  }

  public void presize(uint size, uint initialSize) {
    agxDataSWIGPINVOKE.Buffer_presize(swigCPtr, size, initialSize);
  }

  public void clear() {
    agxDataSWIGPINVOKE.Buffer_clear(swigCPtr);
  }

  public void reserve(uint size) {
    agxDataSWIGPINVOKE.Buffer_reserve(swigCPtr, size);
  }

  public ulong getRevision() {
    ulong ret = agxDataSWIGPINVOKE.Buffer_getRevision(swigCPtr);
    return ret;
  }

  /// <summary>
  /// If the native side rejects the range, the error surfaces as a managed exception after the call
  /// returns.
  /// </summary>
  public void initialize(SWIGTYPE_p_agx__IndexRange range) {
    agxDataSWIGPINVOKE.Buffer_initialize(swigCPtr, SWIGTYPE_p_agx__IndexRange.getCPtr(range));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are three commit forms: whole buffer, one index, or an index list. Only the index-list
  /// form checks for a pending native exception.
  /// </summary>
  public void commit() {
    agxDataSWIGPINVOKE.Buffer_commit__SWIG_0(swigCPtr);
  }

  public void commit(uint index) {
    agxDataSWIGPINVOKE.Buffer_commit__SWIG_1(swigCPtr, index);
  }

  public void commit(SWIGTYPE_p_agxData__IndexArray indexList) {
    agxDataSWIGPINVOKE.Buffer_commit__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(indexList));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a raw native address with no managed bounds check or ownership. Reading through it
  /// needs unmanaged access and knowledge of the element layout.
  /// </summary>
  public IntPtr getElement(uint index) {
    IntPtr ret = agxDataSWIGPINVOKE.Buffer_getElement__SWIG_2(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// This method and deleteOverflowBuffer deal in raw IntPtr values that the wrapper neither tracks
  /// nor frees, so any pairing between the two calls is up to the caller.
  /// </summary>
  public IntPtr kernelOverflowReallocation(uint size) {
    IntPtr ret = agxDataSWIGPINVOKE.Buffer_kernelOverflowReallocation(swigCPtr, size);
    return ret;
  }

  public void deleteOverflowBuffer(IntPtr buffer, uint numElements) {
    agxDataSWIGPINVOKE.Buffer_deleteOverflowBuffer(swigCPtr, buffer, numElements);
  }

  /// <summary>
  /// allocateBackBuffer likewise hands out an untracked pointer, and swapBackBuffer passes whatever
  /// pointer it is given to native code unchecked.
  /// </summary>
  public IntPtr allocateBackBuffer() {
    IntPtr ret = agxDataSWIGPINVOKE.Buffer_allocateBackBuffer(swigCPtr);
    return ret;
  }

  public void swapBackBuffer(IntPtr backBuffer) {
    agxDataSWIGPINVOKE.Buffer_swapBackBuffer(swigCPtr, backBuffer);
  }

  public uint getElementArraySize() {
    uint ret = agxDataSWIGPINVOKE.Buffer_getElementArraySize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each clone overload returns a wrapper with ownership false, so disposing it does not release
  /// the copy, and a null result means the native clone returned a zero pointer. The range and
  /// index overloads also rethrow native errors.
  /// </summary>
  public Buffer clone() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  public Buffer clone(SWIGTYPE_p_agx__IndexRange range) {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_1(swigCPtr, SWIGTYPE_p_agx__IndexRange.getCPtr(range));
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Buffer clone(SWIGTYPE_p_agxData__IndexArray indices) {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Buffer clone(agx.UInt32Vector indices) {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_clone__SWIG_3(swigCPtr, agx.UInt32Vector.getCPtr(indices));
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither copy overload checks for pending native exceptions, unlike copyGather and copyScatter.
  /// A null target or source is passed through as a zero pointer with no managed check.
  /// </summary>
  public static void copy(Buffer target, Buffer source) {
    agxDataSWIGPINVOKE.Buffer_copy__SWIG_0(Buffer.getCPtr(target), Buffer.getCPtr(source));
  }

  public static void copy(Buffer target, uint targetOffset, Buffer source, uint sourceOffset, uint numElements) {
    agxDataSWIGPINVOKE.Buffer_copy__SWIG_1(Buffer.getCPtr(target), targetOffset, Buffer.getCPtr(source), sourceOffset, numElements);
  }

  public static void copyGather(Buffer target, Buffer source, SWIGTYPE_p_agxData__IndexArray indices) {
    agxDataSWIGPINVOKE.Buffer_copyGather(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void copyScatter(Buffer target, Buffer source, SWIGTYPE_p_agxData__IndexArray indices) {
    agxDataSWIGPINVOKE.Buffer_copyScatter(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print() {
    agxDataSWIGPINVOKE.Buffer_print__SWIG_0(swigCPtr);
  }

  public void print(SWIGTYPE_p_agx__IndexRange range) {
    agxDataSWIGPINVOKE.Buffer_print__SWIG_1(swigCPtr, SWIGTYPE_p_agx__IndexRange.getCPtr(range));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The describing attribute comes back as a non-owning base Attribute wrapper, even when the
  /// native object is a more derived attribute kind.
  /// </summary>
  public Attribute getAttribute() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getAttribute__SWIG_0(swigCPtr);
    Attribute ret = (cPtr == IntPtr.Zero) ? null : new Attribute(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__GlobalResultBuffer getGlobalResult() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getGlobalResult__SWIG_0(swigCPtr);
    SWIGTYPE_p_agx__GlobalResultBuffer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__GlobalResultBuffer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// getGlobalOrderBuffer may return null, while getOrCreateGlobalOrderBuffer goes through a
  /// separate native function. Both results are non-owning.
  /// </summary>
  public Buffer getGlobalOrderBuffer() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getGlobalOrderBuffer__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  public Buffer getOrCreateGlobalOrderBuffer() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getOrCreateGlobalOrderBuffer(swigCPtr);
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  public Buffer getElementBuffer() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getElementBuffer__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  public void setElementBuffer(Buffer buffer) {
    agxDataSWIGPINVOKE.Buffer_setElementBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void setDefaultValue(Value value) {
    agxDataSWIGPINVOKE.Buffer_setDefaultValue(swigCPtr, Value.getCPtr(value));
  }

  public Value getDefaultValue() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getDefaultValue__SWIG_0(swigCPtr);
    Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The callback is an opaque native callback handle, not a managed delegate. Errors raised while
  /// registering it are rethrown, which also holds for setElementDestructor.
  /// </summary>
  public void setElementInitializer(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t callback) {
    agxDataSWIGPINVOKE.Buffer_setElementInitializer(swigCPtr, SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t.getCPtr(callback));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElementDestructor(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t callback) {
    agxDataSWIGPINVOKE.Buffer_setElementDestructor(swigCPtr, SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t.getCPtr(callback));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Buffer getOriginalBuffer() {
    IntPtr cPtr = agxDataSWIGPINVOKE.Buffer_getOriginalBuffer__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Register and unregister are separate native calls with no managed bookkeeping, so keeping them
  /// balanced is left to the caller.
  /// </summary>
  public void registerSharedContainer(agx.Container container) {
    agxDataSWIGPINVOKE.Buffer_registerSharedContainer(swigCPtr, agx.Container.getCPtr(container));
  }

  public void unregisterSharedContainer(agx.Container container) {
    agxDataSWIGPINVOKE.Buffer_unregisterSharedContainer(swigCPtr, agx.Container.getCPtr(container));
  }

  /// <summary>
  /// The revision is set directly through the native setter, and nothing here checks it against the
  /// value getRevision last reported.
  /// </summary>
  public void setRevision(ulong revision) {
    agxDataSWIGPINVOKE.Buffer_setRevision(swigCPtr, revision);
  }

}

}
