using System;
using System.Runtime.InteropServices;

namespace agx {

/// \class Buffer
/// Internal binary data buffer management
/// Buffers are usually allocated by a geometry and used by a kernel_manager. Only
/// the head element type is assumed to be known by the geometry/kernel_manager.
public class Buffer : Component {
  /// <summary>
  /// Native pointer to this Buffer. The HandleRef also keeps this wrapper reachable during each
  /// P/Invoke call that passes it, so the GC cannot finalize it mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer converted to its own type, which need not equal cPtr.
  /// Calls in this class must pass swigCPtr, not the base handle.
  /// </summary>
  internal Buffer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Buffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer and nothing is
  /// thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Buffer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

#region Dispose

  /// <summary>
  /// An owning wrapper cannot delete the native Buffer, so this throws. The ownership flag is
  /// cleared first, so a second call clears the handle and reaches base.Dispose. Every Buffer made
  /// in this file is non-owning and goes straight to clearing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

#endregion

#region Construction

  /// <summary>
  /// Native static shared by every Buffer in the process; setting it through any wrapper changes it
  /// for all of them.
  /// </summary>
  public static double CAPACITY_MULTIPLIER {
    set {
      telvaVoPINVOKE.Buffer_CAPACITY_MULTIPLIER_set(value);
    } 
    get {
      double ret = telvaVoPINVOKE.Buffer_CAPACITY_MULTIPLIER_get();
      return ret;
    } 
  }

  /// <summary>
  /// Process-wide, like CAPACITY_MULTIPLIER.
  /// </summary>
  public static ulong MIN_BUFFER_CAPACITY {
    set {
      telvaVoPINVOKE.Buffer_MIN_BUFFER_CAPACITY_set(value);
    } 
    get {
      ulong ret = telvaVoPINVOKE.Buffer_MIN_BUFFER_CAPACITY_get();
      return ret;
    } 
  }

