/*
 * Declares the static extern entry points through which managed code drives a native physics
 * runtime: event listeners and their step, contact and GUI variants, assemblies, event and
 * material managers, picking, vector and set containers, statistics collection, the simulation,
 * its controller, callback wrappers and a simulation proxy. Calls go out as a native object handle
 * plus primitive values or byte buffers carrying text. Results come back as primitives or as raw
 * IntPtr addresses that the caller must wrap itself. The director_connect entry points reverse the
 * direction, handing native code delegates it calls back into managed overrides, and the
 * SWIGUpcast entry points convert a derived object's address into its base address. A native
 * object must exist, created through a new_ entry point or returned by another call, before its
 * handle is passed anywhere, and once its delete_ entry point has run no handle to it may be used
 * again.
 */
namespace agxSDK {
  using System;
  using System.Runtime.InteropServices;

  internal partial class agxSDKSWIGPINVOKE {

    /// <summary>
    /// Static, so one reference is shared by every call through this class and by derived classes,
    /// and the object it refers to stays reachable for as long as the type is loaded. A C++
    /// exception cannot unwind through these extern declarations into managed frames, so native
    /// errors have to reach managed code through some side channel rather than through these
    /// signatures.
    /// </summary>
    protected static SWIGExceptionHelper swigExceptionHelper;

    /// <summary>
    /// Has the same static lifetime as the exception helper. Text crosses this boundary in several
    /// shapes: outgoing as byte[] buffers the caller has already encoded, and incoming either as
    /// raw IntPtr addresses (Assembly_getName, getCurrentSessionName) or as a runtime-marshalled
    /// string (Assembly_getClassName). Each caller has to know which shape its entry point uses.
    /// </summary>
    protected static SWIGStringHelper swigStringHelper;


