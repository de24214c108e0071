/*
 * Declares the raw P/Invoke table that the agxWire wrapper classes call to reach the native wire
 * simulation in telvaVoRuntime.dll. Each extern passes its arguments straight through to one
 * export. Native objects go in as HandleRef, which keeps the owning managed wrapper alive for the
 * call and passes only its pointer. Native objects come back as bare IntPtr values, which the
 * calling wrapper must wrap itself. Objects are built through new_ entries, some types also have
 * delete_ entries that release them, and the SWIGUpcast entries turn a derived pointer into its
 * base pointer.
 */
namespace agxWire {
using System;
using System.Runtime.InteropServices;

internal partial class agxWireSWIGPINVOKE {
  /// <summary>
  /// Built once, when the runtime runs this class's static field initializers, and shared by every
  /// caller for the life of the process. Because construction happens inside type initialization,
  /// an exception thrown by its constructor surfaces as a TypeInitializationException on first use
  /// of agxWireSWIGPINVOKE. The class then stays unusable for the rest of the process, so every
  /// extern below becomes unreachable too.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Initialized right after the exception helper, because C# runs the static field initializers of
  /// one source file in textual order. Like that helper, it is a single process-wide instance.
  /// Swapping the two declarations would swap which constructor runs first.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();
  
  /// <summary>
  /// Every entry point below binds by the exact exported symbol name in telvaVoRuntime.dll.
  /// Renaming a managed method is harmless, but changing an EntryPoint string breaks the binding at
  /// the first call with EntryPointNotFoundException, not at load time. The trailing __SWIG_n
  /// suffix tells apart overloads of one native method; the numbers must match the native exports
  /// one-to-one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Wire__SWIG_0")]
  public static extern IntPtr new_Wire__SWIG_0(double jarg1, double jarg2, bool jarg3);

  /// <summary>
  /// The constructor variant that takes only the two doubles, with no trailing bool. The C# names
  /// differ, so no overload resolution happens at this level: the managed wrapper picks the entry
  /// itself. The returned IntPtr is the new native object's address exactly as native hands it
  /// over. Wrapping it and settling who releases it is left to the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Wire__SWIG_1")]
  public static extern IntPtr new_Wire__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// Both clone entries take the source wire's handle first. SWIG_0 adds a second handle and SWIG_1
  /// does not. If native returns a null pointer, the caller receives IntPtr.Zero and must not wrap
  /// it as a live object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_clone__SWIG_0")]
  public static extern IntPtr Wire_clone__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The single-handle clone: any further argument the native method needs is decided on the native
  /// side, not here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_clone__SWIG_1")]
  public static extern IntPtr Wire_clone__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The six add entries share one native method name and differ only by the __SWIG_n suffix.
  /// SWIG_0, SWIG_1 and SWIG_4 have identical managed signatures (two HandleRef), so the compiler
  /// cannot tell them apart by argument. The wrapper must route each managed overload to the export
  /// whose native parameter type matches the object behind jarg2. The bool result uses default
  /// 4-byte BOOL marshalling, so any non-zero native value reads as true.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_add__SWIG_0")]
  public static extern bool Wire_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Binds a different export than SWIG_0 despite the identical managed parameters. Swapping the
  /// two EntryPoint strings would still compile and load. It would only go wrong at run time, when
  /// the other native overload reads a pointer of a type it does not expect.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_add__SWIG_1")]
  public static extern bool Wire_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A double passed by value after the two handles. Example: a wrapper call that supplies 2.5
  /// lands here with jarg3 = 2.5, while one supplying true in that position goes to SWIG_3 instead.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_add__SWIG_2")]
  public static extern bool Wire_add__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Managed true crosses as the 4-byte value 1 and false as 0, the default BOOL layout the native
  /// export must expect for jarg3.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_add__SWIG_3")]
  public static extern bool Wire_add__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// A third entry with the plain two-handle shape. The same routing rule as SWIG_0 and SWIG_1
  /// applies: only the native type behind jarg2 distinguishes them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_add__SWIG_4")]
  public static extern bool Wire_add__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The only add overload with three object handles. All three wrappers stay reachable through
  /// their HandleRef until the native call returns, even if the caller drops its own references
  /// meanwhile.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_add__SWIG_5")]
  public static extern bool Wire_add__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// remove follows the add pattern: two exports with identical (HandleRef, HandleRef) signatures,
  /// told apart only by suffix. Which native overload runs depends entirely on which managed method
  /// the wrapper calls.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_remove__SWIG_0")]
  public static extern bool Wire_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_remove__SWIG_1")]
  public static extern bool Wire_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// insert SWIG_0 takes a double and then a bool after the handles. SWIG_1 is the same call
  /// without the bool, and SWIG_2 replaces both scalars with a third handle. Suffix numbers do not
  /// follow argument count anywhere in this table, so matching managed overloads to exports means
  /// comparing full parameter lists.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_insert__SWIG_0")]
  public static extern bool Wire_insert__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  /// <summary>
  /// Same leading arguments as SWIG_0 but no trailing bool; whatever value native then uses for
  /// that argument is chosen there.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_insert__SWIG_1")]
  public static extern bool Wire_insert__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// The scalar arguments are replaced by a third handle, so the object in jarg3 must be a native
  /// instance of the type this export expects.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_insert__SWIG_2")]
  public static extern bool Wire_insert__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the wire handle; the result crosses under the same BOOL rules as the other
  /// bool-returning entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_reverse")]
  public static extern bool Wire_reverse(HandleRef jarg1);