  /// <summary>
  /// Process-wide, like CAPACITY_MULTIPLIER.
  /// </summary>
  public static ulong ALIGNMENT {
    set {
      telvaVoPINVOKE.Buffer_ALIGNMENT_set(value);
    } 
    get {
      ulong ret = telvaVoPINVOKE.Buffer_ALIGNMENT_get();
      return ret;
    } 
  }

#endregion

#region Registration interface.
/// \return type of concrete buffer data.
public agxType getType() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getType__SWIG_0(swigCPtr);
    // A zero pointer from native code becomes null. The agxType wrapper does not own what it
    // points to.
    agxType ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxType(cPtr, false);
    return ret;
  }
/// \return an internal data-object representing a reference to a value.
public SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t sizeParameter {
    set {
      telvaVoPINVOKE.Buffer_sizeParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t.getCPtr(value));
      // Native exceptions are queued and rethrown here once the call returns, so this check must
      // follow any call that can raise one.
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the other getters, the returned ValueRef wrapper owns its native object and deletes
      // it when disposed.
      SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t ret = new SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t(telvaVoPINVOKE.Buffer_sizeParameter_get(swigCPtr), true);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
/// \return an internal data-object representing a reference to a value.
public SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t capacityParameter {
    set {
      telvaVoPINVOKE.Buffer_capacityParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t.getCPtr(value));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Owns its native object, as with sizeParameter.
      SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t ret = new SWIGTYPE_p_agxData__ValueRefTT_unsigned_long_long_t(telvaVoPINVOKE.Buffer_capacityParameter_get(swigCPtr), true);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

public SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t reallocationEvent {
    set {
      telvaVoPINVOKE.Buffer_reallocationEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_reallocationEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t(cPtr, false);
      return ret;
    } 
  }

public AbstractArray getArray() {
    // Non-owning wrapper; disposing it leaves the native array in place.
    AbstractArray ret = new AbstractArray(telvaVoPINVOKE.Buffer_getArray__SWIG_2(swigCPtr), false);
    return ret;
  }

#endregion

#region Data manipulation.
/// \return current number of elements in buffer.
public uint size() {
    uint ret = telvaVoPINVOKE.Buffer_size(swigCPtr);
    return ret;
  }
/// \return current capacity of buffer, this is the memory available for 'size' elements.
public uint capacity() {
    uint ret = telvaVoPINVOKE.Buffer_capacity(swigCPtr);
    return ret;
  }
/// \return true if size() == 0.
public bool empty() {
    bool ret = telvaVoPINVOKE.Buffer_empty(swigCPtr);
    return ret;
  }
/// resize array. If `size` exceeds capacity then overflow will be triggered.
/// \param size - new size of available elements.
/// \param initializeElements - If true then element initializers will be executed
/// (i.e. elements are initialized). Otherwise the elements are not initialized.
public void resize(uint size, bool initializeElements) {
    telvaVoPINVOKE.Buffer_resize__SWIG_0(swigCPtr, size, initializeElements);
  }
/// resize array. If `size` exceeds capacity then overflow will be triggered.
public void resize(uint size) {
    telvaVoPINVOKE.Buffer_resize__SWIG_1(swigCPtr, size);
  }
/// Request buffer memory increase. This function does not change the size
/// of the buffer. If `size` is smaller than current capacity (i.e. buffer
/// holds memory for accessing `size` number of elements) the request is
/// ignored.
/// This method differs from the 'reserve' method in that 'presize' also requests
/// a specific number of elements to be initialized when a new allocation is made.
/// \param size - requested memory.
public void presize(uint size, uint initialSize) {
    // Example: presize(100, 10) asks for room for 100 elements and, if that needs a new
    // allocation, initializes 10 of them. size() is unchanged either way.
    telvaVoPINVOKE.Buffer_presize(swigCPtr, size, initialSize);
  }
/// Remove all elements from buffer.
public void clear() {
    telvaVoPINVOKE.Buffer_clear(swigCPtr);
  }
/// Request buffer memory increase. This function does not change the size
/// of the buffer. If `size` is smaller than current capacity (i.e. buffer
/// holds memory for accessing `size` number of elements) the request is
/// ignored.
/// \param size - requested memory.
public void reserve(uint size) {
    // Example: with capacity 64, reserve(32) does nothing and reserve(128) grows the capacity.
    // size() stays the same in both cases.
    telvaVoPINVOKE.Buffer_reserve(swigCPtr, size);
  }
/// Get the current revision number. The revision shall be
/// a unique number for any data modification operation.
/// \return revision number of buffer.
public ulong getRevision() {
    // Compare revisions read before and after an operation to detect changes. Equal numbers mean
    // no data operation ran in between.
    ulong ret = telvaVoPINVOKE.Buffer_getRevision(swigCPtr);
    return ret;
  }
/// Resize this buffer and run initialization callbacks.
public void initialize(SWIGTYPE_p_agx__IndexRange range) {
    telvaVoPINVOKE.Buffer_initialize(swigCPtr, SWIGTYPE_p_agx__IndexRange.getCPtr(range));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// commit the buffer
public void commit() {
    telvaVoPINVOKE.Buffer_commit__SWIG_0(swigCPtr);
  }
/// commit a changed index
public void commit(uint index) {
    telvaVoPINVOKE.Buffer_commit__SWIG_1(swigCPtr, index);
  }
/// commit set of committed indices
public void commit(SWIGTYPE_p_agxData__IndexArray indexList) {
    telvaVoPINVOKE.Buffer_commit__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(indexList));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// \return pointer to the memory an element at `index`.
public System.IntPtr getElement(uint index) {
    // Raw address into native memory, not a copy. Fetch it again after any call that can
    // reallocate, such as resize, reserve or presize.
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getElement__SWIG_2(swigCPtr, index);
    return cPtr;
  }
/// Handle overflow of this buffer.
/// \param size - new size
/// \return pointer to new buffer memory
public System.IntPtr kernelOverflowReallocation(uint size) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_kernelOverflowReallocation(swigCPtr, size);
    return cPtr;
  }
/// Delete overflow buffer.
/// \param buffer - buffer pointer to memory generated during overflow reallocation.
/// \param numElements - number of elements in buffer.
public void deleteOverflowBuffer(System.IntPtr buffer, uint numElements) {
    // buffer must be a pointer returned by kernelOverflowReallocation on this same buffer.
    telvaVoPINVOKE.Buffer_deleteOverflowBuffer(swigCPtr, buffer, numElements);
  }
/// \return a new available backbuffer of same size and element type as
/// the original buffer.
public System.IntPtr allocateBackBuffer() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_allocateBackBuffer(swigCPtr);
    return cPtr;
  }
/// Swap the backbuffer into this buffer and delete the old buffer contents
/// \param backBuffer to be used for this buffer. The user pointer will be
/// delete[]:ed, use a static allocated array here.
public void swapBackBuffer(System.IntPtr backBuffer) {
    // After this call the buffer owns backBuffer and later frees it with delete[], so the caller
    // must neither free nor reuse it. Get it from allocateBackBuffer so the size and element type
    // match.
    telvaVoPINVOKE.Buffer_swapBackBuffer(swigCPtr, backBuffer);
  }
/// \return number of bytes of element argument array
public uint getElementArraySize() {
    uint ret = telvaVoPINVOKE.Buffer_getElementArraySize(swigCPtr);
    return ret;
  }
/// \return deep copy of this buffer
public Buffer clone() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_clone__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }
/// \return deep copy of this buffer
public Buffer clone(SWIGTYPE_p_agx__IndexRange range) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_clone__SWIG_1(swigCPtr, SWIGTYPE_p_agx__IndexRange.getCPtr(range));
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    // The wrapper is built before the pending check, so a native exception discards it and is
    // thrown here instead of a result.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// \return deep copy of this buffer from indices
public Buffer clone(SWIGTYPE_p_agxData__IndexArray indices) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_clone__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// \return deep copy of this buffer
public Buffer clone(UInt32Vector indices) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_clone__SWIG_3(swigCPtr, UInt32Vector.getCPtr(indices));
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// Copy *all* data from the source buffer to the target buffer. If the target
/// buffer satisfies the following conditions:
/// 1. The target buffer has the same size as the source buffer.
/// 2. The source and target buffer has the same element type & attribute, with up to the same number of attribute elements.
/// Then an efficient low-level memcpy will be performed. Note that the target element attribute may be null in this copy
/// method, if the source element attribute is.
public static void copy(Buffer target, Buffer source) {
    // The memcpy path needs equal sizes and matching element type and attribute. Without them the
    // fast path is not taken.
    telvaVoPINVOKE.Buffer_copy__SWIG_0(Buffer.getCPtr(target), Buffer.getCPtr(source));
  }
/// Copy elements from the source to the target buffer, with bounds checking.
/// Note that there is no "capacity checking", e.g., the 'numElements',
/// 'targetOffset', and 'sourceOffset' are defined in terms of "elements", whereas
/// the actual memory of the target buffer is "size" elements. Copying elements in
/// the full buffer size range is \em undefined.
/// \param target - Target buffer in which to copy the elements of 'source'. Must satisfy: targetOffset + numElements <= target.size()
/// \param targetOffset - Offset into the target buffer inside which to start writing
/// \param source - Source buffer from which to read data. Must satisfy: sourceOffset + numElements <= source.size(), and compatible with the semantics of the target buffer.
/// \param sourceOffset - Offset into the source buffer from which to start reading/copying
/// \param numElements - Number of source elements to copy.
public static void copy(Buffer target, uint targetOffset, Buffer source, uint sourceOffset, uint numElements) {
    // Example: copy(t, 2, s, 0, 3) writes t[2..4] from s[0..2] and needs t.size() >= 5 and
    // s.size() >= 3. Offsets count elements, not bytes.
    telvaVoPINVOKE.Buffer_copy__SWIG_1(Buffer.getCPtr(target), targetOffset, Buffer.getCPtr(source), sourceOffset, numElements);
  }
/// Copy samples of `source` from indices to `target`. If the target buffer
/// has less size than max(indices) an overflow will occur.
/// Normal mode of operation: copyScatter(m, data, indices); copyGather(data, m, indices).
/// gather buffers
public static void copyGather(Buffer target, Buffer source, SWIGTYPE_p_agxData__IndexArray indices) {
    // Used as a pair with copyScatter and the same indices: scatter out first, gather back later.
    telvaVoPINVOKE.Buffer_copyGather(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// scatter buffers
public static void copyScatter(Buffer target, Buffer source, SWIGTYPE_p_agxData__IndexArray indices) {
    telvaVoPINVOKE.Buffer_copyScatter(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_agxData__IndexArray.getCPtr(indices));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// Print the contents of this buffer
public void print() {
    telvaVoPINVOKE.Buffer_print__SWIG_0(swigCPtr);
  }
/// Print the contents of this buffer
/// \param range - print the given sub-range of this buffer
public void print(SWIGTYPE_p_agx__IndexRange range) {
    telvaVoPINVOKE.Buffer_print__SWIG_1(swigCPtr, SWIGTYPE_p_agx__IndexRange.getCPtr(range));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
#endregion

#region Link session callbacks to buffer.
/// \return buffer of a particular attribute. Null is returned if attribute
/// is not found.
public Attribute getAttribute() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getAttribute__SWIG_0(swigCPtr);
    Attribute ret = (cPtr == global::System.IntPtr.Zero) ? null : new Attribute(cPtr, false);
    return ret;
  }
/// \return buffer of a particular output. Null is returned if output
/// is not registered.
public SWIGTYPE_p_agx__GlobalResultBuffer getGlobalResult() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getGlobalResult__SWIG_0(swigCPtr);
    SWIGTYPE_p_agx__GlobalResultBuffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__GlobalResultBuffer(cPtr, false);
    return ret;
  }
  /// \return buffer holding global element indices for local elements.
public Buffer getGlobalOrderBuffer() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getGlobalOrderBuffer__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }
/// \return buffer holding global element indices for local elements. Buffer
/// will be allocated if it does not exist.
public Buffer getOrCreateGlobalOrderBuffer() {
    // Differs from getGlobalOrderBuffer in that a missing order buffer is created rather than
    // reported as null. A zero native pointer still maps to null.
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getOrCreateGlobalOrderBuffer(swigCPtr);
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }
/// \return buffer of element head type. Null is returned if element
/// is not allocated.
public Buffer getElementBuffer() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getElementBuffer__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }
/// Bind a buffer to an element type where NULL means "default element".
/// The default element is set at construction and is by default 'agxData::Scalar<uint32_t>'.
public void setElementBuffer(Buffer buffer) {
    // Passing null sends a zero handle, which native code reads as the default element.
    telvaVoPINVOKE.Buffer_setElementBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }
/// Set the default value of this buffer. The default value is used
/// when resizing the buffer and is applied to all new elements.
public void setDefaultValue(SWIGTYPE_p_agxData__Value value) {
    // Affects elements added by later resizes; existing elements keep their values.
    telvaVoPINVOKE.Buffer_setDefaultValue(swigCPtr, SWIGTYPE_p_agxData__Value.getCPtr(value));
  }
/// \return the currently set default value of this buffer
public SWIGTYPE_p_agxData__Value getDefaultValue() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getDefaultValue__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__Value ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Value(cPtr, false);
    return ret;
  }