    /// <summary>
    /// Every entry point below binds by its exact EntryPoint name in telvaVoRuntime.dll. Renaming
    /// a method here is harmless, but changing an EntryPoint string breaks the binding on first
    /// call with an EntryPointNotFoundException. HandleRef arguments keep the owning managed
    /// wrapper reachable until the native call returns, so the garbage collector cannot finalize it
    /// mid-call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_setMask")]
    public static extern void EventListener_setMask(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same argument list as setMask but bound to a separate native symbol. In the director scheme
    /// these bindings follow, the entry point whose name repeats the class name calls the C++ base
    /// implementation non-virtually. A managed override of setMask can therefore forward to the
    /// native behaviour without the call being dispatched straight back into the override and
    /// recursing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_setMaskSwigExplicitEventListener")]
    public static extern void EventListener_setMaskSwigExplicitEventListener(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The mask crosses as a 32-bit signed int in both directions, so a flag in the top bit reads
    /// back as a negative number: 0x80000000 arrives as -2147483648. Compare masks bitwise, not
    /// with less-than or greater-than.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_getMask")]
    public static extern int EventListener_getMask(HandleRef jarg1);

    /// <summary>
    /// A C# bool parameter without a MarshalAs attribute is marshalled as a 4-byte Win32 BOOL, so
    /// the native function must accept a 4-byte integer. Adding [MarshalAs(UnmanagedType.I1)] here
    /// without changing the native side would break that match.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_setEnable")]
    public static extern void EventListener_setEnable(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// The return value is read back as a 4-byte BOOL as well: any nonzero value becomes true and
    /// zero becomes false.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_isEnabled")]
    public static extern bool EventListener_isEnabled(HandleRef jarg1);

    /// <summary>
    /// Returns only the raw native address. A null native pointer arrives as IntPtr.Zero, which the
    /// caller has to test before wrapping. The IntPtr carries no ownership information, so whoever
    /// wraps it must not delete an object it did not create.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_getSimulation__SWIG_0")]
    public static extern IntPtr EventListener_getSimulation__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Takes only the listener handle, so any context the native code needs for the notification
    /// must already be stored on the listener itself, for example through setSimulation.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_addNotification")]
    public static extern void EventListener_addNotification(HandleRef jarg1);

    /// <summary>
    /// Base-class counterpart of addNotification, used the same way as the setMask pair: a managed
    /// override that calls this one reaches the native behaviour without being dispatched back to
    /// itself.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_addNotificationSwigExplicitEventListener")]
    public static extern void EventListener_addNotificationSwigExplicitEventListener(HandleRef jarg1);

    /// <summary>
    /// Takes only the listener handle, like addNotification. Whatever link it undoes must already
    /// be recorded on the native listener.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_removeNotification")]
    public static extern void EventListener_removeNotification(HandleRef jarg1);

    /// <summary>
    /// Base-class counterpart of removeNotification. Keep it paired with the virtual entry point
    /// above when either native symbol changes.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_removeNotificationSwigExplicitEventListener")]
    public static extern void EventListener_removeNotificationSwigExplicitEventListener(HandleRef jarg1);

    /// <summary>
    /// The type comes back as a plain int. Any managed enumeration compared against it must use the
    /// same numeric values as the native one, since only the number crosses.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_getType")]
    public static extern int EventListener_getType(HandleRef jarg1);

    /// <summary>
    /// Creates a native listener, forwards the int unchanged and returns the new object's address.
    /// Nothing at this layer records that address, so a caller that drops the IntPtr without
    /// wrapping it has no way to reach or delete the object later.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListener__SWIG_0")]
    public static extern IntPtr new_EventListener__SWIG_0(int jarg1);

    /// <summary>
    /// Covers construction without the int argument; the native code decides what value is used in
    /// its place.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListener__SWIG_1")]
    public static extern IntPtr new_EventListener__SWIG_1();

    /// <summary>
    /// Both arguments are handles, so both managed objects stay reachable for the duration of the
    /// call. Whether the listener keeps the simulation's address afterwards is decided natively; if
    /// it does and that simulation is then deleted, the stored address no longer points to a live
    /// object.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_setSimulation")]
    public static extern void EventListener_setSimulation(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The m_ accessors read and write the native data members directly. They skip setMask,
    /// setEnable and anything those methods do besides storing the value.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_type_set")]
    public static extern void EventListener_m_type_set(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_type_get")]
    public static extern int EventListener_m_type_get(HandleRef jarg1);

    /// <summary>
    /// Writing the field here bypasses setMask, and with it any managed override of setMask that
    /// was connected through director_connect.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_mask_set")]
    public static extern void EventListener_m_mask_set(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_mask_get")]
    public static extern int EventListener_m_mask_get(HandleRef jarg1);

    /// <summary>
    /// The same bypass applies to the enabled flag: it changes without running whatever setEnable
    /// does.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_enabled_set")]
    public static extern void EventListener_m_enabled_set(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_enabled_get")]
    public static extern bool EventListener_m_enabled_get(HandleRef jarg1);

    /// <summary>
    /// Priority is unsigned, from 0 to 4294967295. A managed int of -1 cast to uint arrives as
    /// 4294967295, the largest possible value rather than a small one.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_priority_set")]
    public static extern void EventListener_m_priority_set(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_m_priority_get")]
    public static extern uint EventListener_m_priority_get(HandleRef jarg1);

    /// <summary>
    /// Hands nine delegates to native code, which keeps their function pointers. The runtime keeps
    /// a marshalled delegate's function pointer valid only while the delegate object is alive, and
    /// the native copy does not keep it alive. The managed caller must therefore hold every
    /// delegate in a field for as long as the native object may call back. Slots are bound by
    /// position, delegate0 through delegate8, so reordering the arguments rewires the callbacks.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_director_connect")]
    public static extern void EventListener_director_connect(HandleRef jarg1, EventListener.SwigDelegateEventListener_0 delegate0, EventListener.SwigDelegateEventListener_1 delegate1, EventListener.SwigDelegateEventListener_2 delegate2, EventListener.SwigDelegateEventListener_3 delegate3, EventListener.SwigDelegateEventListener_4 delegate4, EventListener.SwigDelegateEventListener_5 delegate5, EventListener.SwigDelegateEventListener_6 delegate6, EventListener.SwigDelegateEventListener_7 delegate7, EventListener.SwigDelegateEventListener_8 delegate8);

    /// <summary>
    /// Elements go in as HandleRef and come out as IntPtr, so a value read back from this vector is
    /// a bare address. Wrapping it creates another managed object for the same native listener
    /// rather than returning the one that was added.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Clear")]
    public static extern void EventListenerPtrVector_Clear(HandleRef jarg1);

    /// <summary>
    /// The HandleRef keeps the element's managed wrapper alive only for this call. Once the element
    /// is stored, the vector holds just the address, so whoever owns the listener must keep it
    /// alive while the vector refers to it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Add")]
    public static extern void EventListenerPtrVector_Add(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Size comes back as uint, while the index parameters of the vector and set bindings are int,
    /// so comparisons need a conversion. For a vector of 3 items the valid indices are 0, 1 and 2.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_size")]
    public static extern uint EventListenerPtrVector_size(HandleRef jarg1);

    /// <summary>
    /// These members follow std::vector: capacity is at least size and can exceed it after reserve.
    /// For example, reserve(10) on an empty vector leaves size 0 and capacity at least 10.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_capacity")]
    public static extern uint EventListenerPtrVector_capacity(HandleRef jarg1);

    /// <summary>
    /// The count is unsigned, so a negative managed value cannot be requested as such: -1 cast to
    /// uint asks for 4294967295 elements.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_reserve")]
    public static extern void EventListenerPtrVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Creates an empty vector. Its address must eventually be released through
    /// delete_EventListenerPtrVector.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListenerPtrVector__SWIG_0")]
    public static extern IntPtr new_EventListenerPtrVector__SWIG_0();

    /// <summary>
    /// Builds a new vector from the one the handle points to. The two containers are independent
    /// afterwards, but because the elements are addresses, both refer to the same listeners.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListenerPtrVector__SWIG_1")]
    public static extern IntPtr new_EventListenerPtrVector__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// The int form of the vector constructor reserves an initial capacity. The new vector still
    /// starts with size 0.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListenerPtrVector__SWIG_2")]
    public static extern IntPtr new_EventListenerPtrVector__SWIG_2(int jarg1);

    /// <summary>
    /// Returns the element at the int index as an address, read out as a value that no longer
    /// depends on the slot once returned.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_getitemcopy")]
    public static extern IntPtr EventListenerPtrVector_getitemcopy(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Returns an address tied to the vector's slot. It can stop being meaningful once the vector
    /// grows past its capacity, has elements removed, or is deleted.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_getitem")]
    public static extern IntPtr EventListenerPtrVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Overwrites an existing slot and never grows the vector, so the index must be below size: 0
    /// to 2 for three elements. Appending goes through Add or Insert.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_setitem")]
    public static extern void EventListenerPtrVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Appends every element of the second vector in order, e.g. [a,b] plus [c] gives [a,b,c]. The
    /// source vector keeps its contents.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_AddRange")]
    public static extern void EventListenerPtrVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Takes an index and a count and returns a newly created vector. GetRange(1,2) on [a,b,c,d]
    /// gives [b,c]. That new object has to be released through delete_EventListenerPtrVector like
    /// any other.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_GetRange")]
    public static extern IntPtr EventListenerPtrVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// The index may equal size, which appends: Insert(3,x) on three elements puts x last. Later
    /// elements shift up by one.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Insert")]
    public static extern void EventListenerPtrVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Inserts all elements of the second vector before the index: [a,d] with InsertRange(1,[b,c])
    /// gives [a,b,c,d].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_InsertRange")]
    public static extern void EventListenerPtrVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Shifts later elements down by one. Removing index 1 from [a,b,c] leaves [a,c], so index 1
    /// now names c, which matters when removing inside a loop.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_RemoveAt")]
    public static extern void EventListenerPtrVector_RemoveAt(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Index and count, not start and end: RemoveRange(1,2) on [a,b,c,d] removes b and c and leaves
    /// [a,d].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_RemoveRange")]
    public static extern void EventListenerPtrVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Returns a new vector holding count copies of the element's address, e.g. Repeat(x,3) gives
    /// [x,x,x], all referring to the same listener.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Repeat")]
    public static extern IntPtr EventListenerPtrVector_Repeat(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Reverses the whole vector in place.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Reverse__SWIG_0")]
    public static extern void EventListenerPtrVector_Reverse__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Reverses only the span given by index and count: on [a,b,c,d], (1,2) gives [a,c,b,d].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Reverse__SWIG_1")]
    public static extern void EventListenerPtrVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Overwrites elements starting at the index with those of the second vector, without changing
    /// size. SetRange(1,[x,y]) on [a,b,c,d] gives [a,x,y,d], so index plus the source length must
    /// not exceed size.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_SetRange")]
    public static extern void EventListenerPtrVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Elements are addresses, so a match means the same native listener, not an equal one. Two
    /// listeners with identical settings are still different entries.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Contains")]
    public static extern bool EventListenerPtrVector_Contains(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the first matching position, or -1 when the address is absent.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_IndexOf")]
    public static extern int EventListenerPtrVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Searches from the end: for [a,b,a], IndexOf(a) is 0 and LastIndexOf(a) is 2.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_LastIndexOf")]
    public static extern int EventListenerPtrVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Removes only the first match and reports whether anything was removed. With [a,b,a], one
    /// call leaves [b,a].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerPtrVector_Remove")]
    public static extern bool EventListenerPtrVector_Remove(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// After this call, any handle to the vector and any address obtained from getitem on it point
    /// at freed memory. The owner must run it exactly once and stop using the handle afterwards.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EventListenerPtrVector")]
    public static extern void delete_EventListenerPtrVector(HandleRef jarg1);

    /// <summary>
    /// Same int-or-nothing constructor pair as the base listener. The returned address is that of
    /// the derived object; StepEventListener_SWIGUpcast turns it into a base EventListener address.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StepEventListener__SWIG_0")]
    public static extern IntPtr new_StepEventListener__SWIG_0(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StepEventListener__SWIG_1")]
    public static extern IntPtr new_StepEventListener__SWIG_1();

    /// <summary>
    /// The step listener re-exposes setMask through its own pair of entry points. The rule for
    /// which one a managed override calls to avoid recursion is the same as for the base pair.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_setMask")]
    public static extern void StepEventListener_setMask(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_setMaskSwigExplicitStepEventListener")]
    public static extern void StepEventListener_setMaskSwigExplicitStepEventListener(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Each of the four step stages takes the listener handle and one double and returns nothing,
    /// so a stage cannot hand a result back through these bindings. Calling one directly runs it
    /// without going through an event manager.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_preCollide")]
    public static extern void StepEventListener_preCollide(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Base-class counterpart of preCollide, for use from a managed override; the pre, post and
    /// last pairs below follow the same pattern.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_preCollideSwigExplicitStepEventListener")]
    public static extern void StepEventListener_preCollideSwigExplicitStepEventListener(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_pre")]
    public static extern void StepEventListener_pre(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_preSwigExplicitStepEventListener")]
    public static extern void StepEventListener_preSwigExplicitStepEventListener(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_post")]
    public static extern void StepEventListener_post(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_postSwigExplicitStepEventListener")]
    public static extern void StepEventListener_postSwigExplicitStepEventListener(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_last")]
    public static extern void StepEventListener_last(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_lastSwigExplicitStepEventListener")]
    public static extern void StepEventListener_lastSwigExplicitStepEventListener(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Thirteen delegates, delegate0 through delegate12, are bound by position. The keep-alive rule
    /// from the base director_connect applies to each of them, and a null delegate is passed as a
    /// null function pointer.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_director_connect")]
    public static extern void StepEventListener_director_connect(HandleRef jarg1, StepEventListener.SwigDelegateStepEventListener_0 delegate0, StepEventListener.SwigDelegateStepEventListener_1 delegate1, StepEventListener.SwigDelegateStepEventListener_2 delegate2, StepEventListener.SwigDelegateStepEventListener_3 delegate3, StepEventListener.SwigDelegateStepEventListener_4 delegate4, StepEventListener.SwigDelegateStepEventListener_5 delegate5, StepEventListener.SwigDelegateStepEventListener_6 delegate6, StepEventListener.SwigDelegateStepEventListener_7 delegate7, StepEventListener.SwigDelegateStepEventListener_8 delegate8, StepEventListener.SwigDelegateStepEventListener_9 delegate9, StepEventListener.SwigDelegateStepEventListener_10 delegate10, StepEventListener.SwigDelegateStepEventListener_11 delegate11, StepEventListener.SwigDelegateStepEventListener_12 delegate12);

    /// <summary>
    /// setMask for the contact listener, with the same int mask representation as the base
    /// listener.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactEventListener_setMask")]
    public static extern void ContactEventListener_setMask(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same constructor pair again; the address returned is that of the contact listener object,
    /// not of its base.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactEventListener__SWIG_0")]
    public static extern IntPtr new_ContactEventListener__SWIG_0(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactEventListener__SWIG_1")]
    public static extern IntPtr new_ContactEventListener__SWIG_1();

    /// <summary>
    /// impact and contact return an int to the caller while separation returns nothing. The third
    /// argument is a native object passed by pointer, so it has to exist before the call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactEventListener_impact")]
    public static extern int ContactEventListener_impact(HandleRef jarg1, double jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactEventListener_contact")]
    public static extern int ContactEventListener_contact(HandleRef jarg1, double jarg2, HandleRef jarg3);

    /// <summary>
    /// Same handle-plus-double-plus-object shape as impact, but with no result to report.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactEventListener_separation")]
    public static extern void ContactEventListener_separation(HandleRef jarg1, double jarg2, HandleRef jarg3);

    /// <summary>
    /// Takes no arguments. The new assembly's address is the only link to it until it is wrapped or
    /// added somewhere.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Assembly")]
    public static extern IntPtr new_Assembly();

    /// <summary>
    /// Several numbered add overloads share one managed signature, (HandleRef, HandleRef) returning
    /// bool. Only the native symbol decides what type the second pointer must be, so calling the
    /// wrong number passes, say, a geometry address where a body is expected, with nothing here to
    /// catch it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_0")]
    public static extern bool Assembly_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_1")]
    public static extern bool Assembly_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_2")]
    public static extern bool Assembly_add__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_3")]
    public static extern bool Assembly_add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_4")]
    public static extern bool Assembly_add__SWIG_4(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_5")]
    public static extern bool Assembly_add__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The remove overloads repeat the add pattern: each number expects its own native type behind
    /// the second handle, and the bool reports the native result.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_0")]
    public static extern bool Assembly_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_1")]
    public static extern bool Assembly_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_2")]
    public static extern bool Assembly_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_3")]
    public static extern bool Assembly_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The only remove overload here with a third argument, a bool passed as a 4-byte BOOL
    /// alongside the object handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_4")]
    public static extern bool Assembly_remove__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_5")]
    public static extern bool Assembly_remove__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_remove__SWIG_6")]
    public static extern bool Assembly_remove__SWIG_6(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Declared after the removes but numbered as an add; the number is part of the native symbol
    /// name, not an order in this list, and must match the exported name exactly.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_add__SWIG_6")]
    public static extern bool Assembly_add__SWIG_6(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Looks up by name, passed as a byte buffer, with a trailing bool flag. The native side
    /// receives only a pointer and no length, so the buffer has to carry its own terminating zero
    /// byte.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getRigidBody__SWIG_0")]
    public static extern IntPtr Assembly_getRigidBody__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

    /// <summary>
    /// Same lookup without the flag; the native code decides the value used in its place.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getRigidBody__SWIG_1")]
    public static extern IntPtr Assembly_getRigidBody__SWIG_1(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Same lookup, but keyed by a native object passed through a handle instead of a name buffer.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getRigidBody__SWIG_4")]
    public static extern IntPtr Assembly_getRigidBody__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getRigidBody__SWIG_5")]
    public static extern IntPtr Assembly_getRigidBody__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Here the low numbers take the handle key and the high numbers take the byte buffer, the
    /// opposite of getRigidBody. The suffix number therefore says nothing about which key type an
    /// overload uses.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint__SWIG_0")]
    public static extern IntPtr Assembly_getConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint__SWIG_1")]
    public static extern IntPtr Assembly_getConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint__SWIG_4")]
    public static extern IntPtr Assembly_getConstraint__SWIG_4(HandleRef jarg1, byte[] jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint__SWIG_5")]
    public static extern IntPtr Assembly_getConstraint__SWIG_5(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// getAssembly follows the getRigidBody layout: byte buffer first, handle key at the higher
    /// numbers.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getAssembly__SWIG_0")]
    public static extern IntPtr Assembly_getAssembly__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getAssembly__SWIG_1")]
    public static extern IntPtr Assembly_getAssembly__SWIG_1(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getAssembly__SWIG_4")]
    public static extern IntPtr Assembly_getAssembly__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getAssembly__SWIG_5")]
    public static extern IntPtr Assembly_getAssembly__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// getGeometry uses the same layout as getRigidBody and getAssembly.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getGeometry__SWIG_0")]
    public static extern IntPtr Assembly_getGeometry__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getGeometry__SWIG_1")]
    public static extern IntPtr Assembly_getGeometry__SWIG_1(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getGeometry__SWIG_4")]
    public static extern IntPtr Assembly_getGeometry__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getGeometry__SWIG_5")]
    public static extern IntPtr Assembly_getGeometry__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns nothing, so whatever the traversal produces is delivered through the visitor object
    /// behind the second handle. HandleRef keeps that visitor alive only while this call runs.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_traverse__SWIG_0")]
    public static extern void Assembly_traverse__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Each collection getter returns one address of a native container. The caller has to know the
    /// element type to wrap it, and because the IntPtr carries no ownership flag, the caller also
    /// decides whether the wrapper may free it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getRigidBodies__SWIG_0")]
    public static extern IntPtr Assembly_getRigidBodies__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getGeometries__SWIG_0")]
    public static extern IntPtr Assembly_getGeometries__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getAssemblies__SWIG_0")]
    public static extern IntPtr Assembly_getAssemblies__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getParticleSystems__SWIG_0")]
    public static extern IntPtr Assembly_getParticleSystems__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraints__SWIG_0")]
    public static extern IntPtr Assembly_getConstraints__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Returns a bare address like the other getters; compare it with IntPtr.Zero before wrapping.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getFrame__SWIG_0")]
    public static extern IntPtr Assembly_getFrame__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getParent__SWIG_0")]
    public static extern IntPtr Assembly_getParent__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// setTransform and setLocalTransform both take a native transform by handle; which frame the
    /// value is read in is fixed by which symbol is called, not by the argument.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setTransform")]
    public static extern void Assembly_setTransform(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getLocalTransform")]
    public static extern IntPtr Assembly_getLocalTransform(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setLocalTransform")]
    public static extern void Assembly_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Two shapes for the same setter: three doubles for x, y and z, or a native vector object by
    /// handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setPosition__SWIG_0")]
    public static extern void Assembly_setPosition__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setPosition__SWIG_1")]
    public static extern void Assembly_setPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getLocalPosition")]
    public static extern IntPtr Assembly_getLocalPosition(HandleRef jarg1);

    /// <summary>
    /// The numbering is reversed compared with setPosition: here __SWIG_0 takes the handle and
    /// __SWIG_1 takes the three doubles.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setLocalPosition__SWIG_0")]
    public static extern void Assembly_setLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setLocalPosition__SWIG_1")]
    public static extern void Assembly_setLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

    /// <summary>
    /// Three setRotation overloads share the (HandleRef, HandleRef) signature, so the rotation type
    /// each one expects is fixed only by its native symbol.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setRotation__SWIG_0")]
    public static extern void Assembly_setRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getLocalRotation")]
    public static extern IntPtr Assembly_getLocalRotation(HandleRef jarg1);

    /// <summary>
    /// The two setLocalRotation overloads share a signature too, so the same care applies when
    /// choosing between them.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setLocalRotation__SWIG_0")]
    public static extern void Assembly_setLocalRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setLocalRotation__SWIG_1")]
    public static extern void Assembly_setLocalRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setRotation__SWIG_1")]
    public static extern void Assembly_setRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setRotation__SWIG_2")]
    public static extern void Assembly_setRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getParentFrame__SWIG_0")]
    public static extern IntPtr Assembly_getParentFrame__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Unlike the other setters here it returns a bool, so the native side can refuse the new
    /// parent frame and the caller can see that it did.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setParentFrame")]
    public static extern bool Assembly_setParentFrame(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The world-space getters return addresses of native values rather than copies in managed
    /// memory, so wrapping them creates views onto native data.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getTransform")]
    public static extern IntPtr Assembly_getTransform(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getPosition")]
    public static extern IntPtr Assembly_getPosition(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getRotation")]
    public static extern IntPtr Assembly_getRotation(HandleRef jarg1);

    /// <summary>
    /// Two notification overloads in each direction, each taking a second handle, with the same
    /// type-by-number rule as add and remove.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_addNotification__SWIG_0")]
    public static extern void Assembly_addNotification__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_removeNotification__SWIG_0")]
    public static extern void Assembly_removeNotification__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_addNotification__SWIG_1")]
    public static extern void Assembly_addNotification__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_removeNotification__SWIG_1")]
    public static extern void Assembly_removeNotification__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getSimulation__SWIG_0")]
    public static extern IntPtr Assembly_getSimulation__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Velocities cross by pointer to a native vector object, not as three doubles, so a native
    /// vector has to exist before the call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setVelocity")]
    public static extern void Assembly_setVelocity(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setAngularVelocity")]
    public static extern void Assembly_setAngularVelocity(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getType")]
    public static extern int Assembly_getType(HandleRef jarg1);

    /// <summary>
    /// The name goes in as a byte buffer whose encoding the caller chooses. Because only a pointer
    /// crosses, the text must end with a zero byte: "abc" needs four bytes, 0x61 0x62 0x63 0x00.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setName")]
    public static extern void Assembly_setName(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Returns an address, not a managed string, so the caller converts it and has to leave the
    /// memory to the native side.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getName")]
    public static extern IntPtr Assembly_getName(HandleRef jarg1);

    /// <summary>
    /// Constraint lookups typed by degrees of freedom follow the byte-buffer-plus-optional-flag
    /// pattern of the other name lookups.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint1DOF__SWIG_0")]
    public static extern IntPtr Assembly_getConstraint1DOF__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint1DOF__SWIG_1")]
    public static extern IntPtr Assembly_getConstraint1DOF__SWIG_1(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint2DOF__SWIG_0")]
    public static extern IntPtr Assembly_getConstraint2DOF__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getConstraint2DOF__SWIG_1")]
    public static extern IntPtr Assembly_getConstraint2DOF__SWIG_1(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// The identifier comes back as the address of a native object, and setUuid below takes one by
    /// handle, so identifiers are exchanged only as native objects here.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getUuid")]
    public static extern IntPtr Assembly_getUuid(HandleRef jarg1);

    /// <summary>
    /// The index is unsigned 32-bit, from 0 to 4294967295.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getIndex")]
    public static extern uint Assembly_getIndex(HandleRef jarg1);

    /// <summary>
    /// Declared as string, so the runtime converts the returned char pointer into a managed string
    /// using the default ANSI character set. It differs from getName, which returns a raw IntPtr
    /// the caller converts.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getClassName")]
    public static extern string Assembly_getClassName(HandleRef jarg1);

    /// <summary>
    /// The serialization flag is a 4-byte BOOL in both directions, with getEnableSerialization
    /// reading it back.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setEnableSerialization")]
    public static extern void Assembly_setEnableSerialization(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_setUuid")]
    public static extern void Assembly_setUuid(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_getEnableSerialization")]
    public static extern bool Assembly_getEnableSerialization(HandleRef jarg1);

    /// <summary>
    /// Returns a BOOL read back as true for any nonzero value.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyVisitor_succeed")]
    public static extern bool AssemblyVisitor_succeed(HandleRef jarg1);

    /// <summary>
    /// Created and deleted through a separate pair of entry points, so every address returned here
    /// needs exactly one matching delete_AssemblyVisitor call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AssemblyVisitor")]
    public static extern IntPtr new_AssemblyVisitor();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AssemblyVisitor")]
    public static extern void delete_AssemblyVisitor(HandleRef jarg1);

    /// <summary>
    /// The RefSet bindings offer the same index-based operations as the vectors, with int indices
    /// and uint sizes. Elements go in as HandleRef and come back as IntPtr.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_Clear")]
    public static extern void AssemblyRefSet_Clear(HandleRef jarg1);

    /// <summary>
    /// The added element's handle keeps its wrapper alive only during the call; afterwards the set
    /// holds just the native reference.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_Add")]
    public static extern void AssemblyRefSet_Add(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Count as uint; for a size of 4 the valid int indices are 0 to 3.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_size")]
    public static extern uint AssemblyRefSet_size(HandleRef jarg1);

    /// <summary>
    /// Preallocates storage only; size stays unchanged.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_reserve")]
    public static extern void AssemblyRefSet_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Three constructors: empty, copied from another set by handle, or created with an int
    /// argument. Every returned address needs a matching delete_AssemblyRefSet.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AssemblyRefSet__SWIG_0")]
    public static extern IntPtr new_AssemblyRefSet__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AssemblyRefSet__SWIG_1")]
    public static extern IntPtr new_AssemblyRefSet__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AssemblyRefSet__SWIG_2")]
    public static extern IntPtr new_AssemblyRefSet__SWIG_2(int jarg1);

    /// <summary>
    /// getitemcopy and getitem both return addresses. The second is tied to the set's storage and
    /// can go stale after the set is modified or deleted.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_getitemcopy")]
    public static extern IntPtr AssemblyRefSet_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_getitem")]
    public static extern IntPtr AssemblyRefSet_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Replaces an existing entry; the index must be below size.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_setitem")]
    public static extern void AssemblyRefSet_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Inserts before the index; an index equal to size appends.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_Insert")]
    public static extern void AssemblyRefSet_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Later entries shift down, so indices held from before the removal no longer name the same
    /// elements.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_RemoveAt")]
    public static extern void AssemblyRefSet_RemoveAt(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Whole-set reverse, with an index-and-count form next to it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_Reverse__SWIG_0")]
    public static extern void AssemblyRefSet_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_Reverse__SWIG_1")]
    public static extern void AssemblyRefSet_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Overwrites from the index with the contents of another set without changing size, so index
    /// plus the source length must fit.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AssemblyRefSet_SetRange")]
    public static extern void AssemblyRefSet_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Releases the native set. Addresses obtained from getitem on it are invalid afterwards.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AssemblyRefSet")]
    public static extern void delete_AssemblyRefSet(HandleRef jarg1);

    /// <summary>
    /// The same container operations for event listener references. getEventListeners on the event
    /// manager and on the simulation take a second handle and return void, a shape that fits
    /// filling a caller-created container like this one.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_Clear")]
    public static extern void EventListenerRefSet_Clear(HandleRef jarg1);

    /// <summary>
    /// Adding stores a reference; the listener's managed owner still has to keep that listener
    /// alive.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_Add")]
    public static extern void EventListenerRefSet_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_size")]
    public static extern uint EventListenerRefSet_size(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_reserve")]
    public static extern void EventListenerRefSet_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Create one of these before calling a get-all entry point that fills a container, and release
    /// it afterwards through delete_EventListenerRefSet.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListenerRefSet__SWIG_0")]
    public static extern IntPtr new_EventListenerRefSet__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListenerRefSet__SWIG_1")]
    public static extern IntPtr new_EventListenerRefSet__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventListenerRefSet__SWIG_2")]
    public static extern IntPtr new_EventListenerRefSet__SWIG_2(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_getitemcopy")]
    public static extern IntPtr EventListenerRefSet_getitemcopy(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The address returned refers to a listener, and wrapping it produces a new managed object for
    /// that native listener.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_getitem")]
    public static extern IntPtr EventListenerRefSet_getitem(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_setitem")]
    public static extern void EventListenerRefSet_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_Insert")]
    public static extern void EventListenerRefSet_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_RemoveAt")]
    public static extern void EventListenerRefSet_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_Reverse__SWIG_0")]
    public static extern void EventListenerRefSet_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_Reverse__SWIG_1")]
    public static extern void EventListenerRefSet_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListenerRefSet_SetRange")]
    public static extern void EventListenerRefSet_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// After deletion, addresses read from the set are no longer backed by it, though the listeners
    /// themselves may live on elsewhere.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EventListenerRefSet")]
    public static extern void delete_EventListenerRefSet(HandleRef jarg1);

    /// <summary>
    /// Contact material references, with the same container operations and the same int-index,
    /// uint-size conventions.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_Clear")]
    public static extern void ContactMaterialRefSet_Clear(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_Add")]
    public static extern void ContactMaterialRefSet_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_size")]
    public static extern uint ContactMaterialRefSet_size(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_reserve")]
    public static extern void ContactMaterialRefSet_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Three constructors, as for the other sets; each returned address needs a matching
    /// delete_ContactMaterialRefSet.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactMaterialRefSet__SWIG_0")]
    public static extern IntPtr new_ContactMaterialRefSet__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactMaterialRefSet__SWIG_1")]
    public static extern IntPtr new_ContactMaterialRefSet__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactMaterialRefSet__SWIG_2")]
    public static extern IntPtr new_ContactMaterialRefSet__SWIG_2(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_getitemcopy")]
    public static extern IntPtr ContactMaterialRefSet_getitemcopy(HandleRef jarg1, int jarg2);

    /// <summary>
    /// A reference into the set's storage, valid only while the set holds it unchanged.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_getitem")]
    public static extern IntPtr ContactMaterialRefSet_getitem(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_setitem")]
    public static extern void ContactMaterialRefSet_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_Insert")]
    public static extern void ContactMaterialRefSet_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_RemoveAt")]
    public static extern void ContactMaterialRefSet_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_Reverse__SWIG_0")]
    public static extern void ContactMaterialRefSet_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_Reverse__SWIG_1")]
    public static extern void ContactMaterialRefSet_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterialRefSet_SetRange")]
    public static extern void ContactMaterialRefSet_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactMaterialRefSet")]
    public static extern void delete_ContactMaterialRefSet(HandleRef jarg1);

    /// <summary>
    /// Particle system references, following the same container conventions as the other sets.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_Clear")]
    public static extern void ParticleSystemRefSet_Clear(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_Add")]
    public static extern void ParticleSystemRefSet_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_size")]
    public static extern uint ParticleSystemRefSet_size(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_reserve")]
    public static extern void ParticleSystemRefSet_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Empty, copy and int-argument constructors once more; each result is released through
    /// delete_ParticleSystemRefSet.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystemRefSet__SWIG_0")]
    public static extern IntPtr new_ParticleSystemRefSet__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystemRefSet__SWIG_1")]
    public static extern IntPtr new_ParticleSystemRefSet__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystemRefSet__SWIG_2")]
    public static extern IntPtr new_ParticleSystemRefSet__SWIG_2(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_getitemcopy")]
    public static extern IntPtr ParticleSystemRefSet_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_getitem")]
    public static extern IntPtr ParticleSystemRefSet_getitem(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_setitem")]
    public static extern void ParticleSystemRefSet_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_Insert")]
    public static extern void ParticleSystemRefSet_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Removing shifts later entries down by one, as with the other containers.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_RemoveAt")]
    public static extern void ParticleSystemRefSet_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_Reverse__SWIG_0")]
    public static extern void ParticleSystemRefSet_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_Reverse__SWIG_1")]
    public static extern void ParticleSystemRefSet_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRefSet_SetRange")]
    public static extern void ParticleSystemRefSet_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleSystemRefSet")]
    public static extern void delete_ParticleSystemRefSet(HandleRef jarg1);

    /// <summary>
    /// Unlike most constructors here it requires an existing native object, passed by handle, so
    /// that object must be created first.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventManager")]
    public static extern IntPtr new_EventManager(HandleRef jarg1);

    /// <summary>
    /// The int argument comes after the listener handle; __SWIG_1 adds the listener without it, and
    /// the native code decides what is used in its place. The bool reports whether the add
    /// succeeded natively.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_addStepEventListener__SWIG_0")]
    public static extern bool EventManager_addStepEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_addStepEventListener__SWIG_1")]
    public static extern bool EventManager_addStepEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Same with-or-without-int pair for contact listeners.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_addContactEventListener__SWIG_0")]
    public static extern bool EventManager_addContactEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_addContactEventListener__SWIG_1")]
    public static extern bool EventManager_addContactEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The general form takes any EventListener handle. A step or contact listener's base address
    /// comes from its SWIGUpcast.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_addEventListener__SWIG_0")]
    public static extern bool EventManager_addEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_addEventListener__SWIG_1")]
    public static extern bool EventManager_addEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Raises contact events for one time value; the third handle is the native data the listeners
    /// receive, which must exist for the call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_triggerContactEventListeners")]
    public static extern void EventManager_triggerContactEventListeners(HandleRef jarg1, double jarg2, HandleRef jarg3);

    /// <summary>
    /// Lookup by name buffer or by native object handle; the zero-terminated buffer rule applies to
    /// the byte[] form.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_getEventListener__SWIG_0")]
    public static extern IntPtr EventManager_getEventListener__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_getEventListener__SWIG_2")]
    public static extern IntPtr EventManager_getEventListener__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Each trigger takes a double and reaches the listeners registered with this manager. Each
    /// call raises exactly the stage its name gives, so callers that drive a step by hand choose
    /// the sequence of calls themselves.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_triggerPreCollideStepEvent")]
    public static extern void EventManager_triggerPreCollideStepEvent(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_triggerPreStepEvent")]
    public static extern void EventManager_triggerPreStepEvent(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_triggerPostStepEvent")]
    public static extern void EventManager_triggerPostStepEvent(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_triggerLastStepEvent")]
    public static extern void EventManager_triggerLastStepEvent(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Returns false rather than throwing when the native side reports nothing removed.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_removeEventListener")]
    public static extern bool EventManager_removeEventListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// A BOOL flag with a getter beside it; the value crosses as a 4-byte integer.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_setEnableDetailedStatisticsReport")]
    public static extern void EventManager_setEnableDetailedStatisticsReport(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_getEnableDetailedStatisticsReport")]
    public static extern bool EventManager_getEnableDetailedStatisticsReport(HandleRef jarg1);

    /// <summary>
    /// Returns void and takes a second handle, so results come back through the object that handle
    /// points to. The caller creates that object first and keeps ownership of it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_getEventListeners")]
    public static extern void EventManager_getEventListeners(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Takes only the manager handle and returns nothing, so any result stays inside the native
    /// manager.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_calculateContactMaterial")]
    public static extern void MaterialManager_calculateContactMaterial(HandleRef jarg1);

    /// <summary>
    /// Parameterless constructor; the returned address is the only reference until it is wrapped.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MaterialManager")]
    public static extern IntPtr new_MaterialManager();

    /// <summary>
    /// Two add and two remove overloads, each number tied to a native type behind the second
    /// handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_add__SWIG_0")]
    public static extern bool MaterialManager_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_add__SWIG_1")]
    public static extern bool MaterialManager_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_remove__SWIG_0")]
    public static extern bool MaterialManager_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_remove__SWIG_1")]
    public static extern bool MaterialManager_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// getOrCreateContactMaterial and getContactMaterial share the same three-handle signature, so
    /// swapping them still compiles while binding different native behaviour. The two middle
    /// arguments are both material handles.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_getOrCreateContactMaterial__SWIG_0")]
    public static extern IntPtr MaterialManager_getOrCreateContactMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_getContactMaterial")]
    public static extern IntPtr MaterialManager_getContactMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

    /// <summary>
    /// Name lookup through a zero-terminated byte buffer, like the other lookups.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_getMaterial__SWIG_0")]
    public static extern IntPtr MaterialManager_getMaterial__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_getDefaultMaterial")]
    public static extern IntPtr MaterialManager_getDefaultMaterial(HandleRef jarg1);

    /// <summary>
    /// Answered natively from the materials registered with this manager, read back as a 4-byte
    /// BOOL.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_hasMaterialsWithContactReduction")]
    public static extern bool MaterialManager_hasMaterialsWithContactReduction(HandleRef jarg1);

    /// <summary>
    /// Registers a contact material by handle and reports success as a bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_setContactMaterial")]
    public static extern bool MaterialManager_setContactMaterial(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// A one-handle form of getOrCreateContactMaterial, distinct from the three-handle form only by
    /// its native symbol.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_getOrCreateContactMaterial__SWIG_1")]
    public static extern IntPtr MaterialManager_getOrCreateContactMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Int-or-nothing constructor pair, as for the other listeners.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GuiEventListener__SWIG_0")]
    public static extern IntPtr new_GuiEventListener__SWIG_0(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GuiEventListener__SWIG_1")]
    public static extern IntPtr new_GuiEventListener__SWIG_1();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_setMask")]
    public static extern void GuiEventListener_setMask(HandleRef jarg1, int jarg2);

    /// <summary>
    /// GUI coordinates travel as 32-bit floats while simulation quantities elsewhere are doubles,
    /// so values converted between the two lose precision beyond about seven significant digits.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_mouseDragged")]
    public static extern bool GuiEventListener_mouseDragged(HandleRef jarg1, int jarg2, float jarg3, float jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_mouseMoved")]
    public static extern bool GuiEventListener_mouseMoved(HandleRef jarg1, float jarg2, float jarg3);

    /// <summary>
    /// Two ints come before the float coordinates; the position of each argument matters because
    /// all of them are plain numbers with no names at this boundary.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_mouse")]
    public static extern bool GuiEventListener_mouse(HandleRef jarg1, int jarg2, int jarg3, float jarg4, float jarg5);

    /// <summary>
    /// Six arguments: int, uint, two floats and a bool passed as a 4-byte BOOL. Passing them in the
    /// wrong order still compiles when the types happen to convert.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_keyboard")]
    public static extern bool GuiEventListener_keyboard(HandleRef jarg1, int jarg2, uint jarg3, float jarg4, float jarg5, bool jarg6);

    /// <summary>
    /// Two floats, no return value.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_update")]
    public static extern void GuiEventListener_update(HandleRef jarg1, float jarg2, float jarg3);

    /// <summary>
    /// The pick result is created and deleted through its own pair of entry points.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PickResult")]
    public static extern IntPtr new_PickResult();

    /// <summary>
    /// The geometry and particle fields are set by handle and read back as addresses, so reading
    /// gives a bare IntPtr to wrap rather than the managed object that was stored.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_geometry_set")]
    public static extern void PickResult_geometry_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_geometry_get")]
    public static extern IntPtr PickResult_geometry_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_particle_set")]
    public static extern void PickResult_particle_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_particle_get")]
    public static extern IntPtr PickResult_particle_get(HandleRef jarg1);

    /// <summary>
    /// A plain double field read and written by value.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_distance_set")]
    public static extern void PickResult_distance_set(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_distance_get")]
    public static extern double PickResult_distance_get(HandleRef jarg1);

    /// <summary>
    /// Point fields cross by pointer to native vector objects; getters return addresses inside the
    /// pick result, valid while it lives.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_worldPoint_set")]
    public static extern void PickResult_worldPoint_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_worldPoint_get")]
    public static extern IntPtr PickResult_worldPoint_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_localPoint_set")]
    public static extern void PickResult_localPoint_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_localPoint_get")]
    public static extern IntPtr PickResult_localPoint_get(HandleRef jarg1);

    /// <summary>
    /// Hit flag as a 4-byte BOOL.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_hit_set")]
    public static extern void PickResult_hit_set(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickResult_hit_get")]
    public static extern bool PickResult_hit_get(HandleRef jarg1);

    /// <summary>
    /// After deletion, addresses read from the point getters no longer refer to live data.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_PickResult")]
    public static extern void delete_PickResult(HandleRef jarg1);

    /// <summary>
    /// Takes float screen-space coordinates and returns an address the caller must test against
    /// IntPtr.Zero and wrap.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_pick")]
    public static extern IntPtr PickHandler_pick(HandleRef jarg1, float jarg2, float jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PickHandler")]
    public static extern IntPtr new_PickHandler();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_addNotification")]
    public static extern void PickHandler_addNotification(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_removeNotification")]
    public static extern void PickHandler_removeNotification(HandleRef jarg1);

    /// <summary>
    /// Three attachBody overloads: two, one or no trailing bool after the two handles; the shorter
    /// forms leave those flags to the native code.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_attachBody__SWIG_0")]
    public static extern bool PickHandler_attachBody__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_attachBody__SWIG_1")]
    public static extern bool PickHandler_attachBody__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_attachBody__SWIG_2")]
    public static extern bool PickHandler_attachBody__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

    /// <summary>
    /// Returns a bool from the native update, passed back as a 4-byte BOOL.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_updateAttachment")]
    public static extern bool PickHandler_updateAttachment(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_playbackMode")]
    public static extern bool PickHandler_playbackMode(HandleRef jarg1);

    /// <summary>
    /// Takes only the handler and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_reset")]
    public static extern void PickHandler_reset(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_getRigidBody")]
    public static extern IntPtr PickHandler_getRigidBody(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_getAttachedGeometry")]
    public static extern IntPtr PickHandler_getAttachedGeometry(HandleRef jarg1);

    /// <summary>
    /// Point getters return addresses of native vector values held by the handler, valid while the
    /// handler lives.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_getCurrentWorldMousePoint")]
    public static extern IntPtr PickHandler_getCurrentWorldMousePoint(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_getWorldAttachmentPoint")]
    public static extern IntPtr PickHandler_getWorldAttachmentPoint(HandleRef jarg1);

    /// <summary>
    /// Passes the transform by handle; the handler may keep it beyond the call, but HandleRef
    /// protects it only while the call runs.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_setInverseTransform")]
    public static extern void PickHandler_setInverseTransform(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_isActive")]
    public static extern bool PickHandler_isActive(HandleRef jarg1);

    /// <summary>
    /// Vectors of native 3D vector objects: elements cross as handles going in and addresses coming
    /// out, with the same index and size conventions as the other vectors.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_Clear")]
    public static extern void Vec3StdVector_Clear(HandleRef jarg1);

    /// <summary>
    /// Add stores the element passed by handle; the element's managed wrapper may be collected
    /// afterwards without affecting that stored entry.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_Add")]
    public static extern void Vec3StdVector_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_size")]
    public static extern uint Vec3StdVector_size(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_capacity")]
    public static extern uint Vec3StdVector_capacity(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_reserve")]
    public static extern void Vec3StdVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Empty, copy and int-argument constructors; every address returned needs
    /// delete_Vec3StdVector.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3StdVector__SWIG_0")]
    public static extern IntPtr new_Vec3StdVector__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3StdVector__SWIG_1")]
    public static extern IntPtr new_Vec3StdVector__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3StdVector__SWIG_2")]
    public static extern IntPtr new_Vec3StdVector__SWIG_2(int jarg1);

    /// <summary>
    /// getitemcopy gives the address of a separate copy of the element, while getitem gives an
    /// address inside the vector. Writing through the second changes the stored element; writing
    /// through the first does not.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_getitemcopy")]
    public static extern IntPtr Vec3StdVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_getitem")]
    public static extern IntPtr Vec3StdVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Overwrites an existing element; the index must be below size.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_setitem")]
    public static extern void Vec3StdVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_AddRange")]
    public static extern void Vec3StdVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// GetRange and Repeat both return newly created vectors that have to be deleted separately.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_GetRange")]
    public static extern IntPtr Vec3StdVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_Insert")]
    public static extern void Vec3StdVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_InsertRange")]
    public static extern void Vec3StdVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_RemoveAt")]
    public static extern void Vec3StdVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_RemoveRange")]
    public static extern void Vec3StdVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Takes the element by handle and a count, returning a new vector of copies: Repeat(v,2) gives
    /// [v,v].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_Repeat")]
    public static extern IntPtr Vec3StdVector_Repeat(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_Reverse__SWIG_0")]
    public static extern void Vec3StdVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_Reverse__SWIG_1")]
    public static extern void Vec3StdVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3StdVector_SetRange")]
    public static extern void Vec3StdVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Frees the vector and every element stored in it, so addresses from getitem are invalid
    /// afterwards.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec3StdVector")]
    public static extern void delete_Vec3StdVector(HandleRef jarg1);

    /// <summary>
    /// Vectors of native 2D vector objects, with the same conventions as the 3D version.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_Clear")]
    public static extern void Vec2StdVector_Clear(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_Add")]
    public static extern void Vec2StdVector_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_size")]
    public static extern uint Vec2StdVector_size(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_capacity")]
    public static extern uint Vec2StdVector_capacity(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_reserve")]
    public static extern void Vec2StdVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Same three constructor shapes; each result is released through delete_Vec2StdVector.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2StdVector__SWIG_0")]
    public static extern IntPtr new_Vec2StdVector__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2StdVector__SWIG_1")]
    public static extern IntPtr new_Vec2StdVector__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2StdVector__SWIG_2")]
    public static extern IntPtr new_Vec2StdVector__SWIG_2(int jarg1);

    /// <summary>
    /// getitemcopy returns a separate copy and getitem an address inside storage; prefer the copy
    /// when the value must outlive changes to the vector.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_getitemcopy")]
    public static extern IntPtr Vec2StdVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_getitem")]
    public static extern IntPtr Vec2StdVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_setitem")]
    public static extern void Vec2StdVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_AddRange")]
    public static extern void Vec2StdVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_GetRange")]
    public static extern IntPtr Vec2StdVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_Insert")]
    public static extern void Vec2StdVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_InsertRange")]
    public static extern void Vec2StdVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_RemoveAt")]
    public static extern void Vec2StdVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_RemoveRange")]
    public static extern void Vec2StdVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Returns a newly created vector of count copies of the element.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_Repeat")]
    public static extern IntPtr Vec2StdVector_Repeat(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_Reverse__SWIG_0")]
    public static extern void Vec2StdVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_Reverse__SWIG_1")]
    public static extern void Vec2StdVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2StdVector_SetRange")]
    public static extern void Vec2StdVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Releases the vector; handles obtained from its getitem become invalid.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec2StdVector")]
    public static extern void delete_Vec2StdVector(HandleRef jarg1);

    /// <summary>
    /// Vectors of doubles: elements cross by value, so getitem and getitemcopy both return a plain
    /// double and neither ties the result to the vector's storage.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Clear")]
    public static extern void RealStdVector_Clear(HandleRef jarg1);

    /// <summary>
    /// The value is copied into native storage, so changing the managed variable afterwards has no
    /// effect on the vector.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Add")]
    public static extern void RealStdVector_Add(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_size")]
    public static extern uint RealStdVector_size(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_capacity")]
    public static extern uint RealStdVector_capacity(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_reserve")]
    public static extern void RealStdVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Empty, copy and int-argument constructors; each address returned needs delete_RealStdVector.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealStdVector__SWIG_0")]
    public static extern IntPtr new_RealStdVector__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealStdVector__SWIG_1")]
    public static extern IntPtr new_RealStdVector__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealStdVector__SWIG_2")]
    public static extern IntPtr new_RealStdVector__SWIG_2(int jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_getitemcopy")]
    public static extern double RealStdVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_getitem")]
    public static extern double RealStdVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_setitem")]
    public static extern void RealStdVector_setitem(HandleRef jarg1, int jarg2, double jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_AddRange")]
    public static extern void RealStdVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns a new vector holding a copy of the range; GetRange(0,2) on [1.0,2.0,3.0] gives
    /// [1.0,2.0].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_GetRange")]
    public static extern IntPtr RealStdVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Insert")]
    public static extern void RealStdVector_Insert(HandleRef jarg1, int jarg2, double jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_InsertRange")]
    public static extern void RealStdVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_RemoveAt")]
    public static extern void RealStdVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_RemoveRange")]
    public static extern void RealStdVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Needs no existing vector: the value and count alone build a new one, e.g. Repeat(2.5,3)
    /// gives [2.5,2.5,2.5].
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Repeat")]
    public static extern IntPtr RealStdVector_Repeat(double jarg1, int jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Reverse__SWIG_0")]
    public static extern void RealStdVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Reverse__SWIG_1")]
    public static extern void RealStdVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_SetRange")]
    public static extern void RealStdVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Matching uses exact double equality, so searching for 0.3 does not find a stored 0.1+0.2,
    /// which is 0.30000000000000004.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Contains")]
    public static extern bool RealStdVector_Contains(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Returns -1 when absent; the exact-equality rule of Contains applies here too.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_IndexOf")]
    public static extern int RealStdVector_IndexOf(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_LastIndexOf")]
    public static extern int RealStdVector_LastIndexOf(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Removes only the first exactly equal value and reports whether one was found.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStdVector_Remove")]
    public static extern bool RealStdVector_Remove(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RealStdVector")]
    public static extern void delete_RealStdVector(HandleRef jarg1);

    /// <summary>
    /// Statistics data is created with no arguments; setSimulation later connects it to a
    /// simulation handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StatisticsData")]
    public static extern IntPtr new_StatisticsData();

    /// <summary>
    /// Takes only the handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_reset")]
    public static extern void StatisticsData_reset(HandleRef jarg1);

    /// <summary>
    /// Stores a relation to the simulation; HandleRef protects the simulation's wrapper only during
    /// this call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_setSimulation")]
    public static extern void StatisticsData_setSimulation(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_getSimulation")]
    public static extern IntPtr StatisticsData_getSimulation(HandleRef jarg1);

    /// <summary>
    /// Returns an address into native statistics data; test it against IntPtr.Zero before wrapping.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_getDataRoot")]
    public static extern IntPtr StatisticsData_getDataRoot(HandleRef jarg1);

    /// <summary>
    /// The count and maximum fields are native objects exchanged by pointer, not plain numbers,
    /// even where their names suggest integers: the setters take handles and the getters return
    /// addresses.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numShapes_set")]
    public static extern void StatisticsData_numShapes_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numShapes_get")]
    public static extern IntPtr StatisticsData_numShapes_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numBodies_set")]
    public static extern void StatisticsData_numBodies_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numBodies_get")]
    public static extern IntPtr StatisticsData_numBodies_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numConstraints_set")]
    public static extern void StatisticsData_numConstraints_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numConstraints_get")]
    public static extern IntPtr StatisticsData_numConstraints_get(HandleRef jarg1);

    /// <summary>
    /// Same pointer-exchanged field shape as numShapes; the getter's address refers into the
    /// statistics object.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxNumContactsPerTimestep_set")]
    public static extern void StatisticsData_maxNumContactsPerTimestep_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxNumContactsPerTimestep_get")]
    public static extern IntPtr StatisticsData_maxNumContactsPerTimestep_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numContacts_set")]
    public static extern void StatisticsData_numContacts_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numContacts_get")]
    public static extern IntPtr StatisticsData_numContacts_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_totalNumContacts_set")]
    public static extern void StatisticsData_totalNumContacts_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_totalNumContacts_get")]
    public static extern IntPtr StatisticsData_totalNumContacts_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numTriangles_set")]
    public static extern void StatisticsData_numTriangles_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_numTriangles_get")]
    public static extern IntPtr StatisticsData_numTriangles_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxLinearSpeed_set")]
    public static extern void StatisticsData_maxLinearSpeed_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxLinearSpeed_get")]
    public static extern IntPtr StatisticsData_maxLinearSpeed_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxAngularSpeed_set")]
    public static extern void StatisticsData_maxAngularSpeed_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxAngularSpeed_get")]
    public static extern IntPtr StatisticsData_maxAngularSpeed_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxContactSpeed_set")]
    public static extern void StatisticsData_maxContactSpeed_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxContactSpeed_get")]
    public static extern IntPtr StatisticsData_maxContactSpeed_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxPenetrationDepth_set")]
    public static extern void StatisticsData_maxPenetrationDepth_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxPenetrationDepth_get")]
    public static extern IntPtr StatisticsData_maxPenetrationDepth_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_minContactFeature_set")]
    public static extern void StatisticsData_minContactFeature_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_minContactFeature_get")]
    public static extern IntPtr StatisticsData_minContactFeature_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxContactSpeedFeatureRatio_set")]
    public static extern void StatisticsData_maxContactSpeedFeatureRatio_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxContactSpeedFeatureRatio_get")]
    public static extern IntPtr StatisticsData_maxContactSpeedFeatureRatio_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxConstraintViolation_set")]
    public static extern void StatisticsData_maxConstraintViolation_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxConstraintViolation_get")]
    public static extern IntPtr StatisticsData_maxConstraintViolation_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxFeatureSpeed_set")]
    public static extern void StatisticsData_maxFeatureSpeed_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxFeatureSpeed_get")]
    public static extern IntPtr StatisticsData_maxFeatureSpeed_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxFeature_set")]
    public static extern void StatisticsData_maxFeature_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_maxFeature_get")]
    public static extern IntPtr StatisticsData_maxFeature_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_minFeature_set")]
    public static extern void StatisticsData_minFeature_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_minFeature_get")]
    public static extern IntPtr StatisticsData_minFeature_get(HandleRef jarg1);

    /// <summary>
    /// Parameterless constructor for the statistics listener.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SimulationStatisticsListener")]
    public static extern IntPtr new_SimulationStatisticsListener();

    /// <summary>
    /// One overload takes a double and the other only the handle; the native code decides what the
    /// shorter form uses.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_collectSystemData__SWIG_0")]
    public static extern void SimulationStatisticsListener_collectSystemData__SWIG_0(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_collectSystemData__SWIG_1")]
    public static extern void SimulationStatisticsListener_collectSystemData__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// The duration comes back as a plain double.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getDuration")]
    public static extern double SimulationStatisticsListener_getDuration(HandleRef jarg1);

    /// <summary>
    /// Counts come back directly as uint, unlike the max values below, which come back as
    /// addresses.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getNumRigidBodies")]
    public static extern uint SimulationStatisticsListener_getNumRigidBodies(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getNumConstraints")]
    public static extern uint SimulationStatisticsListener_getNumConstraints(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxNumContactsPerTimeStep")]
    public static extern uint SimulationStatisticsListener_getMaxNumContactsPerTimeStep(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getNumContacts")]
    public static extern uint SimulationStatisticsListener_getNumContacts(HandleRef jarg1);

    /// <summary>
    /// Maximum values are returned as addresses of native objects, so reading one means wrapping a
    /// pointer rather than getting a number.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxLinearSpeed")]
    public static extern IntPtr SimulationStatisticsListener_getMaxLinearSpeed(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxAngularSpeed")]
    public static extern IntPtr SimulationStatisticsListener_getMaxAngularSpeed(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxContactSpeed")]
    public static extern IntPtr SimulationStatisticsListener_getMaxContactSpeed(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxPenetrationDepth")]
    public static extern IntPtr SimulationStatisticsListener_getMaxPenetrationDepth(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxConstraintViolation")]
    public static extern IntPtr SimulationStatisticsListener_getMaxConstraintViolation(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMinFeature")]
    public static extern IntPtr SimulationStatisticsListener_getMinFeature(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMinContactFeature")]
    public static extern IntPtr SimulationStatisticsListener_getMinContactFeature(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxContactSpeedFeatureRatio")]
    public static extern IntPtr SimulationStatisticsListener_getMaxContactSpeedFeatureRatio(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxFeature")]
    public static extern IntPtr SimulationStatisticsListener_getMaxFeature(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getMaxFeatureSpeed")]
    public static extern IntPtr SimulationStatisticsListener_getMaxFeatureSpeed(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getTotalNumContacts")]
    public static extern uint SimulationStatisticsListener_getTotalNumContacts(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getNumTriangles")]
    public static extern uint SimulationStatisticsListener_getNumTriangles(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getNumShapes")]
    public static extern uint SimulationStatisticsListener_getNumShapes(HandleRef jarg1);

    /// <summary>
    /// Takes only the handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_reset")]
    public static extern void SimulationStatisticsListener_reset(HandleRef jarg1);

    /// <summary>
    /// The report is returned as an address that the caller wraps.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_getReport")]
    public static extern IntPtr SimulationStatisticsListener_getReport(HandleRef jarg1);

    /// <summary>
    /// The simulation's add and remove event members are exposed as data fields: set takes an event
    /// object by handle and get returns an address inside the simulation, valid while the
    /// simulation lives.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addRigidBodyEvent_set")]
    public static extern void Simulation_addRigidBodyEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addRigidBodyEvent_get")]
    public static extern IntPtr Simulation_addRigidBodyEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeRigidBodyEvent_set")]
    public static extern void Simulation_removeRigidBodyEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeRigidBodyEvent_get")]
    public static extern IntPtr Simulation_removeRigidBodyEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addConstraintEvent_set")]
    public static extern void Simulation_addConstraintEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addConstraintEvent_get")]
    public static extern IntPtr Simulation_addConstraintEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeConstraintEvent_set")]
    public static extern void Simulation_removeConstraintEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeConstraintEvent_get")]
    public static extern IntPtr Simulation_removeConstraintEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addMaterialEvent_set")]
    public static extern void Simulation_addMaterialEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addMaterialEvent_get")]
    public static extern IntPtr Simulation_addMaterialEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeMaterialEvent_set")]
    public static extern void Simulation_removeMaterialEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeMaterialEvent_get")]
    public static extern IntPtr Simulation_removeMaterialEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addContactMaterialEvent_set")]
    public static extern void Simulation_addContactMaterialEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addContactMaterialEvent_get")]
    public static extern IntPtr Simulation_addContactMaterialEvent_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeContactMaterialEvent_set")]
    public static extern void Simulation_removeContactMaterialEvent_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeContactMaterialEvent_get")]
    public static extern IntPtr Simulation_removeContactMaterialEvent_get(HandleRef jarg1);

    /// <summary>
    /// Returns an address of a proxy object created by the native simulation; ownership is not
    /// expressed in the signature.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_createDefaultProxy")]
    public static extern IntPtr Simulation_createDefaultProxy(HandleRef jarg1);

    /// <summary>
    /// Parameterless; the result is the root object most other simulation calls take as their first
    /// handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Simulation")]
    public static extern IntPtr new_Simulation();

    /// <summary>
    /// Numbered add and remove overloads share identical managed signatures, so the object type
    /// expected behind the second handle is fixed only by each native symbol.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_0")]
    public static extern bool Simulation_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_1")]
    public static extern bool Simulation_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_0")]
    public static extern bool Simulation_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getMaterial__SWIG_0")]
    public static extern IntPtr Simulation_getMaterial__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getMaterialManager__SWIG_0")]
    public static extern IntPtr Simulation_getMaterialManager__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_1")]
    public static extern bool Simulation_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_2")]
    public static extern bool Simulation_add__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_2")]
    public static extern bool Simulation_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// One of two add overloads here with a trailing bool; __SWIG_4 is the form without it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_3")]
    public static extern bool Simulation_add__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_4")]
    public static extern bool Simulation_add__SWIG_4(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_3")]
    public static extern bool Simulation_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_4")]
    public static extern bool Simulation_remove__SWIG_4(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_5")]
    public static extern bool Simulation_add__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_5")]
    public static extern bool Simulation_remove__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_6")]
    public static extern bool Simulation_add__SWIG_6(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_6")]
    public static extern bool Simulation_remove__SWIG_6(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_7")]
    public static extern bool Simulation_add__SWIG_7(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_7")]
    public static extern bool Simulation_remove__SWIG_7(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// A trailing-bool add paired with __SWIG_9, which lacks the flag.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_8")]
    public static extern bool Simulation_add__SWIG_8(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_9")]
    public static extern bool Simulation_add__SWIG_9(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_8")]
    public static extern bool Simulation_remove__SWIG_8(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_9")]
    public static extern bool Simulation_remove__SWIG_9(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_10")]
    public static extern bool Simulation_add__SWIG_10(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_10")]
    public static extern bool Simulation_remove__SWIG_10(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Membership test by handle, returned as a 4-byte BOOL.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_contains")]
    public static extern bool Simulation_contains(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_11")]
    public static extern bool Simulation_add__SWIG_11(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_11")]
    public static extern bool Simulation_remove__SWIG_11(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_12")]
    public static extern bool Simulation_add__SWIG_12(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_12")]
    public static extern bool Simulation_remove__SWIG_12(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_13")]
    public static extern bool Simulation_add__SWIG_13(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_13")]
    public static extern bool Simulation_remove__SWIG_13(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_14")]
    public static extern bool Simulation_add__SWIG_14(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_14")]
    public static extern bool Simulation_remove__SWIG_14(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_15")]
    public static extern bool Simulation_add__SWIG_15(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_15")]
    public static extern bool Simulation_remove__SWIG_15(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_16")]
    public static extern bool Simulation_add__SWIG_16(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_16")]
    public static extern bool Simulation_remove__SWIG_16(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Container getters return bare addresses; the element type has to be known by the caller to
    /// wrap them.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getParticleEmitters")]
    public static extern IntPtr Simulation_getParticleEmitters(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getParticleSystems__SWIG_0")]
    public static extern IntPtr Simulation_getParticleSystems__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Gravity goes in as a native vector by handle and the setter reports success as a bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setUniformGravity")]
    public static extern bool Simulation_setUniformGravity(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getUniformGravity")]
    public static extern IntPtr Simulation_getUniformGravity(HandleRef jarg1);

    /// <summary>
    /// Takes a gravity field object by handle; HandleRef keeps it alive only during the call, so
    /// the caller must keep it alive while the simulation uses it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setGravityField")]
    public static extern void Simulation_setGravityField(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getGravityField__SWIG_0")]
    public static extern IntPtr Simulation_getGravityField__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Passes a native object by handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setMainWorkThread")]
    public static extern void Simulation_setMainWorkThread(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Lookup by zero-terminated name buffer at __SWIG_0 and by handle at __SWIG_2.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getRigidBody__SWIG_0")]
    public static extern IntPtr Simulation_getRigidBody__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getRigidBody__SWIG_2")]
    public static extern IntPtr Simulation_getRigidBody__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Reversed relative to getRigidBody: handle key at __SWIG_0, name buffer at __SWIG_2.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getConstraint__SWIG_0")]
    public static extern IntPtr Simulation_getConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getConstraint__SWIG_2")]
    public static extern IntPtr Simulation_getConstraint__SWIG_2(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getAssembly__SWIG_0")]
    public static extern IntPtr Simulation_getAssembly__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getAssembly__SWIG_2")]
    public static extern IntPtr Simulation_getAssembly__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Handle-keyed lookups; the key object has to exist natively before the call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getParticleEmitter__SWIG_0")]
    public static extern IntPtr Simulation_getParticleEmitter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getSurfaceVelocityConveyorBelt__SWIG_0")]
    public static extern IntPtr Simulation_getSurfaceVelocityConveyorBelt__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getGeometry__SWIG_0")]
    public static extern IntPtr Simulation_getGeometry__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getGeometry__SWIG_2")]
    public static extern IntPtr Simulation_getGeometry__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getEventListener__SWIG_0")]
    public static extern IntPtr Simulation_getEventListener__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getEventListener__SWIG_2")]
    public static extern IntPtr Simulation_getEventListener__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Takes a target time and returns a double. Control stays in native code until the function
    /// returns, so the calling thread is busy for the whole advance.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_stepTo")]
    public static extern double Simulation_stepTo(HandleRef jarg1, double jarg2);

    /// <summary>
    /// The time step is a plain double in both directions.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getTimeStep")]
    public static extern double Simulation_getTimeStep(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setTimeStep")]
    public static extern void Simulation_setTimeStep(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getJournal__SWIG_0")]
    public static extern IntPtr Simulation_getJournal__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getRemoteSolver__SWIG_0")]
    public static extern IntPtr Simulation_getRemoteSolver__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Returns a BOOL and takes only the handle. If stepTo is running on another thread, this is
    /// the call that thread can make, since stepTo itself does not return until done.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_breakStepTo")]
    public static extern bool Simulation_breakStepTo(HandleRef jarg1);

    /// <summary>
    /// The time stamp is a plain double; setTimeStamp writes it directly.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getTimeStamp")]
    public static extern double Simulation_getTimeStamp(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setTimeStamp")]
    public static extern void Simulation_setTimeStamp(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Takes only the handle: one call, no arguments, no result.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_stepForward")]
    public static extern void Simulation_stepForward(HandleRef jarg1);

    /// <summary>
    /// Subsystem getters return addresses; the matching setters below take handles, so swapping a
    /// subsystem means creating the new native object first.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getSpace__SWIG_0")]
    public static extern IntPtr Simulation_getSpace__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getDynamicsSystem__SWIG_0")]
    public static extern IntPtr Simulation_getDynamicsSystem__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getPlotSystem__SWIG_0")]
    public static extern IntPtr Simulation_getPlotSystem__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setSpace")]
    public static extern void Simulation_setSpace(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setDynamicsSystem")]
    public static extern void Simulation_setDynamicsSystem(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setPlotSystem")]
    public static extern void Simulation_setPlotSystem(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Remove reports success as a bool; the add pair below takes an optional int after the
    /// listener handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeEventListener")]
    public static extern bool Simulation_removeEventListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addEventListener__SWIG_0")]
    public static extern bool Simulation_addEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addEventListener__SWIG_1")]
    public static extern bool Simulation_addEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// add__SWIG_17 and add__SWIG_18 repeat the with-or-without-int shape of addEventListener under
    /// the add name.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_17")]
    public static extern bool Simulation_add__SWIG_17(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_18")]
    public static extern bool Simulation_add__SWIG_18(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_17")]
    public static extern bool Simulation_remove__SWIG_17(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getTimeDataSeries__SWIG_0")]
    public static extern IntPtr Simulation_getTimeDataSeries__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Three cleanup overloads: uint and bool, uint alone, or no argument; the shorter forms leave
    /// those values to the native code.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_cleanup__SWIG_0")]
    public static extern void Simulation_cleanup__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_cleanup__SWIG_1")]
    public static extern void Simulation_cleanup__SWIG_1(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_cleanup__SWIG_2")]
    public static extern void Simulation_cleanup__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// Sets a double time stamp directly, with no return value.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setActionManagerTimeStamp")]
    public static extern void Simulation_setActionManagerTimeStamp(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getActionManager")]
    public static extern IntPtr Simulation_getActionManager(HandleRef jarg1);

    /// <summary>
    /// Takes only the handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_clearContactData")]
    public static extern void Simulation_clearContactData(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getSolver__SWIG_0")]
    public static extern IntPtr Simulation_getSolver__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// BOOL flag with getter, each a 4-byte integer at this boundary.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setPreIntegratePositions")]
    public static extern void Simulation_setPreIntegratePositions(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getPreIntegratePositions")]
    public static extern bool Simulation_getPreIntegratePositions(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_add__SWIG_19")]
    public static extern bool Simulation_add__SWIG_19(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_remove__SWIG_18")]
    public static extern bool Simulation_remove__SWIG_18(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The path crosses as a zero-terminated byte buffer whose encoding the caller chooses.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setStatisticsPath")]
    public static extern void Simulation_setStatisticsPath(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setStatisticsInterval")]
    public static extern void Simulation_setStatisticsInterval(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Enable and rendering flags each have a setter and a getter, all BOOL at this boundary.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setEnableStatistics")]
    public static extern void Simulation_setEnableStatistics(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getEnableStatistics")]
    public static extern bool Simulation_getEnableStatistics(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setEnableStatisticsRendering")]
    public static extern void Simulation_setEnableStatisticsRendering(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getEnableStatisticsRendering")]
    public static extern bool Simulation_getEnableStatisticsRendering(HandleRef jarg1);

    /// <summary>
    /// Frequency as a plain double in both directions.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setProfilingFrequency")]
    public static extern void Simulation_setProfilingFrequency(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getProfilingFrequency")]
    public static extern double Simulation_getProfilingFrequency(HandleRef jarg1);

    /// <summary>
    /// Same output-parameter shape as the event manager's getEventListeners: a caller-created
    /// container behind the second handle, filled by the native side.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getEventListeners")]
    public static extern void Simulation_getEventListeners(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The path crosses as a zero-terminated byte buffer and the result comes back as a uint.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_write")]
    public static extern uint Simulation_write(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Three read overloads: path, handle and uint; path and handle; or path alone. Each returns a
    /// uint.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_read__SWIG_0")]
    public static extern uint Simulation_read__SWIG_0(HandleRef jarg1, byte[] jarg2, HandleRef jarg3, uint jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_read__SWIG_1")]
    public static extern uint Simulation_read__SWIG_1(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_read__SWIG_2")]
    public static extern uint Simulation_read__SWIG_2(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Add and remove return bool results; the listener must stay alive while registered, since
    /// HandleRef protects it only during the call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_addRestoreListener")]
    public static extern bool Simulation_addRestoreListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_removeRestoreListener")]
    public static extern bool Simulation_removeRestoreListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The port crosses as a signed 16-bit short, unlike the ushort ports on the controller. A port
    /// of 40000 has to be passed as (short)40000, which is -25536 with the same 16 bits.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setEnableRemoteDebugging__SWIG_0")]
    public static extern void Simulation_setEnableRemoteDebugging__SWIG_0(HandleRef jarg1, bool jarg2, short jarg3, bool jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setEnableRemoteDebugging__SWIG_1")]
    public static extern void Simulation_setEnableRemoteDebugging__SWIG_1(HandleRef jarg1, bool jarg2, short jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setEnableRemoteDebugging__SWIG_2")]
    public static extern void Simulation_setEnableRemoteDebugging__SWIG_2(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getEnableRemoteDebugging")]
    public static extern bool Simulation_getEnableRemoteDebugging(HandleRef jarg1);

    /// <summary>
    /// Time step for remote debugging, as a plain double.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setRemoteDebuggingTimeStep")]
    public static extern void Simulation_setRemoteDebuggingTimeStep(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getRemoteDebuggingTimeStep")]
    public static extern double Simulation_getRemoteDebuggingTimeStep(HandleRef jarg1);

    /// <summary>
    /// Resolution is a byte, 0 to 255; larger managed values must be cast and wrap, e.g. 300
    /// becomes 44.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setContactReductionBinResolution")]
    public static extern void Simulation_setContactReductionBinResolution(HandleRef jarg1, byte jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getContactReductionBinResolution")]
    public static extern byte Simulation_getContactReductionBinResolution(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getMergeSplitHandler")]
    public static extern IntPtr Simulation_getMergeSplitHandler(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getRenderManager__SWIG_0")]
    public static extern IntPtr Simulation_getRenderManager__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_updateRenderManager")]
    public static extern void Simulation_updateRenderManager(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_updateStatisticsRenderData")]
    public static extern void Simulation_updateStatisticsRenderData(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_garbageCollect")]
    public static extern void Simulation_garbageCollect(HandleRef jarg1);

    /// <summary>
    /// Threshold as uint, 0 to 4294967295.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setContactReductionThreshold")]
    public static extern void Simulation_setContactReductionThreshold(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getContactReductionThreshold")]
    public static extern uint Simulation_getContactReductionThreshold(HandleRef jarg1);

    /// <summary>
    /// Takes only the handle and returns nothing, as do the update calls below.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_sendSimulation")]
    public static extern void Simulation_sendSimulation(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_updateActionManager")]
    public static extern void Simulation_updateActionManager(HandleRef jarg1);

    /// <summary>
    /// Spelling of the symbol name is exact and must stay as exported; the report travels as a
    /// second handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_handleStabiltyReport")]
    public static extern void Simulation_handleStabiltyReport(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getUpdateTask")]
    public static extern IntPtr Simulation_getUpdateTask(HandleRef jarg1);

    /// <summary>
    /// Render calls take only the handle and return nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_renderComponents")]
    public static extern void Simulation_renderComponents(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_createRenderTask")]
    public static extern void Simulation_createRenderTask(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setRemoteSolver")]
    public static extern void Simulation_setRemoteSolver(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Enables or disables the statistics listener through a 4-byte BOOL; the getter returns an
    /// address to wrap.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setEnableSimulationStatisticsListener")]
    public static extern void Simulation_setEnableSimulationStatisticsListener(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getSimulationStatisticsListener__SWIG_0")]
    public static extern IntPtr Simulation_getSimulationStatisticsListener__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// The model path is a zero-terminated byte buffer; the __SWIG_1 form omits the trailing bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_loadSolveModels__SWIG_0")]
    public static extern void Simulation_loadSolveModels__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_loadSolveModels__SWIG_1")]
    public static extern void Simulation_loadSolveModels__SWIG_1(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// BOOL getter and setter pair.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getUseComplexImpactStage")]
    public static extern bool Simulation_getUseComplexImpactStage(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_setUseComplexImpactStage")]
    public static extern void Simulation_setUseComplexImpactStage(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getConstraint1DOF")]
    public static extern IntPtr Simulation_getConstraint1DOF(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getConstraint2DOF")]
    public static extern IntPtr Simulation_getConstraint2DOF(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Count and index are both uint here, unlike the int indices on the containers: with 3 merged
    /// bodies, valid indices are 0, 1 and 2.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getNumMergedBodies")]
    public static extern uint Simulation_getNumMergedBodies(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getMergedBody")]
    public static extern IntPtr Simulation_getMergedBody(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_resetTaskTimers")]
    public static extern void Simulation_resetTaskTimers(HandleRef jarg1);

    /// <summary>
    /// With a zero-terminated path buffer, or with only the handle, in which case the native code
    /// decides where output goes.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_dumpTaskTimers__SWIG_0")]
    public static extern void Simulation_dumpTaskTimers__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_dumpTaskTimers__SWIG_1")]
    public static extern void Simulation_dumpTaskTimers__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_dumpMemoryUsage__SWIG_0")]
    public static extern void Simulation_dumpMemoryUsage__SWIG_0(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_dumpMemoryUsage__SWIG_1")]
    public static extern void Simulation_dumpMemoryUsage__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Returns an address of a native header object.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_getHeader")]
    public static extern IntPtr Simulation_getHeader(HandleRef jarg1);

    /// <summary>
    /// Four constructors: none, (bool, ushort, bool), (bool, ushort) or (bool). The ushort covers
    /// ports 0 to 65535.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SimulationController__SWIG_0")]
    public static extern IntPtr new_SimulationController__SWIG_0();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SimulationController__SWIG_1")]
    public static extern IntPtr new_SimulationController__SWIG_1(bool jarg1, ushort jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SimulationController__SWIG_2")]
    public static extern IntPtr new_SimulationController__SWIG_2(bool jarg1, ushort jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SimulationController__SWIG_3")]
    public static extern IntPtr new_SimulationController__SWIG_3(bool jarg1);

    /// <summary>
    /// Returns the controller's simulation as a bare address; wrapping it makes a second managed
    /// view, not a new simulation.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getSimulation__SWIG_0")]
    public static extern IntPtr SimulationController_getSimulation__SWIG_0(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getJournal__SWIG_0")]
    public static extern IntPtr SimulationController_getJournal__SWIG_0(HandleRef jarg1);

    /// <summary>
    /// Takes only the handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_clearSimulation")]
    public static extern void SimulationController_clearSimulation(HandleRef jarg1);

    /// <summary>
    /// Runs on the calling thread: control stays in native code until it returns, so stopRunLoop
    /// would have to come from a different thread.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_runLoop")]
    public static extern void SimulationController_runLoop(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_stopRunLoop")]
    public static extern void SimulationController_stopRunLoop(HandleRef jarg1);

    /// <summary>
    /// Takes only the handle; any thread it starts is created natively and is not represented by a
    /// managed Thread object.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_startRunLoopThread")]
    public static extern void SimulationController_startRunLoopThread(HandleRef jarg1);

    /// <summary>
    /// play and pause take only the handle and return nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_play")]
    public static extern void SimulationController_play(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_pause")]
    public static extern void SimulationController_pause(HandleRef jarg1);

    /// <summary>
    /// The bool form passes a 4-byte BOOL; the other leaves that value to the native code.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_singleStep__SWIG_0")]
    public static extern void SimulationController_singleStep__SWIG_0(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_singleStep__SWIG_1")]
    public static extern void SimulationController_singleStep__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setRepeat")]
    public static extern void SimulationController_setRepeat(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getRepeat")]
    public static extern bool SimulationController_getRepeat(HandleRef jarg1);

    /// <summary>
    /// Real-time sync flag, BOOL in both directions.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setRealTimeSync")]
    public static extern void SimulationController_setRealTimeSync(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getRealTimeSync")]
    public static extern bool SimulationController_getRealTimeSync(HandleRef jarg1);

    /// <summary>
    /// Stride as uint; a negative managed value cast here becomes a very large stride, e.g. -1
    /// gives 4294967295.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setFrameStride")]
    public static extern void SimulationController_setFrameStride(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Five openJournal overloads drop trailing arguments one by one, down to the handle alone.
    /// Both text arguments are zero-terminated byte buffers.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_openJournal__SWIG_0")]
    public static extern bool SimulationController_openJournal__SWIG_0(HandleRef jarg1, byte[] jarg2, byte[] jarg3, bool jarg4, bool jarg5);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_openJournal__SWIG_1")]
    public static extern bool SimulationController_openJournal__SWIG_1(HandleRef jarg1, byte[] jarg2, byte[] jarg3, bool jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_openJournal__SWIG_2")]
    public static extern bool SimulationController_openJournal__SWIG_2(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_openJournal__SWIG_3")]
    public static extern bool SimulationController_openJournal__SWIG_3(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_openJournal__SWIG_4")]
    public static extern bool SimulationController_openJournal__SWIG_4(HandleRef jarg1);

    /// <summary>
    /// Returns a BOOL result of the native check.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_sanityCheck")]
    public static extern bool SimulationController_sanityCheck(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_attach")]
    public static extern void SimulationController_attach(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setDefaultSceneLoader")]
    public static extern void SimulationController_setDefaultSceneLoader(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Key and data both cross as zero-terminated byte buffers, so data containing a zero byte is
    /// cut short at that byte.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_recordExtraData")]
    public static extern bool SimulationController_recordExtraData(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

    /// <summary>
    /// Looks up by key buffer and returns an address rather than a managed string or array; the
    /// caller converts it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_retrieveExtraData")]
    public static extern IntPtr SimulationController_retrieveExtraData(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Takes a uint and returns success as a bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_truncate")]
    public static extern bool SimulationController_truncate(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setSaveSceneToDisk")]
    public static extern void SimulationController_setSaveSceneToDisk(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getSaveSceneToDisk")]
    public static extern bool SimulationController_getSaveSceneToDisk(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_signalSceneChanged")]
    public static extern void SimulationController_signalSceneChanged(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_checkAndResetPlotSavedState")]
    public static extern bool SimulationController_checkAndResetPlotSavedState(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setEnableSimulationStatisticsListener")]
    public static extern void SimulationController_setEnableSimulationStatisticsListener(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getEnableSimulationStatisticsListener")]
    public static extern bool SimulationController_getEnableSimulationStatisticsListener(HandleRef jarg1);

    /// <summary>
    /// Returns a bool and fills the object behind the second handle; the caller creates and owns
    /// that object.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_listSessions")]
    public static extern bool SimulationController_listSessions(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns an address to native text that the caller converts without freeing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getCurrentSessionName")]
    public static extern IntPtr SimulationController_getCurrentSessionName(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_deleteSessionFromDisk")]
    public static extern bool SimulationController_deleteSessionFromDisk(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// startRecording takes three, two or one byte buffers after the handle; each buffer must end
    /// with a zero byte.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_startRecording__SWIG_0")]
    public static extern bool SimulationController_startRecording__SWIG_0(HandleRef jarg1, byte[] jarg2, byte[] jarg3, byte[] jarg4);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_startRecording__SWIG_1")]
    public static extern bool SimulationController_startRecording__SWIG_1(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_startRecording__SWIG_2")]
    public static extern bool SimulationController_startRecording__SWIG_2(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_resumeRecording")]
    public static extern bool SimulationController_resumeRecording(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

    /// <summary>
    /// stopRecording with or without a trailing bool, both returning bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_stopRecording__SWIG_0")]
    public static extern bool SimulationController_stopRecording__SWIG_0(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_stopRecording__SWIG_1")]
    public static extern bool SimulationController_stopRecording__SWIG_1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_startTrack")]
    public static extern bool SimulationController_startTrack(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_stopTrack")]
    public static extern bool SimulationController_stopTrack(HandleRef jarg1);

    /// <summary>
    /// Status queries as 4-byte BOOLs.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_isRecording")]
    public static extern bool SimulationController_isRecording(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_isRunning")]
    public static extern bool SimulationController_isRunning(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_renameRecording")]
    public static extern bool SimulationController_renameRecording(HandleRef jarg1, byte[] jarg2);

    /// <summary>
    /// Unlike most setters here it returns a double, which the caller receives from the native
    /// side.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setJournalFrequency")]
    public static extern double SimulationController_setJournalFrequency(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getJournalFrequency")]
    public static extern double SimulationController_getJournalFrequency(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getJournalStride")]
    public static extern uint SimulationController_getJournalStride(HandleRef jarg1);

    /// <summary>
    /// Frame counts as uint.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getAccumulatedNumFrames")]
    public static extern uint SimulationController_getAccumulatedNumFrames(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getNumQueuedFrames")]
    public static extern uint SimulationController_getNumQueuedFrames(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getNumCachedFrames")]
    public static extern uint SimulationController_getNumCachedFrames(HandleRef jarg1);

    /// <summary>
    /// Source and target cross as zero-terminated byte buffers; both calls return bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_copyRecording")]
    public static extern bool SimulationController_copyRecording(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_transferRecording")]
    public static extern bool SimulationController_transferRecording(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

    /// <summary>
    /// Jump by uint frame index or by double time; each reports success as a bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_jumpToFrame")]
    public static extern bool SimulationController_jumpToFrame(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_jumpToTime")]
    public static extern bool SimulationController_jumpToTime(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getTime")]
    public static extern double SimulationController_getTime(HandleRef jarg1);

    /// <summary>
    /// Frame indices come back as uint and time stamps as double.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getCurrentFrameIndex")]
    public static extern uint SimulationController_getCurrentFrameIndex(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getFirstFrameTimeStamp")]
    public static extern double SimulationController_getFirstFrameTimeStamp(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getLastFrameTimeStamp")]
    public static extern double SimulationController_getLastFrameTimeStamp(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getFirstFrameIndex")]
    public static extern uint SimulationController_getFirstFrameIndex(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getLastFrameIndex")]
    public static extern uint SimulationController_getLastFrameIndex(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getNumFrames")]
    public static extern uint SimulationController_getNumFrames(HandleRef jarg1);

    /// <summary>
    /// Port as ushort, 0 to 65535.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getPort")]
    public static extern ushort SimulationController_getPort(HandleRef jarg1);

    /// <summary>
    /// endPlayback with or without a bool flag, both returning bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_endPlayback__SWIG_0")]
    public static extern bool SimulationController_endPlayback__SWIG_0(HandleRef jarg1, bool jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_endPlayback__SWIG_1")]
    public static extern bool SimulationController_endPlayback__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Each register call passes a callback object by handle. Native code may call it later, so its
    /// managed owner must keep it alive until it is unregistered, because HandleRef protects it
    /// only during this call.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_registerStepSignalCallback")]
    public static extern void SimulationController_registerStepSignalCallback(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_registerPlaySignalCallback")]
    public static extern void SimulationController_registerPlaySignalCallback(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_registerPauseSignalCallback")]
    public static extern void SimulationController_registerPauseSignalCallback(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_registerRealTimeSignalCallback")]
    public static extern void SimulationController_registerRealTimeSignalCallback(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_registerJumpSignalCallback")]
    public static extern void SimulationController_registerJumpSignalCallback(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_registerErrorSignalCallback")]
    public static extern void SimulationController_registerErrorSignalCallback(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Unregisters by the same handle used to register.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_unregisterStepSignalCallback")]
    public static extern void SimulationController_unregisterStepSignalCallback(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Two independent calls: nothing here ties a request to a later relinquish, so the caller must
    /// arrange that pairing itself.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_requestExclusiveAccess")]
    public static extern void SimulationController_requestExclusiveAccess(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_relinquishExclusiveAccess")]
    public static extern void SimulationController_relinquishExclusiveAccess(HandleRef jarg1);

    /// <summary>
    /// Three overloads: port and bool, port alone, or neither. Ports are ushort, 0 to 65535.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setupRemoteCommandServer__SWIG_0")]
    public static extern void SimulationController_setupRemoteCommandServer__SWIG_0(HandleRef jarg1, ushort jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setupRemoteCommandServer__SWIG_1")]
    public static extern void SimulationController_setupRemoteCommandServer__SWIG_1(HandleRef jarg1, ushort jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_setupRemoteCommandServer__SWIG_2")]
    public static extern void SimulationController_setupRemoteCommandServer__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// Four handles in, bool out; the non-controller handles refer to objects the native side can
    /// fill or read, so all of them must exist first.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_getContacts")]
    public static extern bool SimulationController_getContacts(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

    /// <summary>
    /// Returns a uint count.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_calculateDirectSolvedContacts")]
    public static extern uint SimulationController_calculateDirectSolvedContacts(HandleRef jarg1);

    /// <summary>
    /// Created from an existing object's handle and released through delete_ScopedStepLock;
    /// whatever the native object holds for its lifetime stays held until that delete runs.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScopedStepLock")]
    public static extern IntPtr new_ScopedStepLock(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ScopedStepLock")]
    public static extern void delete_ScopedStepLock(HandleRef jarg1);

    /// <summary>
    /// Parameterless constructors for the callback base and the argument-free callback.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackWrapperBase")]
    public static extern IntPtr new_CallbackWrapperBase();

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackWrapper")]
    public static extern IntPtr new_CallbackWrapper();

    /// <summary>
    /// Calls the native callback with one handle; the SwigExplicit entry point below is its
    /// base-class counterpart for use from a managed override.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_callback")]
    public static extern void CallbackWrapper_callback(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_callbackSwigExplicitCallbackWrapper")]
    public static extern void CallbackWrapper_callbackSwigExplicitCallbackWrapper(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// A single delegate, bound as delegate0; it must be stored by its owner for as long as native
    /// code may invoke it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_director_connect")]
    public static extern void CallbackWrapper_director_connect(HandleRef jarg1, CallbackWrapper.SwigDelegateCallbackWrapper_0 delegate0);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackWrapper_Real")]
    public static extern IntPtr new_CallbackWrapper_Real();

    /// <summary>
    /// The Real form adds a double after the handle, with the same director pattern and one
    /// delegate.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Real_callback")]
    public static extern void CallbackWrapper_Real_callback(HandleRef jarg1, HandleRef jarg2, double jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Real_callbackSwigExplicitCallbackWrapper_Real")]
    public static extern void CallbackWrapper_Real_callbackSwigExplicitCallbackWrapper_Real(HandleRef jarg1, HandleRef jarg2, double jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Real_director_connect")]
    public static extern void CallbackWrapper_Real_director_connect(HandleRef jarg1, CallbackWrapper_Real.SwigDelegateCallbackWrapper_Real_0 delegate0);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackWrapper_Bool")]
    public static extern IntPtr new_CallbackWrapper_Bool();

    /// <summary>
    /// The Bool form passes a 4-byte BOOL after the handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Bool_callback")]
    public static extern void CallbackWrapper_Bool_callback(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Bool_callbackSwigExplicitCallbackWrapper_Bool")]
    public static extern void CallbackWrapper_Bool_callbackSwigExplicitCallbackWrapper_Bool(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Bool_director_connect")]
    public static extern void CallbackWrapper_Bool_director_connect(HandleRef jarg1, CallbackWrapper_Bool.SwigDelegateCallbackWrapper_Bool_0 delegate0);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackWrapper_String")]
    public static extern IntPtr new_CallbackWrapper_String();

    /// <summary>
    /// The String form passes a byte buffer that must carry its own terminating zero byte.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_String_callback")]
    public static extern void CallbackWrapper_String_callback(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_String_callbackSwigExplicitCallbackWrapper_String")]
    public static extern void CallbackWrapper_String_callbackSwigExplicitCallbackWrapper_String(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_String_director_connect")]
    public static extern void CallbackWrapper_String_director_connect(HandleRef jarg1, CallbackWrapper_String.SwigDelegateCallbackWrapper_String_0 delegate0);

    /// <summary>
    /// Needs an existing native object and a zero-terminated name buffer.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealStatisticsListenerData")]
    public static extern IntPtr new_RealStatisticsListenerData(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_getTime")]
    public static extern double RealStatisticsListenerData_getTime(HandleRef jarg1);

    /// <summary>
    /// Geometry and body values come back as ulong, 64-bit numbers rather than IntPtr addresses, so
    /// they cannot be wrapped as objects directly.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_getGeometry1")]
    public static extern ulong RealStatisticsListenerData_getGeometry1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_getGeometry2")]
    public static extern ulong RealStatisticsListenerData_getGeometry2(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_getBody1")]
    public static extern ulong RealStatisticsListenerData_getBody1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_getBody2")]
    public static extern ulong RealStatisticsListenerData_getBody2(HandleRef jarg1);

    /// <summary>
    /// Current value as a double.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_get")]
    public static extern double RealStatisticsListenerData_get(HandleRef jarg1);

    /// <summary>
    /// Takes only the handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_inc")]
    public static extern void RealStatisticsListenerData_inc(HandleRef jarg1);

    /// <summary>
    /// One-value set writes the double alone.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_set__SWIG_0")]
    public static extern void RealStatisticsListenerData_set__SWIG_0(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Two-double set: both arguments are doubles, so their order cannot be checked by the
    /// compiler.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_set__SWIG_1")]
    public static extern void RealStatisticsListenerData_set__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

    /// <summary>
    /// reset with a value or with only the handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_reset__SWIG_0")]
    public static extern void RealStatisticsListenerData_reset__SWIG_0(HandleRef jarg1, double jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealStatisticsListenerData_reset__SWIG_1")]
    public static extern void RealStatisticsListenerData_reset__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Releases the data object; its handle is invalid afterwards.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RealStatisticsListenerData")]
    public static extern void delete_RealStatisticsListenerData(HandleRef jarg1);

    /// <summary>
    /// Same construction as the Real variant: a native object handle and a zero-terminated name
    /// buffer.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_UInt32StatisticsListenerData")]
    public static extern IntPtr new_UInt32StatisticsListenerData(HandleRef jarg1, byte[] jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_getTime")]
    public static extern double UInt32StatisticsListenerData_getTime(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_getGeometry1")]
    public static extern ulong UInt32StatisticsListenerData_getGeometry1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_getGeometry2")]
    public static extern ulong UInt32StatisticsListenerData_getGeometry2(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_getBody1")]
    public static extern ulong UInt32StatisticsListenerData_getBody1(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_getBody2")]
    public static extern ulong UInt32StatisticsListenerData_getBody2(HandleRef jarg1);

    /// <summary>
    /// The current value here is a uint.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_get")]
    public static extern uint UInt32StatisticsListenerData_get(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_inc")]
    public static extern void UInt32StatisticsListenerData_inc(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_set__SWIG_0")]
    public static extern void UInt32StatisticsListenerData_set__SWIG_0(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// The first argument stays a double while the second matches the uint value type, so in this
    /// form the double is not the stored value.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_set__SWIG_1")]
    public static extern void UInt32StatisticsListenerData_set__SWIG_1(HandleRef jarg1, double jarg2, uint jarg3);

    /// <summary>
    /// reset takes a uint value, or nothing in the shorter form.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_reset__SWIG_0")]
    public static extern void UInt32StatisticsListenerData_reset__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32StatisticsListenerData_reset__SWIG_1")]
    public static extern void UInt32StatisticsListenerData_reset__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Releases the data object; the handle is invalid afterwards.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_UInt32StatisticsListenerData")]
    public static extern void delete_UInt32StatisticsListenerData(HandleRef jarg1);

    /// <summary>
    /// Numbered add and remove overloads, each tied to a native type behind the second handle,
    /// returning bool.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_0")]
    public static extern bool SimulationProxy_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_0")]
    public static extern bool SimulationProxy_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Two setEnable overloads with identical signatures, (HandleRef, HandleRef, bool), told apart
    /// only by native symbol.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_setEnable__SWIG_0")]
    public static extern void SimulationProxy_setEnable__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    /// <summary>
    /// Group operations take a uint after the object handle.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_addGroup")]
    public static extern void SimulationProxy_addGroup(HandleRef jarg1, HandleRef jarg2, uint jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_removeGroup")]
    public static extern void SimulationProxy_removeGroup(HandleRef jarg1, HandleRef jarg2, uint jarg3);

    /// <summary>
    /// An add with a trailing bool, paired with __SWIG_2 without it.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_1")]
    public static extern bool SimulationProxy_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_2")]
    public static extern bool SimulationProxy_add__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_1")]
    public static extern bool SimulationProxy_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_2")]
    public static extern bool SimulationProxy_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_setEnable__SWIG_1")]
    public static extern void SimulationProxy_setEnable__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_3")]
    public static extern bool SimulationProxy_add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_3")]
    public static extern bool SimulationProxy_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_4")]
    public static extern bool SimulationProxy_add__SWIG_4(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_4")]
    public static extern bool SimulationProxy_remove__SWIG_4(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_5")]
    public static extern bool SimulationProxy_add__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_5")]
    public static extern bool SimulationProxy_remove__SWIG_5(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_add__SWIG_6")]
    public static extern bool SimulationProxy_add__SWIG_6(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_remove__SWIG_6")]
    public static extern bool SimulationProxy_remove__SWIG_6(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Takes a second handle and returns nothing.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_addGeometryContacts")]
    public static extern void SimulationProxy_addGeometryContacts(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The two transfer calls move in opposite directions by name and share a signature, so
    /// swapping them compiles.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_transferToDefaultStorage")]
    public static extern void SimulationProxy_transferToDefaultStorage(HandleRef jarg1, HandleRef jarg2);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_transferToSimulationStorage")]
    public static extern void SimulationProxy_transferToSimulationStorage(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Empty check as a 4-byte BOOL.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_empty")]
    public static extern bool SimulationProxy_empty(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_getRunningParallel")]
    public static extern bool SimulationProxy_getRunningParallel(HandleRef jarg1);

    /// <summary>
    /// preParallelRun and postParallelRun are separate calls with no managed pairing, so the caller
    /// keeps them in order.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_preParallelRun")]
    public static extern void SimulationProxy_preParallelRun(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_postParallelRun")]
    public static extern void SimulationProxy_postParallelRun(HandleRef jarg1);

    /// <summary>
    /// Commits by passing a second handle; no result comes back.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_commit")]
    public static extern void SimulationProxy_commit(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The time step is a double; the other getters return addresses to wrap.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_getTimeStep")]
    public static extern double SimulationProxy_getTimeStep(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_getGravityField")]
    public static extern IntPtr SimulationProxy_getGravityField(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_getMaterialManager")]
    public static extern IntPtr SimulationProxy_getMaterialManager(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_getSimulation")]
    public static extern IntPtr SimulationProxy_getSimulation(HandleRef jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_setSimulation")]
    public static extern void SimulationProxy_setSimulation(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns an address with the same shape as getSimulation; only the native symbol differs.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_getSimulationUnsafe")]
    public static extern IntPtr SimulationProxy_getSimulationUnsafe(HandleRef jarg1);

    /// <summary>
    /// Releases the proxy; any handle to it is invalid afterwards.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SimulationProxy")]
    public static extern void delete_SimulationProxy(HandleRef jarg1);

    /// <summary>
    /// Converts a derived object's address into its base-class address. The result can differ from
    /// the input when the base is not the first base subobject in C++, so treating the derived
    /// IntPtr as a base pointer directly is not equivalent.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventListener_SWIGUpcast")]
    public static extern IntPtr EventListener_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Takes and returns IntPtr rather than HandleRef, so nothing keeps the owning wrapper alive
    /// during the call; the caller must hold that wrapper while converting.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StepEventListener_SWIGUpcast")]
    public static extern IntPtr StepEventListener_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactEventListener_SWIGUpcast")]
    public static extern IntPtr ContactEventListener_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Assembly_SWIGUpcast")]
    public static extern IntPtr Assembly_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventManager_SWIGUpcast")]
    public static extern IntPtr EventManager_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MaterialManager_SWIGUpcast")]
    public static extern IntPtr MaterialManager_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GuiEventListener_SWIGUpcast")]
    public static extern IntPtr GuiEventListener_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_SWIGUpcast")]
    public static extern IntPtr PickHandler_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StatisticsData_SWIGUpcast")]
    public static extern IntPtr StatisticsData_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationStatisticsListener_SWIGUpcast")]
    public static extern IntPtr SimulationStatisticsListener_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// The simulation's base address comes from this conversion rather than from the pointer
    /// returned by new_Simulation.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Simulation_SWIGUpcast")]
    public static extern IntPtr Simulation_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationController_SWIGUpcast")]
    public static extern IntPtr SimulationController_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapperBase_SWIGUpcast")]
    public static extern IntPtr CallbackWrapperBase_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_SWIGUpcast")]
    public static extern IntPtr CallbackWrapper_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Real_SWIGUpcast")]
    public static extern IntPtr CallbackWrapper_Real_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_Bool_SWIGUpcast")]
    public static extern IntPtr CallbackWrapper_Bool_SWIGUpcast(IntPtr jarg1);

    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackWrapper_String_SWIGUpcast")]
    public static extern IntPtr CallbackWrapper_String_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same conversion for the proxy; the result refers to the same native object, so it must not
    /// be deleted separately from the proxy.
    /// </summary>
    [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SimulationProxy_SWIGUpcast")]
    public static extern IntPtr SimulationProxy_SWIGUpcast(IntPtr jarg1);
  }
}
