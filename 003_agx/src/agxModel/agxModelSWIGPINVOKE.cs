/*
 * Declares the managed entry points through which code in the agxModel namespace calls native
 * functions exported from telvaVoRuntime.dll, with one static extern method for each exported
 * CSharp_ symbol. The entries are grouped by the native type they serve: node and attachment
 * references, a real-valued list, height-map generators, trees and branches, one-dimensional
 * deformables and their factories, routes, tires, wind and water data, and small vector and matrix
 * types. Native objects cross the boundary only as addresses. Constructors and getters return
 * IntPtr, member calls take the object as a HandleRef, and the SWIGUpcast entries at the end turn
 * a derived-type address into a base-type address. The class holds no state besides the two
 * protected static fields, and no declaration enforces a call order or records who owns a returned
 * address.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

internal partial class agxModelSWIGPINVOKE {

  /// <summary>
  /// Static, so one reference is shared by every caller of the class and stays reachable for as
  /// long as the type is loaded. Protected lets types derived from this non-sealed internal class
  /// reach it. Nothing in these declarations reads or assigns it.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper;

  /// <summary>
  /// Follows the same sharing rule as the field above: a single static reference held for the
  /// lifetime of the loaded type. No extern declaration takes it as an argument, so it never
  /// crosses into native code through these signatures.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper;
  
  /// <summary>
  /// Each constructor entry returns a bare native address with no owner, type check or finalizer
  /// attached. The DLL is located and the CSharp_ symbol is resolved on the first call to each
  /// method, not when the class loads. A missing library or a mistyped EntryPoint string therefore
  /// surfaces at that first call, as DllNotFoundException or EntryPointNotFoundException. The
  /// managed method name is free to change, but the EntryPoint text must match the exported symbol
  /// character for character.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentRef__SWIG_0")]
  public static extern IntPtr new_NodeAttachmentRef__SWIG_0();

  /// <summary>
  /// The __SWIG_n suffix is SWIG's way of giving each C++ overload its own export. Here _1 and _2
  /// have identical managed signatures, a single HandleRef each. Calling the wrong one still
  /// compiles and binds, and only the native overload behind the symbol differs. Any change must
  /// keep each call site paired with the intended suffix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentRef__SWIG_1")]
  public static extern IntPtr new_NodeAttachmentRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentRef__SWIG_2")]
  public static extern IntPtr new_NodeAttachmentRef__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Marshalling a HandleRef passes its IntPtr and keeps the wrapped managed object reachable until
  /// the native call returns. A finalizer on that wrapper therefore cannot run while this call is
  /// still using the address. After the call returns, nothing in this declaration protects the
  /// address any longer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_NodeAttachmentRef")]
  public static extern void delete_NodeAttachmentRef(HandleRef jarg1);

  /// <summary>
  /// Both Assign overloads take two HandleRefs with the receiver first, and both return an address.
  /// Because _0 and _1 share one managed signature, only the symbol name decides which native
  /// overload runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_Assign__SWIG_0")]
  public static extern IntPtr NodeAttachmentRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_Assign__SWIG_1")]
  public static extern IntPtr NodeAttachmentRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The bool return uses default marshalling, which is the 4-byte Win32 BOOL rather than a 1-byte
  /// C++ bool. Any nonzero value reads as true. The native export must return an int-sized value
  /// for the result to be read correctly, and the same rule applies to every bool return in this
  /// class.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_LessThan")]
  public static extern bool NodeAttachmentRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The ___ref__, ___deref__ and get entries each map one HandleRef to an IntPtr. Their managed
  /// shapes are identical, so nothing at compile time distinguishes the addresses they return; the
  /// chosen symbol alone determines what the pointer refers to.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef___ref__")]
  public static extern IntPtr NodeAttachmentRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef___deref__")]
  public static extern IntPtr NodeAttachmentRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_get")]
  public static extern IntPtr NodeAttachmentRef_get(HandleRef jarg1);

  /// <summary>
  /// Not and isValid take the same argument and both return a BOOL. The declarations do not bind
  /// one to be the negation of the other, so one should not be swapped for the other on the
  /// strength of their names.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_Not")]
  public static extern bool NodeAttachmentRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_isValid")]
  public static extern bool NodeAttachmentRef_isValid(HandleRef jarg1);

  /// <summary>
  /// release returns an IntPtr while forceClear returns nothing. Of the two, only release gives the
  /// caller an address to keep after the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_release")]
  public static extern IntPtr NodeAttachmentRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_forceClear")]
  public static extern void NodeAttachmentRef_forceClear(HandleRef jarg1);

  /// <summary>
  /// Both arguments are HandleRefs, so both managed wrappers stay reachable for the whole call.
  /// Passing the same wrapper twice hands the native side one address in both positions.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_swap")]
  public static extern void NodeAttachmentRef_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The name travels as a byte[]. A blittable array is pinned for the call and passed as the
  /// address of its first element, with no length. Any terminator the native side looks for must
  /// therefore already be inside the array. A null array arrives as a null pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_setName")]
  public static extern void NodeAttachmentRef_setName(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// getName returns a raw address rather than a managed string. The bytes must be read from
  /// unmanaged memory by the caller, and this declaration neither copies nor frees them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getName")]
  public static extern IntPtr NodeAttachmentRef_getName(HandleRef jarg1);

  /// <summary>
  /// getFrame, getConstraint, getRigidBody and getWorldMatrix each return only an address. Once the
  /// call returns, nothing here keeps the jarg1 wrapper alive. A pointer read through it is
  /// therefore good only as long as the caller keeps that object alive.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getFrame")]
  public static extern IntPtr NodeAttachmentRef_getFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getConstraint")]
  public static extern IntPtr NodeAttachmentRef_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getRigidBody")]
  public static extern IntPtr NodeAttachmentRef_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getWorldMatrix")]
  public static extern IntPtr NodeAttachmentRef_getWorldMatrix(HandleRef jarg1);

  /// <summary>
  /// initialize takes a second HandleRef alongside the receiver and reports its outcome as a BOOL.
  /// The returned value is the only feedback this declaration offers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_initialize")]
  public static extern bool NodeAttachmentRef_initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// storeLightData and restoreLightData share the void (HandleRef, HandleRef) shape. The same pair
  /// appears for NodeAttachmentRef, Deformable1DNodeRef, Deformable1D, NodeAttachment,
  /// Deformable1DBulkProperties, Deformable1DNode_DeformationData and Deformable1DNode. With no
  /// return value and no ref parameter, any result can reach the caller only through the objects
  /// passed in.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_storeLightData")]
  public static extern void NodeAttachmentRef_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_restoreLightData")]
  public static extern void NodeAttachmentRef_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The _0 forms of reference and unreference take their second argument as a bare IntPtr instead
  /// of a HandleRef. No managed object is kept reachable for that argument during the call. The _1
  /// forms take the receiver alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_reference__SWIG_0")]
  public static extern void NodeAttachmentRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_reference__SWIG_1")]
  public static extern void NodeAttachmentRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_unreference__SWIG_0")]
  public static extern void NodeAttachmentRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_unreference__SWIG_1")]
  public static extern void NodeAttachmentRef_unreference__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns a signed 32-bit int, whereas the count-style getters on Deformable1DNodeRef return
  /// uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getReferenceCount")]
  public static extern int NodeAttachmentRef_getReferenceCount(HandleRef jarg1);

  /// <summary>
  /// setFinished takes no value and isFinished reads back a BOOL. The pair is declared the same way
  /// for NodeAttachmentRef and Deformable1DNodeRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_setFinished")]
  public static extern void NodeAttachmentRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_isFinished")]
  public static extern bool NodeAttachmentRef_isFinished(HandleRef jarg1);

  /// <summary>
  /// getUuid returns an address, while setUuid takes its value as a HandleRef. A uuid is therefore
  /// handled as a native object on both sides, never as a managed Guid.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getUuid")]
  public static extern IntPtr NodeAttachmentRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_setUuid")]
  public static extern void NodeAttachmentRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The index comes back as uint. Storing it in an int needs a checked conversion for values above
  /// int.MaxValue.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getIndex")]
  public static extern uint NodeAttachmentRef_getIndex(HandleRef jarg1);

  /// <summary>
  /// The bool argument is also marshalled as a 4-byte BOOL, so true arrives as 1 and false as 0.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_setEnableSerialization")]
  public static extern void NodeAttachmentRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getEnableSerialization")]
  public static extern bool NodeAttachmentRef_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// The uuid-generation flag follows the same set/get shape as the serialization flag just above:
  /// a BOOL in, a BOOL out.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_setEnableUuidGeneration")]
  public static extern void NodeAttachmentRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentRef_getEnableUuidGeneration")]
  public static extern bool NodeAttachmentRef_getEnableUuidGeneration(HandleRef jarg1);

  /// <summary>
  /// Deformable1DNodeRef repeats the NodeAttachmentRef entry set with the same argument shapes.
  /// This covers the three constructors through swap, and reference through the uuid and
  /// serialization flags. The node-specific calls sit between swap and reference.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNodeRef__SWIG_0")]
  public static extern IntPtr new_Deformable1DNodeRef__SWIG_0();

  /// <summary>
  /// As with NodeAttachmentRef, _1 and _2 each take one HandleRef, so only the suffix separates
  /// them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNodeRef__SWIG_1")]
  public static extern IntPtr new_Deformable1DNodeRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNodeRef__SWIG_2")]
  public static extern IntPtr new_Deformable1DNodeRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Deformable1DNodeRef")]
  public static extern void delete_Deformable1DNodeRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_Assign__SWIG_0")]
  public static extern IntPtr Deformable1DNodeRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_Assign__SWIG_1")]
  public static extern IntPtr Deformable1DNodeRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_LessThan")]
  public static extern bool Deformable1DNodeRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef___ref__")]
  public static extern IntPtr Deformable1DNodeRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef___deref__")]
  public static extern IntPtr Deformable1DNodeRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_get")]
  public static extern IntPtr Deformable1DNodeRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_Not")]
  public static extern bool Deformable1DNodeRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_isValid")]
  public static extern bool Deformable1DNodeRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_release")]
  public static extern IntPtr Deformable1DNodeRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_forceClear")]
  public static extern void Deformable1DNodeRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_swap")]
  public static extern void Deformable1DNodeRef_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getPosition returns an address, so a position is read through the native object rather than
  /// copied into a managed value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getPosition")]
  public static extern IntPtr Deformable1DNodeRef_getPosition(HandleRef jarg1);

  /// <summary>
  /// getLength has two overloads: _0 takes only the receiver, and _1 adds a second HandleRef. Both
  /// return a plain double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getLength__SWIG_0")]
  public static extern double Deformable1DNodeRef_getLength__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getLength__SWIG_1")]
  public static extern double Deformable1DNodeRef_getLength__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// add reports through its BOOL return. There is no out parameter to describe a failure.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_add")]
  public static extern bool Deformable1DNodeRef_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Attachments can be looked up two ways: _0 by uint position and _1 by byte[] name. The byte[]
  /// form uses the same pinned, length-free marshalling as setName.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getAttachment__SWIG_0")]
  public static extern IntPtr Deformable1DNodeRef_getAttachment__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getAttachment__SWIG_1")]
  public static extern IntPtr Deformable1DNodeRef_getAttachment__SWIG_1(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// getNumAttachments returns uint, and getAttachment__SWIG_0 takes a uint. A loop from 0 to the
  /// count therefore needs no sign conversion.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getNumAttachments")]
  public static extern uint Deformable1DNodeRef_getNumAttachments(HandleRef jarg1);

  /// <summary>
  /// getChild__SWIG_0 takes a uint position, while getChild__SWIG_1 takes only the receiver. Both
  /// return an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getChild__SWIG_0")]
  public static extern IntPtr Deformable1DNodeRef_getChild__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getChild__SWIG_1")]
  public static extern IntPtr Deformable1DNodeRef_getChild__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// getNumChildren returns a uint count, and hasChildren answers the same question as a BOOL
  /// without a count.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getNumChildren")]
  public static extern uint Deformable1DNodeRef_getNumChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_hasChildren")]
  public static extern bool Deformable1DNodeRef_hasChildren(HandleRef jarg1);

  /// <summary>
  /// getParent returns an address, so walking upward is a chain of native calls, each yielding a
  /// bare pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getParent")]
  public static extern IntPtr Deformable1DNodeRef_getParent(HandleRef jarg1);

  /// <summary>
  /// getSegment__SWIG_0 takes only the receiver and returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getSegment__SWIG_0")]
  public static extern IntPtr Deformable1DNodeRef_getSegment__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// updateDeformationData and getDeformationData have the same shape, one HandleRef in and an
  /// IntPtr out. Only the symbol name tells them apart.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_updateDeformationData")]
  public static extern IntPtr Deformable1DNodeRef_updateDeformationData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getDeformationData")]
  public static extern IntPtr Deformable1DNodeRef_getDeformationData(HandleRef jarg1);

  /// <summary>
  /// Takes a second HandleRef besides the receiver and returns the computed value as an address,
  /// not as a managed number.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_calculateAreaMomentOfInertia")]
  public static extern IntPtr Deformable1DNodeRef_calculateAreaMomentOfInertia(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two ref double arguments are passed as pointers to the caller's variables. The native side
  /// can read and overwrite them, and the caller sees any new values after the return. C# requires
  /// them to be assigned before the call. Tree_Branch_splitShape and Deformable1DNode_splitShape
  /// use the same six-argument shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_splitShape")]
  public static extern IntPtr Deformable1DNodeRef_splitShape(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, ref double jarg5, ref double jarg6);

  /// <summary>
  /// createConstraintWithParent and clone both take only the receiver and return an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_createConstraintWithParent")]
  public static extern IntPtr Deformable1DNodeRef_createConstraintWithParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_clone")]
  public static extern IntPtr Deformable1DNodeRef_clone(HandleRef jarg1);

  /// <summary>
  /// removeNotification takes three HandleRefs and returns nothing, so all three managed wrappers
  /// stay reachable until it returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_removeNotification")]
  public static extern void Deformable1DNodeRef_removeNotification(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_storeLightData")]
  public static extern void Deformable1DNodeRef_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_restoreLightData")]
  public static extern void Deformable1DNodeRef_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getRigidBody, getConstraint, getDirection and getLocalDirection each return an address from
  /// the receiver alone. Tree_Branch and Deformable1DNode declare the same four with the same
  /// shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getRigidBody")]
  public static extern IntPtr Deformable1DNodeRef_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getConstraint")]
  public static extern IntPtr Deformable1DNodeRef_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getDirection")]
  public static extern IntPtr Deformable1DNodeRef_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getLocalDirection")]
  public static extern IntPtr Deformable1DNodeRef_getLocalDirection(HandleRef jarg1);

  /// <summary>
  /// The branch entries pair an adder with two removers: removeBranch__SWIG_0 by HandleRef and
  /// removeBranch__SWIG_1 by uint position. Each reports through a BOOL. Tree_Branch declares the
  /// same branch set with identical shapes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_addBranch")]
  public static extern bool Deformable1DNodeRef_addBranch(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_removeBranch__SWIG_0")]
  public static extern bool Deformable1DNodeRef_removeBranch__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_removeBranch__SWIG_1")]
  public static extern bool Deformable1DNodeRef_removeBranch__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// getNumBranches returns a uint count, and getBranch takes a uint position, matching the
  /// position argument of removeBranch__SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getNumBranches")]
  public static extern uint Deformable1DNodeRef_getNumBranches(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getBranch")]
  public static extern IntPtr Deformable1DNodeRef_getBranch(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Custom data is written from a HandleRef and read back as an IntPtr, so both directions deal in
  /// native objects.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setCustomData")]
  public static extern void Deformable1DNodeRef_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getCustomData")]
  public static extern IntPtr Deformable1DNodeRef_getCustomData(HandleRef jarg1);

  /// <summary>
  /// setMaxLoad takes both limits at once as two doubles, yet getMaxLoad returns an IntPtr. To read
  /// plain numbers, use getMaxTranslationalLoad and getMaxRotationalLoad, which return double
  /// directly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setMaxLoad")]
  public static extern void Deformable1DNodeRef_setMaxLoad(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The single-limit setters each take one double, matching what the separate translational and
  /// rotational getters return.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setMaxTranslationalLoad")]
  public static extern void Deformable1DNodeRef_setMaxTranslationalLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setMaxRotationalLoad")]
  public static extern void Deformable1DNodeRef_setMaxRotationalLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getMaxLoad")]
  public static extern IntPtr Deformable1DNodeRef_getMaxLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getMaxTranslationalLoad")]
  public static extern double Deformable1DNodeRef_getMaxTranslationalLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getMaxRotationalLoad")]
  public static extern double Deformable1DNodeRef_getMaxRotationalLoad(HandleRef jarg1);

  /// <summary>
  /// The current-load entries follow the same split as the max-load ones: the combined getter
  /// returns an address, while the translational and rotational getters return double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getCurrentLoad")]
  public static extern IntPtr Deformable1DNodeRef_getCurrentLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getCurrentTranslationalLoad")]
  public static extern double Deformable1DNodeRef_getCurrentTranslationalLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getCurrentRotationalLoad")]
  public static extern double Deformable1DNodeRef_getCurrentRotationalLoad(HandleRef jarg1);

  /// <summary>
  /// This is the same reference-count block as NodeAttachmentRef's. The _0 forms take a second
  /// argument as a bare IntPtr, and getReferenceCount returns a signed int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_reference__SWIG_0")]
  public static extern void Deformable1DNodeRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_reference__SWIG_1")]
  public static extern void Deformable1DNodeRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_unreference__SWIG_0")]
  public static extern void Deformable1DNodeRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_unreference__SWIG_1")]
  public static extern void Deformable1DNodeRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getReferenceCount")]
  public static extern int Deformable1DNodeRef_getReferenceCount(HandleRef jarg1);

  /// <summary>
  /// Same finished-flag pair as NodeAttachmentRef: setFinished takes no value, and isFinished
  /// returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setFinished")]
  public static extern void Deformable1DNodeRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_isFinished")]
  public static extern bool Deformable1DNodeRef_isFinished(HandleRef jarg1);

  /// <summary>
  /// The uuid, index, serialization and uuid-generation entries from here on repeat
  /// NodeAttachmentRef's shapes exactly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getUuid")]
  public static extern IntPtr Deformable1DNodeRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setUuid")]
  public static extern void Deformable1DNodeRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getIndex")]
  public static extern uint Deformable1DNodeRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setEnableSerialization")]
  public static extern void Deformable1DNodeRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getEnableSerialization")]
  public static extern bool Deformable1DNodeRef_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_setEnableUuidGeneration")]
  public static extern void Deformable1DNodeRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRef_getEnableUuidGeneration")]
  public static extern bool Deformable1DNodeRef_getEnableUuidGeneration(HandleRef jarg1);
  
  /// <summary>
  /// RealMatrix entries follow a list-style API: clear, add, size, capacity and reserve, then
  /// indexed access, ranges, insertion, removal, repeat, reverse and set. size, capacity and
  /// reserve use uint, while every index and count argument after them is a signed int. Turning a
  /// size above int.MaxValue into a loop bound therefore needs a checked cast.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_Clear")]
  public static extern void RealMatrix_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_Add")]
  public static extern void RealMatrix_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_size")]
  public static extern uint RealMatrix_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_capacity")]
  public static extern uint RealMatrix_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_reserve")]
  public static extern void RealMatrix_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// There are three constructors: _0 takes nothing, _1 takes a HandleRef, and _2 takes a plain
  /// int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealMatrix__SWIG_0")]
  public static extern IntPtr new_RealMatrix__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealMatrix__SWIG_1")]
  public static extern IntPtr new_RealMatrix__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RealMatrix__SWIG_2")]
  public static extern IntPtr new_RealMatrix__SWIG_2(int jarg1);

  /// <summary>
  /// getitemcopy and getitem share the (HandleRef, int) to IntPtr shape, and only the symbol name
  /// picks between them. A negative index is passed through unchanged, so any range check has to
  /// happen natively or before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_getitemcopy")]
  public static extern IntPtr RealMatrix_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_getitem")]
  public static extern IntPtr RealMatrix_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setitem places the HandleRef value after the int position. Reordering the arguments would
  /// still compile if the types happened to match elsewhere, so keep this order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_setitem")]
  public static extern void RealMatrix_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// AddRange takes a second HandleRef. GetRange takes a start and a count as two ints and returns
  /// a new address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_AddRange")]
  public static extern void RealMatrix_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_GetRange")]
  public static extern IntPtr RealMatrix_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert and InsertRange share the (HandleRef, int, HandleRef) shape. The symbol decides whether
  /// the last argument is treated as one element or as a range.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_Insert")]
  public static extern void RealMatrix_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_InsertRange")]
  public static extern void RealMatrix_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// RemoveAt takes one int position, while RemoveRange takes two ints. Both return nothing, so an
  /// out-of-range request gives no managed-side result to check.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_RemoveAt")]
  public static extern void RealMatrix_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_RemoveRange")]
  public static extern void RealMatrix_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat returns a fresh address built from a HandleRef and an int count.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_Repeat")]
  public static extern IntPtr RealMatrix_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse__SWIG_0 takes only the receiver, and Reverse__SWIG_1 adds two ints bounding the part
  /// to reverse.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_Reverse__SWIG_0")]
  public static extern void RealMatrix_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_Reverse__SWIG_1")]
  public static extern void RealMatrix_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetRange takes a start position and a HandleRef, with the same int index type used throughout
  /// RealMatrix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMatrix_SetRange")]
  public static extern void RealMatrix_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// delete_RealMatrix is the single teardown entry declared for RealMatrix, and it takes the
  /// object as a HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RealMatrix")]
  public static extern void delete_RealMatrix(HandleRef jarg1);

  /// <summary>
  /// HeightMapGenerator has a no-argument constructor and one taking two uints. The width and
  /// height accessors below also use uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HeightMapGenerator__SWIG_0")]
  public static extern IntPtr new_HeightMapGenerator__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HeightMapGenerator__SWIG_1")]
  public static extern IntPtr new_HeightMapGenerator__SWIG_1(uint jarg1, uint jarg2);

  /// <summary>
  /// The width and height getters return uint, and the setters take uint. A negative managed int
  /// must be converted before it can be passed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HeightMapGenerator_getWidth")]
  public static extern uint HeightMapGenerator_getWidth(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HeightMapGenerator_setWidth")]
  public static extern void HeightMapGenerator_setWidth(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HeightMapGenerator_getHeight")]
  public static extern uint HeightMapGenerator_getHeight(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HeightMapGenerator_setHeigth")]
  public static extern void HeightMapGenerator_setHeigth(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The GaussianFunctionSettings constructors form a trailing-argument ladder: _0 takes seven
  /// values, _1 drops the final double, _2 also drops the second bool, _3 keeps only the three
  /// HandleRefs and the uint, and _4 takes nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianFunctionSettings__SWIG_0")]
  public static extern IntPtr new_GaussianFunctionSettings__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, bool jarg5, bool jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianFunctionSettings__SWIG_1")]
  public static extern IntPtr new_GaussianFunctionSettings__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, bool jarg5, bool jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianFunctionSettings__SWIG_2")]
  public static extern IntPtr new_GaussianFunctionSettings__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianFunctionSettings__SWIG_3")]
  public static extern IntPtr new_GaussianFunctionSettings__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianFunctionSettings__SWIG_4")]
  public static extern IntPtr new_GaussianFunctionSettings__SWIG_4();

  /// <summary>
  /// Each field has a _set and a _get entry. areaSize, widthInterval and heightInterval are written
  /// from a HandleRef and read back as an IntPtr, while the scalar fields after them travel by
  /// value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_areaSize_set")]
  public static extern void GaussianFunctionSettings_areaSize_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_areaSize_get")]
  public static extern IntPtr GaussianFunctionSettings_areaSize_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_widthInterval_set")]
  public static extern void GaussianFunctionSettings_widthInterval_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_widthInterval_get")]
  public static extern IntPtr GaussianFunctionSettings_widthInterval_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_heightInterval_set")]
  public static extern void GaussianFunctionSettings_heightInterval_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_heightInterval_get")]
  public static extern IntPtr GaussianFunctionSettings_heightInterval_get(HandleRef jarg1);

  /// <summary>
  /// numDimples is a uint on both set and get, so negative counts cannot be expressed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_numDimples_set")]
  public static extern void GaussianFunctionSettings_numDimples_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_numDimples_get")]
  public static extern uint GaussianFunctionSettings_numDimples_get(HandleRef jarg1);

  /// <summary>
  /// periodic_X and periodic_Y are BOOL-marshalled flags with independent set and get entries, one
  /// per axis.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_periodic_X_set")]
  public static extern void GaussianFunctionSettings_periodic_X_set(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_periodic_X_get")]
  public static extern bool GaussianFunctionSettings_periodic_X_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_periodic_Y_set")]
  public static extern void GaussianFunctionSettings_periodic_Y_set(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_periodic_Y_get")]
  public static extern bool GaussianFunctionSettings_periodic_Y_get(HandleRef jarg1);

  /// <summary>
  /// maxHeight is passed and returned as a plain double, the only floating-point field of
  /// GaussianFunctionSettings.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_maxHeight_set")]
  public static extern void GaussianFunctionSettings_maxHeight_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianFunctionSettings_maxHeight_get")]
  public static extern double GaussianFunctionSettings_maxHeight_get(HandleRef jarg1);

  /// <summary>
  /// Takes the object as a HandleRef, so its managed wrapper stays reachable for the duration of
  /// the teardown call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GaussianFunctionSettings")]
  public static extern void delete_GaussianFunctionSettings(HandleRef jarg1);

  /// <summary>
  /// GaussianHeightMapGenerator's full constructor takes the same two uints as
  /// HeightMapGenerator__SWIG_1, followed by a HandleRef. The _0 form takes nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianHeightMapGenerator__SWIG_0")]
  public static extern IntPtr new_GaussianHeightMapGenerator__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GaussianHeightMapGenerator__SWIG_1")]
  public static extern IntPtr new_GaussianHeightMapGenerator__SWIG_1(uint jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Settings are set from a HandleRef and read back as an IntPtr, the same object-in, address-out
  /// pattern used for struct fields.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianHeightMapGenerator_setSettings")]
  public static extern void GaussianHeightMapGenerator_setSettings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianHeightMapGenerator_getSettings")]
  public static extern IntPtr GaussianHeightMapGenerator_getSettings(HandleRef jarg1);

  /// <summary>
  /// The seed is a uint, so any managed int seed must be converted before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianHeightMapGenerator_setSeed")]
  public static extern void GaussianHeightMapGenerator_setSeed(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// generateHeightData takes only the receiver and returns an address. The declaration does not
  /// say who owns the result.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianHeightMapGenerator_generateHeightData")]
  public static extern IntPtr GaussianHeightMapGenerator_generateHeightData(HandleRef jarg1);

  /// <summary>
  /// This is a free function with no receiver. It takes five HandleRefs with a double in fifth
  /// place and returns an address. All five wrappers stay reachable for the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_bumpCylindricalMeshAroundAnAxisFromHeightData")]
  public static extern IntPtr bumpCylindricalMeshAroundAnAxisFromHeightData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  /// <summary>
  /// Tree_Branch has two constructors: _0 takes two HandleRefs and _1 takes one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Tree_Branch__SWIG_0")]
  public static extern IntPtr new_Tree_Branch__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Tree_Branch__SWIG_1")]
  public static extern IntPtr new_Tree_Branch__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The branch-management entries match Deformable1DNodeRef's: addBranch, removeBranch by
  /// HandleRef or uint, getNumBranches and getBranch by uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_addBranch")]
  public static extern bool Tree_Branch_addBranch(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_removeBranch__SWIG_0")]
  public static extern bool Tree_Branch_removeBranch__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_removeBranch__SWIG_1")]
  public static extern bool Tree_Branch_removeBranch__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getNumBranches")]
  public static extern uint Tree_Branch_getNumBranches(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getBranch")]
  public static extern IntPtr Tree_Branch_getBranch(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Custom data on a branch uses the same HandleRef-in, IntPtr-out pair as on Deformable1DNodeRef
  /// and Tree.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_setCustomData")]
  public static extern void Tree_Branch_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getCustomData")]
  public static extern IntPtr Tree_Branch_getCustomData(HandleRef jarg1);

  /// <summary>
  /// getParent, getRigidBody, getConstraint, getDirection and getLocalDirection each return an
  /// address from the receiver alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getParent")]
  public static extern IntPtr Tree_Branch_getParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getRigidBody")]
  public static extern IntPtr Tree_Branch_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getConstraint")]
  public static extern IntPtr Tree_Branch_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getDirection")]
  public static extern IntPtr Tree_Branch_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getLocalDirection")]
  public static extern IntPtr Tree_Branch_getLocalDirection(HandleRef jarg1);

  /// <summary>
  /// The load block repeats Deformable1DNodeRef's. setMaxLoad takes two doubles, the combined
  /// getters return addresses, and the split getters return doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_setMaxLoad")]
  public static extern void Tree_Branch_setMaxLoad(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_setMaxTranslationalLoad")]
  public static extern void Tree_Branch_setMaxTranslationalLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_setMaxRotationalLoad")]
  public static extern void Tree_Branch_setMaxRotationalLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getMaxLoad")]
  public static extern IntPtr Tree_Branch_getMaxLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getMaxTranslationalLoad")]
  public static extern double Tree_Branch_getMaxTranslationalLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getMaxRotationalLoad")]
  public static extern double Tree_Branch_getMaxRotationalLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getCurrentLoad")]
  public static extern IntPtr Tree_Branch_getCurrentLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getCurrentTranslationalLoad")]
  public static extern double Tree_Branch_getCurrentTranslationalLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getCurrentRotationalLoad")]
  public static extern double Tree_Branch_getCurrentRotationalLoad(HandleRef jarg1);

  /// <summary>
  /// Tree_Branch_getLength carries no overload suffix. Its shape matches
  /// Deformable1DNodeRef_getLength__SWIG_1: receiver plus one HandleRef, returning double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_getLength")]
  public static extern double Tree_Branch_getLength(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This uses the same six-argument shape as Deformable1DNodeRef_splitShape. Both ref doubles are
  /// pointers into the caller's variables.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_splitShape")]
  public static extern IntPtr Tree_Branch_splitShape(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, ref double jarg5, ref double jarg6);

  /// <summary>
  /// createConstraintWithParent and clone take only the receiver and each return a new address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_createConstraintWithParent")]
  public static extern IntPtr Tree_Branch_createConstraintWithParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_clone")]
  public static extern IntPtr Tree_Branch_clone(HandleRef jarg1);

  /// <summary>
  /// onCreate and onHighLoad share a void (HandleRef, HandleRef) shape, so only the symbol
  /// separates the two callbacks. clone returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_BranchEventListener_onCreate")]
  public static extern void Tree_BranchEventListener_onCreate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_BranchEventListener_onHighLoad")]
  public static extern void Tree_BranchEventListener_onHighLoad(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_BranchEventListener_clone")]
  public static extern IntPtr Tree_BranchEventListener_clone(HandleRef jarg1);

  /// <summary>
  /// TreeExecuteFilter has a no-argument constructor, two match overloads with identical
  /// (HandleRef, HandleRef) shapes, and clone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Tree_TreeExecuteFilter")]
  public static extern IntPtr new_Tree_TreeExecuteFilter();

  /// <summary>
  /// match__SWIG_0 and match__SWIG_1 cannot be told apart by the compiler. Each call site is bound
  /// to its overload by the suffix alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_TreeExecuteFilter_match__SWIG_0")]
  public static extern bool Tree_TreeExecuteFilter_match__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_TreeExecuteFilter_match__SWIG_1")]
  public static extern bool Tree_TreeExecuteFilter_match__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_TreeExecuteFilter_clone")]
  public static extern IntPtr Tree_TreeExecuteFilter_clone(HandleRef jarg1);

  /// <summary>
  /// new_Tree takes no arguments. clone and getRoot each return an address from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Tree")]
  public static extern IntPtr new_Tree();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_clone")]
  public static extern IntPtr Tree_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_getRoot")]
  public static extern IntPtr Tree_getRoot(HandleRef jarg1);

  /// <summary>
  /// initialized and initialize differ by one letter and share the (HandleRef) to BOOL shape, so a
  /// slip between them compiles without warning. The declarations cannot show which one changes
  /// state.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_initialized")]
  public static extern bool Tree_initialized(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_initialize")]
  public static extern bool Tree_initialize(HandleRef jarg1);

  /// <summary>
  /// isStatic and wakeOnContact each read a BOOL from the receiver alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_isStatic")]
  public static extern bool Tree_isStatic(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_wakeOnContact")]
  public static extern bool Tree_wakeOnContact(HandleRef jarg1);

  /// <summary>
  /// makeStatic takes a BOOL between two HandleRefs, and makeDynamic takes only the receiver. Both
  /// report through a BOOL return.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_makeStatic")]
  public static extern bool Tree_makeStatic(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_makeDynamic")]
  public static extern bool Tree_makeDynamic(HandleRef jarg1);

  /// <summary>
  /// The branch event listener is set from a HandleRef and read back as an IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setBranchEventListener")]
  public static extern void Tree_setBranchEventListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_getBranchEventListener")]
  public static extern IntPtr Tree_getBranchEventListener(HandleRef jarg1);

  /// <summary>
  /// attach takes two HandleRefs after the receiver and reports success through a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_attach")]
  public static extern bool Tree_attach(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// addGroupID, removeGroupID and hasGroupID each take the group id as a uint and return a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_addGroupID")]
  public static extern bool Tree_addGroupID(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_removeGroupID")]
  public static extern bool Tree_removeGroupID(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_hasGroupID")]
  public static extern bool Tree_hasGroupID(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// setEnableCollisions__SWIG_0 and __SWIG_1 share the (HandleRef, HandleRef, bool) shape, and
  /// only the symbol selects the native overload. The same is true of the two getEnableCollisions
  /// entries below.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setEnableCollisions__SWIG_0")]
  public static extern bool Tree_setEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setEnableCollisions__SWIG_1")]
  public static extern bool Tree_setEnableCollisions__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_getEnableCollisions__SWIG_0")]
  public static extern bool Tree_getEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_getEnableCollisions__SWIG_1")]
  public static extern bool Tree_getEnableCollisions__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Custom data and material each use a HandleRef-in setter and an IntPtr-out getter.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setCustomData")]
  public static extern void Tree_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_getCustomData")]
  public static extern IntPtr Tree_getCustomData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setMaterial")]
  public static extern void Tree_setMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_getMaterial")]
  public static extern IntPtr Tree_getMaterial(HandleRef jarg1);

  /// <summary>
  /// The solve type is passed as a plain int, so any managed enum must be cast to int before the
  /// call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setConstraintSolveType")]
  public static extern void Tree_setConstraintSolveType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The cut overloads form a trailing-argument ladder: _0 takes three HandleRefs and a double, _1
  /// drops the double, and _2 drops the third HandleRef as well. Each returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_cut__SWIG_0")]
  public static extern IntPtr Tree_cut__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_cut__SWIG_1")]
  public static extern IntPtr Tree_cut__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_cut__SWIG_2")]
  public static extern IntPtr Tree_cut__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// split follows the same ladder as cut's first two steps: _0 ends in a double, and _1 drops it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_split__SWIG_0")]
  public static extern IntPtr Tree_split__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_split__SWIG_1")]
  public static extern IntPtr Tree_split__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// setDefaultParameters takes only the receiver and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setDefaultParameters")]
  public static extern void Tree_setDefaultParameters(HandleRef jarg1);

  /// <summary>
  /// findBranch__SWIG_0 takes one HandleRef after the receiver and __SWIG_1 takes two. Both return
  /// an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_findBranch__SWIG_0")]
  public static extern IntPtr Tree_findBranch__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_findBranch__SWIG_1")]
  public static extern IntPtr Tree_findBranch__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Both damping setters take a single HandleRef value. Linear and angular damping are therefore
  /// passed as native objects, not as scalar doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setLinearVelocityDamping")]
  public static extern void Tree_setLinearVelocityDamping(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_setAngularVelocityDamping")]
  public static extern void Tree_setAngularVelocityDamping(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// cutShape is a free function taking one HandleRef, a double and two ref doubles. The ref
  /// doubles point at the caller's variables, which the native side may overwrite before the call
  /// returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_cutShape")]
  public static extern IntPtr cutShape(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// getShapeLength and getShapeRadius are free functions that read a double from one HandleRef,
  /// with no receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getShapeLength")]
  public static extern double getShapeLength(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getShapeRadius")]
  public static extern double getShapeRadius(HandleRef jarg1);

  /// <summary>
  /// getIterator returns an address, and isBeginIterator returns a BOOL. Both take only a
  /// HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getIterator")]
  public static extern IntPtr Deformable1D_getIterator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_isBeginIterator")]
  public static extern bool Deformable1D_isBeginIterator(HandleRef jarg1);

  /// <summary>
  /// new_Deformable1D takes two HandleRefs, so both wrappers stay reachable while the native
  /// constructor runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1D")]
  public static extern IntPtr new_Deformable1D(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getBegin and getBeginIterator have the same shape, HandleRef in and IntPtr out. Only the
  /// symbol separates them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getBegin")]
  public static extern IntPtr Deformable1D_getBegin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getBeginIterator")]
  public static extern IntPtr Deformable1D_getBeginIterator(HandleRef jarg1);

  /// <summary>
  /// getInitializationReport and getRoute each return an address. The report type's own accessors
  /// appear further down with Deformable1DInitializationReport.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getInitializationReport")]
  public static extern IntPtr Deformable1D_getInitializationReport(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getRoute")]
  public static extern IntPtr Deformable1D_getRoute(HandleRef jarg1);

  /// <summary>
  /// Bulk properties are set from a HandleRef and read back as an IntPtr. getGeometryFactory
  /// returns an address the same way.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_setBulkProperties")]
  public static extern void Deformable1D_setBulkProperties(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getBulkProperties")]
  public static extern IntPtr Deformable1D_getBulkProperties(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_getGeometryFactory")]
  public static extern IntPtr Deformable1D_getGeometryFactory(HandleRef jarg1);

  /// <summary>
  /// calculateNumberOfNodes returns a uint count computed natively from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_calculateNumberOfNodes")]
  public static extern uint Deformable1D_calculateNumberOfNodes(HandleRef jarg1);

  /// <summary>
  /// initialize on Deformable1D takes only the receiver, unlike the two-argument initialize on
  /// NodeAttachmentRef and NodeAttachment.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_initialize")]
  public static extern bool Deformable1D_initialize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_storeLightData")]
  public static extern void Deformable1D_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_restoreLightData")]
  public static extern void Deformable1D_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// NodeAttachment declares the same entries as NodeAttachmentRef from setName through
  /// restoreLightData, with the same shapes. That includes the byte[] name passed as a pinned,
  /// length-free pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_setName")]
  public static extern void NodeAttachment_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_getName")]
  public static extern IntPtr NodeAttachment_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_getFrame")]
  public static extern IntPtr NodeAttachment_getFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_getConstraint")]
  public static extern IntPtr NodeAttachment_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_getRigidBody")]
  public static extern IntPtr NodeAttachment_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_getWorldMatrix")]
  public static extern IntPtr NodeAttachment_getWorldMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_initialize")]
  public static extern bool NodeAttachment_initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_storeLightData")]
  public static extern void NodeAttachment_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_restoreLightData")]
  public static extern void NodeAttachment_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The ball, lock, hinge and prismatic attachment constructors all take two HandleRefs and an
  /// int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentTBallJoint")]
  public static extern IntPtr new_NodeAttachmentTBallJoint(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentTLockJoint")]
  public static extern IntPtr new_NodeAttachmentTLockJoint(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentTHinge")]
  public static extern IntPtr new_NodeAttachmentTHinge(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeAttachmentTPrismatic")]
  public static extern IntPtr new_NodeAttachmentTPrismatic(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// PointNodeAttachment has a single constructor taking two HandleRefs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PointNodeAttachment")]
  public static extern IntPtr new_PointNodeAttachment(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The rigid, rotating and sliding attachments each have _0 and _1 constructors with identical
  /// (HandleRef, HandleRef) shapes. In each pair the suffix alone decides which native overload
  /// builds the object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidNodeAttachment__SWIG_0")]
  public static extern IntPtr new_RigidNodeAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidNodeAttachment__SWIG_1")]
  public static extern IntPtr new_RigidNodeAttachment__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotatingNodeAttachment__SWIG_0")]
  public static extern IntPtr new_RotatingNodeAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotatingNodeAttachment__SWIG_1")]
  public static extern IntPtr new_RotatingNodeAttachment__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SlidingNodeAttachment__SWIG_0")]
  public static extern IntPtr new_SlidingNodeAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SlidingNodeAttachment__SWIG_1")]
  public static extern IntPtr new_SlidingNodeAttachment__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_Deformable1DBulkProperties takes no arguments. Every setter below pairs a double with an
  /// int, and every getter takes just the int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DBulkProperties")]
  public static extern IntPtr new_Deformable1DBulkProperties();

  /// <summary>
  /// Young's modulus, Poisson's ratio, yield point and break point all share the set (HandleRef,
  /// double, int) and get (HandleRef, int) shapes. A value set with one int is read back by passing
  /// an int to the matching getter.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_setYoungsModulus")]
  public static extern void Deformable1DBulkProperties_setYoungsModulus(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_getYoungsModulus")]
  public static extern double Deformable1DBulkProperties_getYoungsModulus(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_setPoissonsRatio")]
  public static extern void Deformable1DBulkProperties_setPoissonsRatio(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_getPoissonsRatio")]
  public static extern double Deformable1DBulkProperties_getPoissonsRatio(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_setYieldPoint")]
  public static extern void Deformable1DBulkProperties_setYieldPoint(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_getYieldPoint")]
  public static extern double Deformable1DBulkProperties_getYieldPoint(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_setBreakPoint")]
  public static extern void Deformable1DBulkProperties_setBreakPoint(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_getBreakPoint")]
  public static extern double Deformable1DBulkProperties_getBreakPoint(HandleRef jarg1, int jarg2);

  /// <summary>
  /// isDirty returns a BOOL. updateBulkProperties__SWIG_0 takes one HandleRef after the receiver
  /// and __SWIG_1 takes two.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_isDirty")]
  public static extern bool Deformable1DBulkProperties_isDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_updateBulkProperties__SWIG_0")]
  public static extern void Deformable1DBulkProperties_updateBulkProperties__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_updateBulkProperties__SWIG_1")]
  public static extern void Deformable1DBulkProperties_updateBulkProperties__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_storeLightData")]
  public static extern void Deformable1DBulkProperties_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_restoreLightData")]
  public static extern void Deformable1DBulkProperties_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The geometry factory entries all take the receiver and one more HandleRef. createGeometry
  /// returns an address, while getWidth, getHeight and getOverlappingDistance return doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DGeometryFactory_createGeometry")]
  public static extern IntPtr Deformable1DGeometryFactory_createGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DGeometryFactory_getWidth")]
  public static extern double Deformable1DGeometryFactory_getWidth(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DGeometryFactory_getHeight")]
  public static extern double Deformable1DGeometryFactory_getHeight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DGeometryFactory_getOverlappingDistance")]
  public static extern double Deformable1DGeometryFactory_getOverlappingDistance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The box factory constructor takes two doubles. Its createGeometry, getWidth and getHeight keep
  /// the base factory's shapes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DBoxGeometryFactory")]
  public static extern IntPtr new_Deformable1DBoxGeometryFactory(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBoxGeometryFactory_createGeometry")]
  public static extern IntPtr Deformable1DBoxGeometryFactory_createGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBoxGeometryFactory_getWidth")]
  public static extern double Deformable1DBoxGeometryFactory_getWidth(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBoxGeometryFactory_getHeight")]
  public static extern double Deformable1DBoxGeometryFactory_getHeight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The capsule, cylinder and sphere radius factories each take one double in the constructor.
  /// getRadius reads from the receiver alone, while createGeometry, getWidth and getHeight take a
  /// second HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DRadiusGeometryFactoryCapsule")]
  public static extern IntPtr new_Deformable1DRadiusGeometryFactoryCapsule(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCapsule_getRadius")]
  public static extern double Deformable1DRadiusGeometryFactoryCapsule_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCapsule_createGeometry")]
  public static extern IntPtr Deformable1DRadiusGeometryFactoryCapsule_createGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCapsule_getWidth")]
  public static extern double Deformable1DRadiusGeometryFactoryCapsule_getWidth(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCapsule_getHeight")]
  public static extern double Deformable1DRadiusGeometryFactoryCapsule_getHeight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DRadiusGeometryFactoryCylinder")]
  public static extern IntPtr new_Deformable1DRadiusGeometryFactoryCylinder(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCylinder_getRadius")]
  public static extern double Deformable1DRadiusGeometryFactoryCylinder_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCylinder_createGeometry")]
  public static extern IntPtr Deformable1DRadiusGeometryFactoryCylinder_createGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCylinder_getWidth")]
  public static extern double Deformable1DRadiusGeometryFactoryCylinder_getWidth(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCylinder_getHeight")]
  public static extern double Deformable1DRadiusGeometryFactoryCylinder_getHeight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DRadiusGeometryFactorySphere")]
  public static extern IntPtr new_Deformable1DRadiusGeometryFactorySphere(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactorySphere_getRadius")]
  public static extern double Deformable1DRadiusGeometryFactorySphere_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactorySphere_createGeometry")]
  public static extern IntPtr Deformable1DRadiusGeometryFactorySphere_createGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactorySphere_getWidth")]
  public static extern double Deformable1DRadiusGeometryFactorySphere_getWidth(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactorySphere_getHeight")]
  public static extern double Deformable1DRadiusGeometryFactorySphere_getHeight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The capsule, cylinder and sphere factory constructors each take one double. Capsule and sphere
  /// also declare getOverlappingDistance with the base factory's two-HandleRef shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DCapsuleGeometryFactory")]
  public static extern IntPtr new_Deformable1DCapsuleGeometryFactory(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DCapsuleGeometryFactory_getOverlappingDistance")]
  public static extern double Deformable1DCapsuleGeometryFactory_getOverlappingDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DCylinderGeometryFactory")]
  public static extern IntPtr new_Deformable1DCylinderGeometryFactory(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DSphereGeometryFactory")]
  public static extern IntPtr new_Deformable1DSphereGeometryFactory(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DSphereGeometryFactory_getOverlappingDistance")]
  public static extern double Deformable1DSphereGeometryFactory_getOverlappingDistance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Deformable1DIterator has two constructors with identical (HandleRef) shapes, plus delete and a
  /// single Assign returning an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DIterator__SWIG_0")]
  public static extern IntPtr new_Deformable1DIterator__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DIterator__SWIG_1")]
  public static extern IntPtr new_Deformable1DIterator__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Deformable1DIterator")]
  public static extern void delete_Deformable1DIterator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_Assign")]
  public static extern IntPtr Deformable1DIterator_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ___ref__ and ___deref__ each map one HandleRef to an address, as on the reference types above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator___ref__")]
  public static extern IntPtr Deformable1DIterator___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator___deref__")]
  public static extern IntPtr Deformable1DIterator___deref__(HandleRef jarg1);

  /// <summary>
  /// EqualWith, NotEqualWith and equal each compare two HandleRefs and return a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_EqualWith")]
  public static extern bool Deformable1DIterator_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_NotEqualWith")]
  public static extern bool Deformable1DIterator_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// isBegin and isEnd return BOOLs read from the receiver alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_isBegin")]
  public static extern bool Deformable1DIterator_isBegin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_isEnd")]
  public static extern bool Deformable1DIterator_isEnd(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_equal")]
  public static extern bool Deformable1DIterator_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// inc, dec, next and prev all return an address from the receiver alone. The declarations do not
  /// show whether the returned address is the receiver itself or a new object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_inc")]
  public static extern IntPtr Deformable1DIterator_inc(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_dec")]
  public static extern IntPtr Deformable1DIterator_dec(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_next")]
  public static extern IntPtr Deformable1DIterator_next(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_prev")]
  public static extern IntPtr Deformable1DIterator_prev(HandleRef jarg1);

  /// <summary>
  /// get and getSegment each return an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_get")]
  public static extern IntPtr Deformable1DIterator_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_getSegment")]
  public static extern IntPtr Deformable1DIterator_getSegment(HandleRef jarg1);

  /// <summary>
  /// LessThan, Not and isValid mirror the same-named entries on the reference types: two HandleRefs
  /// or one in, a BOOL out.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_LessThan")]
  public static extern bool Deformable1DIterator_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_Not")]
  public static extern bool Deformable1DIterator_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DIterator_isValid")]
  public static extern bool Deformable1DIterator_isValid(HandleRef jarg1);

  /// <summary>
  /// translationalForce, rotationalForce and relativeRotation are each written from a HandleRef and
  /// read back as an IntPtr. All three are object-valued fields.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_translationalForce_set")]
  public static extern void Deformable1DNode_DeformationData_translationalForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_translationalForce_get")]
  public static extern IntPtr Deformable1DNode_DeformationData_translationalForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_rotationalForce_set")]
  public static extern void Deformable1DNode_DeformationData_rotationalForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_rotationalForce_get")]
  public static extern IntPtr Deformable1DNode_DeformationData_rotationalForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_relativeRotation_set")]
  public static extern void Deformable1DNode_DeformationData_relativeRotation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_relativeRotation_get")]
  public static extern IntPtr Deformable1DNode_DeformationData_relativeRotation_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_storeLightData")]
  public static extern void Deformable1DNode_DeformationData_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_DeformationData_restoreLightData")]
  public static extern void Deformable1DNode_DeformationData_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DeformationData has a no-argument constructor and a matching delete that takes a HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNode_DeformationData")]
  public static extern IntPtr new_Deformable1DNode_DeformationData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Deformable1DNode_DeformationData")]
  public static extern void delete_Deformable1DNode_DeformationData(HandleRef jarg1);

  /// <summary>
  /// Deformable1DNode has two constructors: _0 takes one HandleRef and _1 takes two.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNode__SWIG_0")]
  public static extern IntPtr new_Deformable1DNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNode__SWIG_1")]
  public static extern IntPtr new_Deformable1DNode__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The node entries mirror Deformable1DNodeRef's node-specific set with the same shapes.
  /// getLength__SWIG_1 is declared further down, after calculateAreaMomentOfInertia, and
  /// declaration order has no effect on binding.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getPosition")]
  public static extern IntPtr Deformable1DNode_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getLength__SWIG_0")]
  public static extern double Deformable1DNode_getLength__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_add")]
  public static extern bool Deformable1DNode_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// As on Deformable1DNodeRef, attachments are looked up by uint position in _0 and by byte[] name
  /// in _1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getAttachment__SWIG_0")]
  public static extern IntPtr Deformable1DNode_getAttachment__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getAttachment__SWIG_1")]
  public static extern IntPtr Deformable1DNode_getAttachment__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getNumAttachments")]
  public static extern uint Deformable1DNode_getNumAttachments(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getChild__SWIG_0")]
  public static extern IntPtr Deformable1DNode_getChild__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getChild__SWIG_1")]
  public static extern IntPtr Deformable1DNode_getChild__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getNumChildren")]
  public static extern uint Deformable1DNode_getNumChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_hasChildren")]
  public static extern bool Deformable1DNode_hasChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getParent")]
  public static extern IntPtr Deformable1DNode_getParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getSegment__SWIG_0")]
  public static extern IntPtr Deformable1DNode_getSegment__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_updateDeformationData")]
  public static extern IntPtr Deformable1DNode_updateDeformationData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getDeformationData")]
  public static extern IntPtr Deformable1DNode_getDeformationData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_calculateAreaMomentOfInertia")]
  public static extern IntPtr Deformable1DNode_calculateAreaMomentOfInertia(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the receiver-plus-HandleRef overload of getLength, returning a double like __SWIG_0
  /// declared above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getLength__SWIG_1")]
  public static extern double Deformable1DNode_getLength__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same six-argument splitShape shape as on Deformable1DNodeRef and Tree_Branch, with two ref
  /// doubles pointing at caller variables.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_splitShape")]
  public static extern IntPtr Deformable1DNode_splitShape(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, ref double jarg5, ref double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_createConstraintWithParent")]
  public static extern IntPtr Deformable1DNode_createConstraintWithParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_clone")]
  public static extern IntPtr Deformable1DNode_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_removeNotification")]
  public static extern void Deformable1DNode_removeNotification(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_storeLightData")]
  public static extern void Deformable1DNode_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_restoreLightData")]
  public static extern void Deformable1DNode_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getRigidBody")]
  public static extern IntPtr Deformable1DNode_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getConstraint")]
  public static extern IntPtr Deformable1DNode_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getDirection")]
  public static extern IntPtr Deformable1DNode_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_getLocalDirection")]
  public static extern IntPtr Deformable1DNode_getLocalDirection(HandleRef jarg1);

  /// <summary>
  /// Segment is built from one HandleRef and has its own delete. isValid and isEnd return BOOLs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Segment")]
  public static extern IntPtr new_Segment(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Segment")]
  public static extern void delete_Segment(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_isValid")]
  public static extern bool Segment_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_isEnd")]
  public static extern bool Segment_isEnd(HandleRef jarg1);

  /// <summary>
  /// The begin and end position getters and the begin and end transform getters each return an
  /// address. getRotation does the same.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_getPositionBegin")]
  public static extern IntPtr Segment_getPositionBegin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_getPositionEnd")]
  public static extern IntPtr Segment_getPositionEnd(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_getTransformBegin")]
  public static extern IntPtr Segment_getTransformBegin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_getTransformEnd")]
  public static extern IntPtr Segment_getTransformEnd(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Segment_getRotation")]
  public static extern IntPtr Segment_getRotation(HandleRef jarg1);

  /// <summary>
  /// The report constructor takes two doubles. successful returns a BOOL, and getTargetError and
  /// getMaximumError each return a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DInitializationReport")]
  public static extern IntPtr new_Deformable1DInitializationReport(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DInitializationReport_successful")]
  public static extern bool Deformable1DInitializationReport_successful(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DInitializationReport_getTargetError")]
  public static extern double Deformable1DInitializationReport_getTargetError(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DInitializationReport_getMaximumError")]
  public static extern double Deformable1DInitializationReport_getMaximumError(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Deformable1DInitializationReport")]
  public static extern void delete_Deformable1DInitializationReport(HandleRef jarg1);

  /// <summary>
  /// initialize on Deformable1DRoute returns an address rather than a BOOL, and postInitialize
  /// returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRoute_initialize")]
  public static extern IntPtr Deformable1DRoute_initialize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRoute_postInitialize")]
  public static extern void Deformable1DRoute_postInitialize(HandleRef jarg1);

  /// <summary>
  /// getNodes returns an address, and getResolutionPerUnitLength returns a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRoute_getNodes")]
  public static extern IntPtr Deformable1DRoute_getNodes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRoute_getResolutionPerUnitLength")]
  public static extern double Deformable1DRoute_getResolutionPerUnitLength(HandleRef jarg1);

  /// <summary>
  /// Deformable1DPointRoute constructors take two doubles in _0 and one in _1. The two add
  /// overloads share the (HandleRef, HandleRef) shape and both return an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DPointRoute__SWIG_0")]
  public static extern IntPtr new_Deformable1DPointRoute__SWIG_0(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DPointRoute__SWIG_1")]
  public static extern IntPtr new_Deformable1DPointRoute__SWIG_1(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DPointRoute_add__SWIG_0")]
  public static extern IntPtr Deformable1DPointRoute_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DPointRoute_add__SWIG_1")]
  public static extern IntPtr Deformable1DPointRoute_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// findResolutionPerUnitLength__SWIG_0 takes two doubles and a uint after the receiver, while
  /// __SWIG_1 drops the uint. Both return a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DPointRoute_findResolutionPerUnitLength__SWIG_0")]
  public static extern double Deformable1DPointRoute_findResolutionPerUnitLength__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DPointRoute_findResolutionPerUnitLength__SWIG_1")]
  public static extern double Deformable1DPointRoute_findResolutionPerUnitLength__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// getRouteNodes returns an address from the receiver alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DPointRoute_getRouteNodes")]
  public static extern IntPtr Deformable1DPointRoute_getRouteNodes(HandleRef jarg1);

  /// <summary>
  /// Deformable1DNodeRoute has a no-argument constructor. Its add takes a HandleRef and a double
  /// and returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Deformable1DNodeRoute")]
  public static extern IntPtr new_Deformable1DNodeRoute();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRoute_add")]
  public static extern IntPtr Deformable1DNodeRoute_add(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// getRadius and getLoadedRadius both return doubles read from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tire_getRadius")]
  public static extern double Tire_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tire_getLoadedRadius")]
  public static extern double Tire_getLoadedRadius(HandleRef jarg1);

  /// <summary>
  /// TireFilter has a no-argument constructor, addBody taking one HandleRef, and one match overload
  /// taking two HandleRefs after the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TireFilter")]
  public static extern IntPtr new_TireFilter();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TireFilter_addBody")]
  public static extern void TireFilter_addBody(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TireFilter_match__SWIG_0")]
  public static extern bool TireFilter_match__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// TireFriction is built from one HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TireFriction")]
  public static extern IntPtr new_TireFriction(HandleRef jarg1);

  /// <summary>
  /// calculateTangentPlane takes eight arguments with a double in sixth place, returns void and has
  /// no ref parameter. Any result can reach the caller only through the objects behind the
  /// HandleRefs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TireFriction_calculateTangentPlane")]
  public static extern void TireFriction_calculateTangentPlane(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// TwoBodyTire_SWIG_0 takes HandleRef, double, HandleRef, double, HandleRef, and _1 drops the
  /// last HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TwoBodyTire__SWIG_0")]
  public static extern IntPtr new_TwoBodyTire__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TwoBodyTire__SWIG_1")]
  public static extern IntPtr new_TwoBodyTire__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4);

  /// <summary>
  /// getTireRigidBody__SWIG_0 and getHubRigidBody__SWIG_0 each return an address from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getTireRigidBody__SWIG_0")]
  public static extern IntPtr TwoBodyTire_getTireRigidBody__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getHubRigidBody__SWIG_0")]
  public static extern IntPtr TwoBodyTire_getHubRigidBody__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The outer and inner radius getters both return doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getOuterRadius")]
  public static extern double TwoBodyTire_getOuterRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getInnerRadius")]
  public static extern double TwoBodyTire_getInnerRadius(HandleRef jarg1);

  /// <summary>
  /// isValid returns a BOOL, and getReferenceFrame returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_isValid")]
  public static extern bool TwoBodyTire_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getReferenceFrame")]
  public static extern IntPtr TwoBodyTire_getReferenceFrame(HandleRef jarg1);

  /// <summary>
  /// The implicit friction multiplier is read as an address and written from a HandleRef, not as a
  /// scalar.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getImplicitFrictionMultiplier")]
  public static extern IntPtr TwoBodyTire_getImplicitFrictionMultiplier(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_setImplicitFrictionMultiplier")]
  public static extern void TwoBodyTire_setImplicitFrictionMultiplier(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getLoadedRadius")]
  public static extern double TwoBodyTire_getLoadedRadius(HandleRef jarg1);

  /// <summary>
  /// setStiffness and setDampingCoefficient take a double and an int and report through a BOOL.
  /// Their getters take the int alone and return a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_setStiffness")]
  public static extern bool TwoBodyTire_setStiffness(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getStiffness")]
  public static extern double TwoBodyTire_getStiffness(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_setDampingCoefficient")]
  public static extern bool TwoBodyTire_setDampingCoefficient(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getDampingCoefficient")]
  public static extern double TwoBodyTire_getDampingCoefficient(HandleRef jarg1, int jarg2);

  /// <summary>
  /// getHinge returns an address from the receiver alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_getHinge")]
  public static extern IntPtr TwoBodyTire_getHinge(HandleRef jarg1);

  /// <summary>
  /// ThreeBodyTire's constructors take one more leading HandleRef than TwoBodyTire's. _0 has six
  /// arguments, and _1 drops the trailing HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ThreeBodyTire__SWIG_0")]
  public static extern IntPtr new_ThreeBodyTire__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ThreeBodyTire__SWIG_1")]
  public static extern IntPtr new_ThreeBodyTire__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5);

  /// <summary>
  /// The visual body, collision body and outer hinge getters each return an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_getTireVisualRigidBody")]
  public static extern IntPtr ThreeBodyTire_getTireVisualRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_getTireCollisionRigidBody")]
  public static extern IntPtr ThreeBodyTire_getTireCollisionRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_getOuterHinge")]
  public static extern IntPtr ThreeBodyTire_getOuterHinge(HandleRef jarg1);

  /// <summary>
  /// The stiffness and damping entries repeat TwoBodyTire's shapes: a double and an int in, a BOOL
  /// out for setters, and an int in, a double out for getters.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_setStiffness")]
  public static extern bool ThreeBodyTire_setStiffness(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_getStiffness")]
  public static extern double ThreeBodyTire_getStiffness(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_setDampingCoefficient")]
  public static extern bool ThreeBodyTire_setDampingCoefficient(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_getDampingCoefficient")]
  public static extern double ThreeBodyTire_getDampingCoefficient(HandleRef jarg1, int jarg2);
  
  /// <summary>
  /// The buoyancy, pressure drag, lift and viscous drag algorithms each declare a no-argument
  /// constructor, updateInteraction taking one HandleRef, and calculate.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BuoyancyAlgorithm")]
  public static extern IntPtr new_BuoyancyAlgorithm();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BuoyancyAlgorithm_updateInteraction")]
  public static extern void BuoyancyAlgorithm_updateInteraction(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// calculate takes two HandleRefs and a ref uint. The uint is passed as a pointer to the caller's
  /// variable, so the native side can change it, and it must be assigned before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BuoyancyAlgorithm_calculate")]
  public static extern void BuoyancyAlgorithm_calculate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PressureDragForceAlgorithm")]
  public static extern IntPtr new_PressureDragForceAlgorithm();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PressureDragForceAlgorithm_updateInteraction")]
  public static extern void PressureDragForceAlgorithm_updateInteraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PressureDragForceAlgorithm_calculate")]
  public static extern void PressureDragForceAlgorithm_calculate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LiftForceAlgorithm")]
  public static extern IntPtr new_LiftForceAlgorithm();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LiftForceAlgorithm_updateInteraction")]
  public static extern void LiftForceAlgorithm_updateInteraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LiftForceAlgorithm_calculate")]
  public static extern void LiftForceAlgorithm_calculate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ViscousDragForceAlgorithm")]
  public static extern IntPtr new_ViscousDragForceAlgorithm();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ViscousDragForceAlgorithm_updateInteraction")]
  public static extern void ViscousDragForceAlgorithm_updateInteraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ViscousDragForceAlgorithm_calculate")]
  public static extern void ViscousDragForceAlgorithm_calculate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref uint jarg4);

  /// <summary>
  /// AddedMassAlgorithm declares a constructor and updateInteraction with the same shapes as the
  /// algorithms above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AddedMassAlgorithm")]
  public static extern IntPtr new_AddedMassAlgorithm();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AddedMassAlgorithm_updateInteraction")]
  public static extern void AddedMassAlgorithm_updateInteraction(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// shapeTessellationLevelToResolution takes only an int and no object, so it can be called
  /// without any native instance.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_shapeTessellationLevelToResolution")]
  public static extern double WindAndWaterParameters_shapeTessellationLevelToResolution(int jarg1);

  /// <summary>
  /// setCoefficient and getCoefficient use an int selector. The hydrodynamic and aerodynamic
  /// setters add a HandleRef before that int and the double value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_setCoefficient")]
  public static extern void WindAndWaterParameters_setCoefficient(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_getCoefficient")]
  public static extern double WindAndWaterParameters_getCoefficient(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_setHydrodynamicCoefficient")]
  public static extern void WindAndWaterParameters_setHydrodynamicCoefficient(HandleRef jarg1, HandleRef jarg2, int jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_setAerodynamicCoefficient")]
  public static extern void WindAndWaterParameters_setAerodynamicCoefficient(HandleRef jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// The tessellation level is set and read as a plain int. getShape returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_setShapeTessellationLevel")]
  public static extern void WindAndWaterParameters_setShapeTessellationLevel(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_getShapeTessellationLevel")]
  public static extern int WindAndWaterParameters_getShapeTessellationLevel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_getShape")]
  public static extern IntPtr WindAndWaterParameters_getShape(HandleRef jarg1);

  /// <summary>
  /// initializeAddedMassStorage passes a byte[] as a pinned pointer with no length, like setName,
  /// and reports through a BOOL. getAddedMassStorage returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydrodynamicsParameters_initializeAddedMassStorage")]
  public static extern bool HydrodynamicsParameters_initializeAddedMassStorage(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydrodynamicsParameters_getAddedMassStorage")]
  public static extern IntPtr HydrodynamicsParameters_getAddedMassStorage(HandleRef jarg1);

  /// <summary>
  /// WaterWrapper is built from one HandleRef. findHeightFromSurface and getDensity return doubles,
  /// while getVelocity, getNormal, toLocal and toWorld take a second HandleRef and return an
  /// address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WaterWrapper")]
  public static extern IntPtr new_WindAndWaterController_WaterWrapper(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_findHeightFromSurface")]
  public static extern double WindAndWaterController_WaterWrapper_findHeightFromSurface(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_getDensity")]
  public static extern double WindAndWaterController_WaterWrapper_getDensity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_getVelocity")]
  public static extern IntPtr WindAndWaterController_WaterWrapper_getVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_getNormal")]
  public static extern IntPtr WindAndWaterController_WaterWrapper_getNormal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_toLocal")]
  public static extern IntPtr WindAndWaterController_WaterWrapper_toLocal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_toWorld")]
  public static extern IntPtr WindAndWaterController_WaterWrapper_toWorld(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// isValid returns a BOOL, and delete takes the wrapper as a HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WaterWrapper_isValid")]
  public static extern bool WindAndWaterController_WaterWrapper_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_WaterWrapper")]
  public static extern void delete_WindAndWaterController_WaterWrapper(HandleRef jarg1);

  /// <summary>
  /// WindGenerator's prepare and getVelocity each take a second HandleRef. Its delete takes the
  /// generator itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindGenerator_prepare")]
  public static extern void WindAndWaterController_WindGenerator_prepare(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindGenerator_getVelocity")]
  public static extern IntPtr WindAndWaterController_WindGenerator_getVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_WindGenerator")]
  public static extern void delete_WindAndWaterController_WindGenerator(HandleRef jarg1);

  /// <summary>
  /// The WindWrapper constructor takes a BOOL before its HandleRef. getEnable reads a BOOL back,
  /// and getDensity and getVelocity follow the water wrapper's shapes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WindWrapper")]
  public static extern IntPtr new_WindAndWaterController_WindWrapper(bool jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindWrapper_getDensity")]
  public static extern double WindAndWaterController_WindWrapper_getDensity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindWrapper_getVelocity")]
  public static extern IntPtr WindAndWaterController_WindWrapper_getVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindWrapper_getEnable")]
  public static extern bool WindAndWaterController_WindWrapper_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_WindWrapper")]
  public static extern void delete_WindAndWaterController_WindWrapper(HandleRef jarg1);

  /// <summary>
  /// WindAndWaterData is built from two HandleRefs and exposes its aerodynamics and hydrodynamics
  /// parameters as addresses.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WindAndWaterData")]
  public static extern IntPtr new_WindAndWaterController_WindAndWaterData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindAndWaterData_getAerodynamicsParameters")]
  public static extern IntPtr WindAndWaterController_WindAndWaterData_getAerodynamicsParameters(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindAndWaterData_getHydrodynamicsParameters")]
  public static extern IntPtr WindAndWaterController_WindAndWaterData_getHydrodynamicsParameters(HandleRef jarg1);

  /// <summary>
  /// The ObjectData constructor takes seven HandleRefs, all held reachable for the duration of the
  /// call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_ObjectData")]
  public static extern IntPtr new_WindAndWaterController_ObjectData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// getVertexData__SWIG_0 and getTriangleData__SWIG_0 each return an address from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getVertexData__SWIG_0")]
  public static extern IntPtr WindAndWaterController_ObjectData_getVertexData__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getTriangleData__SWIG_0")]
  public static extern IntPtr WindAndWaterController_ObjectData_getTriangleData__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// getDensity__SWIG_0 takes a BOOL, while _1 and _2 each take a HandleRef with identical shapes,
  /// so only the suffix separates those two.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getDensity__SWIG_0")]
  public static extern double WindAndWaterController_ObjectData_getDensity__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getDensity__SWIG_1")]
  public static extern double WindAndWaterController_ObjectData_getDensity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getDensity__SWIG_2")]
  public static extern double WindAndWaterController_ObjectData_getDensity__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The water and air density getters return doubles, and getGravity returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getDensityWater")]
  public static extern double WindAndWaterController_ObjectData_getDensityWater(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getDensityAir")]
  public static extern double WindAndWaterController_ObjectData_getDensityAir(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getGravity")]
  public static extern IntPtr WindAndWaterController_ObjectData_getGravity(HandleRef jarg1);

  /// <summary>
  /// getForce and force, getTorque and torque, getAddedMass and addedMass, and getAddedInertia and
  /// addedInertia each share the HandleRef-to-IntPtr shape. Every pair is distinguished only by its
  /// symbol.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getForce")]
  public static extern IntPtr WindAndWaterController_ObjectData_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_force")]
  public static extern IntPtr WindAndWaterController_ObjectData_force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getTorque")]
  public static extern IntPtr WindAndWaterController_ObjectData_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_torque")]
  public static extern IntPtr WindAndWaterController_ObjectData_torque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getAddedMass")]
  public static extern IntPtr WindAndWaterController_ObjectData_getAddedMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_addedMass")]
  public static extern IntPtr WindAndWaterController_ObjectData_addedMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getAddedInertia")]
  public static extern IntPtr WindAndWaterController_ObjectData_getAddedInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_addedInertia")]
  public static extern IntPtr WindAndWaterController_ObjectData_addedInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_containsAddedMass__SWIG_0")]
  public static extern IntPtr WindAndWaterController_ObjectData_containsAddedMass__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// getShape, getGeometry, getRigidBody, getRigidBodySerial and getPressureFieldRenderer each
  /// return an address from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getShape")]
  public static extern IntPtr WindAndWaterController_ObjectData_getShape(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getGeometry")]
  public static extern IntPtr WindAndWaterController_ObjectData_getGeometry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getRigidBody")]
  public static extern IntPtr WindAndWaterController_ObjectData_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getRigidBodySerial")]
  public static extern IntPtr WindAndWaterController_ObjectData_getRigidBodySerial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_getPressureFieldRenderer")]
  public static extern IntPtr WindAndWaterController_ObjectData_getPressureFieldRenderer(HandleRef jarg1);

  /// <summary>
  /// WirePair has a no-argument constructor and one taking four HandleRefs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WirePair__SWIG_0")]
  public static extern IntPtr new_WindAndWaterController_WirePair__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WirePair__SWIG_1")]
  public static extern IntPtr new_WindAndWaterController_WirePair__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// node1, node2 and water are each written from a HandleRef and read as an IntPtr. gravity_get
  /// returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_node1_set")]
  public static extern void WindAndWaterController_WirePair_node1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_node1_get")]
  public static extern IntPtr WindAndWaterController_WirePair_node1_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_node2_set")]
  public static extern void WindAndWaterController_WirePair_node2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_node2_get")]
  public static extern IntPtr WindAndWaterController_WirePair_node2_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_water_set")]
  public static extern void WindAndWaterController_WirePair_water_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_water_get")]
  public static extern IntPtr WindAndWaterController_WirePair_water_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WirePair_gravity_get")]
  public static extern IntPtr WindAndWaterController_WirePair_gravity_get(HandleRef jarg1);

  /// <summary>
  /// The WirePair delete takes the pair as a HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_WirePair")]
  public static extern void delete_WindAndWaterController_WirePair(HandleRef jarg1);

  /// <summary>
  /// The WireSegment constructor takes seven arguments, with a double in sixth place among six
  /// HandleRefs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WireSegment")]
  public static extern IntPtr new_WindAndWaterController_WireSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7);

  /// <summary>
  /// node, point1, point2, velocity and velocityOfFluid are object-valued fields, written from a
  /// HandleRef and read back as an IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_node_set")]
  public static extern void WindAndWaterController_WireSegment_node_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_node_get")]
  public static extern IntPtr WindAndWaterController_WireSegment_node_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_point1_set")]
  public static extern void WindAndWaterController_WireSegment_point1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_point1_get")]
  public static extern IntPtr WindAndWaterController_WireSegment_point1_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_point2_set")]
  public static extern void WindAndWaterController_WireSegment_point2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_point2_get")]
  public static extern IntPtr WindAndWaterController_WireSegment_point2_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_velocity_set")]
  public static extern void WindAndWaterController_WireSegment_velocity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_velocity_get")]
  public static extern IntPtr WindAndWaterController_WireSegment_velocity_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_velocityOfFluid_set")]
  public static extern void WindAndWaterController_WireSegment_velocityOfFluid_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_velocityOfFluid_get")]
  public static extern IntPtr WindAndWaterController_WireSegment_velocityOfFluid_get(HandleRef jarg1);

  /// <summary>
  /// fluidDensity is the only scalar WireSegment field, set and read as a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_fluidDensity_set")]
  public static extern void WindAndWaterController_WireSegment_fluidDensity_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_fluidDensity_get")]
  public static extern double WindAndWaterController_WireSegment_fluidDensity_get(HandleRef jarg1);

  /// <summary>
  /// gravity follows the object-valued field pattern, and the delete entry that follows takes the
  /// segment itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_gravity_set")]
  public static extern void WindAndWaterController_WireSegment_gravity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireSegment_gravity_get")]
  public static extern IntPtr WindAndWaterController_WireSegment_gravity_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_WireSegment")]
  public static extern void delete_WindAndWaterController_WireSegment(HandleRef jarg1);

  /// <summary>
  /// WireData is built from a double and two HandleRefs, and getRadius reads a double back.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_WireData")]
  public static extern IntPtr new_WindAndWaterController_WireData(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireData_getRadius")]
  public static extern double WindAndWaterController_WireData_getRadius(HandleRef jarg1);

  /// <summary>
  /// addWaterSegment and addAirSegment each take one HandleRef and return nothing. The matching
  /// getters return the collections as addresses.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireData_addWaterSegment")]
  public static extern void WindAndWaterController_WireData_addWaterSegment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireData_addAirSegment")]
  public static extern void WindAndWaterController_WireData_addAirSegment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireData_getAirSegments")]
  public static extern IntPtr WindAndWaterController_WireData_getAirSegments(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireData_getWaterSegments")]
  public static extern IntPtr WindAndWaterController_WireData_getWaterSegments(HandleRef jarg1);

  /// <summary>
  /// DynamicsData has a no-argument constructor. getAddedMassAndInertiaDiagonalCoefficients returns
  /// void with three HandleRefs after the receiver, so its output can reach the caller only through
  /// those objects.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_DynamicsData")]
  public static extern IntPtr new_WindAndWaterController_DynamicsData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_getAddedMassAndInertiaDiagonalCoefficients")]
  public static extern void WindAndWaterController_DynamicsData_getAddedMassAndInertiaDiagonalCoefficients(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// worldForce, worldTorque, bodyFrameAddedMass and bodyFrameAddedInertia are object-valued fields
  /// written from a HandleRef and read as an IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_worldForce_set")]
  public static extern void WindAndWaterController_DynamicsData_worldForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_worldForce_get")]
  public static extern IntPtr WindAndWaterController_DynamicsData_worldForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_worldTorque_set")]
  public static extern void WindAndWaterController_DynamicsData_worldTorque_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_worldTorque_get")]
  public static extern IntPtr WindAndWaterController_DynamicsData_worldTorque_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_bodyFrameAddedMass_set")]
  public static extern void WindAndWaterController_DynamicsData_bodyFrameAddedMass_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_bodyFrameAddedMass_get")]
  public static extern IntPtr WindAndWaterController_DynamicsData_bodyFrameAddedMass_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_bodyFrameAddedInertia_set")]
  public static extern void WindAndWaterController_DynamicsData_bodyFrameAddedInertia_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsData_bodyFrameAddedInertia_get")]
  public static extern IntPtr WindAndWaterController_DynamicsData_bodyFrameAddedInertia_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_DynamicsData")]
  public static extern void delete_WindAndWaterController_DynamicsData(HandleRef jarg1);

  /// <summary>
  /// DynamicsWireData has a no-argument constructor. Its waterForce and airForce fields follow the
  /// HandleRef-in, IntPtr-out pattern.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_DynamicsWireData")]
  public static extern IntPtr new_WindAndWaterController_DynamicsWireData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_waterForce_set")]
  public static extern void WindAndWaterController_DynamicsWireData_waterForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_waterForce_get")]
  public static extern IntPtr WindAndWaterController_DynamicsWireData_waterForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_airForce_set")]
  public static extern void WindAndWaterController_DynamicsWireData_airForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_airForce_get")]
  public static extern IntPtr WindAndWaterController_DynamicsWireData_airForce_get(HandleRef jarg1);

  /// <summary>
  /// numWaterSegments and numAirSegments are signed ints, unlike the uint counts on the node types,
  /// so a negative value can be stored and read.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_numWaterSegments_set")]
  public static extern void WindAndWaterController_DynamicsWireData_numWaterSegments_set(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_numWaterSegments_get")]
  public static extern int WindAndWaterController_DynamicsWireData_numWaterSegments_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_numAirSegments_set")]
  public static extern void WindAndWaterController_DynamicsWireData_numAirSegments_set(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_numAirSegments_get")]
  public static extern int WindAndWaterController_DynamicsWireData_numAirSegments_get(HandleRef jarg1);

  /// <summary>
  /// lengthWater and lengthAir are plain doubles on both set and get.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_lengthWater_set")]
  public static extern void WindAndWaterController_DynamicsWireData_lengthWater_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_lengthWater_get")]
  public static extern double WindAndWaterController_DynamicsWireData_lengthWater_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_lengthAir_set")]
  public static extern void WindAndWaterController_DynamicsWireData_lengthAir_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_DynamicsWireData_lengthAir_get")]
  public static extern double WindAndWaterController_DynamicsWireData_lengthAir_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_DynamicsWireData")]
  public static extern void delete_WindAndWaterController_DynamicsWireData(HandleRef jarg1);

  /// <summary>
  /// new_WindAndWaterController takes no arguments. addWater takes one HandleRef and reports
  /// through a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController")]
  public static extern IntPtr new_WindAndWaterController();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_addWater")]
  public static extern bool WindAndWaterController_addWater(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three setEnableAerodynamics overloads share the (HandleRef, HandleRef, bool) shape. The
  /// compiler cannot catch a call bound to the wrong suffix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_setEnableAerodynamics__SWIG_0")]
  public static extern bool WindAndWaterController_setEnableAerodynamics__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_setEnableAerodynamics__SWIG_1")]
  public static extern bool WindAndWaterController_setEnableAerodynamics__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_setEnableAerodynamics__SWIG_2")]
  public static extern bool WindAndWaterController_setEnableAerodynamics__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The four getOrCreate entries are declared interleaved: aerodynamics _0, hydrodynamics _0,
  /// aerodynamics _1, hydrodynamics _1. All four take two HandleRefs and return an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_0")]
  public static extern IntPtr WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_0")]
  public static extern IntPtr WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_1")]
  public static extern IntPtr WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_1")]
  public static extern IntPtr WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// registerPressureFieldRenderer takes two HandleRefs and reports through a BOOL. The wind
  /// generator is set from a HandleRef and read as an IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_registerPressureFieldRenderer")]
  public static extern bool WindAndWaterController_registerPressureFieldRenderer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_setWindGenerator")]
  public static extern void WindAndWaterController_setWindGenerator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_getWindGenerator")]
  public static extern IntPtr WindAndWaterController_getWindGenerator(HandleRef jarg1);

  /// <summary>
  /// calculateDynamicsData forms a trailing-argument ladder: _0 takes four HandleRefs and a BOOL,
  /// _1 drops the BOOL, and _2 drops the fourth HandleRef as well.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_calculateDynamicsData__SWIG_0")]
  public static extern IntPtr WindAndWaterController_calculateDynamicsData__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_calculateDynamicsData__SWIG_1")]
  public static extern IntPtr WindAndWaterController_calculateDynamicsData__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_calculateDynamicsData__SWIG_2")]
  public static extern IntPtr WindAndWaterController_calculateDynamicsData__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// calculateWireDynamicsData takes two HandleRefs after the receiver and returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_calculateWireDynamicsData")]
  public static extern IntPtr WindAndWaterController_calculateWireDynamicsData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The controller's preCollide, pre and post hooks each take a plain double, whereas the
  /// Algorithm hooks below take a HandleRef in that position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_preCollide")]
  public static extern void WindAndWaterController_preCollide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_pre")]
  public static extern void WindAndWaterController_pre(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_post")]
  public static extern void WindAndWaterController_post(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The Algorithm's preCollide, pre, post and updateInteraction all share the void (HandleRef,
  /// HandleRef) shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_Algorithm_preCollide")]
  public static extern void WindAndWaterController_Algorithm_preCollide(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_Algorithm_pre")]
  public static extern void WindAndWaterController_Algorithm_pre(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_Algorithm_post")]
  public static extern void WindAndWaterController_Algorithm_post(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_Algorithm_updateInteraction")]
  public static extern void WindAndWaterController_Algorithm_updateInteraction(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// WindAndWaterController_Algorithm has its own no-argument constructor and delete.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WindAndWaterController_Algorithm")]
  public static extern IntPtr new_WindAndWaterController_Algorithm();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterController_Algorithm")]
  public static extern void delete_WindAndWaterController_Algorithm(HandleRef jarg1);

  /// <summary>
  /// ConstantWindGenerator is built from one HandleRef. getVelocity__SWIG_0 takes only the
  /// receiver, while _1 adds a HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstantWindGenerator")]
  public static extern IntPtr new_ConstantWindGenerator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantWindGenerator_setVelocity")]
  public static extern void ConstantWindGenerator_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantWindGenerator_getVelocity__SWIG_0")]
  public static extern IntPtr ConstantWindGenerator_getVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantWindGenerator_getVelocity__SWIG_1")]
  public static extern IntPtr ConstantWindGenerator_getVelocity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// isBelowSurface reads a BOOL. isOnSurface__SWIG_0 takes a double, and _1 takes nothing beyond
  /// the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_isBelowSurface")]
  public static extern bool VertexData_isBelowSurface(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_isOnSurface__SWIG_0")]
  public static extern bool VertexData_isOnSurface__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_isOnSurface__SWIG_1")]
  public static extern bool VertexData_isOnSurface__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// worldPosition, worldVelocity and worldVelocityOfMedium are object-valued fields, written from
  /// a HandleRef and read as an IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_worldPosition_set")]
  public static extern void VertexData_worldPosition_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_worldPosition_get")]
  public static extern IntPtr VertexData_worldPosition_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_worldVelocity_set")]
  public static extern void VertexData_worldVelocity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_worldVelocity_get")]
  public static extern IntPtr VertexData_worldVelocity_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_worldVelocityOfMedium_set")]
  public static extern void VertexData_worldVelocityOfMedium_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_worldVelocityOfMedium_get")]
  public static extern IntPtr VertexData_worldVelocityOfMedium_get(HandleRef jarg1);

  /// <summary>
  /// heightFromSurface and pressure are plain doubles on both set and get.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_heightFromSurface_set")]
  public static extern void VertexData_heightFromSurface_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_heightFromSurface_get")]
  public static extern double VertexData_heightFromSurface_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_pressure_set")]
  public static extern void VertexData_pressure_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VertexData_pressure_get")]
  public static extern double VertexData_pressure_get(HandleRef jarg1);

  /// <summary>
  /// VertexData has a no-argument constructor and a delete taking a HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_VertexData")]
  public static extern IntPtr new_VertexData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_VertexData")]
  public static extern void delete_VertexData(HandleRef jarg1);

  /// <summary>
  /// calculateArea returns a double, separate from the area field accessors below. calculateNormal
  /// likewise returns an address separate from worldNormal_get.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_calculateArea")]
  public static extern double TriangleData_calculateArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_calculateNormal")]
  public static extern IntPtr TriangleData_calculateNormal(HandleRef jarg1);

  /// <summary>
  /// isClipped, isBelowSurface and isCalculationsEnable each read a BOOL from the receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_isClipped")]
  public static extern bool TriangleData_isClipped(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_isBelowSurface")]
  public static extern bool TriangleData_isBelowSurface(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_isCalculationsEnable")]
  public static extern bool TriangleData_isCalculationsEnable(HandleRef jarg1);

  /// <summary>
  /// vertices and worldNormal are object-valued fields.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_vertices_set")]
  public static extern void TriangleData_vertices_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_vertices_get")]
  public static extern IntPtr TriangleData_vertices_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_worldNormal_set")]
  public static extern void TriangleData_worldNormal_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_worldNormal_get")]
  public static extern IntPtr TriangleData_worldNormal_get(HandleRef jarg1);

  /// <summary>
  /// area is a double field, and state is an int field, so any managed enum must be cast to int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_area_set")]
  public static extern void TriangleData_area_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_area_get")]
  public static extern double TriangleData_area_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_state_set")]
  public static extern void TriangleData_state_set(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TriangleData_state_get")]
  public static extern int TriangleData_state_get(HandleRef jarg1);

  /// <summary>
  /// TriangleData has a no-argument constructor and a matching delete.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TriangleData")]
  public static extern IntPtr new_TriangleData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_TriangleData")]
  public static extern void delete_TriangleData(HandleRef jarg1);

  /// <summary>
  /// vertexIndices and clipped are object-valued fields, and GlobalTriangleData has its own
  /// no-argument constructor and delete.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GlobalTriangleData_vertexIndices_set")]
  public static extern void GlobalTriangleData_vertexIndices_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GlobalTriangleData_vertexIndices_get")]
  public static extern IntPtr GlobalTriangleData_vertexIndices_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GlobalTriangleData_clipped_set")]
  public static extern void GlobalTriangleData_clipped_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GlobalTriangleData_clipped_get")]
  public static extern IntPtr GlobalTriangleData_clipped_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GlobalTriangleData")]
  public static extern IntPtr new_GlobalTriangleData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GlobalTriangleData")]
  public static extern void delete_GlobalTriangleData(HandleRef jarg1);
  
  /// <summary>
  /// Vector has a no-argument constructor and one taking a uint. size returns uint, and resize
  /// takes uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vector__SWIG_0")]
  public static extern IntPtr new_Vector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vector__SWIG_1")]
  public static extern IntPtr new_Vector__SWIG_1(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vector_size")]
  public static extern uint Vector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vector_resize")]
  public static extern void Vector_resize(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vector")]
  public static extern void delete_Vector(HandleRef jarg1);

  /// <summary>
  /// new_SquareMatrix takes its size as a uint, and getSize returns a uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SquareMatrix")]
  public static extern IntPtr new_SquareMatrix(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SquareMatrix_getSize")]
  public static extern uint SquareMatrix_getSize(HandleRef jarg1);

  /// <summary>
  /// isFactored, factorize and solve each return a BOOL. solve takes one HandleRef besides the
  /// receiver.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SquareMatrix_isFactored")]
  public static extern bool SquareMatrix_isFactored(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SquareMatrix_factorize")]
  public static extern bool SquareMatrix_factorize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SquareMatrix_solve")]
  public static extern bool SquareMatrix_solve(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// delete_SquareMatrix takes the matrix as a HandleRef, keeping its wrapper reachable during
  /// teardown.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SquareMatrix")]
  public static extern void delete_SquareMatrix(HandleRef jarg1);
  
  /// <summary>
  /// Each SWIGUpcast entry takes and returns a raw IntPtr, turning the address of a derived object
  /// into the address of its base. Under C++ multiple inheritance the base part can sit at another
  /// offset, so the returned address may differ from the input and must be used for base-class
  /// calls. Because the argument is an IntPtr, not a HandleRef, nothing keeps the owning wrapper
  /// alive during the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HeightMapGenerator_SWIGUpcast")]
  public static extern IntPtr HeightMapGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GaussianHeightMapGenerator_SWIGUpcast")]
  public static extern IntPtr GaussianHeightMapGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_Branch_SWIGUpcast")]
  public static extern IntPtr Tree_Branch_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_BranchEventListener_SWIGUpcast")]
  public static extern IntPtr Tree_BranchEventListener_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tree_SWIGUpcast")]
  public static extern IntPtr Tree_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The same IntPtr-to-IntPtr rule holds for the Deformable1D and node attachment upcasts. Passing
  /// an address of the wrong derived type is not caught on the managed side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1D_SWIGUpcast")]
  public static extern IntPtr Deformable1D_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachment_SWIGUpcast")]
  public static extern IntPtr NodeAttachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentTBallJoint_SWIGUpcast")]
  public static extern IntPtr NodeAttachmentTBallJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentTLockJoint_SWIGUpcast")]
  public static extern IntPtr NodeAttachmentTLockJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentTHinge_SWIGUpcast")]
  public static extern IntPtr NodeAttachmentTHinge_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeAttachmentTPrismatic_SWIGUpcast")]
  public static extern IntPtr NodeAttachmentTPrismatic_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PointNodeAttachment_SWIGUpcast")]
  public static extern IntPtr PointNodeAttachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidNodeAttachment_SWIGUpcast")]
  public static extern IntPtr RigidNodeAttachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotatingNodeAttachment_SWIGUpcast")]
  public static extern IntPtr RotatingNodeAttachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SlidingNodeAttachment_SWIGUpcast")]
  public static extern IntPtr SlidingNodeAttachment_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Bulk properties and the whole geometry factory family each have their own upcast entry. Box,
  /// the three radius factories, and the capsule, cylinder and sphere factories are each upcast
  /// separately.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBulkProperties_SWIGUpcast")]
  public static extern IntPtr Deformable1DBulkProperties_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DGeometryFactory_SWIGUpcast")]
  public static extern IntPtr Deformable1DGeometryFactory_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DBoxGeometryFactory_SWIGUpcast")]
  public static extern IntPtr Deformable1DBoxGeometryFactory_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast")]
  public static extern IntPtr Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactoryCylinder_SWIGUpcast")]
  public static extern IntPtr Deformable1DRadiusGeometryFactoryCylinder_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRadiusGeometryFactorySphere_SWIGUpcast")]
  public static extern IntPtr Deformable1DRadiusGeometryFactorySphere_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DCapsuleGeometryFactory_SWIGUpcast")]
  public static extern IntPtr Deformable1DCapsuleGeometryFactory_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DCylinderGeometryFactory_SWIGUpcast")]
  public static extern IntPtr Deformable1DCylinderGeometryFactory_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DSphereGeometryFactory_SWIGUpcast")]
  public static extern IntPtr Deformable1DSphereGeometryFactory_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The node and route upcasts follow the same pattern: Deformable1DNode, Deformable1DRoute,
  /// Deformable1DPointRoute and Deformable1DNodeRoute.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNode_SWIGUpcast")]
  public static extern IntPtr Deformable1DNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DRoute_SWIGUpcast")]
  public static extern IntPtr Deformable1DRoute_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DPointRoute_SWIGUpcast")]
  public static extern IntPtr Deformable1DPointRoute_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Deformable1DNodeRoute_SWIGUpcast")]
  public static extern IntPtr Deformable1DNodeRoute_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Tire, TireFriction, TwoBodyTire and ThreeBodyTire each have a separate upcast, so a
  /// ThreeBodyTire address goes through its own entry rather than TwoBodyTire's.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Tire_SWIGUpcast")]
  public static extern IntPtr Tire_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TireFriction_SWIGUpcast")]
  public static extern IntPtr TireFriction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TwoBodyTire_SWIGUpcast")]
  public static extern IntPtr TwoBodyTire_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThreeBodyTire_SWIGUpcast")]
  public static extern IntPtr ThreeBodyTire_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The parameter upcasts cover WindAndWaterParameters, AerodynamicsParameters and
  /// HydrodynamicsParameters, each as its own IntPtr-to-IntPtr call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterParameters_SWIGUpcast")]
  public static extern IntPtr WindAndWaterParameters_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AerodynamicsParameters_SWIGUpcast")]
  public static extern IntPtr AerodynamicsParameters_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydrodynamicsParameters_SWIGUpcast")]
  public static extern IntPtr HydrodynamicsParameters_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The nested WindAndWaterController types, the controller itself and ConstantWindGenerator each
  /// upcast through their own entry.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindGenerator_SWIGUpcast")]
  public static extern IntPtr WindAndWaterController_WindGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WindAndWaterData_SWIGUpcast")]
  public static extern IntPtr WindAndWaterController_WindAndWaterData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_ObjectData_SWIGUpcast")]
  public static extern IntPtr WindAndWaterController_ObjectData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_WireData_SWIGUpcast")]
  public static extern IntPtr WindAndWaterController_WireData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_Algorithm_SWIGUpcast")]
  public static extern IntPtr WindAndWaterController_Algorithm_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WindAndWaterController_SWIGUpcast")]
  public static extern IntPtr WindAndWaterController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantWindGenerator_SWIGUpcast")]
  public static extern IntPtr ConstantWindGenerator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The GlobalTriangleData upcast, like the others, does not transfer ownership. It only maps one
  /// address to another.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GlobalTriangleData_SWIGUpcast")]
  public static extern IntPtr GlobalTriangleData_SWIGUpcast(IntPtr jarg1);
}

}