/// Set the initialization callback for this buffer. This callback
/// will run from a call to Buffer::initialize.
public void setElementInitializer(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t callback) {
    telvaVoPINVOKE.Buffer_setElementInitializer(swigCPtr, SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t.getCPtr(callback));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// Set the destruction callback for this buffer. This callback
/// will run from a call to Buffer::clear, Buffer::shrink.
public void setElementDestructor(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t callback) {
    telvaVoPINVOKE.Buffer_setElementDestructor(swigCPtr, SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t.getCPtr(callback));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// gets the original buffer, i.e. the buffer with the original data.
public Buffer getOriginalBuffer() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Buffer_getOriginalBuffer__SWIG_0(swigCPtr);
    Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }
/// populates passed eNode with navigateble information about buffer.
public virtual void buildNavigationTree(SWIGTYPE_p_agxJson__Value eNode) {
    telvaVoPINVOKE.Buffer_buildNavigationTree(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(eNode));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
/// Internal method for shared containers
public void registerSharedContainer(Container container) {
    // Match with unregisterSharedContainer for the same container.
    telvaVoPINVOKE.Buffer_registerSharedContainer(swigCPtr, Container.getCPtr(container));
  }
public void unregisterSharedContainer(Container container) {
    telvaVoPINVOKE.Buffer_unregisterSharedContainer(swigCPtr, Container.getCPtr(container));
  }
#endregion

}

}
