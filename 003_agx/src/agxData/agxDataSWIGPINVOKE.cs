/*
 * Binds managed calls to functions exported by a native runtime library, one static extern per
 * export, covering arrays, buffers, attributes, entity data, entity instances, entity pointers,
 * types and values. Each method that acts on an object takes that object's native pointer as a
 * HandleRef first argument. Each IntPtr result is a bare native pointer that the caller must wrap
 * before use. The exports come in families per native class: new_ entries return a new pointer,
 * delete_ entries take a handle, _get/_set pairs reach fields, SWIGUpcast converts a derived
 * pointer to its base, and a __SWIG_n suffix keeps apart overloads that share one native name.
 * Beyond two static helper objects the class holds no state, so every call is independent and
 * order matters only as the native side requires.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

internal partial class agxDataSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Held in a static field, so the single instance stays reachable and is never garbage collected
  /// while the class is loaded. Protected access lets derived classes reach it.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  /// <summary>
  /// Follows the same lifetime rule as the exception helper: one static instance, created by its
  /// field initializer and kept reachable through the static field.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// A HandleRef passes the wrapped native pointer and keeps the managed wrapper reachable until
  /// the native call returns, so the wrapper's finalizer cannot run partway through. After an
  /// object's handle has gone through a delete_ entry, it must not be passed to any other entry in
  /// this class.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AbstractArray")]
  public static extern void delete_AbstractArray(HandleRef jarg1);

  /// <summary>
  /// The native constructor is overloaded, so each form has its own export and a __SWIG_n suffix:
  /// __SWIG_0 takes nothing and __SWIG_1 takes one handle. The returned IntPtr has no managed
  /// owner, so the caller must wrap it before anything can release it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AbstractArray__SWIG_0")]
  public static extern IntPtr new_AbstractArray__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AbstractArray__SWIG_1")]
  public static extern IntPtr new_AbstractArray__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Sizes cross the boundary as 32-bit unsigned values, so on the managed side a count always lies
  /// between 0 and 4294967295 and can never be negative.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_size")]
  public static extern uint AbstractArray_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_empty")]
  public static extern bool AbstractArray_empty(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer rather than a wrapper, so nothing on the managed side tracks its
  /// lifetime.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_buffer__SWIG_0")]
  public static extern IntPtr AbstractArray_buffer__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The init overloads differ only in whether a second handle follows the receiver. The suffix
  /// picks the export, so a call with the wrong suffix reaches a different native function even
  /// when the argument list compiles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_init__SWIG_0")]
  public static extern void AbstractArray_init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_init__SWIG_1")]
  public static extern void AbstractArray_init__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Both range values are uint, so the compiler cannot tell them apart. At every call site their
  /// order has to match the native parameter order, or the range is silently swapped.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_setRange")]
  public static extern void AbstractArray_setRange(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_sync")]
  public static extern void AbstractArray_sync(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray_isValid")]
  public static extern bool AbstractArray_isValid(HandleRef jarg1);

  /// <summary>
  /// Takes two handles: the receiver first and the buffer object second. Both wrappers stay
  /// reachable for the length of the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AbstractArray__setBuffer")]
  public static extern void AbstractArray__setBuffer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast entries take and return raw IntPtr, not HandleRef, because they only convert an
  /// address. In C++ a derived-to-base conversion can shift the address, so callers must use the
  /// returned pointer, not the input, when they call base-class entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ArrayAttribute_SWIGUpcast")]
  public static extern IntPtr ArrayAttribute_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ArrayAttribute")]
  public static extern void delete_ArrayAttribute(HandleRef jarg1);

  /// <summary>
  /// The byte[] argument is marshalled as a pointer to the array's own bytes with no string
  /// conversion. The caller must encode any text itself and include whatever terminator the native
  /// side reads.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ArrayAttribute")]
  public static extern IntPtr new_ArrayAttribute(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_SWIGUpcast")]
  public static extern IntPtr Attribute_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Like the other attribute constructors, takes name bytes first and then handles. The returned
  /// pointer still needs an owning wrapper.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Attribute")]
  public static extern IntPtr new_Attribute(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_getId")]
  public static extern uint Attribute_getId(HandleRef jarg1);

  /// <summary>
  /// Returns the type as a pointer, which must be wrapped before its members can be called.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_getType__SWIG_0")]
  public static extern IntPtr Attribute_getType__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Text comes back as an IntPtr, not a managed string, so the caller converts it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_fullName")]
  public static extern IntPtr Attribute_fullName(HandleRef jarg1);

  /// <summary>
  /// Despite the name, the result is a pointer and not a number, so it must be wrapped before the
  /// count inside can be read.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_getNumElements__SWIG_0")]
  public static extern IntPtr Attribute_getNumElements__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_getDefaultValue__SWIG_0")]
  public static extern IntPtr Attribute_getDefaultValue__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Takes the receiver and then the new value as handles. Only those two wrappers are kept
  /// reachable during the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attribute_setDefaultValue")]
  public static extern void Attribute_setDefaultValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A native field is exposed as a set/get pair rather than a property. The setter takes the owner
  /// and the new value, and the getter takes the owner and returns a pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_reallocationEvent_set")]
  public static extern void Buffer_reallocationEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_reallocationEvent_get")]
  public static extern IntPtr Buffer_reallocationEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getType__SWIG_0")]
  public static extern IntPtr Buffer_getType__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getArray__SWIG_2")]
  public static extern IntPtr Buffer_getArray__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Size and capacity are separate uint queries. Reading both means two native calls, with no
  /// guarantee that they see the same state if another thread resizes between them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_size")]
  public static extern uint Buffer_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_capacity")]
  public static extern uint Buffer_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_empty")]
  public static extern bool Buffer_empty(HandleRef jarg1);

  /// <summary>
  /// Converts a Buffer pointer to its base-class pointer. As with every upcast, the result is what
  /// base-class entries expect.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_SWIGUpcast")]
  public static extern IntPtr Buffer_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The two resize forms differ only by the trailing bool. __SWIG_1 omits it and binds to a
  /// separate export.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_resize__SWIG_0")]
  public static extern void Buffer_resize__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_resize__SWIG_1")]
  public static extern void Buffer_resize__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes two uint values after the handle. Because they share a type, their order is checked only
  /// by the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_presize")]
  public static extern void Buffer_presize(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_clear")]
  public static extern void Buffer_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_reserve")]
  public static extern void Buffer_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Revisions are 64-bit unsigned, unlike the 32-bit sizes, so both reading and writing use ulong.
  /// setRevision further down takes the same type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getRevision")]
  public static extern ulong Buffer_getRevision(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_initialize")]
  public static extern void Buffer_initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three commit forms, told apart by suffix: __SWIG_0 takes only the receiver, __SWIG_1 adds a
  /// uint and __SWIG_2 adds a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_commit__SWIG_0")]
  public static extern void Buffer_commit__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_commit__SWIG_1")]
  public static extern void Buffer_commit__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_commit__SWIG_2")]
  public static extern void Buffer_commit__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The element is picked by a uint index and returned as a bare pointer. Any bounds check on the
  /// index happens on the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getElement__SWIG_2")]
  public static extern IntPtr Buffer_getElement__SWIG_2(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a raw pointer for a uint argument. deleteOverflowBuffer below takes a raw pointer plus
  /// a uint in the same shape, and no managed wrapper tracks memory passed this way.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_kernelOverflowReallocation")]
  public static extern IntPtr Buffer_kernelOverflowReallocation(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The middle argument is a plain IntPtr, not a HandleRef, so the marshaller keeps no managed
  /// object alive for it. The caller must make sure the memory it names is still valid.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_deleteOverflowBuffer")]
  public static extern void Buffer_deleteOverflowBuffer(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  /// <summary>
  /// allocateBackBuffer returns a bare IntPtr and swapBackBuffer takes one. A value can therefore
  /// go from the first to the second without being wrapped, and nothing else records it in between.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_allocateBackBuffer")]
  public static extern IntPtr Buffer_allocateBackBuffer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_swapBackBuffer")]
  public static extern void Buffer_swapBackBuffer(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getElementArraySize")]
  public static extern uint Buffer_getElementArraySize(HandleRef jarg1);

  /// <summary>
  /// __SWIG_1, __SWIG_2 and __SWIG_3 all have the same managed signature, two handles. The managed
  /// side does not check which kind of object the second handle wraps; only the chosen suffix
  /// decides which native overload runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_clone__SWIG_0")]
  public static extern IntPtr Buffer_clone__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_clone__SWIG_1")]
  public static extern IntPtr Buffer_clone__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_clone__SWIG_2")]
  public static extern IntPtr Buffer_clone__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_clone__SWIG_3")]
  public static extern IntPtr Buffer_clone__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __SWIG_0 takes two handles only. __SWIG_1 interleaves two handles with three uint values, so
  /// swapping any two numbers compiles but silently changes which elements are copied.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_copy__SWIG_0")]
  public static extern void Buffer_copy__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_copy__SWIG_1")]
  public static extern void Buffer_copy__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// Gather and scatter each take three handles in a fixed order after the receiver. Since every
  /// argument is a HandleRef, the compiler cannot catch them being passed in the wrong order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_copyGather")]
  public static extern void Buffer_copyGather(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_copyScatter")]
  public static extern void Buffer_copyScatter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two print forms differ in whether a second handle follows the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_print__SWIG_0")]
  public static extern void Buffer_print__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_print__SWIG_1")]
  public static extern void Buffer_print__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getAttribute__SWIG_0")]
  public static extern IntPtr Buffer_getAttribute__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Each of these lookups returns a bare pointer that the caller wraps. The getOrCreate form has a
  /// different export from the plain getter, so the two must not be swapped for one another.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getGlobalResult__SWIG_0")]
  public static extern IntPtr Buffer_getGlobalResult__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getGlobalOrderBuffer__SWIG_0")]
  public static extern IntPtr Buffer_getGlobalOrderBuffer__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getOrCreateGlobalOrderBuffer")]
  public static extern IntPtr Buffer_getOrCreateGlobalOrderBuffer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getElementBuffer__SWIG_0")]
  public static extern IntPtr Buffer_getElementBuffer__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The setter takes two handles. The getter above returns a bare pointer rather than the wrapper
  /// passed here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_setElementBuffer")]
  public static extern void Buffer_setElementBuffer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_setDefaultValue")]
  public static extern void Buffer_setDefaultValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getDefaultValue__SWIG_0")]
  public static extern IntPtr Buffer_getDefaultValue__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The initializer and the destructor are each handed over as a handle. The wrapper passed in is
  /// kept reachable only until the call returns, not for as long as the native side may hold on to
  /// it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_setElementInitializer")]
  public static extern void Buffer_setElementInitializer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_setElementDestructor")]
  public static extern void Buffer_setElementDestructor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_getOriginalBuffer__SWIG_0")]
  public static extern IntPtr Buffer_getOriginalBuffer__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Register and unregister take the same two-handle shape: the receiver first and the container
  /// second.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_registerSharedContainer")]
  public static extern void Buffer_registerSharedContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_unregisterSharedContainer")]
  public static extern void Buffer_unregisterSharedContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_setRevision")]
  public static extern void Buffer_setRevision(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// These accessors take no object handle, so they read and write one native value shared by every
  /// caller, not a per-buffer setting. CAPACITY_MULTIPLIER crosses as a double and the other two as
  /// uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_CAPACITY_MULTIPLIER_get")]
  public static extern double Buffer_CAPACITY_MULTIPLIER_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_CAPACITY_MULTIPLIER_set")]
  public static extern void Buffer_CAPACITY_MULTIPLIER_set(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_MIN_BUFFER_CAPACITY_get")]
  public static extern uint Buffer_MIN_BUFFER_CAPACITY_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_MIN_BUFFER_CAPACITY_set")]
  public static extern void Buffer_MIN_BUFFER_CAPACITY_set(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_ALIGNMENT_get")]
  public static extern uint Buffer_ALIGNMENT_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_ALIGNMENT_set")]
  public static extern void Buffer_ALIGNMENT_set(uint jarg1);

  /// <summary>
  /// Per-buffer fields, unlike the static values above, so each accessor takes the owning buffer's
  /// handle first.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_sizeParameter_set")]
  public static extern void Buffer_sizeParameter_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_sizeParameter_get")]
  public static extern IntPtr Buffer_sizeParameter_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_capacityParameter_set")]
  public static extern void Buffer_capacityParameter_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Buffer_capacityParameter_get")]
  public static extern IntPtr Buffer_capacityParameter_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BufferProxyAllocator")]
  public static extern void delete_BufferProxyAllocator(HandleRef jarg1);

  /// <summary>
  /// Two constructors: __SWIG_0 takes one handle and __SWIG_1 takes none. Either way the new
  /// pointer needs a wrapper that will later go through delete_BufferProxyAllocator.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BufferProxyAllocator__SWIG_0")]
  public static extern IntPtr new_BufferProxyAllocator__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BufferProxyAllocator__SWIG_1")]
  public static extern IntPtr new_BufferProxyAllocator__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_setBuffer")]
  public static extern void BufferProxyAllocator_setBuffer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_update")]
  public static extern void BufferProxyAllocator_update(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_commit")]
  public static extern void BufferProxyAllocator_commit(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_setContainer")]
  public static extern void BufferProxyAllocator_setContainer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Allocation returns a bare pointer for a uint byte count, and deallocation takes a bare pointer
  /// and a uint back. Neither involves a managed wrapper for the memory itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_allocateBytes")]
  public static extern IntPtr BufferProxyAllocator_allocateBytes(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_deallocateBytes")]
  public static extern void BufferProxyAllocator_deallocateBytes(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Assign takes the target handle and then the source handle, and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BufferProxyAllocator_Assign")]
  public static extern void BufferProxyAllocator_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContainerAttribute_SWIGUpcast")]
  public static extern IntPtr ContainerAttribute_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContainerAttribute")]
  public static extern void delete_ContainerAttribute(HandleRef jarg1);

  /// <summary>
  /// Takes name bytes and two handles, the same shape as the array, hash-set and vector attribute
  /// constructors.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContainerAttribute")]
  public static extern IntPtr new_ContainerAttribute(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContainerAttribute_getElementAttribute__SWIG_0")]
  public static extern IntPtr ContainerAttribute_getElementAttribute__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// presize and setInstanceBatchSize each take a single uint after the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_presize")]
  public static extern void EntityData_presize(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_setInstanceBatchSize")]
  public static extern void EntityData_setInstanceBatchSize(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_commitInstanceBatch")]
  public static extern void EntityData_commitInstanceBatch(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_SWIGUpcast")]
  public static extern IntPtr EntityData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_numElements")]
  public static extern uint EntityData_numElements(HandleRef jarg1);

  /// <summary>
  /// Takes a uint and returns a uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_getGlobalOrder")]
  public static extern uint EntityData_getGlobalOrder(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Ids and indices are both plain uint in both directions. The compiler will not catch an id
  /// passed where an index is expected, or the other way round.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_idToIndex")]
  public static extern uint EntityData_idToIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_indexToId")]
  public static extern uint EntityData_indexToId(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The instance field is reached through a set/get pair. Set takes the owner and a handle, and
  /// get returns a bare pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_instance_set")]
  public static extern void EntityData_instance_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_instance_get")]
  public static extern IntPtr EntityData_instance_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_createInstance")]
  public static extern uint EntityData_createInstance(HandleRef jarg1);

  /// <summary>
  /// Returns a single uint, not a collection, even though it takes a uint count.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityData_createInstances")]
  public static extern uint EntityData_createInstances(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Each operator is its own export and returns bool. Not takes one handle, and the comparisons
  /// take two with the left operand first, so swapping arguments to LessThan gives GreaterThan's
  /// answer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_hash")]
  public static extern uint EntityInstance_hash(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_Not")]
  public static extern bool EntityInstance_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_LessThan")]
  public static extern bool EntityInstance_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_GreaterThan")]
  public static extern bool EntityInstance_GreaterThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_EqualWith")]
  public static extern bool EntityInstance_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_NotEqualWith")]
  public static extern bool EntityInstance_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two raw IntPtr values and a uint, with no HandleRef, so no managed wrapper is kept alive
  /// during the call. The caller must make sure the objects behind both pointers outlive it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_TransformToAscii")]
  public static extern void EntityInstance_TransformToAscii(IntPtr jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EntityInstance")]
  public static extern void delete_EntityInstance(HandleRef jarg1);

  /// <summary>
  /// Four constructors. __SWIG_1 takes a handle and a uint, while __SWIG_2 and __SWIG_3 both take a
  /// single handle, so only the suffix tells those two apart.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityInstance__SWIG_0")]
  public static extern IntPtr new_EntityInstance__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityInstance__SWIG_1")]
  public static extern IntPtr new_EntityInstance__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityInstance__SWIG_2")]
  public static extern IntPtr new_EntityInstance__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityInstance__SWIG_3")]
  public static extern IntPtr new_EntityInstance__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// init takes the receiver, a second handle and a uint, in that order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_init")]
  public static extern void EntityInstance_init(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_getIndex")]
  public static extern uint EntityInstance_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_calculateId")]
  public static extern uint EntityInstance_calculateId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_isValid")]
  public static extern bool EntityInstance_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityInstance_verifyIndex")]
  public static extern void EntityInstance_verifyIndex(HandleRef jarg1);

  /// <summary>
  /// copyAttributes, swapId and swapIndex each take two handles: the receiver first and the other
  /// entity second.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_copyAttributes")]
  public static extern void EntityPtr_copyAttributes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_swapId")]
  public static extern void EntityPtr_swapId(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_swapIndex")]
  public static extern void EntityPtr_swapIndex(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The hash comes back as a uint. The comparison and negation exports that follow mirror the
  /// EntityInstance ones.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_hash")]
  public static extern uint EntityPtr_hash(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_Not")]
  public static extern bool EntityPtr_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_LessThan")]
  public static extern bool EntityPtr_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_GreaterThan")]
  public static extern bool EntityPtr_GreaterThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_EqualWith")]
  public static extern bool EntityPtr_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_NotEqualWith")]
  public static extern bool EntityPtr_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_print")]
  public static extern void EntityPtr_print(HandleRef jarg1);

  /// <summary>
  /// Like the EntityInstance form, this takes raw pointers and a uint with no HandleRef, so keeping
  /// the objects alive is up to the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_TransformToAscii")]
  public static extern void EntityPtr_TransformToAscii(IntPtr jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EntityPtr")]
  public static extern void delete_EntityPtr(HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 and __SWIG_2 share one managed signature, a single handle, and differ only by export
  /// name.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityPtr__SWIG_0")]
  public static extern IntPtr new_EntityPtr__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityPtr__SWIG_1")]
  public static extern IntPtr new_EntityPtr__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityPtr__SWIG_2")]
  public static extern IntPtr new_EntityPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Returns the instance as a bare pointer, which the caller must wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_instance__SWIG_0")]
  public static extern IntPtr EntityPtr_instance__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_getId")]
  public static extern uint EntityPtr_getId(HandleRef jarg1);

  /// <summary>
  /// invalidate and destroy are separate exports from delete_EntityPtr. Each takes only the
  /// receiver's handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_invalidate")]
  public static extern void EntityPtr_invalidate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_calculateIndex")]
  public static extern uint EntityPtr_calculateIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_isValid")]
  public static extern bool EntityPtr_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_verifyIndex")]
  public static extern void EntityPtr_verifyIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_destroy")]
  public static extern void EntityPtr_destroy(HandleRef jarg1);

  /// <summary>
  /// Returns a new bare pointer. Like a constructor result, it needs a wrapper.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityPtr_copy")]
  public static extern IntPtr EntityPtr_copy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EntityRange")]
  public static extern void delete_EntityRange(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EntityRange")]
  public static extern IntPtr new_EntityRange();

  /// <summary>
  /// Takes a uint position and returns a bare pointer. Any range check is done natively.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EntityRange_at")]
  public static extern IntPtr EntityRange_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HashSetAttribute_SWIGUpcast")]
  public static extern IntPtr HashSetAttribute_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_HashSetAttribute")]
  public static extern void delete_HashSetAttribute(HandleRef jarg1);

  /// <summary>
  /// Takes name bytes followed by two handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HashSetAttribute")]
  public static extern IntPtr new_HashSetAttribute(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PointerAttribute_SWIGUpcast")]
  public static extern IntPtr PointerAttribute_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The pointer and scalar attribute constructors take name bytes and a single handle, one fewer
  /// than the container-style attributes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PointerAttribute")]
  public static extern IntPtr new_PointerAttribute(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ScalarAttribute_SWIGUpcast")]
  public static extern IntPtr ScalarAttribute_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScalarAttribute")]
  public static extern IntPtr new_ScalarAttribute(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SharedAttribute")]
  public static extern void delete_SharedAttribute(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer for the expression, not a managed string.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SharedAttribute_getExpression")]
  public static extern IntPtr SharedAttribute_getExpression(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SharedAttribute_SWIGUpcast")]
  public static extern IntPtr SharedAttribute_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// A Type is built from name bytes alone. getOrCreateType and getType__SWIG_0 near the end take
  /// the same byte[] shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Type")]
  public static extern IntPtr new_Type(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Type_getId")]
  public static extern uint Type_getId(HandleRef jarg1);

  /// <summary>
  /// The export order in this class has no effect. Each method binds to its EntryPoint by name, so
  /// __SWIG_1 can come before __SWIG_0.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_unbind__SWIG_1")]
  public static extern void Value_unbind__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_rebind")]
  public static extern void Value_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_isValid")]
  public static extern bool Value_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_print")]
  public static extern void Value_print(HandleRef jarg1);

  /// <summary>
  /// Text comes back as a bare pointer, which the caller converts.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_toString")]
  public static extern IntPtr Value_toString(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and returns a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_isTypeCompatible")]
  public static extern bool Value_isTypeCompatible(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_clone")]
  public static extern IntPtr Value_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_SWIGUpcast")]
  public static extern IntPtr Value_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes a handle for the receiver and a handle for the other value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_copy")]
  public static extern void Value_copy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// set__SWIG_3 and set__SWIG_0 further down have the same managed signature, two handles. The
  /// suffix alone picks the native overload.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_set__SWIG_3")]
  public static extern void Value_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The update event is a field reached through a set/get pair. The ValueRef class has its own
  /// pair with the same shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_updateEvent_set")]
  public static extern void Value_updateEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_updateEvent_get")]
  public static extern IntPtr Value_updateEvent_get(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes name bytes and a handle, and __SWIG_1 takes only a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Value__SWIG_0")]
  public static extern IntPtr new_Value__SWIG_0(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Value__SWIG_1")]
  public static extern IntPtr new_Value__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_set__SWIG_0")]
  public static extern void Value_set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_setDefaultValue")]
  public static extern void Value_setDefaultValue(HandleRef jarg1);

  /// <summary>
  /// The expression crosses as raw bytes with no string conversion, so encoding and termination are
  /// up to the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_setExpression")]
  public static extern void Value_setExpression(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_getType__SWIG_0")]
  public static extern IntPtr Value_getType__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_getBinding__SWIG_0")]
  public static extern IntPtr Value_getBinding__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_getRootBinding__SWIG_0")]
  public static extern IntPtr Value_getRootBinding__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// bind takes a second handle. The unbind overloads differ by a trailing bool: __SWIG_0 has it
  /// and __SWIG_1 further up does not.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_bind")]
  public static extern void Value_bind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Value_unbind__SWIG_0")]
  public static extern void Value_unbind__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns the referenced object as a bare pointer. Wrapping it does not change the reference
  /// held by the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_get")]
  public static extern IntPtr ValueRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_Not")]
  public static extern bool ValueRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_isValid")]
  public static extern bool ValueRef_isValid(HandleRef jarg1);

  /// <summary>
  /// Takes only the receiver and returns a bare pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_release")]
  public static extern IntPtr ValueRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_forceClear")]
  public static extern void ValueRef_forceClear(HandleRef jarg1);

  /// <summary>
  /// swap takes two handles and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_swap")]
  public static extern void ValueRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_updateEvent_set")]
  public static extern void ValueRef_updateEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_updateEvent_get")]
  public static extern IntPtr ValueRef_updateEvent_get(HandleRef jarg1);

  /// <summary>
  /// The two set overloads have identical managed signatures, so choosing between __SWIG_0 and
  /// __SWIG_3 has to be done by name at the call site.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_set__SWIG_0")]
  public static extern void ValueRef_set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_set__SWIG_3")]
  public static extern void ValueRef_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_setDefaultValue")]
  public static extern void ValueRef_setDefaultValue(HandleRef jarg1);

  /// <summary>
  /// The expression is passed as bytes, as in the Value form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_setExpression")]
  public static extern void ValueRef_setExpression(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getType__SWIG_0")]
  public static extern IntPtr ValueRef_getType__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getBinding__SWIG_0")]
  public static extern IntPtr ValueRef_getBinding__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getRootBinding__SWIG_0")]
  public static extern IntPtr ValueRef_getRootBinding__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Binding mirrors Value: bind takes a handle, and unbind comes with and without a trailing bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_bind")]
  public static extern void ValueRef_bind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_unbind__SWIG_0")]
  public static extern void ValueRef_unbind__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_unbind__SWIG_1")]
  public static extern void ValueRef_unbind__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_rebind")]
  public static extern void ValueRef_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_print")]
  public static extern void ValueRef_print(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_toString")]
  public static extern IntPtr ValueRef_toString(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_isTypeCompatible")]
  public static extern bool ValueRef_isTypeCompatible(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_clone")]
  public static extern IntPtr ValueRef_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_copy")]
  public static extern void ValueRef_copy(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The setting is written with a bool and read back through a separate export.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_setEnableRebind")]
  public static extern void ValueRef_setEnableRebind(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getEnableRebind")]
  public static extern bool ValueRef_getEnableRebind(HandleRef jarg1);

  /// <summary>
  /// Takes name bytes and returns text as a bare pointer. The input is raw bytes and the output is
  /// not a managed string, so both sides need converting by the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_generateName")]
  public static extern IntPtr ValueRef_generateName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getName")]
  public static extern IntPtr ValueRef_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_setName")]
  public static extern void ValueRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getImplementationName")]
  public static extern IntPtr ValueRef_getImplementationName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_fullName")]
  public static extern IntPtr ValueRef_fullName(HandleRef jarg1);

  /// <summary>
  /// The two fullPath forms differ in whether a second handle follows the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_fullPath__SWIG_0")]
  public static extern IntPtr ValueRef_fullPath__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_fullPath__SWIG_1")]
  public static extern IntPtr ValueRef_fullPath__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Ids cross as uint in both getId and setId.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getId")]
  public static extern uint ValueRef_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getContext__SWIG_0")]
  public static extern IntPtr ValueRef_getContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getRootContext__SWIG_0")]
  public static extern IntPtr ValueRef_getRootContext__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and returns a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_hasParent")]
  public static extern bool ValueRef_hasParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_isUnique")]
  public static extern bool ValueRef_isUnique(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_printSubtree")]
  public static extern void ValueRef_printSubtree(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_setContext")]
  public static extern void ValueRef_setContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_setId")]
  public static extern void ValueRef_setId(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Each of reference and unreference has two forms, one with an extra raw IntPtr and one with
  /// only the receiver. The IntPtr form keeps nothing alive for the pointer it passes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_reference__SWIG_0")]
  public static extern void ValueRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_reference__SWIG_1")]
  public static extern void ValueRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_unreference__SWIG_0")]
  public static extern void ValueRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_unreference__SWIG_1")]
  public static extern void ValueRef_unreference__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The reference count is a signed int, unlike the uint sizes and ids elsewhere here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_getReferenceCount")]
  public static extern int ValueRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ValueRef")]
  public static extern void delete_ValueRef(HandleRef jarg1);

  /// <summary>
  /// Three constructors: __SWIG_0 takes nothing, and __SWIG_1 and __SWIG_2 both take one handle and
  /// are told apart only by suffix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ValueRef__SWIG_0")]
  public static extern IntPtr new_ValueRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ValueRef__SWIG_1")]
  public static extern IntPtr new_ValueRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ValueRef__SWIG_2")]
  public static extern IntPtr new_ValueRef__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both Assign overloads take two handles and return a bare pointer, so they are
  /// indistinguishable on the managed side apart from the export name.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_Assign__SWIG_0")]
  public static extern IntPtr ValueRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_Assign__SWIG_1")]
  public static extern IntPtr ValueRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef_LessThan")]
  public static extern bool ValueRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both entries take only the receiver and return a bare pointer. That pointer must be wrapped
  /// before any entry here can use it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef___ref__")]
  public static extern IntPtr ValueRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ValueRef___deref__")]
  public static extern IntPtr ValueRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_VectorAttribute")]
  public static extern void delete_VectorAttribute(HandleRef jarg1);

  /// <summary>
  /// Takes name bytes and two handles, the same order as the other container-style attribute
  /// constructors.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_VectorAttribute")]
  public static extern IntPtr new_VectorAttribute(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VectorAttribute_SWIGUpcast")]
  public static extern IntPtr VectorAttribute_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Type lookup takes no object handle. getOrCreateType and getType__SWIG_0 take name bytes, while
  /// getType__SWIG_1 takes a uint id.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getOrCreateType")]
  public static extern IntPtr getOrCreateType(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getType__SWIG_1")]
  public static extern IntPtr getType__SWIG_1(uint jarg1);

  /// <summary>
  /// Returned as a signed int, so comparing it with unsigned byte lengths needs an explicit cast.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_TYPE_NAME_MAX_LENGTH_get")]
  public static extern int AGX_TYPE_NAME_MAX_LENGTH_get();

  /// <summary>
  /// Looks a type up by name bytes. The bytes are marshalled as they are, so the caller supplies
  /// the encoding and any terminator.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getType__SWIG_0")]
  public static extern IntPtr getType__SWIG_0(byte[] jarg1);
}

}