  /// <summary>
  /// jarg1 is the receiver, as in the other Wire_ member entries, and jarg2 is the second wire-side
  /// object. Both wrappers are kept alive for the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_merge")]
  public static extern bool Wire_merge(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// cut takes a uint after the double, and the managed value crosses as an unsigned 32-bit
  /// integer. A negative managed int therefore needs an explicit cast, which wraps it: -1 cast to
  /// uint becomes 4294967295. The result is a raw pointer that the caller wraps or compares with
  /// IntPtr.Zero.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_cut__SWIG_0")]
  public static extern IntPtr Wire_cut__SWIG_0(HandleRef jarg1, double jarg2, uint jarg3, bool jarg4);

  /// <summary>
  /// The same cut without the trailing bool; the double and uint keep their positions, so wrappers
  /// can share argument preparation with SWIG_0.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_cut__SWIG_1")]
  public static extern IntPtr Wire_cut__SWIG_1(HandleRef jarg1, double jarg2, uint jarg3);

  /// <summary>
  /// Swaps the double for a handle while the uint stays third. The argument order is therefore not
  /// interchangeable with SWIG_0 even though the arity matches.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_cut__SWIG_2")]
  public static extern IntPtr Wire_cut__SWIG_2(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// The two attach exports share the (HandleRef, HandleRef, bool) signature. They differ only in
  /// the native type expected behind jarg2, which the wrapper must respect when choosing between
  /// them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_attach__SWIG_0")]
  public static extern bool Wire_attach__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_attach__SWIG_1")]
  public static extern bool Wire_attach__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// detach takes no object besides the wire, only a bool whose effect is defined natively, and
  /// returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_detach")]
  public static extern bool Wire_detach(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The begin and end attachment getters both return raw addresses. A null native result arrives
  /// as IntPtr.Zero, so callers check for it before wrapping.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getBeginAttachment")]
  public static extern IntPtr Wire_getBeginAttachment(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getEndAttachment")]
  public static extern IntPtr Wire_getEndAttachment(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_initialized")]
  public static extern bool Wire_initialized(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the wire's parameter controller. The WireParameterController_ entries
  /// further down take a pointer of that kind as their first argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getParameterController")]
  public static extern IntPtr Wire_getParameterController(HandleRef jarg1);

  /// <summary>
  /// Three rest-length queries: SWIG_0 takes a bool, SWIG_1 nothing extra, and SWIG_2 two extra
  /// handles. All return a double by value, so the result needs no release.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRestLength__SWIG_0")]
  public static extern double Wire_getRestLength__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRestLength__SWIG_1")]
  public static extern double Wire_getRestLength__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Both extra handles are pinned as wrappers for the duration of the call; a null handle in
  /// either passes a null native pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRestLength__SWIG_2")]
  public static extern double Wire_getRestLength__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The same three shapes as getRestLength, in the same suffix order: bool, nothing, then two
  /// handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getCurrentLength__SWIG_0")]
  public static extern double Wire_getCurrentLength__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getCurrentLength__SWIG_1")]
  public static extern double Wire_getCurrentLength__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getCurrentLength__SWIG_2")]
  public static extern double Wire_getCurrentLength__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a double and a handle and returns a double. The handle's wrapper is kept alive by
  /// HandleRef for the call even if the caller holds no other reference to it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_scaleToRestlength")]
  public static extern double Wire_scaleToRestlength(HandleRef jarg1, double jarg2, HandleRef jarg3);

  /// <summary>
  /// Paired with scaleToRestlength: the same receiver and second handle, but no double in, and a
  /// double out.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRestLengthScaler")]
  public static extern double Wire_getRestLengthScaler(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Current-length counterparts of the two rest-length scaling entries above, with identical
  /// parameter and return shapes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_scaleToCurrentlength")]
  public static extern double Wire_scaleToCurrentlength(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getCurrentLengthScaler")]
  public static extern double Wire_getCurrentLengthScaler(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The uint crosses as an unsigned 32-bit value, so 0 and 4294967295 are both expressible and
  /// nothing negative is. Which values native accepts is defined there; a null result comes back as
  /// IntPtr.Zero.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getWinchController")]
  public static extern IntPtr Wire_getWinchController(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a plain double, so there is no handle in the result and no ownership question for it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getMass")]
  public static extern double Wire_getMass(HandleRef jarg1);

  /// <summary>
  /// Each call returns its own raw pointer. The RenderIterator_ entries near the end take a handle
  /// of that kind as their first argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRenderBeginIterator")]
  public static extern IntPtr Wire_getRenderBeginIterator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRenderEndIterator")]
  public static extern IntPtr Wire_getRenderEndIterator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRenderListEmpty")]
  public static extern bool Wire_getRenderListEmpty(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 adds a bool after the second handle and SWIG_1 leaves it to native. Both return a
  /// double by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_findRestLengthFromStart__SWIG_0")]
  public static extern double Wire_findRestLengthFromStart__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_findRestLengthFromStart__SWIG_1")]
  public static extern double Wire_findRestLengthFromStart__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// findPoint numbering does not track argument count. SWIG_0 takes (handle, double), SWIG_1 adds
  /// a bool after the double, and SWIG_2 swaps the double for a handle. Example: a wrapper call
  /// with (3.0) maps to SWIG_0, and one with (3.0, true) maps to SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_findPoint__SWIG_0")]
  public static extern IntPtr Wire_findPoint__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_findPoint__SWIG_1")]
  public static extern IntPtr Wire_findPoint__SWIG_1(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_findPoint__SWIG_2")]
  public static extern IntPtr Wire_findPoint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getTension SWIG_0 and SWIG_2 share the (HandleRef, HandleRef) shape, so only the suffix
  /// distinguishes them. SWIG_1 takes a double instead. All three return raw pointers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getTension__SWIG_0")]
  public static extern IntPtr Wire_getTension__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getTension__SWIG_1")]
  public static extern IntPtr Wire_getTension__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getTension__SWIG_2")]
  public static extern IntPtr Wire_getTension__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the material as a raw pointer. setMaterial below takes the same kind of object as a
  /// handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getMaterial")]
  public static extern IntPtr Wire_getMaterial(HandleRef jarg1);

  /// <summary>
  /// Returns void, so any native failure cannot reach the caller through the return value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setMaterial")]
  public static extern void Wire_setMaterial(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The managed name matches the export spelling exactly. Renaming the managed method would be
  /// harmless, but the EntryPoint string must keep this spelling.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setIsBendResistent")]
  public static extern void Wire_setIsBendResistent(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes the container as a handle and returns nothing; the container's wrapper is pinned only
  /// for the call itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setPropertyContainer")]
  public static extern void Wire_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One of two separate radius exports; both take only the wire handle and return a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRadius")]
  public static extern double Wire_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getRadiusIncludingContactNodeOffsetDistanceMultiplier")]
  public static extern double Wire_getRadiusIncludingContactNodeOffsetDistanceMultiplier(HandleRef jarg1);

  /// <summary>
  /// setRadius and the resolution setter below each take one double and return void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setRadius")]
  public static extern void Wire_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setResolutionPerUnitLength")]
  public static extern void Wire_setResolutionPerUnitLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getResolutionPerUnitLength")]
  public static extern double Wire_getResolutionPerUnitLength(HandleRef jarg1);

  /// <summary>
  /// setEnableCollisions SWIG_0 and SWIG_1 both take (handle, handle, bool) and differ only in the
  /// native type behind jarg2. SWIG_2 takes just the wire and a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setEnableCollisions__SWIG_0")]
  public static extern void Wire_setEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setEnableCollisions__SWIG_1")]
  public static extern void Wire_setEnableCollisions__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setEnableCollisions__SWIG_2")]
  public static extern void Wire_setEnableCollisions__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// getEnableCollisions mirrors the setter shapes, but with reversed numbering. Here SWIG_0 is the
  /// wire-only form, while in setEnableCollisions the wire-only form is SWIG_2. SWIG_1 and SWIG_2
  /// here share the (handle, handle) shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getEnableCollisions__SWIG_0")]
  public static extern bool Wire_getEnableCollisions__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getEnableCollisions__SWIG_1")]
  public static extern bool Wire_getEnableCollisions__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getEnableCollisions__SWIG_2")]
  public static extern bool Wire_getEnableCollisions__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a uint and then a bool after the wire. The uint crosses unsigned, so a value like
  /// 4000000000 passes intact, which an int parameter could not hold.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setEnableGroupWireCollision")]
  public static extern void Wire_setEnableGroupWireCollision(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// A plain bool setter and getter pair on the wire handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setEnableSplitting")]
  public static extern void Wire_setEnableSplitting(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getEnableSplitting")]
  public static extern bool Wire_getEnableSplitting(HandleRef jarg1);

  /// <summary>
  /// addGroup, hasGroup and removeGroup each take one uint after the wire. A given group value must
  /// cross in the same unsigned form in all three calls to name the same group.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_addGroup")]
  public static extern void Wire_addGroup(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_hasGroup")]
  public static extern bool Wire_hasGroup(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_removeGroup")]
  public static extern void Wire_removeGroup(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Both membership tests take the candidate object as the second handle and return a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_hasGeometry")]
  public static extern bool Wire_hasGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_hasNode")]
  public static extern bool Wire_hasNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The first and last node getters each return a raw pointer; IntPtr.Zero means native returned
  /// null.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getFirstNode")]
  public static extern IntPtr Wire_getFirstNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getLastNode")]
  public static extern IntPtr Wire_getLastNode(HandleRef jarg1);

  /// <summary>
  /// Returns void and takes a second handle, so any result can only reach the caller through the
  /// native object behind jarg2. The caller must create that object first; HandleRef keeps its
  /// wrapper alive during the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getGeometries")]
  public static extern void Wire_getGeometries(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_removeGeometries")]
  public static extern void Wire_removeGeometries(HandleRef jarg1);

  /// <summary>
  /// Takes only the wire and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_updateNodeTransforms")]
  public static extern void Wire_updateNodeTransforms(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getFrame")]
  public static extern IntPtr Wire_getFrame(HandleRef jarg1);

  /// <summary>
  /// A double setter and getter pair for the wire's linear velocity damping value, both by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setLinearVelocityDamping")]
  public static extern void Wire_setLinearVelocityDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getLinearVelocityDamping")]
  public static extern double Wire_getLinearVelocityDamping(HandleRef jarg1);

  /// <summary>
  /// Two hasContactNodesOn exports with the same (HandleRef, HandleRef) shape; which native
  /// overload runs depends only on the suffix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_hasContactNodesOn__SWIG_0")]
  public static extern bool Wire_hasContactNodesOn__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_hasContactNodesOn__SWIG_1")]
  public static extern bool Wire_hasContactNodesOn__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SWIG_0 takes three handles after the wire and SWIG_1 takes two. Every handle's wrapper stays
  /// reachable until the call returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_replaceBodyInNodes__SWIG_0")]
  public static extern bool Wire_replaceBodyInNodes__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_replaceBodyInNodes__SWIG_1")]
  public static extern bool Wire_replaceBodyInNodes__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two handles after the wire and a BOOL result.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_changeRigidBody")]
  public static extern bool Wire_changeRigidBody(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes one double and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setSmoothedTension")]
  public static extern void Wire_setSmoothedTension(HandleRef jarg1, double jarg2);

  /// <summary>
  /// preCollide, pre and post each take the wire plus one double in the same position and return
  /// void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_preCollide")]
  public static extern void Wire_preCollide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_pre")]
  public static extern void Wire_pre(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_post")]
  public static extern void Wire_post(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A bool query on the wire handle only.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_isStatic")]
  public static extern bool Wire_isStatic(HandleRef jarg1);

  /// <summary>
  /// simplify SWIG_0 takes an extra handle and SWIG_1 none. unsimplify and isSimplified below take
  /// only the wire.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_simplify__SWIG_0")]
  public static extern bool Wire_simplify__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_simplify__SWIG_1")]
  public static extern bool Wire_simplify__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_unsimplify")]
  public static extern bool Wire_unsimplify(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_isSimplified")]
  public static extern bool Wire_isSimplified(HandleRef jarg1);

  /// <summary>
  /// The solve type crosses as a 32-bit signed int, so a managed enum must be cast to int first.
  /// The marshaler does no range check, so any validation happens natively.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setSolveType")]
  public static extern void Wire_setSolveType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the wire and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_uninitializeConstraint")]
  public static extern void Wire_uninitializeConstraint(HandleRef jarg1);

  /// <summary>
  /// Takes a handle and a bool after the wire and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_shorten")]
  public static extern bool Wire_shorten(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Same parameter shape as shorten: a handle, then a bool, then a BOOL result.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_explicitReplaceWinchController")]
  public static extern bool Wire_explicitReplaceWinchController(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// getUuid returns a raw pointer, not a managed Guid. setUuid below takes a handle, so a uuid
  /// must already exist as a wrapped native object before it can be set.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getUuid")]
  public static extern IntPtr Wire_getUuid(HandleRef jarg1);

  /// <summary>
  /// The index crosses as an unsigned 32-bit value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getIndex")]
  public static extern uint Wire_getIndex(HandleRef jarg1);

  /// <summary>
  /// Returns string under default marshalling: no CharSet is given, so the runtime reads the
  /// returned char* as ANSI and copies it into a managed string. It then frees the native buffer
  /// with CoTaskMemFree, so the export has to hand back memory that call can release.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getClassName")]
  public static extern string Wire_getClassName(HandleRef jarg1);

  /// <summary>
  /// The serialization flag setter; its getter follows the setUuid entry.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setEnableSerialization")]
  public static extern void Wire_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_setUuid")]
  public static extern void Wire_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_getEnableSerialization")]
  public static extern bool Wire_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// NodeFrame has both a new_ and a delete_ entry. A pointer from new_NodeFrame is released by
  /// passing it to delete_NodeFrame. Doing that twice, or using the handle afterwards, hands native
  /// an address that has already been freed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeFrame")]
  public static extern IntPtr new_NodeFrame();

  /// <summary>
  /// HandleRef does not track native lifetime, so after this call the wrapper has to clear its own
  /// pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_NodeFrame")]
  public static extern void delete_NodeFrame(HandleRef jarg1);

  /// <summary>
  /// getElement takes a 32-bit signed int index. The marshalling layer does no bounds check, so the
  /// valid range is whatever native enforces.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_getElement__SWIG_0")]
  public static extern IntPtr NodeFrame_getElement__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_transform")]
  public static extern void NodeFrame_transform(HandleRef jarg1);

  /// <summary>
  /// Two setTranslate forms: SWIG_0 takes a vector object as a handle, and SWIG_1 takes three
  /// doubles in jarg2, jarg3, jarg4 order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_setTranslate__SWIG_0")]
  public static extern void NodeFrame_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_setTranslate__SWIG_1")]
  public static extern void NodeFrame_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_getTranslate")]
  public static extern IntPtr NodeFrame_getTranslate(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_calculateCmOffset")]
  public static extern IntPtr NodeFrame_calculateCmOffset(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_getWorldPosition")]
  public static extern IntPtr NodeFrame_getWorldPosition(HandleRef jarg1);

  /// <summary>
  /// setRigidBody takes the body as a handle, and getRigidBody returns a raw pointer to one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_setRigidBody")]
  public static extern void NodeFrame_setRigidBody(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeFrame_getRigidBody")]
  public static extern IntPtr NodeFrame_getRigidBody(HandleRef jarg1);

  /// <summary>
  /// new_NodeMaterial takes no arguments; delete_NodeMaterial at the end of the group releases what
  /// it returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeMaterial")]
  public static extern IntPtr new_NodeMaterial();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_hasValidRestLength")]
  public static extern bool NodeMaterial_hasValidRestLength(HandleRef jarg1);

  /// <summary>
  /// isStick SWIG_0 takes only the material, and SWIG_1 adds an int. The int parameters in this
  /// group are signed 32-bit values passed by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_isStick__SWIG_0")]
  public static extern bool NodeMaterial_isStick__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_isStick__SWIG_1")]
  public static extern bool NodeMaterial_isStick__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setActive")]
  public static extern void NodeMaterial_setActive(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getActive")]
  public static extern bool NodeMaterial_getActive(HandleRef jarg1);

  /// <summary>
  /// setStick takes the bool before the int. Reversing them in a managed call would not compile,
  /// because bool and int do not convert implicitly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setStick")]
  public static extern void NodeMaterial_setStick(HandleRef jarg1, bool jarg2, int jarg3);

  /// <summary>
  /// Both of these getters take an int after the material and return a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getFrictionCoefficient")]
  public static extern double NodeMaterial_getFrictionCoefficient(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getKinematicContactNodeVelocityScale")]
  public static extern double NodeMaterial_getKinematicContactNodeVelocityScale(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Both setFrictionCoefficient forms put the double first; SWIG_0 adds the int after it and
  /// SWIG_1 omits it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setFrictionCoefficient__SWIG_0")]
  public static extern void NodeMaterial_setFrictionCoefficient__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setFrictionCoefficient__SWIG_1")]
  public static extern void NodeMaterial_setFrictionCoefficient__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The same pairing for the velocity scale: SWIG_0 with the trailing int, SWIG_1 without.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_0")]
  public static extern void NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_1")]
  public static extern void NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// getEnable and isEnabled are distinct exports with identical signatures; each must keep its own
  /// EntryPoint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getEnable")]
  public static extern bool NodeMaterial_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_isEnabled")]
  public static extern bool NodeMaterial_isEnabled(HandleRef jarg1);

  /// <summary>
  /// Takes only the material and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_reverse")]
  public static extern void NodeMaterial_reverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getRestLength")]
  public static extern double NodeMaterial_getRestLength(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getViolation")]
  public static extern double NodeMaterial_getViolation(HandleRef jarg1);

  /// <summary>
  /// Returns an int by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getActiveDirection")]
  public static extern int NodeMaterial_getActiveDirection(HandleRef jarg1);

  /// <summary>
  /// getMaxForce and isInfCoefficient each take an int after the material.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getMaxForce")]
  public static extern double NodeMaterial_getMaxForce(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_isInfCoefficient")]
  public static extern bool NodeMaterial_isInfCoefficient(HandleRef jarg1, int jarg2);

  /// <summary>
  /// toggleGoForward takes no value, so the caller cannot request a particular end state through
  /// it. Two calls pass the same request twice.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_toggleGoForward")]
  public static extern void NodeMaterial_toggleGoForward(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getGoForward")]
  public static extern bool NodeMaterial_getGoForward(HandleRef jarg1);

  /// <summary>
  /// setGoForwardIsDirty and resetGoForwardIsDirty take no value argument. The state each leaves
  /// behind is fixed natively rather than chosen by the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_goForwardIsDirty")]
  public static extern bool NodeMaterial_goForwardIsDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setGoForwardIsDirty")]
  public static extern void NodeMaterial_setGoForwardIsDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_resetGoForwardIsDirty")]
  public static extern void NodeMaterial_resetGoForwardIsDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_getNormalForceMagnitude")]
  public static extern double NodeMaterial_getNormalForceMagnitude(HandleRef jarg1);

  /// <summary>
  /// Takes one double and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_updateStick")]
  public static extern void NodeMaterial_updateStick(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Takes no value; hasValidRestLength above is the matching query.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeMaterial_setInvalidRestLength")]
  public static extern void NodeMaterial_setInvalidRestLength(HandleRef jarg1);

  /// <summary>
  /// Releases the native object behind the handle. The wrapper must drop its pointer afterwards.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_NodeMaterial")]
  public static extern void delete_NodeMaterial(HandleRef jarg1);

  /// <summary>
  /// HighResolutionRange has a parameterless new_ and a matching delete_ at the end of the group.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HighResolutionRange")]
  public static extern IntPtr new_HighResolutionRange();

  /// <summary>
  /// set takes three doubles in one call, while the single-value setters further down take one
  /// each.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_set")]
  public static extern void HighResolutionRange_set(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// A bool query on the range handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_isActive")]
  public static extern bool HighResolutionRange_isActive(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_getStartDistance")]
  public static extern double HighResolutionRange_getStartDistance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_getEndDistance")]
  public static extern double HighResolutionRange_getEndDistance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_getNodesPerUnitDistance")]
  public static extern double HighResolutionRange_getNodesPerUnitDistance(HandleRef jarg1);

  /// <summary>
  /// Each of these three setters takes one double and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_setStartDistance")]
  public static extern void HighResolutionRange_setStartDistance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_setEndDistance")]
  public static extern void HighResolutionRange_setEndDistance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_setNodesPerUnitDistance")]
  public static extern void HighResolutionRange_setNodesPerUnitDistance(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Takes only the range handle and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighResolutionRange_reverse")]
  public static extern void HighResolutionRange_reverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_HighResolutionRange")]
  public static extern void delete_HighResolutionRange(HandleRef jarg1);

  /// <summary>
  /// Takes only the node; NodeRef_findNodeState further down takes an extra handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_findNodeState")]
  public static extern int Node_findNodeState(HandleRef jarg1);

  /// <summary>
  /// getType and getNodeType both return an int, and isType takes an int to test against.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getType")]
  public static extern int Node_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_isType")]
  public static extern bool Node_isType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getNodeType")]
  public static extern int Node_getNodeType(HandleRef jarg1);

  /// <summary>
  /// The frame and position getters in this run all return raw pointers and take only the node
  /// handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getFrame__SWIG_0")]
  public static extern IntPtr Node_getFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getNodeFrame")]
  public static extern IntPtr Node_getNodeFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getWorldPosition")]
  public static extern IntPtr Node_getWorldPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getTranslate")]
  public static extern IntPtr Node_getTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getPosition")]
  public static extern IntPtr Node_getPosition(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes a vector handle, and SWIG_1 takes three doubles in jarg2, jarg3, jarg4 order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setTranslate__SWIG_0")]
  public static extern void Node_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setTranslate__SWIG_1")]
  public static extern void Node_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getRigidBody")]
  public static extern IntPtr Node_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_reverse")]
  public static extern void Node_reverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_transform")]
  public static extern void Node_transform(HandleRef jarg1);

  /// <summary>
  /// setCustomData takes a handle, and getCustomData returns a raw pointer; the set/get pair is
  /// asymmetric only in marshalling form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setCustomData")]
  public static extern void Node_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getCustomData")]
  public static extern IntPtr Node_getCustomData(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; HighResolutionRange_ entries above take that kind of object as their
  /// first argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getHighResolutionRange__SWIG_0")]
  public static extern IntPtr Node_getHighResolutionRange__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes a double and a bool, and SWIG_1 the double alone. Both return raw pointers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getIntegratedPosition__SWIG_0")]
  public static extern IntPtr Node_getIntegratedPosition__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getIntegratedPosition__SWIG_1")]
  public static extern IntPtr Node_getIntegratedPosition__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getVelocity")]
  public static extern IntPtr Node_getVelocity(HandleRef jarg1);

  /// <summary>
  /// Each flag in this run has a bool setter and getter on the node handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setInsideObject")]
  public static extern void Node_setInsideObject(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getInsideObject")]
  public static extern bool Node_getInsideObject(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getWasContact")]
  public static extern bool Node_getWasContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getWasContactLastTimestep")]
  public static extern bool Node_getWasContactLastTimestep(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setIgnoreBend")]
  public static extern void Node_setIgnoreBend(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getIgnoreBend")]
  public static extern bool Node_getIgnoreBend(HandleRef jarg1);

  /// <summary>
  /// getState returns an int, and addState and removeState take one. Each int crosses by value,
  /// unchecked.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getState")]
  public static extern int Node_getState(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_addState")]
  public static extern void Node_addState(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_removeState")]
  public static extern void Node_removeState(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the node's material as a raw pointer, the kind of object the NodeMaterial_ entries
  /// take.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getMaterial__SWIG_0")]
  public static extern IntPtr Node_getMaterial__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The seven getAs entries each take the node handle and return a raw pointer. When native
  /// returns null, the caller receives IntPtr.Zero and must not wrap it as a live object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsFree__SWIG_0")]
  public static extern IntPtr Node_getAsFree__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsBodyFixed__SWIG_0")]
  public static extern IntPtr Node_getAsBodyFixed__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsEye__SWIG_0")]
  public static extern IntPtr Node_getAsEye__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsEyeLineNode__SWIG_0")]
  public static extern IntPtr Node_getAsEyeLineNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsConnecting__SWIG_0")]
  public static extern IntPtr Node_getAsConnecting__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsStop__SWIG_0")]
  public static extern IntPtr Node_getAsStop__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getAsContact__SWIG_0")]
  public static extern IntPtr Node_getAsContact__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// setWasContact and setWasContactLastTimestep take a bool; their getters appear earlier in the
  /// Node group.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setWasContact")]
  public static extern void Node_setWasContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setWasContactLastTimestep")]
  public static extern void Node_setWasContactLastTimestep(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Three more bool setter and getter pairs, for the NoLumpNear, NoCircleContact and NoFriction
  /// flags.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setNoLumpNear")]
  public static extern void Node_setNoLumpNear(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getNoLumpNear")]
  public static extern bool Node_getNoLumpNear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setNoCircleContact")]
  public static extern void Node_setNoCircleContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getNoCircleContact")]
  public static extern bool Node_getNoCircleContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setNoFriction")]
  public static extern void Node_setNoFriction(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getNoFriction")]
  public static extern bool Node_getNoFriction(HandleRef jarg1);

  /// <summary>
  /// setState takes an int, like addState and removeState.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setState")]
  public static extern void Node_setState(HandleRef jarg1, int jarg2);

  /// <summary>
  /// StoreRestoreData has its own new_ and delete_ pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Node_StoreRestoreData")]
  public static extern IntPtr new_Node_StoreRestoreData();

  /// <summary>
  /// ignore, geometryIndex and atBegin return IntPtr, whereas getIgnored, getGeometryIndex and
  /// getAtBegin return bool, int and bool directly. The IntPtr forms must not be treated as the
  /// values themselves.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_ignore")]
  public static extern IntPtr Node_StoreRestoreData_ignore(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_geometryIndex")]
  public static extern IntPtr Node_StoreRestoreData_geometryIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_atBegin")]
  public static extern IntPtr Node_StoreRestoreData_atBegin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_getIgnored")]
  public static extern bool Node_StoreRestoreData_getIgnored(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_getGeometryIndex")]
  public static extern int Node_StoreRestoreData_getGeometryIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_getAtBegin")]
  public static extern bool Node_StoreRestoreData_getAtBegin(HandleRef jarg1);

  /// <summary>
  /// Takes only the data handle and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_StoreRestoreData_reset")]
  public static extern void Node_StoreRestoreData_reset(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Node_StoreRestoreData")]
  public static extern void delete_Node_StoreRestoreData(HandleRef jarg1);

  /// <summary>
  /// Node_Tension has a parameterless new_ and a delete_.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Node_Tension")]
  public static extern IntPtr new_Node_Tension();

  /// <summary>
  /// raw and smoothed each have their own set/get pair, taking or returning a double by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_Tension_raw_set")]
  public static extern void Node_Tension_raw_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_Tension_raw_get")]
  public static extern double Node_Tension_raw_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_Tension_smoothed_set")]
  public static extern void Node_Tension_smoothed_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_Tension_smoothed_get")]
  public static extern double Node_Tension_smoothed_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Node_Tension")]
  public static extern void delete_Node_Tension(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; the caller wraps it to reach the raw and smoothed accessors above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getTension__SWIG_0")]
  public static extern IntPtr Node_getTension__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// ContactForce has a parameterless new_ and a delete_.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Node_ContactForce")]
  public static extern IntPtr new_Node_ContactForce();

  /// <summary>
  /// normalForce and frictionForce setters take a handle, and their getters return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_ContactForce_normalForce_set")]
  public static extern void Node_ContactForce_normalForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_ContactForce_normalForce_get")]
  public static extern IntPtr Node_ContactForce_normalForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_ContactForce_frictionForce_set")]
  public static extern void Node_ContactForce_frictionForce_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_ContactForce_frictionForce_get")]
  public static extern IntPtr Node_ContactForce_frictionForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Node_ContactForce")]
  public static extern void delete_Node_ContactForce(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer from the node handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_getContactForce__SWIG_0")]
  public static extern IntPtr Node_getContactForce__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// FreeNode SWIG_0 takes a handle, and SWIG_1 three doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FreeNode__SWIG_0")]
  public static extern IntPtr new_FreeNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FreeNode__SWIG_1")]
  public static extern IntPtr new_FreeNode__SWIG_1(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// BodyFixedNode has three constructor shapes: (handle, handle), (handle), and (handle, three
  /// doubles).
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BodyFixedNode__SWIG_0")]
  public static extern IntPtr new_BodyFixedNode__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BodyFixedNode__SWIG_1")]
  public static extern IntPtr new_BodyFixedNode__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BodyFixedNode__SWIG_2")]
  public static extern IntPtr new_BodyFixedNode__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// setRestLength and changeRestLength are separate exports that each take one double; the same
  /// set/change/get triple follows for current length.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setRestLength")]
  public static extern void BodyFixedNode_setRestLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_changeRestLength")]
  public static extern void BodyFixedNode_changeRestLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_getRestLength")]
  public static extern double BodyFixedNode_getRestLength(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setCurrentLength")]
  public static extern void BodyFixedNode_setCurrentLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_changeCurrentLength")]
  public static extern void BodyFixedNode_changeCurrentLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_getCurrentLength")]
  public static extern double BodyFixedNode_getCurrentLength(HandleRef jarg1);

  /// <summary>
  /// Each flag in this run has a bool setter and getter on the node handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setIsLumpedNode")]
  public static extern void BodyFixedNode_setIsLumpedNode(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_isLumpedNode")]
  public static extern bool BodyFixedNode_isLumpedNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setIsLumpContact")]
  public static extern void BodyFixedNode_setIsLumpContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_isLumpContact")]
  public static extern bool BodyFixedNode_isLumpContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setSplitEnabled")]
  public static extern void BodyFixedNode_setSplitEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_getSplitEnabled")]
  public static extern bool BodyFixedNode_getSplitEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setIsHighRes")]
  public static extern void BodyFixedNode_setIsHighRes(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_getIsHighRes")]
  public static extern bool BodyFixedNode_getIsHighRes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setPermanentLump")]
  public static extern void BodyFixedNode_setPermanentLump(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_getPermanentLump")]
  public static extern bool BodyFixedNode_getPermanentLump(HandleRef jarg1);

  /// <summary>
  /// setParent takes a handle, and getParent returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_setParent")]
  public static extern void BodyFixedNode_setParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_getParent")]
  public static extern IntPtr BodyFixedNode_getParent(HandleRef jarg1);

  /// <summary>
  /// EyeNode has nine constructor exports. Suffixes 0 to 5 come in pairs where the odd suffix drops
  /// the even one's trailing double: 0/1 start with one handle, 2/3 with two, 4/5 with three.
  /// Suffix 8 takes a handle and three doubles, 7 adds a handle, and 6 adds a handle and a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_0")]
  public static extern IntPtr new_EyeNode__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_1")]
  public static extern IntPtr new_EyeNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Two handles plus the optional double; SWIG_3 below drops it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_2")]
  public static extern IntPtr new_EyeNode__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_3")]
  public static extern IntPtr new_EyeNode__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three handles plus the optional double; SWIG_5 below drops it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_4")]
  public static extern IntPtr new_EyeNode__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_5")]
  public static extern IntPtr new_EyeNode__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The longest form: a handle, three doubles, a handle, then a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_6")]
  public static extern IntPtr new_EyeNode__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, double jarg4, HandleRef jarg5, double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_7")]
  public static extern IntPtr new_EyeNode__SWIG_7(HandleRef jarg1, double jarg2, double jarg3, double jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EyeNode__SWIG_8")]
  public static extern IntPtr new_EyeNode__SWIG_8(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// A double setter and getter pair on the eye node.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_setRadius")]
  public static extern void EyeNode_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getRadius")]
  public static extern double EyeNode_getRadius(HandleRef jarg1);

  /// <summary>
  /// Takes a bool and returns void; the reverse-add setter and getter follow.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_setEnableReverseAddOfNormalNode")]
  public static extern void EyeNode_setEnableReverseAddOfNormalNode(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_setReverseAdd")]
  public static extern void EyeNode_setReverseAdd(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getReverseAdd")]
  public static extern bool EyeNode_getReverseAdd(HandleRef jarg1);

  /// <summary>
  /// getChildNode and getParentNode each return a raw pointer, IntPtr.Zero when native returns
  /// null.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getChildNode__SWIG_0")]
  public static extern IntPtr EyeNode_getChildNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getParentNode")]
  public static extern IntPtr EyeNode_getParentNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getDistanceToChild")]
  public static extern double EyeNode_getDistanceToChild(HandleRef jarg1);

  /// <summary>
  /// getVectorToChild returns a raw pointer, and setVectorToChild takes a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getVectorToChild")]
  public static extern IntPtr EyeNode_getVectorToChild(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_setVectorToChild")]
  public static extern void EyeNode_setVectorToChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_reverse")]
  public static extern void EyeNode_reverse(HandleRef jarg1);

  /// <summary>
  /// setFixFrictionDirection takes two bools, while getFixFrictionDirection returns a single bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_setFixFrictionDirection")]
  public static extern void EyeNode_setFixFrictionDirection(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_getFixFrictionDirection")]
  public static extern bool EyeNode_getFixFrictionDirection(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_findSpeedAlongWire")]
  public static extern double EyeNode_findSpeedAlongWire(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// StabilityParameters is constructed from two doubles and a bool. The _set/_get pairs below read
  /// and write one member each by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConnectingNode_StabilityParameters")]
  public static extern IntPtr new_ConnectingNode_StabilityParameters(double jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_StabilityParameters_youngsModulus_set")]
  public static extern void ConnectingNode_StabilityParameters_youngsModulus_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_StabilityParameters_youngsModulus_get")]
  public static extern double ConnectingNode_StabilityParameters_youngsModulus_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_StabilityParameters_damping_set")]
  public static extern void ConnectingNode_StabilityParameters_damping_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_StabilityParameters_damping_get")]
  public static extern double ConnectingNode_StabilityParameters_damping_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_StabilityParameters_active_set")]
  public static extern void ConnectingNode_StabilityParameters_active_set(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_StabilityParameters_active_get")]
  public static extern bool ConnectingNode_StabilityParameters_active_get(HandleRef jarg1);

  /// <summary>
  /// Releases the parameters object behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConnectingNode_StabilityParameters")]
  public static extern void delete_ConnectingNode_StabilityParameters(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConnectingNode")]
  public static extern IntPtr new_ConnectingNode(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// getCmNode returns a raw pointer, and setCmNode takes a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_getCmNode")]
  public static extern IntPtr ConnectingNode_getCmNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_setCmNode")]
  public static extern void ConnectingNode_setCmNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_getOffsetLength")]
  public static extern double ConnectingNode_getOffsetLength(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_fullTransform")]
  public static extern void ConnectingNode_fullTransform(HandleRef jarg1);

  /// <summary>
  /// A bool setter and getter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_setSuperBendReplacedWithBend")]
  public static extern void ConnectingNode_setSuperBendReplacedWithBend(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_getSuperBendReplacedWithBend")]
  public static extern bool ConnectingNode_getSuperBendReplacedWithBend(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_updateConnection")]
  public static extern void ConnectingNode_updateConnection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StopNode")]
  public static extern IntPtr new_StopNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setNormal takes a handle, and getNormal returns a raw pointer. The reference distance pair
  /// below passes doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopNode_setNormal")]
  public static extern void StopNode_setNormal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopNode_getNormal")]
  public static extern IntPtr StopNode_getNormal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopNode_getReferenceDistance")]
  public static extern double StopNode_getReferenceDistance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopNode_setReferenceDistance")]
  public static extern void StopNode_setReferenceDistance(HandleRef jarg1, double jarg2);

  /// <summary>
  /// MeshIndex has a parameterless new_ and a delete_. Its getters return one int each, while each
  /// setter takes two ints in a single call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactNode_MeshIndex")]
  public static extern IntPtr new_ContactNode_MeshIndex();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_getMeshCurrentTriangleIndex")]
  public static extern int ContactNode_MeshIndex_getMeshCurrentTriangleIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_getMeshNextTriangleIndexStart")]
  public static extern int ContactNode_MeshIndex_getMeshNextTriangleIndexStart(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_getMeshNextTriangleIndexEnd")]
  public static extern int ContactNode_MeshIndex_getMeshNextTriangleIndexEnd(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_getMeshCurrentEdgeIndex")]
  public static extern int ContactNode_MeshIndex_getMeshCurrentEdgeIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_getMeshNextEdgeIndexStart")]
  public static extern int ContactNode_MeshIndex_getMeshNextEdgeIndexStart(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_getMeshNextEdgeIndexEnd")]
  public static extern int ContactNode_MeshIndex_getMeshNextEdgeIndexEnd(HandleRef jarg1);

  /// <summary>
  /// Both ints cross by value and in order, jarg2 then jarg3.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_setMeshCurrentIndex")]
  public static extern void ContactNode_MeshIndex_setMeshCurrentIndex(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_setMeshNextIndexStart")]
  public static extern void ContactNode_MeshIndex_setMeshNextIndexStart(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_setMeshNextIndexEnd")]
  public static extern void ContactNode_MeshIndex_setMeshNextIndexEnd(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes only the index handle and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_MeshIndex_reset")]
  public static extern void ContactNode_MeshIndex_reset(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactNode_MeshIndex")]
  public static extern void delete_ContactNode_MeshIndex(HandleRef jarg1);

  /// <summary>
  /// ContactNode has four constructors: five handles, one handle, two handles, and one handle
  /// again. SWIG_1 and SWIG_3 share a shape, so the native type of jarg1 decides which one fits.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactNode__SWIG_0")]
  public static extern IntPtr new_ContactNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactNode__SWIG_1")]
  public static extern IntPtr new_ContactNode__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactNode__SWIG_2")]
  public static extern IntPtr new_ContactNode__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactNode__SWIG_3")]
  public static extern IntPtr new_ContactNode__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Geometry and next-geometry each have a getter returning a raw pointer and a setter taking a
  /// handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getGeometry")]
  public static extern IntPtr ContactNode_getGeometry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setGeometry")]
  public static extern void ContactNode_setGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getNextGeometry")]
  public static extern IntPtr ContactNode_getNextGeometry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setNextGeometry")]
  public static extern void ContactNode_setNextGeometry(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a handle and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setTranslate")]
  public static extern void ContactNode_setTranslate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Shape translate and shape edge getters return raw pointers, and setShapeEdge takes a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getShapeTranslate")]
  public static extern IntPtr ContactNode_getShapeTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setShapeEdge")]
  public static extern void ContactNode_setShapeEdge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getShapeEdge")]
  public static extern IntPtr ContactNode_getShapeEdge(HandleRef jarg1);

  /// <summary>
  /// Takes an int after the node and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_resetMovementRange")]
  public static extern void ContactNode_resetMovementRange(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setMovementRange takes two handles. getMovementRange and getFullMovementRange also take two
  /// handles but return void, so their results can only arrive through the objects behind jarg2 and
  /// jarg3.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setMovementRange")]
  public static extern void ContactNode_setMovementRange(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getMovementRange")]
  public static extern void ContactNode_getMovementRange(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getFullMovementRange")]
  public static extern void ContactNode_getFullMovementRange(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// A bool getter and setter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getIfOpenAngle")]
  public static extern bool ContactNode_getIfOpenAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setOpenAngle")]
  public static extern void ContactNode_setOpenAngle(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns an unsigned 32-bit value by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getClampedRangeInformation")]
  public static extern uint ContactNode_getClampedRangeInformation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getPreviousPosition")]
  public static extern IntPtr ContactNode_getPreviousPosition(HandleRef jarg1);

  /// <summary>
  /// setPreviousPosition takes a double first, then two handles; reset takes only the node.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setPreviousPosition")]
  public static extern void ContactNode_setPreviousPosition(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_resetPreviousPosition")]
  public static extern void ContactNode_resetPreviousPosition(HandleRef jarg1);

  /// <summary>
  /// Takes a handle and an int and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_clampMovementRange")]
  public static extern bool ContactNode_clampMovementRange(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// setShapeEdgeOffset takes a handle, and getShapeEdgeOffset returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setShapeEdgeOffset")]
  public static extern void ContactNode_setShapeEdgeOffset(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getShapeEdgeOffset")]
  public static extern IntPtr ContactNode_getShapeEdgeOffset(HandleRef jarg1);

  /// <summary>
  /// setCollidedGeometry takes two handles; resetCollidedGeometries takes only the node.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setCollidedGeometry")]
  public static extern void ContactNode_setCollidedGeometry(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_resetCollidedGeometries")]
  public static extern void ContactNode_resetCollidedGeometries(HandleRef jarg1);

  /// <summary>
  /// getParameterizedPosition takes a double and returns a raw pointer, while the two find entries
  /// below take a handle and return a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getParameterizedPosition")]
  public static extern IntPtr ContactNode_getParameterizedPosition(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_findParameterizedValue")]
  public static extern double ContactNode_findParameterizedValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_findParameterizedValueFullRange")]
  public static extern double ContactNode_findParameterizedValueFullRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// analyzeCollidedGeometries takes only the node, and copyGeometries takes a second handle. Both
  /// return void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_analyzeCollidedGeometries")]
  public static extern void ContactNode_analyzeCollidedGeometries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_copyGeometries")]
  public static extern void ContactNode_copyGeometries(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A double getter and setter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getEdgeVelocity")]
  public static extern double ContactNode_getEdgeVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setEdgeVelocity")]
  public static extern void ContactNode_setEdgeVelocity(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The flags in this run each have a bool setter and getter; getCreatedFromDynamicContact has
  /// only a getter.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setGypsyContact")]
  public static extern void ContactNode_setGypsyContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getGypsyContact")]
  public static extern bool ContactNode_getGypsyContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setNoMovementRange")]
  public static extern void ContactNode_setNoMovementRange(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getNoMovementRange")]
  public static extern bool ContactNode_getNoMovementRange(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_setNoStickContact")]
  public static extern void ContactNode_setNoStickContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getNoStickContact")]
  public static extern bool ContactNode_getNoStickContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_getCreatedFromDynamicContact")]
  public static extern bool ContactNode_getCreatedFromDynamicContact(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_onSameGeometry")]
  public static extern bool ContactNode_onSameGeometry(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two doubles and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_initialize")]
  public static extern bool ContactNode_initialize(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// NodeRef has three constructors: none, one handle, and one handle again. SWIG_1 and SWIG_2
  /// share a managed shape, so the native type of jarg1 decides between them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeRef__SWIG_0")]
  public static extern IntPtr new_NodeRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeRef__SWIG_1")]
  public static extern IntPtr new_NodeRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NodeRef__SWIG_2")]
  public static extern IntPtr new_NodeRef__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Releases the NodeRef object itself; the node it refers to is a separate native object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_NodeRef")]
  public static extern void delete_NodeRef(HandleRef jarg1);

  /// <summary>
  /// Both Assign forms take two handles and return a raw pointer. They differ only in the native
  /// type behind jarg2.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_Assign__SWIG_0")]
  public static extern IntPtr NodeRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_Assign__SWIG_1")]
  public static extern IntPtr NodeRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A comparison between two NodeRef handles returning a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_LessThan")]
  public static extern bool NodeRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __ref__, __deref__ and get each take only the NodeRef and return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef___ref__")]
  public static extern IntPtr NodeRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef___deref__")]
  public static extern IntPtr NodeRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_get")]
  public static extern IntPtr NodeRef_get(HandleRef jarg1);

  /// <summary>
  /// Not and isValid are separate exports, each returning a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_Not")]
  public static extern bool NodeRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_isValid")]
  public static extern bool NodeRef_isValid(HandleRef jarg1);

  /// <summary>
  /// release returns a raw pointer, while forceClear and swap return void. swap takes a second
  /// NodeRef handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_release")]
  public static extern IntPtr NodeRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_forceClear")]
  public static extern void NodeRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_swap")]
  public static extern void NodeRef_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// From here to getContactForce, the NodeRef entries repeat the Node member list in the same
  /// order, taking the NodeRef handle where the Node entries take the node. The one difference in
  /// shape is findNodeState, which takes a second handle here but only the node in
  /// Node_findNodeState.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_findNodeState")]
  public static extern int NodeRef_findNodeState(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getType")]
  public static extern int NodeRef_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_isType")]
  public static extern bool NodeRef_isType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getNodeType")]
  public static extern int NodeRef_getNodeType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getFrame__SWIG_0")]
  public static extern IntPtr NodeRef_getFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getNodeFrame")]
  public static extern IntPtr NodeRef_getNodeFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getWorldPosition")]
  public static extern IntPtr NodeRef_getWorldPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getTranslate")]
  public static extern IntPtr NodeRef_getTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getPosition")]
  public static extern IntPtr NodeRef_getPosition(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes a vector handle, and SWIG_1 three doubles, as in the Node form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setTranslate__SWIG_0")]
  public static extern void NodeRef_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setTranslate__SWIG_1")]
  public static extern void NodeRef_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getRigidBody")]
  public static extern IntPtr NodeRef_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_reverse")]
  public static extern void NodeRef_reverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_transform")]
  public static extern void NodeRef_transform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setCustomData")]
  public static extern void NodeRef_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getCustomData")]
  public static extern IntPtr NodeRef_getCustomData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getHighResolutionRange__SWIG_0")]
  public static extern IntPtr NodeRef_getHighResolutionRange__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes a double and a bool, and SWIG_1 only the double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getIntegratedPosition__SWIG_0")]
  public static extern IntPtr NodeRef_getIntegratedPosition__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getIntegratedPosition__SWIG_1")]
  public static extern IntPtr NodeRef_getIntegratedPosition__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getVelocity")]
  public static extern IntPtr NodeRef_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setInsideObject")]
  public static extern void NodeRef_setInsideObject(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getInsideObject")]
  public static extern bool NodeRef_getInsideObject(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getWasContact")]
  public static extern bool NodeRef_getWasContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getWasContactLastTimestep")]
  public static extern bool NodeRef_getWasContactLastTimestep(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setIgnoreBend")]
  public static extern void NodeRef_setIgnoreBend(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getIgnoreBend")]
  public static extern bool NodeRef_getIgnoreBend(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getState")]
  public static extern int NodeRef_getState(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_addState")]
  public static extern void NodeRef_addState(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_removeState")]
  public static extern void NodeRef_removeState(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getMaterial__SWIG_0")]
  public static extern IntPtr NodeRef_getMaterial__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// As with the Node forms, each getAs entry returns IntPtr.Zero when native returns null.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsFree__SWIG_0")]
  public static extern IntPtr NodeRef_getAsFree__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsBodyFixed__SWIG_0")]
  public static extern IntPtr NodeRef_getAsBodyFixed__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsEye__SWIG_0")]
  public static extern IntPtr NodeRef_getAsEye__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsEyeLineNode__SWIG_0")]
  public static extern IntPtr NodeRef_getAsEyeLineNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsConnecting__SWIG_0")]
  public static extern IntPtr NodeRef_getAsConnecting__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsStop__SWIG_0")]
  public static extern IntPtr NodeRef_getAsStop__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getAsContact__SWIG_0")]
  public static extern IntPtr NodeRef_getAsContact__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setWasContact")]
  public static extern void NodeRef_setWasContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setWasContactLastTimestep")]
  public static extern void NodeRef_setWasContactLastTimestep(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setNoLumpNear")]
  public static extern void NodeRef_setNoLumpNear(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getNoLumpNear")]
  public static extern bool NodeRef_getNoLumpNear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setNoCircleContact")]
  public static extern void NodeRef_setNoCircleContact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getNoCircleContact")]
  public static extern bool NodeRef_getNoCircleContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setNoFriction")]
  public static extern void NodeRef_setNoFriction(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getNoFriction")]
  public static extern bool NodeRef_getNoFriction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setState")]
  public static extern void NodeRef_setState(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The getTension and getContactForce entries end the run that mirrors the Node list.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getTension__SWIG_0")]
  public static extern IntPtr NodeRef_getTension__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getContactForce__SWIG_0")]
  public static extern IntPtr NodeRef_getContactForce__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Unlike the HandleRef arguments elsewhere, jarg2 is a bare IntPtr, so the marshaler keeps no
  /// managed object alive for it. Whatever it points at must stay valid by other means until the
  /// call returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_reference__SWIG_0")]
  public static extern void NodeRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes only the NodeRef; the SWIG_0 form above adds the raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_reference__SWIG_1")]
  public static extern void NodeRef_reference__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The unreference pair has the same shapes as reference: SWIG_0 with a raw IntPtr and SWIG_1
  /// without.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_unreference__SWIG_0")]
  public static extern void NodeRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_unreference__SWIG_1")]
  public static extern void NodeRef_unreference__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns a signed 32-bit count by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getReferenceCount")]
  public static extern int NodeRef_getReferenceCount(HandleRef jarg1);

  /// <summary>
  /// setFinished takes no value; isFinished returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setFinished")]
  public static extern void NodeRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_isFinished")]
  public static extern bool NodeRef_isFinished(HandleRef jarg1);

  /// <summary>
  /// getUuid returns a raw pointer, and setUuid takes a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getUuid")]
  public static extern IntPtr NodeRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setUuid")]
  public static extern void NodeRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getIndex")]
  public static extern uint NodeRef_getIndex(HandleRef jarg1);

  /// <summary>
  /// The serialization and uuid-generation flags each have a bool setter and getter.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setEnableSerialization")]
  public static extern void NodeRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getEnableSerialization")]
  public static extern bool NodeRef_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_setEnableUuidGeneration")]
  public static extern void NodeRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NodeRef_getEnableUuidGeneration")]
  public static extern bool NodeRef_getEnableUuidGeneration(HandleRef jarg1);

  /// <summary>
  /// WireAttachmentController is constructed without arguments.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireAttachmentController")]
  public static extern IntPtr new_WireAttachmentController();

  /// <summary>
  /// update takes three handles and a bool and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_update")]
  public static extern void WireAttachmentController_update(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Takes a second handle and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_owns")]
  public static extern bool WireAttachmentController_owns(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_getReferenceNode")]
  public static extern IntPtr WireAttachmentController_getReferenceNode(HandleRef jarg1);

  /// <summary>
  /// Both entries take a bool after the controller; one returns a BOOL and the other a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_getForceGeometryListEmpty")]
  public static extern bool WireAttachmentController_getForceGeometryListEmpty(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_getReferenceCurrentLength")]
  public static extern double WireAttachmentController_getReferenceCurrentLength(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_getConstraint")]
  public static extern IntPtr WireAttachmentController_getConstraint(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a double by value. Each call reads it from native again, so any
  /// caching is up to the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MAXIMUM_DISTANCE_BETWEEN_NODE_AND_GEOMETRY_get")]
  public static extern double MAXIMUM_DISTANCE_BETWEEN_NODE_AND_GEOMETRY_get();

  /// <summary>
  /// spatial and rotational, with their _d forms, are set through a handle and read back as a raw
  /// pointer. motor, range and lock, with their _d forms, are set and read as doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_spatial_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_spatial_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_spatial_get")]
  public static extern IntPtr WireParameterController_WinchPrismaticCompliance_spatial_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_spatial_d_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_spatial_d_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_spatial_d_get")]
  public static extern IntPtr WireParameterController_WinchPrismaticCompliance_spatial_d_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_rotational_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_rotational_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_rotational_get")]
  public static extern IntPtr WireParameterController_WinchPrismaticCompliance_rotational_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_rotational_d_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_rotational_d_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_rotational_d_get")]
  public static extern IntPtr WireParameterController_WinchPrismaticCompliance_rotational_d_get(HandleRef jarg1);

  /// <summary>
  /// The motor pair and its _d pair pass a double each way.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_motor_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_motor_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_motor_get")]
  public static extern double WireParameterController_WinchPrismaticCompliance_motor_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_motor_d_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_motor_d_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_motor_d_get")]
  public static extern double WireParameterController_WinchPrismaticCompliance_motor_d_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_range_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_range_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_range_get")]
  public static extern double WireParameterController_WinchPrismaticCompliance_range_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_range_d_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_range_d_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_range_d_get")]
  public static extern double WireParameterController_WinchPrismaticCompliance_range_d_get(HandleRef jarg1);

  /// <summary>
  /// The non-_d lock pair is spelled with a leading underscore, _lock_set and _lock_get, in both
  /// the managed name and the export. Its _d pair is lock_d_set and lock_d_get. Both spellings must
  /// be kept as they stand.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance__lock_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance__lock_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance__lock_get")]
  public static extern double WireParameterController_WinchPrismaticCompliance__lock_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_lock_d_set")]
  public static extern void WireParameterController_WinchPrismaticCompliance_lock_d_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_WinchPrismaticCompliance_lock_d_get")]
  public static extern double WireParameterController_WinchPrismaticCompliance_lock_d_get(HandleRef jarg1);

  /// <summary>
  /// The compliance object has its own new_ and delete_ pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireParameterController_WinchPrismaticCompliance")]
  public static extern IntPtr new_WireParameterController_WinchPrismaticCompliance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WireParameterController_WinchPrismaticCompliance")]
  public static extern void delete_WireParameterController_WinchPrismaticCompliance(HandleRef jarg1);

  /// <summary>
  /// WireParameterController has a parameterless new_ and a delete_. resetToDefault takes only the
  /// controller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireParameterController")]
  public static extern IntPtr new_WireParameterController();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WireParameterController")]
  public static extern void delete_WireParameterController(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_resetToDefault")]
  public static extern void WireParameterController_resetToDefault(HandleRef jarg1);

  /// <summary>
  /// The double setters and getters in this run each pass one value by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setMinimumDistanceBetweenNodes")]
  public static extern void WireParameterController_setMinimumDistanceBetweenNodes(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getMinimumDistanceBetweenNodes")]
  public static extern double WireParameterController_getMinimumDistanceBetweenNodes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setStopNodeReferenceDistance")]
  public static extern void WireParameterController_setStopNodeReferenceDistance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getStopNodeReferenceDistance")]
  public static extern double WireParameterController_getStopNodeReferenceDistance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setStopNodeLumpMinDistanceFraction")]
  public static extern void WireParameterController_setStopNodeLumpMinDistanceFraction(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getStopNodeLumpMinDistanceFraction")]
  public static extern double WireParameterController_getStopNodeLumpMinDistanceFraction(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a compliance object, the kind the WinchPrismaticCompliance_ entries
  /// above take.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getWinchPrismaticCompliance__SWIG_0")]
  public static extern IntPtr WireParameterController_getWinchPrismaticCompliance__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setScaleConstant")]
  public static extern void WireParameterController_setScaleConstant(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getScaleConstant")]
  public static extern double WireParameterController_getScaleConstant(HandleRef jarg1);

  /// <summary>
  /// setRadiusMultiplier writes one double. getNonScaledRadiusMultiplier needs only the controller,
  /// while getRadiusMultiplier requires an extra double. The two getters are not interchangeable: a
  /// caller holding no such double can use only the non-scaled form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setRadiusMultiplier")]
  public static extern void WireParameterController_setRadiusMultiplier(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getNonScaledRadiusMultiplier")]
  public static extern double WireParameterController_getNonScaledRadiusMultiplier(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getRadiusMultiplier")]
  public static extern double WireParameterController_getRadiusMultiplier(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A double setter and getter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setMaximumContactMovementOneTimestep")]
  public static extern void WireParameterController_setMaximumContactMovementOneTimestep(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getMaximumContactMovementOneTimestep")]
  public static extern double WireParameterController_getMaximumContactMovementOneTimestep(HandleRef jarg1);

  /// <summary>
  /// Takes a double after the controller, like getRadiusMultiplier.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getSensorRadius")]
  public static extern double WireParameterController_getSensorRadius(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A double setter and getter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_setSplitTensionMultiplier")]
  public static extern void WireParameterController_setSplitTensionMultiplier(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireParameterController_getSplitTensionMultiplier")]
  public static extern double WireParameterController_getSplitTensionMultiplier(HandleRef jarg1);

  /// <summary>
  /// WireWinchController SWIG_0 takes three handles and a double; SWIG_1 drops the double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireWinchController__SWIG_0")]
  public static extern IntPtr new_WireWinchController__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireWinchController__SWIG_1")]
  public static extern IntPtr new_WireWinchController__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// get1DOFConstraint, getNormal and getWorldNormal each return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_get1DOFConstraint__SWIG_0")]
  public static extern IntPtr WireWinchController_get1DOFConstraint__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getNormal")]
  public static extern IntPtr WireWinchController_getNormal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getWorldNormal")]
  public static extern IntPtr WireWinchController_getWorldNormal(HandleRef jarg1);

  /// <summary>
  /// A bool setter and getter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setAutoFeed")]
  public static extern void WireWinchController_setAutoFeed(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getAutoFeed")]
  public static extern bool WireWinchController_getAutoFeed(HandleRef jarg1);

  /// <summary>
  /// setSpeed and getSpeed pass a double; getCurrentSpeed is a separate export returning a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setSpeed")]
  public static extern void WireWinchController_setSpeed(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getSpeed")]
  public static extern double WireWinchController_getSpeed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getCurrentSpeed")]
  public static extern double WireWinchController_getCurrentSpeed(HandleRef jarg1);

  /// <summary>
  /// setForceRange SWIG_0 takes a range object as a handle, and SWIG_1 a single double.
  /// getForceRange returns a raw pointer, not a double, so a value set through SWIG_1 is read back
  /// as an object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setForceRange__SWIG_0")]
  public static extern void WireWinchController_setForceRange__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setForceRange__SWIG_1")]
  public static extern void WireWinchController_setForceRange__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getForceRange")]
  public static extern IntPtr WireWinchController_getForceRange(HandleRef jarg1);

  /// <summary>
  /// Returns a double by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getCurrentForce")]
  public static extern double WireWinchController_getCurrentForce(HandleRef jarg1);

  /// <summary>
  /// The brake range follows the same split: a handle or a double in, a raw pointer out.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setBrakeForceRange__SWIG_0")]
  public static extern void WireWinchController_setBrakeForceRange__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setBrakeForceRange__SWIG_1")]
  public static extern void WireWinchController_setBrakeForceRange__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getBrakeForceRange")]
  public static extern IntPtr WireWinchController_getBrakeForceRange(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getCurrentBrakeForce")]
  public static extern double WireWinchController_getCurrentBrakeForce(HandleRef jarg1);

  /// <summary>
  /// A bool setter and getter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setEnableForcedBrake")]
  public static extern void WireWinchController_setEnableForcedBrake(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getEnableForcedBrake")]
  public static extern bool WireWinchController_getEnableForcedBrake(HandleRef jarg1);

  /// <summary>
  /// A double setter and getter pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setPulledInWireLength")]
  public static extern void WireWinchController_setPulledInWireLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getPulledInWireLength")]
  public static extern double WireWinchController_getPulledInWireLength(HandleRef jarg1);

  /// <summary>
  /// getFixedNode, getStopNode and getRigidBody each return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getFixedNode")]
  public static extern IntPtr WireWinchController_getFixedNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getStopNode")]
  public static extern IntPtr WireWinchController_getStopNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getRigidBody")]
  public static extern IntPtr WireWinchController_getRigidBody(HandleRef jarg1);

  /// <summary>
  /// A bool query on the controller handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getStopNodeInserted")]
  public static extern bool WireWinchController_getStopNodeInserted(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; the reference distance getter below returns a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getLumpNodeReferencePosition")]
  public static extern IntPtr WireWinchController_getLumpNodeReferencePosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getStopNodeReferenceDistance")]
  public static extern double WireWinchController_getStopNodeReferenceDistance(HandleRef jarg1);

  /// <summary>
  /// setCompliance and setParameterController each take a handle and return void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setCompliance")]
  public static extern void WireWinchController_setCompliance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_setParameterController")]
  public static extern void WireWinchController_setParameterController(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A bool query on the controller handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_getWithinEndRange")]
  public static extern bool WireWinchController_getWithinEndRange(HandleRef jarg1);

  /// <summary>
  /// CylindricalCoordinateRPY has three constructors: none, one handle, and one handle again, told
  /// apart by suffix alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalCoordinateRPY__SWIG_0")]
  public static extern IntPtr new_CylindricalCoordinateRPY__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalCoordinateRPY__SWIG_1")]
  public static extern IntPtr new_CylindricalCoordinateRPY__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalCoordinateRPY__SWIG_2")]
  public static extern IntPtr new_CylindricalCoordinateRPY__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_Assign")]
  public static extern IntPtr CylindricalCoordinateRPY_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// r, phi and y carry a __SWIG_0 suffix while x and z do not. The suffix is part of each export
  /// name and must stay exactly as written.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_r__SWIG_0")]
  public static extern double CylindricalCoordinateRPY_r__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_phi__SWIG_0")]
  public static extern double CylindricalCoordinateRPY_phi__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_y__SWIG_0")]
  public static extern double CylindricalCoordinateRPY_y__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_x")]
  public static extern double CylindricalCoordinateRPY_x(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_z")]
  public static extern double CylindricalCoordinateRPY_z(HandleRef jarg1);

  /// <summary>
  /// Takes only the coordinate and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalCoordinateRPY_clampAngle")]
  public static extern void CylindricalCoordinateRPY_clampAngle(HandleRef jarg1);

  /// <summary>
  /// Releases the coordinate object behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CylindricalCoordinateRPY")]
  public static extern void delete_CylindricalCoordinateRPY(HandleRef jarg1);

  /// <summary>
  /// WireSimpleDrumControlPoint is constructed from nothing, from a handle and two doubles, or from
  /// a single handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSimpleDrumControlPoint__SWIG_0")]
  public static extern IntPtr new_WireSimpleDrumControlPoint__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSimpleDrumControlPoint__SWIG_1")]
  public static extern IntPtr new_WireSimpleDrumControlPoint__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSimpleDrumControlPoint__SWIG_2")]
  public static extern IntPtr new_WireSimpleDrumControlPoint__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_Assign")]
  public static extern IntPtr WireSimpleDrumControlPoint_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// coordinate is set through a handle and read as a raw pointer, while restLength and
  /// currentLength pass doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_coordinate_set")]
  public static extern void WireSimpleDrumControlPoint_coordinate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_coordinate_get")]
  public static extern IntPtr WireSimpleDrumControlPoint_coordinate_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_restLength_set")]
  public static extern void WireSimpleDrumControlPoint_restLength_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_restLength_get")]
  public static extern double WireSimpleDrumControlPoint_restLength_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_currentLength_set")]
  public static extern void WireSimpleDrumControlPoint_currentLength_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumControlPoint_currentLength_get")]
  public static extern double WireSimpleDrumControlPoint_currentLength_get(HandleRef jarg1);

  /// <summary>
  /// Releases the control point behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WireSimpleDrumControlPoint")]
  public static extern void delete_WireSimpleDrumControlPoint(HandleRef jarg1);

  /// <summary>
  /// The drum controller constructors drop trailing arguments one at a time. SWIG_0 takes (double,
  /// double, uint, bool), SWIG_1 drops the bool, and SWIG_2 also drops the uint. Example: a wrapper
  /// supplying (0.5, 1.0, 10u) maps to SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSimpleDrumController__SWIG_0")]
  public static extern IntPtr new_WireSimpleDrumController__SWIG_0(double jarg1, double jarg2, uint jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSimpleDrumController__SWIG_1")]
  public static extern IntPtr new_WireSimpleDrumController__SWIG_1(double jarg1, double jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSimpleDrumController__SWIG_2")]
  public static extern IntPtr new_WireSimpleDrumController__SWIG_2(double jarg1, double jarg2);

  /// <summary>
  /// Takes two handles and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_attach")]
  public static extern bool WireSimpleDrumController_attach(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The three current-value getters each return a double by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getCurrentSpeed")]
  public static extern double WireSimpleDrumController_getCurrentSpeed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getCurrentForce")]
  public static extern double WireSimpleDrumController_getCurrentForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getCurrentBrakeForce")]
  public static extern double WireSimpleDrumController_getCurrentBrakeForce(HandleRef jarg1);

  /// <summary>
  /// The rigid body, geometry, hinge and constraint getters each return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getRigidBody")]
  public static extern IntPtr WireSimpleDrumController_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getGeometry")]
  public static extern IntPtr WireSimpleDrumController_getGeometry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getHinge__SWIG_0")]
  public static extern IntPtr WireSimpleDrumController_getHinge__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getConstraint")]
  public static extern IntPtr WireSimpleDrumController_getConstraint(HandleRef jarg1);

  /// <summary>
  /// setRotation has three exports, SWIG_0, SWIG_1 and SWIG_2, all with the (HandleRef, HandleRef)
  /// shape; SWIG_2 is declared further down. They differ only in the native type behind jarg2.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setRotation__SWIG_0")]
  public static extern void WireSimpleDrumController_setRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setRotation__SWIG_1")]
  public static extern void WireSimpleDrumController_setRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setTransform and setLocalTransform take a handle; getLocalTransform returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setTransform")]
  public static extern void WireSimpleDrumController_setTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getLocalTransform")]
  public static extern IntPtr WireSimpleDrumController_getLocalTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setLocalTransform")]
  public static extern void WireSimpleDrumController_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setPosition SWIG_0 takes three doubles and SWIG_1 a handle. setLocalPosition below uses the
  /// opposite numbering: SWIG_0 is the handle form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setPosition__SWIG_0")]
  public static extern void WireSimpleDrumController_setPosition__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setPosition__SWIG_1")]
  public static extern void WireSimpleDrumController_setPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getLocalPosition")]
  public static extern IntPtr WireSimpleDrumController_getLocalPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setLocalPosition__SWIG_0")]
  public static extern void WireSimpleDrumController_setLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setLocalPosition__SWIG_1")]
  public static extern void WireSimpleDrumController_setLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// getLocalRotation returns a raw pointer; the two setLocalRotation forms share the two-handle
  /// shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getLocalRotation")]
  public static extern IntPtr WireSimpleDrumController_getLocalRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setLocalRotation__SWIG_0")]
  public static extern void WireSimpleDrumController_setLocalRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setLocalRotation__SWIG_1")]
  public static extern void WireSimpleDrumController_setLocalRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The third setRotation export, with the same shape as SWIG_0 and SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setRotation__SWIG_2")]
  public static extern void WireSimpleDrumController_setRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getParentFrame returns a raw pointer. setParentFrame returns a BOOL, unlike the other setters
  /// of this controller, which all return void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_getParentFrame__SWIG_0")]
  public static extern IntPtr WireSimpleDrumController_getParentFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_setParentFrame")]
  public static extern bool WireSimpleDrumController_setParentFrame(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_RenderIterator takes a handle; delete_RenderIterator releases what it returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RenderIterator")]
  public static extern IntPtr new_RenderIterator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RenderIterator")]
  public static extern void delete_RenderIterator(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_Assign")]
  public static extern IntPtr RenderIterator_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __ref__ and __deref__ each take only the iterator and return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator___ref__")]
  public static extern IntPtr RenderIterator___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator___deref__")]
  public static extern IntPtr RenderIterator___deref__(HandleRef jarg1);

  /// <summary>
  /// EqualWith, NotEqualWith and equal are three separate exports, each taking two iterator handles
  /// and returning a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_EqualWith")]
  public static extern bool RenderIterator_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_NotEqualWith")]
  public static extern bool RenderIterator_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_equal")]
  public static extern bool RenderIterator_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// inc, dec, next and prev each take only the iterator handle and return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_inc")]
  public static extern IntPtr RenderIterator_inc(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_dec")]
  public static extern IntPtr RenderIterator_dec(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_next")]
  public static extern IntPtr RenderIterator_next(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_prev")]
  public static extern IntPtr RenderIterator_prev(HandleRef jarg1);

  /// <summary>
  /// get returns a raw pointer, and LessThan compares two iterator handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_get")]
  public static extern IntPtr RenderIterator_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_LessThan")]
  public static extern bool RenderIterator_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Not and isValid each return a BOOL from the iterator handle alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_Not")]
  public static extern bool RenderIterator_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderIterator_isValid")]
  public static extern bool RenderIterator_isValid(HandleRef jarg1);

  /// <summary>
  /// WireSegmentTensionData is constructed from nothing, from two doubles, or from a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSegmentTensionData__SWIG_0")]
  public static extern IntPtr new_WireSegmentTensionData__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSegmentTensionData__SWIG_1")]
  public static extern IntPtr new_WireSegmentTensionData__SWIG_1(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireSegmentTensionData__SWIG_2")]
  public static extern IntPtr new_WireSegmentTensionData__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// raw and smoothed each have a double set/get pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSegmentTensionData_raw_set")]
  public static extern void WireSegmentTensionData_raw_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSegmentTensionData_raw_get")]
  public static extern double WireSegmentTensionData_raw_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSegmentTensionData_smoothed_set")]
  public static extern void WireSegmentTensionData_smoothed_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSegmentTensionData_smoothed_get")]
  public static extern double WireSegmentTensionData_smoothed_get(HandleRef jarg1);

  /// <summary>
  /// Releases the segment data behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WireSegmentTensionData")]
  public static extern void delete_WireSegmentTensionData(HandleRef jarg1);

  /// <summary>
  /// WireNodeTensionData is constructed from nothing or from two handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireNodeTensionData__SWIG_0")]
  public static extern IntPtr new_WireNodeTensionData__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireNodeTensionData__SWIG_1")]
  public static extern IntPtr new_WireNodeTensionData__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The four getters each return a double by value from the data handle alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_getAverageRaw")]
  public static extern double WireNodeTensionData_getAverageRaw(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_getAverageSmoothed")]
  public static extern double WireNodeTensionData_getAverageSmoothed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_getRaw")]
  public static extern double WireNodeTensionData_getRaw(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_getSmoothed")]
  public static extern double WireNodeTensionData_getSmoothed(HandleRef jarg1);

  /// <summary>
  /// prev and next are set through a handle and read back as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_prev_set")]
  public static extern void WireNodeTensionData_prev_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_prev_get")]
  public static extern IntPtr WireNodeTensionData_prev_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_next_set")]
  public static extern void WireNodeTensionData_next_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireNodeTensionData_next_get")]
  public static extern IntPtr WireNodeTensionData_next_get(HandleRef jarg1);

  /// <summary>
  /// Releases the node tension data behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WireNodeTensionData")]
  public static extern void delete_WireNodeTensionData(HandleRef jarg1);

  /// <summary>
  /// ConnectionProperties is constructed from nothing or from two doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ILinkNode_ConnectionProperties__SWIG_0")]
  public static extern IntPtr new_ILinkNode_ConnectionProperties__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ILinkNode_ConnectionProperties__SWIG_1")]
  public static extern IntPtr new_ILinkNode_ConnectionProperties__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// Bend and twist stiffness each have a double setter and getter; getBendDamping returns a
  /// double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ILinkNode_ConnectionProperties_setBendStiffness")]
  public static extern void ILinkNode_ConnectionProperties_setBendStiffness(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ILinkNode_ConnectionProperties_getBendStiffness")]
  public static extern double ILinkNode_ConnectionProperties_getBendStiffness(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ILinkNode_ConnectionProperties_setTwistStiffness")]
  public static extern void ILinkNode_ConnectionProperties_setTwistStiffness(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ILinkNode_ConnectionProperties_getTwistStiffness")]
  public static extern double ILinkNode_ConnectionProperties_getTwistStiffness(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ILinkNode_ConnectionProperties_getBendDamping")]
  public static extern double ILinkNode_ConnectionProperties_getBendDamping(HandleRef jarg1);

  /// <summary>
  /// delete_ILinkNode_ConnectionProperties and delete_ILinkNode release two different native
  /// objects.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ILinkNode_ConnectionProperties")]
  public static extern void delete_ILinkNode_ConnectionProperties(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ILinkNode")]
  public static extern void delete_ILinkNode(HandleRef jarg1);

  /// <summary>
  /// getWire SWIG_0 takes a bool and SWIG_1 none; both return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getWire__SWIG_0")]
  public static extern IntPtr Link_getWire__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getWire__SWIG_1")]
  public static extern IntPtr Link_getWire__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// getLink and getConnectingLink return raw pointers, and getConnectionType returns an int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getLink")]
  public static extern IntPtr Link_getLink(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getConnectingLink")]
  public static extern IntPtr Link_getConnectingLink(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getConnectionType")]
  public static extern int Link_getConnectionType(HandleRef jarg1);

  /// <summary>
  /// connect SWIG_0 takes five handles. SWIG_1, declared after new_Link, takes three handles and an
  /// int, and SWIG_2 three handles only.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_connect__SWIG_0")]
  public static extern bool Link_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// new_Link takes one handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Link")]
  public static extern IntPtr new_Link(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getRigidBody")]
  public static extern IntPtr Link_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_connect__SWIG_1")]
  public static extern bool Link_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_connect__SWIG_2")]
  public static extern bool Link_connect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// attach takes three handles and an int and returns a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_attach")]
  public static extern bool Link_attach(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// The two disconnect exports share the (HandleRef, HandleRef) shape; only the native type behind
  /// jarg2 separates them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_disconnect__SWIG_0")]
  public static extern bool Link_disconnect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_disconnect__SWIG_1")]
  public static extern bool Link_disconnect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// add and remove each take one handle after the link and return a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_add")]
  public static extern bool Link_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_remove")]
  public static extern bool Link_remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the link and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_transform")]
  public static extern void Link_transform(HandleRef jarg1);

  /// <summary>
  /// getNumConnections returns an unsigned count. hasConnection and getConnectingConstraint each
  /// take a second handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getNumConnections")]
  public static extern uint Link_getNumConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_hasConnection")]
  public static extern bool Link_hasConnection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getConnectingConstraint")]
  public static extern IntPtr Link_getConnectingConstraint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getEnable returns a BOOL, and debugRenderConnections returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_getEnable")]
  public static extern bool Link_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_debugRenderConnections")]
  public static extern void Link_debugRenderConnections(HandleRef jarg1);

  /// <summary>
  /// addChild and removeChild each take a handle and return a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_addChild")]
  public static extern bool Link_Algorithm_addChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_removeChild")]
  public static extern bool Link_Algorithm_removeChild(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getNumChildren returns a uint, and getChild takes a uint, so 0 is the smallest value that can
  /// be passed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_getNumChildren")]
  public static extern uint Link_Algorithm_getNumChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_getChild")]
  public static extern IntPtr Link_Algorithm_getChild(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// getParent returns a raw pointer. The pre- and post-children update entries take only the
  /// algorithm handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_getParent")]
  public static extern IntPtr Link_Algorithm_getParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_preChildrenUpdate")]
  public static extern void Link_Algorithm_preChildrenUpdate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_postChildrenUpdate")]
  public static extern void Link_Algorithm_postChildrenUpdate(HandleRef jarg1);

  /// <summary>
  /// Releases the algorithm object behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Link_Algorithm")]
  public static extern void delete_Link_Algorithm(HandleRef jarg1);

  /// <summary>
  /// Winch SWIG_0 takes three handles and a double; SWIG_1 drops the double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Winch__SWIG_0")]
  public static extern IntPtr new_Winch__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Winch__SWIG_1")]
  public static extern IntPtr new_Winch__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// add takes a handle and a double, and remove a handle. Both return a BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Winch_add")]
  public static extern bool Winch_add(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Winch_remove")]
  public static extern bool Winch_remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getNumPulledInWires returns a uint, and getTotalPulledInLength a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Winch_getNumPulledInWires")]
  public static extern uint Winch_getNumPulledInWires(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Winch_getTotalPulledInLength")]
  public static extern double Winch_getTotalPulledInLength(HandleRef jarg1);

  /// <summary>
  /// Each SWIGUpcast entry takes a raw IntPtr, not a HandleRef, and returns the address of the same
  /// native object as its base class. With C++ multiple inheritance the base subobject can sit at
  /// another address, so the result may differ numerically from the argument. Nothing keeps a
  /// managed wrapper alive across the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimulationProxy_SWIGUpcast")]
  public static extern IntPtr WireSimulationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The result must be used in place of the original pointer wherever a base-typed wrapper is
  /// built.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Wire_SWIGUpcast")]
  public static extern IntPtr Wire_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Each node class has its own upcast export. A pointer must go through the entry for its own
  /// exact class, because the address adjustment depends on that class's layout.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_SWIGUpcast")]
  public static extern IntPtr Node_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FreeNode_SWIGUpcast")]
  public static extern IntPtr FreeNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyFixedNode_SWIGUpcast")]
  public static extern IntPtr BodyFixedNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EyeNode_SWIGUpcast")]
  public static extern IntPtr EyeNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConnectingNode_SWIGUpcast")]
  public static extern IntPtr ConnectingNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopNode_SWIGUpcast")]
  public static extern IntPtr StopNode_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The last of the node-class upcasts; the controller, link and winch upcasts follow with the
  /// same signature.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactNode_SWIGUpcast")]
  public static extern IntPtr ContactNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireAttachmentController_SWIGUpcast")]
  public static extern IntPtr WireAttachmentController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchController_SWIGUpcast")]
  public static extern IntPtr WireWinchController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireSimpleDrumController_SWIGUpcast")]
  public static extern IntPtr WireSimpleDrumController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ILinkNode_SWIGUpcast")]
  public static extern IntPtr ILinkNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_Algorithm_SWIGUpcast")]
  public static extern IntPtr Link_Algorithm_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Link and Winch each have their own entry, and the same exact-class rule applies.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Link_SWIGUpcast")]
  public static extern IntPtr Link_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Winch_SWIGUpcast")]
  public static extern IntPtr Winch_SWIGUpcast(IntPtr jarg1);
}
}
