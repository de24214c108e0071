/*
 * Maps each managed method to one native function through DllImport, covering box, cylinder,
 * sphere, convex, mesh and trimesh shapes, geometries and their reference objects, contacts and
 * contact points, render data and materials, shape groups and iterators, and the collision space.
 * Wrapper classes call these with their HandleRef and wrap any IntPtr result themselves, choosing
 * ownership per call: Box owns what new_Box returns, while GeometryPair borrows what its getters
 * return. Binding goes by EntryPoint name only, so the order of declarations has no effect, and
 * renaming a C# method is harmless while its EntryPoint string stays the same.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

internal partial class agxCollideSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Static helper instances that live as long as the class. No extern here reads them; the
  /// wrappers in this namespace learn of native errors by checking SWIGPendingException after calls
  /// that can raise.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Frees a native box. Box.Dispose calls it only when isReferencedClass() is false and the
  /// wrapper still owns a nonzero pointer, and it clears the flag first so a repeated Dispose skips
  /// this call. If the DLL or the symbol cannot be found, the runtime throws DllNotFoundException
  /// or EntryPointNotFoundException at the first call, not when the class loads.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Box")]
  public static extern void delete_Box(HandleRef jarg1);

  /// <summary>
  /// Builds a box from a Vec3 handle and returns a raw pointer. The HandleRef keeps the Vec3
  /// wrapper reachable until the call returns, and the Box constructor wraps the result with
  /// ownership true, then throws any pending native exception.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Box")]
  public static extern IntPtr new_Box(HandleRef jarg1);

  /// <summary>
  /// Takes a plain IntPtr because Box calls it inside its base-constructor argument, before its own
  /// HandleRef exists. The returned pointer is what the Shape constructor then passes through
  /// Shape_SWIGUpcast for its own base.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Box_SWIGUpcast")]
  public static extern IntPtr Box_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The CollisionMeshData queries take only the object handle and return doubles or flags by
  /// value, so no wrapper or disposal follows them. Each bool result uses the default marshaling of
  /// a four-byte native BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getBottomMargin")]
  public static extern double CollisionMeshData_getBottomMargin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_isTerrain")]
  public static extern bool CollisionMeshData_isTerrain(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_hasInternalCenterPoint")]
  public static extern bool CollisionMeshData_hasInternalCenterPoint(HandleRef jarg1);

  /// <summary>
  /// An upcast entry sits among the queries; since binding is by EntryPoint, where a declaration
  /// stands in this class changes nothing about which native function runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_SWIGUpcast")]
  public static extern IntPtr CollisionMeshData_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw pointer. Whoever wraps it picks the ownership flag, and
  /// with false the new object is never freed by that wrapper.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CollisionMeshData")]
  public static extern IntPtr new_CollisionMeshData();

  /// <summary>
  /// The array getters return an IntPtr instead of a managed array, so nothing is copied on the C#
  /// side; a caller must wrap the address in a matching type before reading any element.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getNormals")]
  public static extern IntPtr CollisionMeshData_getNormals(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getTriangleMaximumEdgeLengths")]
  public static extern IntPtr CollisionMeshData_getTriangleMaximumEdgeLengths(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getHalfEdges")]
  public static extern IntPtr CollisionMeshData_getHalfEdges(HandleRef jarg1);

  /// <summary>
  /// The total comes back as a double by value, unlike the per-triangle lengths above, which arrive
  /// behind a pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getTotalMaximumEdgeLength")]
  public static extern double CollisionMeshData_getTotalMaximumEdgeLength(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_isValid")]
  public static extern bool CollisionMeshData_isValid(HandleRef jarg1);

  /// <summary>
  /// hasHalfEdge and isValid give yes-or-no answers that a caller can test before asking the same
  /// object for half-edge or other data.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_hasHalfEdge")]
  public static extern bool CollisionMeshData_hasHalfEdge(HandleRef jarg1);

  /// <summary>
  /// getInertia and getCenter return pointers while getVolume returns a double, so only the pointer
  /// results need a wrapper, and that wrapper's ownership flag decides whether disposing it frees
  /// anything.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getInertia")]
  public static extern IntPtr CollisionMeshData_getInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getCenter")]
  public static extern IntPtr CollisionMeshData_getCenter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CollisionMeshData_getVolume")]
  public static extern double CollisionMeshData_getVolume(HandleRef jarg1);

  /// <summary>
  /// Declared to return IntPtr rather than a number, so the caller receives an address and must
  /// read through it. The uint selector cannot be negative, and an int cast to uint wraps, turning
  /// -1 into 4294967295.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_faceIndex__SWIG_0")]
  public static extern IntPtr ContactPoint_faceIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_faceFeature__SWIG_0")]
  public static extern IntPtr ContactPoint_faceFeature__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes the point handle and a uint selector and returns a pointer to be wrapped; the selector
  /// is unsigned, like the face accessors above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getWitnessPoint")]
  public static extern IntPtr ContactPoint_getWitnessPoint(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Frees a native contact point. In the Dispose pattern used across this namespace, such a call
  /// runs only while a wrapper owns a nonzero pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactPoint")]
  public static extern void delete_ContactPoint(HandleRef jarg1);

  /// <summary>
  /// Two constructors exported as separate symbols: _0 takes nothing, and _1 takes two handles and
  /// a double. The numeric suffix is the only thing that chooses between the native overloads.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPoint__SWIG_0")]
  public static extern IntPtr new_ContactPoint__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPoint__SWIG_1")]
  public static extern IntPtr new_ContactPoint__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Returns nothing, so its effect is confined to the native point behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_clear")]
  public static extern void ContactPoint_clear(HandleRef jarg1);

  /// <summary>
  /// The force getters come in two kinds: the vector forms return an IntPtr to be wrapped, and the
  /// Magnitude forms return a double by value that needs no wrapper or disposal.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getForce")]
  public static extern IntPtr ContactPoint_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getForceMagnitude")]
  public static extern double ContactPoint_getForceMagnitude(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getNormalForce")]
  public static extern IntPtr ContactPoint_getNormalForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getNormalForceMagnitude")]
  public static extern double ContactPoint_getNormalForceMagnitude(HandleRef jarg1);

  /// <summary>
  /// Every SWIGUpcast entry takes a raw IntPtr because it runs in constructor chains before the
  /// derived wrapper has a HandleRef, as the Box, Shape and MeshData constructors show.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_SWIGUpcast")]
  public static extern IntPtr ContactPoint_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The tangential parts come as U and V magnitudes, a combined magnitude and a vector; only the
  /// vector form returns a pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getTangentialForceUMagnitude")]
  public static extern double ContactPoint_getTangentialForceUMagnitude(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getTangentialForceVMagnitude")]
  public static extern double ContactPoint_getTangentialForceVMagnitude(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getTangentialForceMagnitude")]
  public static extern double ContactPoint_getTangentialForceMagnitude(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPoint_getTangentialForce")]
  public static extern IntPtr ContactPoint_getTangentialForce(HandleRef jarg1);

  /// <summary>
  /// jarg3 is a raw IntPtr, not a HandleRef, so the call keeps no managed owner of that memory
  /// reachable; the caller must hold it until the call returns. _1 is the same call without the
  /// trailing uint, and both return a uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_commitResult__SWIG_0")]
  public static extern uint ContactPointVector_commitResult__SWIG_0(HandleRef jarg1, uint jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_commitResult__SWIG_1")]
  public static extern uint ContactPointVector_commitResult__SWIG_1(HandleRef jarg1, uint jarg2, IntPtr jarg3);

  /// <summary>
  /// Takes no handle, so the answer belongs to the type and needs no vector instance.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_IsScalar_get")]
  public static extern bool ContactPointVector_IsScalar_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_SWIGUpcast")]
  public static extern IntPtr ContactPointVector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Frees a native contact point vector under the same ownership rule as the other delete entries:
  /// call it only for a pointer the wrapper owns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactPointVector")]
  public static extern void delete_ContactPointVector(HandleRef jarg1);

  /// <summary>
  /// Takes a uint position and returns a pointer; nothing on the C# side checks the position
  /// against the vector's size before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_raw__SWIG_0")]
  public static extern IntPtr ContactPointVector_raw__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// _0 takes nothing, while _1, _2 and _3 share one managed signature of a single HandleRef, so
  /// the compiler cannot catch a handle of the wrong kind passed to the wrong numbered overload.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointVector__SWIG_0")]
  public static extern IntPtr new_ContactPointVector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointVector__SWIG_1")]
  public static extern IntPtr new_ContactPointVector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointVector__SWIG_2")]
  public static extern IntPtr new_ContactPointVector__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointVector__SWIG_3")]
  public static extern IntPtr new_ContactPointVector__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// back and front take only the handle and at takes a uint position; all three return an address
  /// to wrap, not a copy of the element.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_back__SWIG_0")]
  public static extern IntPtr ContactPointVector_back__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_front__SWIG_0")]
  public static extern IntPtr ContactPointVector_front__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_at__SWIG_0")]
  public static extern IntPtr ContactPointVector_at__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// begin and end hand back raw pointers, and comparing or stepping them is left entirely to the
  /// caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_begin")]
  public static extern IntPtr ContactPointVector_begin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointVector_end")]
  public static extern IntPtr ContactPointVector_end(HandleRef jarg1);

  /// <summary>
  /// Returns the copy as a raw pointer; a caller can map a zero result to null the way Shape.clone
  /// does before wrapping it with ownership true.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Convex_clone")]
  public static extern IntPtr Convex_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Convex_SWIGUpcast")]
  public static extern IntPtr Convex_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// jarg3 is a C# string, marshaled with DllImport's default Ansi character set, while most names
  /// in this class travel as byte[]. _1 is the same constructor without the trailing uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Convex__SWIG_0")]
  public static extern IntPtr new_Convex__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Convex__SWIG_1")]
  public static extern IntPtr new_Convex__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Convex_hasSupportFunction")]
  public static extern bool Convex_hasSupportFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Convex_getSupportPoint")]
  public static extern IntPtr Convex_getSupportPoint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// shallowCopy and deepCopy share one signature and both return raw pointers, so the entry point
  /// alone decides which native copy runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Convex_shallowCopy")]
  public static extern IntPtr Convex_shallowCopy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Convex_deepCopy")]
  public static extern IntPtr Convex_deepCopy(HandleRef jarg1);

  /// <summary>
  /// Each builder setting comes as a pair: _0 carries the value and _1 carries only the handle,
  /// leaving the value to the native function, and the matching getter reads back what is stored.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setMaxVertices__SWIG_0")]
  public static extern void ConvexBuilder_setMaxVertices__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setMaxVertices__SWIG_1")]
  public static extern void ConvexBuilder_setMaxVertices__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getMaxVertices")]
  public static extern uint ConvexBuilder_getMaxVertices(HandleRef jarg1);

  /// <summary>
  /// Depth, like the vertex limit, travels as uint, so a negative int cast on the way in wraps to a
  /// large value, for example -1 to 4294967295.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setDepth__SWIG_0")]
  public static extern void ConvexBuilder_setDepth__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setDepth__SWIG_1")]
  public static extern void ConvexBuilder_setDepth__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getDepth")]
  public static extern uint ConvexBuilder_getDepth(HandleRef jarg1);

  /// <summary>
  /// The percent settings are whole numbers in uint; a value such as 2.5 cannot be expressed and
  /// has to be rounded by the caller before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setConcavityPercent__SWIG_0")]
  public static extern void ConvexBuilder_setConcavityPercent__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setConcavityPercent__SWIG_1")]
  public static extern void ConvexBuilder_setConcavityPercent__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getConcavityPercent")]
  public static extern uint ConvexBuilder_getConcavityPercent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setVolumePercent__SWIG_0")]
  public static extern void ConvexBuilder_setVolumePercent__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setVolumePercent__SWIG_1")]
  public static extern void ConvexBuilder_setVolumePercent__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getVolumePercent")]
  public static extern uint ConvexBuilder_getVolumePercent(HandleRef jarg1);

  /// <summary>
  /// The skin width is the one double setting of the builder, and _1 again omits the value and
  /// passes only the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setSkinWidth__SWIG_0")]
  public static extern void ConvexBuilder_setSkinWidth__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_setSkinWidth__SWIG_1")]
  public static extern void ConvexBuilder_setSkinWidth__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getSkinWidth")]
  public static extern double ConvexBuilder_getSkinWidth(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_SWIGUpcast")]
  public static extern IntPtr ConvexBuilder_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes no arguments; the settings above and the build and shape calls below all take this
  /// returned pointer's handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConvexBuilder")]
  public static extern IntPtr new_ConvexBuilder();

  /// <summary>
  /// _0 passes two handles and a uint besides the builder and _1 a single handle. Both return a
  /// uint, and the shapes themselves are read afterwards through getShape or getConvexShapes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_build__SWIG_0")]
  public static extern uint ConvexBuilder_build__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_build__SWIG_1")]
  public static extern uint ConvexBuilder_build__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getConvexShapes")]
  public static extern IntPtr ConvexBuilder_getConvexShapes(HandleRef jarg1);

  /// <summary>
  /// getShape takes its position as uint and getNumShapes returns uint, so a loop can run one uint
  /// counter upward from 0 while it is below the count, with no casts.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getShape")]
  public static extern IntPtr ConvexBuilder_getShape(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexBuilder_getNumShapes")]
  public static extern uint ConvexBuilder_getNumShapes(HandleRef jarg1);

  /// <summary>
  /// The ConvexRef entries mirror the convex API on a reference object, and each takes the ref's
  /// own handle. Assign _1 here and Assign _0 further down share one managed signature, so only the
  /// suffix picks the overload.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_Assign__SWIG_1")]
  public static extern IntPtr ConvexRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Compares two ref handles and returns a bool through the default four-byte BOOL marshaling.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_LessThan")]
  public static extern bool ConvexRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __ref__, __deref__ and get all return raw pointers from the same handle, and the entry a
  /// wrapper uses decides what type it must wrap the result as.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef___ref__")]
  public static extern IntPtr ConvexRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef___deref__")]
  public static extern IntPtr ConvexRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_get")]
  public static extern IntPtr ConvexRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_Not")]
  public static extern bool ConvexRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isValid")]
  public static extern bool ConvexRef_isValid(HandleRef jarg1);

  /// <summary>
  /// release returns a raw pointer while forceClear returns nothing; a caller that keeps the result
  /// of release has to wrap it and decide who owns it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_release")]
  public static extern IntPtr ConvexRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_forceClear")]
  public static extern void ConvexRef_forceClear(HandleRef jarg1);

  /// <summary>
  /// Takes two ref handles and returns nothing, so any change lands on the native objects behind
  /// them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_swap")]
  public static extern void ConvexRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_hasSupportFunction")]
  public static extern bool ConvexRef_hasSupportFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getSupportPoint")]
  public static extern IntPtr ConvexRef_getSupportPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_shallowCopy")]
  public static extern IntPtr ConvexRef_shallowCopy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_deepCopy")]
  public static extern IntPtr ConvexRef_deepCopy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_clone")]
  public static extern IntPtr ConvexRef_clone(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so any result it produces can only reach the caller through one of the four
  /// handles passed in.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_calculatePossibleTriangleOverlapsAlongLineSegment")]
  public static extern void ConvexRef_calculatePossibleTriangleOverlapsAlongLineSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// _0 takes two bools and _1 one; each bool goes out as a four-byte native BOOL under default
  /// marshaling.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_updateMeshGeometry__SWIG_0")]
  public static extern void ConvexRef_updateMeshGeometry__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_updateMeshGeometry__SWIG_1")]
  public static extern void ConvexRef_updateMeshGeometry__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The options come back packed in one uint, so any single option has to be masked out by the
  /// caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getOptionsMask")]
  public static extern uint ConvexRef_getOptionsMask(HandleRef jarg1);

  /// <summary>
  /// The source name and warnings return IntPtr rather than string, so no text is decoded in this
  /// call and a wrapper has to turn the address into text.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getSourceName")]
  public static extern IntPtr ConvexRef_getSourceName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getWarnings")]
  public static extern IntPtr ConvexRef_getWarnings(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getNumVertices")]
  public static extern uint ConvexRef_getNumVertices(HandleRef jarg1);

  /// <summary>
  /// Takes a uint vertex position and returns a pointer; getNumVertices above gives the count in
  /// the same type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getVertex")]
  public static extern IntPtr ConvexRef_getVertex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getNumTriangles")]
  public static extern uint ConvexRef_getNumTriangles(HandleRef jarg1);

  /// <summary>
  /// The corner argument is a byte, so it accepts only 0 to 255, and the triangle position is a
  /// uint; the result is a pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTriangleVertex")]
  public static extern IntPtr ConvexRef_getTriangleVertex(HandleRef jarg1, uint jarg2, byte jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTriangleNormal")]
  public static extern IntPtr ConvexRef_getTriangleNormal(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a uint from a triangle position and a byte corner, with the same argument types as
  /// getTriangleVertex.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getGlobalVertexIndex")]
  public static extern uint ConvexRef_getGlobalVertexIndex(HandleRef jarg1, uint jarg2, byte jarg3);

  /// <summary>
  /// The per-triangle maximum edge length comes back by value, as does the total below, so neither
  /// needs a wrapper.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTriangleMaximumEdgeLength")]
  public static extern double ConvexRef_getTriangleMaximumEdgeLength(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTotalMaximumEdgeLength")]
  public static extern double ConvexRef_getTotalMaximumEdgeLength(HandleRef jarg1);

  /// <summary>
  /// Maps one uint edge value to another uint, so the result can be passed straight to the other
  /// edge calls here without casts.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getHalfEdgePartnerEdge")]
  public static extern uint ConvexRef_getHalfEdgePartnerEdge(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a bool that a caller can test before relying on the mesh queries of the same ref.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isValidAndClosed")]
  public static extern bool ConvexRef_isValidAndClosed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getCenter")]
  public static extern IntPtr ConvexRef_getCenter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getVolume")]
  public static extern double ConvexRef_getVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_calculateInertia")]
  public static extern IntPtr ConvexRef_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isTerrain")]
  public static extern bool ConvexRef_isTerrain(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_hasInternalCenterPoint")]
  public static extern bool ConvexRef_hasInternalCenterPoint(HandleRef jarg1);

  /// <summary>
  /// A get and set pair for a double; set returns nothing, so the new value is seen only through a
  /// later get.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getBottomMargin")]
  public static extern double ConvexRef_getBottomMargin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_setBottomMargin")]
  public static extern void ConvexRef_setBottomMargin(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Both checks take a uint and return a bool, so a caller can test a position before passing it
  /// to the triangle or edge getters.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isValidEdgeIndex")]
  public static extern bool ConvexRef_isValidEdgeIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isValidTriangleIndex")]
  public static extern bool ConvexRef_isValidTriangleIndex(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This form takes the ref handle, while Mesh_getLocalEdgeIndex further down takes only the uint,
  /// so the two are not interchangeable even though the names match.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getLocalEdgeIndex")]
  public static extern uint ConvexRef_getLocalEdgeIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getGlobalTriangleIndex")]
  public static extern uint ConvexRef_getGlobalTriangleIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getGlobalEdgeIndex")]
  public static extern uint ConvexRef_getGlobalEdgeIndex(HandleRef jarg1, uint jarg2, byte jarg3);

  /// <summary>
  /// Like the possible-overlap call above, it takes four handles and returns nothing, so outputs
  /// can only come back through the handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_calculateTriangleOverlapsAlongLineSegment")]
  public static extern void ConvexRef_calculateTriangleOverlapsAlongLineSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isConvexEdge")]
  public static extern bool ConvexRef_isConvexEdge(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes two uint arguments after the handle; both are unsigned, so an int must be cast and a
  /// negative value wraps.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isConvexVertex")]
  public static extern bool ConvexRef_isConvexVertex(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_hasHalfEdge")]
  public static extern bool ConvexRef_hasHalfEdge(HandleRef jarg1);

  /// <summary>
  /// _0 passes a byte and _1 only the handle; both return a string built by the default Ansi
  /// marshaler.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTypeName__SWIG_0")]
  public static extern string ConvexRef_getTypeName__SWIG_0(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTypeName__SWIG_1")]
  public static extern string ConvexRef_getTypeName__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The type comes back as a byte, so at most 256 distinct values can be reported.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getType")]
  public static extern byte ConvexRef_getType(HandleRef jarg1);

  /// <summary>
  /// isGroup returns a bool and asGroup a pointer, so a caller can test isGroup before wrapping the
  /// result of asGroup.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isGroup")]
  public static extern bool ConvexRef_isGroup(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_asGroup__SWIG_0")]
  public static extern IntPtr ConvexRef_asGroup__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns nothing and takes one transform handle, the same layout as Shape_propagateTransform,
  /// which the Shape wrapper follows with a pending-exception check.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_propagateTransform")]
  public static extern void ConvexRef_propagateTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getGeometry__SWIG_0")]
  public static extern IntPtr ConvexRef_getGeometry__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getTransform")]
  public static extern IntPtr ConvexRef_getTransform(HandleRef jarg1);

  /// <summary>
  /// The modified count comes back as uint, so it can hold at most 4294967295.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getModifiedCount")]
  public static extern uint ConvexRef_getModifiedCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_setRenderData")]
  public static extern void ConvexRef_setRenderData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getRenderData")]
  public static extern IntPtr ConvexRef_getRenderData(HandleRef jarg1);

  /// <summary>
  /// getUuid returns a pointer and getIndex a uint, while setUuid further down takes a uuid handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getUuid")]
  public static extern IntPtr ConvexRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getIndex")]
  public static extern uint ConvexRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getClassName")]
  public static extern string ConvexRef_getClassName(HandleRef jarg1);

  /// <summary>
  /// Serialization and uuid generation each have a setter taking a bool and a getter returning one,
  /// spread across this block in no fixed order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_setEnableSerialization")]
  public static extern void ConvexRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_setUuid")]
  public static extern void ConvexRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getEnableSerialization")]
  public static extern bool ConvexRef_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// reference and unreference take an extra raw IntPtr in their _0 forms; as a raw pointer it is
  /// not kept reachable by the call, while the _1 forms take only the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_reference__SWIG_0")]
  public static extern void ConvexRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_reference__SWIG_1")]
  public static extern void ConvexRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_unreference__SWIG_0")]
  public static extern void ConvexRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_unreference__SWIG_1")]
  public static extern void ConvexRef_unreference__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The reference count is a signed int, unlike the unsigned counts elsewhere in this class.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getReferenceCount")]
  public static extern int ConvexRef_getReferenceCount(HandleRef jarg1);

  /// <summary>
  /// setFinished takes no value and isFinished returns a bool, so this pair can set the state and
  /// read it but cannot clear it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_setFinished")]
  public static extern void ConvexRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_isFinished")]
  public static extern bool ConvexRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_setEnableUuidGeneration")]
  public static extern void ConvexRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_getEnableUuidGeneration")]
  public static extern bool ConvexRef_getEnableUuidGeneration(HandleRef jarg1);

  /// <summary>
  /// Frees a native ConvexRef; of the constructors that follow, _0 takes nothing and _1 and _2 each
  /// take one handle of an identical managed type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConvexRef")]
  public static extern void delete_ConvexRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConvexRef__SWIG_0")]
  public static extern IntPtr new_ConvexRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConvexRef__SWIG_1")]
  public static extern IntPtr new_ConvexRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConvexRef__SWIG_2")]
  public static extern IntPtr new_ConvexRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConvexRef_Assign__SWIG_0")]
  public static extern IntPtr ConvexRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Backs ConvexVector.Dispose, which calls it when isReferencedClass() is false and the wrapper
  /// still owns a nonzero pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConvexVector")]
  public static extern void delete_ConvexVector(HandleRef jarg1);

  /// <summary>
  /// Takes the cylinder and a direction handle and returns a pointer, the same layout as
  /// Shape_getSupportPoint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_getSupportPoint")]
  public static extern IntPtr Cylinder_getSupportPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_SWIGUpcast")]
  public static extern IntPtr Cylinder_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Cylinder")]
  public static extern void delete_Cylinder(HandleRef jarg1);

  /// <summary>
  /// new_Cylinder and Cylinder_set take two unnamed doubles, so their order must match the native
  /// declaration; swapping them still compiles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Cylinder")]
  public static extern IntPtr new_Cylinder(double jarg1, double jarg2);

  /// <summary>
  /// Height and radius also have separate setters taking one double each and getters returning a
  /// double by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_setHeight")]
  public static extern void Cylinder_setHeight(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_setRadius")]
  public static extern void Cylinder_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_set")]
  public static extern void Cylinder_set(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_getHeight")]
  public static extern double Cylinder_getHeight(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_getRadius")]
  public static extern double Cylinder_getRadius(HandleRef jarg1);

  /// <summary>
  /// Returns the inertia as a pointer; Shape.calculateInertia shows the pattern of wrapping such a
  /// result with ownership true so its Dispose frees it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_calculateInertia")]
  public static extern IntPtr Cylinder_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_getVolume")]
  public static extern double Cylinder_getVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Cylinder_hasSupportFunction")]
  public static extern bool Cylinder_hasSupportFunction(HandleRef jarg1);

  /// <summary>
  /// The id is a signed 64-bit long, the same type GeometryRef_getId returns further down.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getId")]
  public static extern long Geometry_getId(HandleRef jarg1);

  /// <summary>
  /// getName returns a pointer and setName takes a byte array, so text crosses in both directions
  /// without string marshaling and the caller controls the encoding.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getName")]
  public static extern IntPtr Geometry_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setName")]
  public static extern void Geometry_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getShape__SWIG_0")]
  public static extern IntPtr Geometry_getShape__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns a bool that the caller can check after setting the shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setShape")]
  public static extern bool Geometry_setShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getRigidBody__SWIG_0")]
  public static extern IntPtr Geometry_getRigidBody__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The material has a setter taking a handle, a getter returning a pointer and a remove call with
  /// only the geometry handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setMaterial")]
  public static extern void Geometry_setMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getMaterial__SWIG_0")]
  public static extern IntPtr Geometry_getMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_removeMaterial")]
  public static extern void Geometry_removeMaterial(HandleRef jarg1);

  /// <summary>
  /// Mass and volume come back as doubles by value, while the center-of-mass offset and inertia
  /// below return pointers to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_calculateMass")]
  public static extern double Geometry_calculateMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_calculateVolume")]
  public static extern double Geometry_calculateVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_calculateCenterOfMassOffset")]
  public static extern IntPtr Geometry_calculateCenterOfMassOffset(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_calculateInertia")]
  public static extern IntPtr Geometry_calculateInertia(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The enable switch has one setter and two getters, isEnabled and getEnable, which share one
  /// signature.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setEnable")]
  public static extern void Geometry_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_isEnabled")]
  public static extern bool Geometry_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getEnable")]
  public static extern bool Geometry_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setSensor")]
  public static extern void Geometry_setSensor(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_isSensor")]
  public static extern bool Geometry_isSensor(HandleRef jarg1);

  /// <summary>
  /// Groups come in two forms: _0 takes a uint and _1 a byte array. The remove and has calls below
  /// keep the same split, with the same suffix for each form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_addGroup__SWIG_0")]
  public static extern void Geometry_addGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_addGroup__SWIG_1")]
  public static extern void Geometry_addGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// An upcast placed among the group entries; its position has no effect on binding.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_SWIGUpcast")]
  public static extern IntPtr Geometry_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_removeGroup__SWIG_0")]
  public static extern void Geometry_removeGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_removeGroup__SWIG_1")]
  public static extern void Geometry_removeGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Takes only the geometry handle, so no uint or byte-array argument is needed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_removeAllGroups")]
  public static extern void Geometry_removeAllGroups(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_hasGroup__SWIG_0")]
  public static extern bool Geometry_hasGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_hasGroup__SWIG_1")]
  public static extern bool Geometry_hasGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// getGroupSet and getGroupIDs both return pointers, so the groups stay in native containers and
  /// are not copied into C# here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getGroupSet")]
  public static extern IntPtr Geometry_getGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getGroupIDs")]
  public static extern IntPtr Geometry_getGroupIDs(HandleRef jarg1);

  /// <summary>
  /// _0 takes a second geometry handle and a bool, _1 only the bool; the getters split the same
  /// way, with a second handle for _0 and none for _1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setEnableCollisions__SWIG_0")]
  public static extern void Geometry_setEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getEnableCollisions__SWIG_0")]
  public static extern bool Geometry_getEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setEnableCollisions__SWIG_1")]
  public static extern void Geometry_setEnableCollisions__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getEnableCollisions__SWIG_1")]
  public static extern bool Geometry_getEnableCollisions__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes a second geometry handle and returns a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_canCollide")]
  public static extern bool Geometry_canCollide(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and a uint and returns the velocity as a pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_calculateSurfaceVelocity")]
  public static extern IntPtr Geometry_calculateSurfaceVelocity(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getPropertyContainer__SWIG_0")]
  public static extern IntPtr Geometry_getPropertyContainer__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_hasPropertyContainer")]
  public static extern bool Geometry_hasPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setPropertyContainer")]
  public static extern void Geometry_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getSpace__SWIG_0")]
  public static extern IntPtr Geometry_getSpace__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The setter takes a HandleRef, so the managed wrapper passed in stays reachable during the
  /// call, whereas GeometryContact_setCustomData takes a raw IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getCustomData__SWIG_0")]
  public static extern IntPtr Geometry_getCustomData__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setCustomData")]
  public static extern void Geometry_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getOriginalBody__SWIG_0")]
  public static extern IntPtr Geometry_getOriginalBody__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setSurfaceVelocity")]
  public static extern void Geometry_setSurfaceVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getSurfaceVelocity")]
  public static extern IntPtr Geometry_getSurfaceVelocity(HandleRef jarg1);

  /// <summary>
  /// The sweep-and-prune index is a uint read straight from the geometry.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getSweepAndPruneIndex")]
  public static extern uint Geometry_getSweepAndPruneIndex(HandleRef jarg1);

  /// <summary>
  /// updateBoundingVolume and shapeUpdated take only the handle and return nothing, so any effect
  /// stays on the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_updateBoundingVolume")]
  public static extern void Geometry_updateBoundingVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_shapeUpdated")]
  public static extern void Geometry_shapeUpdated(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getFrame__SWIG_0")]
  public static extern IntPtr Geometry_getFrame__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// setTransform, getLocalTransform and setLocalTransform pass transforms as handles and return
  /// them as pointers that need wrapping before use.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setTransform")]
  public static extern void Geometry_setTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getLocalTransform")]
  public static extern IntPtr Geometry_getLocalTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setLocalTransform")]
  public static extern void Geometry_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setPosition _0 takes three doubles and _1 a vector handle, while setLocalPosition below
  /// numbers them the other way round, with _0 for the handle and _1 for the doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setPosition__SWIG_0")]
  public static extern void Geometry_setPosition__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setPosition__SWIG_1")]
  public static extern void Geometry_setPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getLocalPosition")]
  public static extern IntPtr Geometry_getLocalPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setLocalPosition__SWIG_0")]
  public static extern void Geometry_setLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setLocalPosition__SWIG_1")]
  public static extern void Geometry_setLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// setRotation _0 here and _1 and _2 further down all have the managed signature HandleRef,
  /// HandleRef, so the compiler cannot tell a rotation handle of the wrong kind; the suffix must
  /// match the handle passed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setRotation__SWIG_0")]
  public static extern void Geometry_setRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getLocalRotation")]
  public static extern IntPtr Geometry_getLocalRotation(HandleRef jarg1);

  /// <summary>
  /// setLocalRotation _0 and _1 also share one managed signature, so the same care about the handle
  /// kind applies.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setLocalRotation__SWIG_0")]
  public static extern void Geometry_setLocalRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setLocalRotation__SWIG_1")]
  public static extern void Geometry_setLocalRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setRotation__SWIG_1")]
  public static extern void Geometry_setRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setRotation__SWIG_2")]
  public static extern void Geometry_setRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getParentFrame__SWIG_0")]
  public static extern IntPtr Geometry_getParentFrame__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// setParentFrame returns a bool the caller can check, while getParentFrame above returns a
  /// pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setParentFrame")]
  public static extern bool Geometry_setParentFrame(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getTransform, getPosition and getRotation return pointers to wrap, pairing with the local
  /// getters above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getTransform")]
  public static extern IntPtr Geometry_getTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getPosition")]
  public static extern IntPtr Geometry_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getRotation")]
  public static extern IntPtr Geometry_getRotation(HandleRef jarg1);

  /// <summary>
  /// add _0 takes two extra handles and _1 one; both return a bool the caller can check.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_add__SWIG_0")]
  public static extern bool Geometry_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_add__SWIG_1")]
  public static extern bool Geometry_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// remove _0 takes a handle and _1 a uint, so removal can be keyed either way; both return a
  /// bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_remove__SWIG_0")]
  public static extern bool Geometry_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_remove__SWIG_1")]
  public static extern bool Geometry_remove__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getShapes")]
  public static extern IntPtr Geometry_getShapes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getShapeTransforms")]
  public static extern IntPtr Geometry_getShapeTransforms(HandleRef jarg1);

  /// <summary>
  /// Four replace overloads: _0 and _1 start with a uint, _2 and _3 with a handle, and each pair
  /// differs by one trailing handle; all return a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_replace__SWIG_0")]
  public static extern bool Geometry_replace__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_replace__SWIG_1")]
  public static extern bool Geometry_replace__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_replace__SWIG_2")]
  public static extern bool Geometry_replace__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_replace__SWIG_3")]
  public static extern bool Geometry_replace__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// shapeChangeEvent has its set here and its get further down, together acting as a field
  /// accessor through the geometry handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_shapeChangeEvent_set")]
  public static extern void Geometry_shapeChangeEvent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// replaceShapeTransform splits like replace: _0 starts with a uint and _1 with a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_replaceShapeTransform__SWIG_0")]
  public static extern bool Geometry_replaceShapeTransform__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_replaceShapeTransform__SWIG_1")]
  public static extern bool Geometry_replaceShapeTransform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getUuid")]
  public static extern IntPtr Geometry_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getIndex")]
  public static extern uint Geometry_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_shapeChangeEvent_get")]
  public static extern IntPtr Geometry_shapeChangeEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getClassName")]
  public static extern string Geometry_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setEnableSerialization")]
  public static extern void Geometry_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_setUuid")]
  public static extern void Geometry_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_getEnableSerialization")]
  public static extern bool Geometry_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// MergeSplitProperties is a separate native object with its own delete and new; its setters and
  /// getters below take its handle, not a geometry handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Geometry_MergeSplitProperties")]
  public static extern void delete_Geometry_MergeSplitProperties(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Geometry_MergeSplitProperties")]
  public static extern IntPtr new_Geometry_MergeSplitProperties();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_MergeSplitProperties_setEnableSplit")]
  public static extern void Geometry_MergeSplitProperties_setEnableSplit(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_MergeSplitProperties_getEnableSplit")]
  public static extern bool Geometry_MergeSplitProperties_getEnableSplit(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_MergeSplitProperties_setEnableMerge")]
  public static extern void Geometry_MergeSplitProperties_setEnableMerge(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_MergeSplitProperties_getEnableMerge")]
  public static extern bool Geometry_MergeSplitProperties_getEnableMerge(HandleRef jarg1);

  /// <summary>
  /// The force-split setting takes and returns a bool like the split and merge switches above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_MergeSplitProperties_setForceSplitInPreStep")]
  public static extern void Geometry_MergeSplitProperties_setForceSplitInPreStep(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// new_Geometry _0 takes a byte array, _1 nothing, _2 one handle and _3 two; _0 sits among the
  /// MergeSplitProperties entries, which changes nothing because binding is by EntryPoint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Geometry__SWIG_0")]
  public static extern IntPtr new_Geometry__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_MergeSplitProperties_getForceSplitInPreStep")]
  public static extern bool Geometry_MergeSplitProperties_getForceSplitInPreStep(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Geometry__SWIG_1")]
  public static extern IntPtr new_Geometry__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Geometry__SWIG_2")]
  public static extern IntPtr new_Geometry__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Geometry__SWIG_3")]
  public static extern IntPtr new_Geometry__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the clone as a raw pointer, and the caller decides ownership when it wraps it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Geometry_clone")]
  public static extern IntPtr Geometry_clone(HandleRef jarg1);

  /// <summary>
  /// points returns a pointer rather than a copied list, and the custom-data pair below reads a
  /// pointer and writes a raw IntPtr.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_points__SWIG_0")]
  public static extern IntPtr GeometryContact_points__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_getCustomData__SWIG_0")]
  public static extern IntPtr GeometryContact_getCustomData__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// A raw IntPtr, unlike Geometry_setCustomData, so no HandleRef keeps a managed owner of the data
  /// reachable during the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setCustomData")]
  public static extern void GeometryContact_setCustomData(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// _0 takes only the handle and _2 adds a bool; both return a pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_getMaterial__SWIG_0")]
  public static extern IntPtr GeometryContact_getMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_getMaterial__SWIG_2")]
  public static extern IntPtr GeometryContact_getMaterial__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The state is a byte both ways, read here and written by setState below, so only values 0 to
  /// 255 can be stored.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_state")]
  public static extern byte GeometryContact_state(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_removeContactPoint")]
  public static extern void GeometryContact_removeContactPoint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setEnable and isEnabled form a bool pair; markForRemoval below takes a bool and shouldBeCalled
  /// returns one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setEnable")]
  public static extern void GeometryContact_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_isEnabled")]
  public static extern bool GeometryContact_isEnabled(HandleRef jarg1);

  /// <summary>
  /// Takes a uint position and a geometry handle; geometry and rigidBody below read back by the
  /// same kind of uint position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setGeometry")]
  public static extern void GeometryContact_setGeometry(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_markForRemoval")]
  public static extern void GeometryContact_markForRemoval(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_shouldBeCalled")]
  public static extern bool GeometryContact_shouldBeCalled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setMaterial")]
  public static extern void GeometryContact_setMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setHasSurfaceVelocity")]
  public static extern void GeometryContact_setHasSurfaceVelocity(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a raw pointer; a GeometryPair built on it with ownership false reads first and second
  /// without ever freeing the pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_getGeometryPair")]
  public static extern IntPtr GeometryContact_getGeometryPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setHasInternalMaterial")]
  public static extern void GeometryContact_setHasInternalMaterial(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_getHasInternalMaterial")]
  public static extern bool GeometryContact_getHasInternalMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_setState")]
  public static extern void GeometryContact_setState(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Frees a native contact; of the constructors after it, _0 takes nothing and _1 one handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryContact")]
  public static extern void delete_GeometryContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GeometryContact__SWIG_0")]
  public static extern IntPtr new_GeometryContact__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GeometryContact__SWIG_1")]
  public static extern IntPtr new_GeometryContact__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns nothing and acts only on the contact behind the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_clear")]
  public static extern void GeometryContact_clear(HandleRef jarg1);

  /// <summary>
  /// _0 takes a uint and _1 nothing beyond the handle; both return a pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_calculateRelativeVelocity__SWIG_0")]
  public static extern IntPtr GeometryContact_calculateRelativeVelocity__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_calculateRelativeVelocity__SWIG_1")]
  public static extern IntPtr GeometryContact_calculateRelativeVelocity__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Both forms have the managed signature HandleRef, HandleRef, HandleRef and return a bool, so
  /// only the suffix separates them and the compiler cannot check the handle kinds.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_calculateSurfaceVelocity__SWIG_0")]
  public static extern bool GeometryContact_calculateSurfaceVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_calculateSurfaceVelocity__SWIG_1")]
  public static extern bool GeometryContact_calculateSurfaceVelocity__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// geometry and rigidBody take a uint position and return pointers to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_geometry__SWIG_0")]
  public static extern IntPtr GeometryContact_geometry__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContact_rigidBody__SWIG_0")]
  public static extern IntPtr GeometryContact_rigidBody__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the element count as uint; GeometryContactPtrVector.Count casts it to int without a
  /// check.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContactPtrVector_size")]
  public static extern uint GeometryContactPtrVector_size(HandleRef jarg1);

  /// <summary>
  /// Takes an int position and returns the element pointer, which the wrapper turns into null for
  /// zero or into a borrowed GeometryContact before checking for a pending native exception.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryContactPtrVector_getitem")]
  public static extern IntPtr GeometryContactPtrVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Called only by GeometryContactPtrVector.Dispose, while that wrapper owns a nonzero pointer and
  /// isReferencedClass() is false.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryContactPtrVector")]
  public static extern void delete_GeometryContactPtrVector(HandleRef jarg1);

  /// <summary>
  /// Frees a native geometry pair under the same ownership rules as the other delete entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryPair")]
  public static extern void delete_GeometryPair(HandleRef jarg1);

  /// <summary>
  /// The first and second accessors back the GeometryPair properties: the setters take a geometry
  /// handle, and the getters return a pointer the wrapper turns into a borrowed Geometry or null.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryPair_first_set")]
  public static extern void GeometryPair_first_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryPair_first_get")]
  public static extern IntPtr GeometryPair_first_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryPair_second_set")]
  public static extern void GeometryPair_second_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryPair_second_get")]
  public static extern IntPtr GeometryPair_second_get(HandleRef jarg1);

  /// <summary>
  /// This and the next two delete entries back the Dispose methods of GeometryPairHash,
  /// GeometryPairVector and GeometryPtrVector, which call no other externs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryPairHash")]
  public static extern void delete_GeometryPairHash(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryPairVector")]
  public static extern void delete_GeometryPairVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryPtrVector")]
  public static extern void delete_GeometryPtrVector(HandleRef jarg1);

  /// <summary>
  /// The GeometryRef block repeats the Geometry API on a reference object, each call taking the ref
  /// handle; Assign _1 here and Assign _0 further down share one managed signature.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_Assign__SWIG_1")]
  public static extern IntPtr GeometryRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_LessThan")]
  public static extern bool GeometryRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __ref__, __deref__ and get each return a raw pointer from the ref, and the one used decides
  /// the type the caller must wrap the result as.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef___ref__")]
  public static extern IntPtr GeometryRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef___deref__")]
  public static extern IntPtr GeometryRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_get")]
  public static extern IntPtr GeometryRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_Not")]
  public static extern bool GeometryRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_isValid")]
  public static extern bool GeometryRef_isValid(HandleRef jarg1);

  /// <summary>
  /// release returns a pointer and forceClear nothing; swap below takes a second ref handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_release")]
  public static extern IntPtr GeometryRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_forceClear")]
  public static extern void GeometryRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_swap")]
  public static extern void GeometryRef_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The ref exposes shapeChangeEvent with set and get side by side, whereas Geometry has them far
  /// apart.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_shapeChangeEvent_set")]
  public static extern void GeometryRef_shapeChangeEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_shapeChangeEvent_get")]
  public static extern IntPtr GeometryRef_shapeChangeEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_clone")]
  public static extern IntPtr GeometryRef_clone(HandleRef jarg1);

  /// <summary>
  /// The same signed 64-bit long as Geometry_getId.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getId")]
  public static extern long GeometryRef_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getName")]
  public static extern IntPtr GeometryRef_getName(HandleRef jarg1);

  /// <summary>
  /// setName takes bytes and getName above returns a pointer, as on Geometry, so no C# string
  /// marshaling happens for names.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setName")]
  public static extern void GeometryRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getShape__SWIG_0")]
  public static extern IntPtr GeometryRef_getShape__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setShape")]
  public static extern bool GeometryRef_setShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getRigidBody__SWIG_0")]
  public static extern IntPtr GeometryRef_getRigidBody__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setMaterial")]
  public static extern void GeometryRef_setMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getMaterial__SWIG_0")]
  public static extern IntPtr GeometryRef_getMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_removeMaterial")]
  public static extern void GeometryRef_removeMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_calculateMass")]
  public static extern double GeometryRef_calculateMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_calculateVolume")]
  public static extern double GeometryRef_calculateVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_calculateCenterOfMassOffset")]
  public static extern IntPtr GeometryRef_calculateCenterOfMassOffset(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_calculateInertia")]
  public static extern IntPtr GeometryRef_calculateInertia(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The enable switch again has one setter and two getters, isEnabled and getEnable.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setEnable")]
  public static extern void GeometryRef_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_isEnabled")]
  public static extern bool GeometryRef_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getEnable")]
  public static extern bool GeometryRef_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setSensor")]
  public static extern void GeometryRef_setSensor(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_isSensor")]
  public static extern bool GeometryRef_isSensor(HandleRef jarg1);

  /// <summary>
  /// Group calls keep the Geometry split, with _0 taking a uint and _1 a byte array.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_addGroup__SWIG_0")]
  public static extern void GeometryRef_addGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_addGroup__SWIG_1")]
  public static extern void GeometryRef_addGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_removeGroup__SWIG_0")]
  public static extern void GeometryRef_removeGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_removeGroup__SWIG_1")]
  public static extern void GeometryRef_removeGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_removeAllGroups")]
  public static extern void GeometryRef_removeAllGroups(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_hasGroup__SWIG_0")]
  public static extern bool GeometryRef_hasGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_hasGroup__SWIG_1")]
  public static extern bool GeometryRef_hasGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getGroupSet")]
  public static extern IntPtr GeometryRef_getGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getGroupIDs")]
  public static extern IntPtr GeometryRef_getGroupIDs(HandleRef jarg1);

  /// <summary>
  /// Here both setEnableCollisions forms come before both getters, unlike the Geometry block, but
  /// the argument layouts match.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setEnableCollisions__SWIG_0")]
  public static extern void GeometryRef_setEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setEnableCollisions__SWIG_1")]
  public static extern void GeometryRef_setEnableCollisions__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getEnableCollisions__SWIG_0")]
  public static extern bool GeometryRef_getEnableCollisions__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getEnableCollisions__SWIG_1")]
  public static extern bool GeometryRef_getEnableCollisions__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_canCollide")]
  public static extern bool GeometryRef_canCollide(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_calculateSurfaceVelocity")]
  public static extern IntPtr GeometryRef_calculateSurfaceVelocity(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getPropertyContainer__SWIG_0")]
  public static extern IntPtr GeometryRef_getPropertyContainer__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_hasPropertyContainer")]
  public static extern bool GeometryRef_hasPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setPropertyContainer")]
  public static extern void GeometryRef_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getSpace__SWIG_0")]
  public static extern IntPtr GeometryRef_getSpace__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getCustomData__SWIG_0")]
  public static extern IntPtr GeometryRef_getCustomData__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setCustomData")]
  public static extern void GeometryRef_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getOriginalBody__SWIG_0")]
  public static extern IntPtr GeometryRef_getOriginalBody__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setSurfaceVelocity")]
  public static extern void GeometryRef_setSurfaceVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getSurfaceVelocity")]
  public static extern IntPtr GeometryRef_getSurfaceVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getSweepAndPruneIndex")]
  public static extern uint GeometryRef_getSweepAndPruneIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_updateBoundingVolume")]
  public static extern void GeometryRef_updateBoundingVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_shapeUpdated")]
  public static extern void GeometryRef_shapeUpdated(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getFrame__SWIG_0")]
  public static extern IntPtr GeometryRef_getFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setTransform")]
  public static extern void GeometryRef_setTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getLocalTransform")]
  public static extern IntPtr GeometryRef_getLocalTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setLocalTransform")]
  public static extern void GeometryRef_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setPosition keeps _0 for three doubles and _1 for a handle, and setLocalPosition below again
  /// reverses that numbering.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setPosition__SWIG_0")]
  public static extern void GeometryRef_setPosition__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setPosition__SWIG_1")]
  public static extern void GeometryRef_setPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getLocalPosition")]
  public static extern IntPtr GeometryRef_getLocalPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setLocalPosition__SWIG_0")]
  public static extern void GeometryRef_setLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setLocalPosition__SWIG_1")]
  public static extern void GeometryRef_setLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// setRotation _0 to _2 and setLocalRotation _0 and _1 all share HandleRef, HandleRef, so the
  /// compiler cannot check which kind of rotation a handle holds.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setRotation__SWIG_0")]
  public static extern void GeometryRef_setRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setRotation__SWIG_1")]
  public static extern void GeometryRef_setRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setRotation__SWIG_2")]
  public static extern void GeometryRef_setRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getLocalRotation")]
  public static extern IntPtr GeometryRef_getLocalRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setLocalRotation__SWIG_0")]
  public static extern void GeometryRef_setLocalRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setLocalRotation__SWIG_1")]
  public static extern void GeometryRef_setLocalRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getParentFrame__SWIG_0")]
  public static extern IntPtr GeometryRef_getParentFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setParentFrame")]
  public static extern bool GeometryRef_setParentFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getTransform")]
  public static extern IntPtr GeometryRef_getTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getPosition")]
  public static extern IntPtr GeometryRef_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getRotation")]
  public static extern IntPtr GeometryRef_getRotation(HandleRef jarg1);

  /// <summary>
  /// add and remove keep the Geometry layouts: add _0 has one more handle than _1, and remove _1
  /// takes a uint where _0 takes a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_add__SWIG_0")]
  public static extern bool GeometryRef_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_add__SWIG_1")]
  public static extern bool GeometryRef_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_remove__SWIG_0")]
  public static extern bool GeometryRef_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_remove__SWIG_1")]
  public static extern bool GeometryRef_remove__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Frees the ref object itself; its place between remove and getShapes has no effect on binding.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryRef")]
  public static extern void delete_GeometryRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getShapes")]
  public static extern IntPtr GeometryRef_getShapes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getShapeTransforms")]
  public static extern IntPtr GeometryRef_getShapeTransforms(HandleRef jarg1);

  /// <summary>
  /// The four replace overloads and the two replaceShapeTransform overloads keep the Geometry
  /// argument layouts exactly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_replace__SWIG_0")]
  public static extern bool GeometryRef_replace__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_replace__SWIG_1")]
  public static extern bool GeometryRef_replace__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_replace__SWIG_2")]
  public static extern bool GeometryRef_replace__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_replace__SWIG_3")]
  public static extern bool GeometryRef_replace__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_replaceShapeTransform__SWIG_0")]
  public static extern bool GeometryRef_replaceShapeTransform__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_replaceShapeTransform__SWIG_1")]
  public static extern bool GeometryRef_replaceShapeTransform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getUuid")]
  public static extern IntPtr GeometryRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getIndex")]
  public static extern uint GeometryRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getClassName")]
  public static extern string GeometryRef_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setEnableSerialization")]
  public static extern void GeometryRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setUuid")]
  public static extern void GeometryRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getEnableSerialization")]
  public static extern bool GeometryRef_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// The _0 forms take an extra raw IntPtr that the call does not keep reachable; getReferenceCount
  /// below returns a signed int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_reference__SWIG_0")]
  public static extern void GeometryRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_reference__SWIG_1")]
  public static extern void GeometryRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_unreference__SWIG_0")]
  public static extern void GeometryRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_unreference__SWIG_1")]
  public static extern void GeometryRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getReferenceCount")]
  public static extern int GeometryRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setFinished")]
  public static extern void GeometryRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_isFinished")]
  public static extern bool GeometryRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_setEnableUuidGeneration")]
  public static extern void GeometryRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_getEnableUuidGeneration")]
  public static extern bool GeometryRef_getEnableUuidGeneration(HandleRef jarg1);

  /// <summary>
  /// _0 takes nothing and _1 and _2 one handle each of an identical managed type; Assign _0 below
  /// completes the pair begun by Assign _1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GeometryRef__SWIG_0")]
  public static extern IntPtr new_GeometryRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GeometryRef__SWIG_1")]
  public static extern IntPtr new_GeometryRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GeometryRef__SWIG_2")]
  public static extern IntPtr new_GeometryRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRef_Assign__SWIG_0")]
  public static extern IntPtr GeometryRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a uint that GeometryRefVector.Count casts to int without a check; getitem below takes
  /// an int position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRefVector_size")]
  public static extern uint GeometryRefVector_size(HandleRef jarg1);

  /// <summary>
  /// GeometryRefVector.getitem wraps this result without a zero test and with ownership false, then
  /// checks for a pending native exception.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GeometryRefVector_getitem")]
  public static extern IntPtr GeometryRefVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Called from GeometryRefVector.Dispose under the usual ownership and isReferencedClass()
  /// checks.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GeometryRefVector")]
  public static extern void delete_GeometryRefVector(HandleRef jarg1);

  /// <summary>
  /// faceFeature1 and faceFeature2 return IntPtr, so each yields an address to read through rather
  /// than a value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_faceFeature1__SWIG_0")]
  public static extern IntPtr LocalContactPoint_faceFeature1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_faceFeature2__SWIG_0")]
  public static extern IntPtr LocalContactPoint_faceFeature2__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// enabled and material also return pointers, so even a flag is reached through an address here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_enabled__SWIG_0")]
  public static extern IntPtr LocalContactPoint_enabled__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_material__SWIG_0")]
  public static extern IntPtr LocalContactPoint_material__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Frees a native local contact point; new _0 takes nothing, and _1 and _2 both take two handles
  /// and a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_LocalContactPoint")]
  public static extern void delete_LocalContactPoint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalContactPoint__SWIG_0")]
  public static extern IntPtr new_LocalContactPoint__SWIG_0();

  /// <summary>
  /// Because _1 and _2 share HandleRef, HandleRef, double, the compiler cannot catch a handle of
  /// the wrong kind, and the suffix alone selects the native overload.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalContactPoint__SWIG_1")]
  public static extern IntPtr new_LocalContactPoint__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalContactPoint__SWIG_2")]
  public static extern IntPtr new_LocalContactPoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// point, normal and velocity return one pointer each, to be wrapped by the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_point__SWIG_0")]
  public static extern IntPtr LocalContactPoint_point__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_normal__SWIG_0")]
  public static extern IntPtr LocalContactPoint_normal__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_velocity__SWIG_0")]
  public static extern IntPtr LocalContactPoint_velocity__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// depth and area are declared IntPtr, not double, so the caller gets an address and must read
  /// the number through it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_depth__SWIG_0")]
  public static extern IntPtr LocalContactPoint_depth__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_area__SWIG_0")]
  public static extern IntPtr LocalContactPoint_area__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// faceIndex1 and faceIndex2 likewise return addresses rather than values.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_faceIndex1__SWIG_0")]
  public static extern IntPtr LocalContactPoint_faceIndex1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPoint_faceIndex2__SWIG_0")]
  public static extern IntPtr LocalContactPoint_faceIndex2__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The LocalContactPointVector entries give a List-style API over a native vector with int
  /// positions; Clear, Add, Insert and the Remove forms return nothing, so their effect shows only
  /// in later reads.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_Clear")]
  public static extern void LocalContactPointVector_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_Add")]
  public static extern void LocalContactPointVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// size and capacity return uint while every position below is an int, so a caller comparing them
  /// needs a cast.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_size")]
  public static extern uint LocalContactPointVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_capacity")]
  public static extern uint LocalContactPointVector_capacity(HandleRef jarg1);

  /// <summary>
  /// Takes a uint, so a negative int cast on the way in wraps to a very large request.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_reserve")]
  public static extern void LocalContactPointVector_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// _0 takes nothing, _1 a handle and _2 an int, so each form is reached through its own suffix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalContactPointVector__SWIG_0")]
  public static extern IntPtr new_LocalContactPointVector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalContactPointVector__SWIG_1")]
  public static extern IntPtr new_LocalContactPointVector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalContactPointVector__SWIG_2")]
  public static extern IntPtr new_LocalContactPointVector__SWIG_2(int jarg1);

  /// <summary>
  /// getitemcopy and getitem share one signature, an int position in and a pointer out, so only the
  /// entry point tells them apart.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_getitemcopy")]
  public static extern IntPtr LocalContactPointVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_getitem")]
  public static extern IntPtr LocalContactPointVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes an int position and an element handle and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_setitem")]
  public static extern void LocalContactPointVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// AddRange takes a second vector handle and returns nothing; GetRange takes two ints and returns
  /// a new vector as a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_AddRange")]
  public static extern void LocalContactPointVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_GetRange")]
  public static extern IntPtr LocalContactPointVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert takes one element handle and InsertRange a vector handle, both after an int position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_Insert")]
  public static extern void LocalContactPointVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_InsertRange")]
  public static extern void LocalContactPointVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// RemoveAt takes one int and RemoveRange two, and neither returns anything.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_RemoveAt")]
  public static extern void LocalContactPointVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_RemoveRange")]
  public static extern void LocalContactPointVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns a new vector pointer built from this vector and an int; the caller wraps it and
  /// chooses ownership.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_Repeat")]
  public static extern IntPtr LocalContactPointVector_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse _0 takes only the handle and _1 adds two ints; SetRange below takes an int and a
  /// second vector handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_Reverse__SWIG_0")]
  public static extern void LocalContactPointVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_Reverse__SWIG_1")]
  public static extern void LocalContactPointVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalContactPointVector_SetRange")]
  public static extern void LocalContactPointVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Frees the native vector; in the Dispose pattern used here it runs only while a wrapper owns a
  /// nonzero pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_LocalContactPointVector")]
  public static extern void delete_LocalContactPointVector(HandleRef jarg1);

  /// <summary>
  /// addPoint takes a point handle and returns nothing, and points reads back a pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_addPoint")]
  public static extern void LocalGeometryContact_addPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_points__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_points__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// geometry and rigidBody take a uint position, matching setGeometry and setRigidBody below.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_geometry__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_geometry__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_rigidBody__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_rigidBody__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// material, hasInternalMaterial, getSolveImpact and getHasSurfaceVelocity all return IntPtr, so
  /// even the yes-or-no values are reached through an address, while their setters below take plain
  /// bools.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_material__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_material__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_hasInternalMaterial__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_hasInternalMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_getSolveImpact__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_getSolveImpact__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_getHasSurfaceVelocity__SWIG_0")]
  public static extern IntPtr LocalGeometryContact_getHasSurfaceVelocity__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Frees a native local geometry contact; new _0 takes nothing, _1 two handles and _2 four.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_LocalGeometryContact")]
  public static extern void delete_LocalGeometryContact(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalGeometryContact__SWIG_0")]
  public static extern IntPtr new_LocalGeometryContact__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalGeometryContact__SWIG_1")]
  public static extern IntPtr new_LocalGeometryContact__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LocalGeometryContact__SWIG_2")]
  public static extern IntPtr new_LocalGeometryContact__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// init _0 takes two handles and _1 four after the contact, the same counts as constructors _1
  /// and _2.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_init__SWIG_0")]
  public static extern void LocalGeometryContact_init__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_init__SWIG_1")]
  public static extern void LocalGeometryContact_init__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// setGeometry and setRigidBody each take a uint position and a handle, the write side of
  /// geometry and rigidBody above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_setGeometry")]
  public static extern void LocalGeometryContact_setGeometry(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_setRigidBody")]
  public static extern void LocalGeometryContact_setRigidBody(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a material handle, while the three flag setters below take bools that go out as
  /// four-byte native BOOL values.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_setContactMaterial")]
  public static extern void LocalGeometryContact_setContactMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_setHasInternalMaterial")]
  public static extern void LocalGeometryContact_setHasInternalMaterial(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_setSolveImpact")]
  public static extern void LocalGeometryContact_setSolveImpact(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LocalGeometryContact_setHasSurfaceVelocity")]
  public static extern void LocalGeometryContact_setHasSurfaceVelocity(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Backs LocalGeometryContactVector.Dispose, which calls it only when isReferencedClass() is
  /// false and it still owns a nonzero pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_LocalGeometryContactVector")]
  public static extern void delete_LocalGeometryContactVector(HandleRef jarg1);

  /// <summary>
  /// The Mesh entries mirror the ConvexRef mesh queries but take the mesh handle itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isValidAndClosed")]
  public static extern bool Mesh_isValidAndClosed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getCenter")]
  public static extern IntPtr Mesh_getCenter(HandleRef jarg1);

  /// <summary>
  /// Takes a raw IntPtr like the other upcasts, for use before a wrapper's HandleRef exists.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_SWIGUpcast")]
  public static extern IntPtr Mesh_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getVolume")]
  public static extern double Mesh_getVolume(HandleRef jarg1);

  /// <summary>
  /// Inertia and center come back as pointers and volume as a double, the same split as the Shape
  /// entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_calculateInertia")]
  public static extern IntPtr Mesh_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isTerrain")]
  public static extern bool Mesh_isTerrain(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_hasInternalCenterPoint")]
  public static extern bool Mesh_hasInternalCenterPoint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getBottomMargin")]
  public static extern double Mesh_getBottomMargin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_setBottomMargin")]
  public static extern void Mesh_setBottomMargin(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isValidEdgeIndex")]
  public static extern bool Mesh_isValidEdgeIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isValidTriangleIndex")]
  public static extern bool Mesh_isValidTriangleIndex(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// These three take no mesh handle, only uint and byte arguments, so they can be called without
  /// any mesh object, unlike the ConvexRef forms above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getLocalEdgeIndex")]
  public static extern uint Mesh_getLocalEdgeIndex(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getGlobalTriangleIndex")]
  public static extern uint Mesh_getGlobalTriangleIndex(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getGlobalEdgeIndex")]
  public static extern uint Mesh_getGlobalEdgeIndex(uint jarg1, byte jarg2);

  /// <summary>
  /// Both triangle-overlap calls return nothing and take four handles, so results can come back
  /// only through the handles passed in.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_calculateTriangleOverlapsAlongLineSegment")]
  public static extern void Mesh_calculateTriangleOverlapsAlongLineSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_calculatePossibleTriangleOverlapsAlongLineSegment")]
  public static extern void Mesh_calculatePossibleTriangleOverlapsAlongLineSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// isConvexEdge takes one uint and isConvexVertex two; both return a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isConvexEdge")]
  public static extern bool Mesh_isConvexEdge(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isConvexVertex")]
  public static extern bool Mesh_isConvexVertex(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_hasHalfEdge")]
  public static extern bool Mesh_hasHalfEdge(HandleRef jarg1);

  /// <summary>
  /// A small native result object with its own delete and a constructor taking a uint, a double and
  /// a bool, in that order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Mesh_TriangleLineSegmentResult")]
  public static extern void delete_Mesh_TriangleLineSegmentResult(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Mesh_TriangleLineSegmentResult")]
  public static extern IntPtr new_Mesh_TriangleLineSegmentResult(uint jarg1, double jarg2, bool jarg3);

  /// <summary>
  /// Each field has a get and a set: lineParameter is a double, triangleIndex a uint and
  /// isFrontFace a bool, so by type the constructor's arguments match triangleIndex, lineParameter
  /// and isFrontFace.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_TriangleLineSegmentResult_lineParameter_get")]
  public static extern double Mesh_TriangleLineSegmentResult_lineParameter_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_TriangleLineSegmentResult_lineParameter_set")]
  public static extern void Mesh_TriangleLineSegmentResult_lineParameter_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_TriangleLineSegmentResult_triangleIndex_get")]
  public static extern uint Mesh_TriangleLineSegmentResult_triangleIndex_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_TriangleLineSegmentResult_triangleIndex_set")]
  public static extern void Mesh_TriangleLineSegmentResult_triangleIndex_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_TriangleLineSegmentResult_isFrontFace_get")]
  public static extern bool Mesh_TriangleLineSegmentResult_isFrontFace_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_TriangleLineSegmentResult_isFrontFace_set")]
  public static extern void Mesh_TriangleLineSegmentResult_isFrontFace_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// getNumVertices and getNumTriangles return uint counts, the same type the vertex and triangle
  /// getters take as positions.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getNumVertices")]
  public static extern uint Mesh_getNumVertices(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getVertex")]
  public static extern IntPtr Mesh_getVertex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getNumTriangles")]
  public static extern uint Mesh_getNumTriangles(HandleRef jarg1);

  /// <summary>
  /// getTriangleVertex and getGlobalVertexIndex take a uint triangle and a byte corner, so the
  /// corner accepts only 0 to 255.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getTriangleVertex")]
  public static extern IntPtr Mesh_getTriangleVertex(HandleRef jarg1, uint jarg2, byte jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getTriangleNormal")]
  public static extern IntPtr Mesh_getTriangleNormal(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getGlobalVertexIndex")]
  public static extern uint Mesh_getGlobalVertexIndex(HandleRef jarg1, uint jarg2, byte jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getTriangleMaximumEdgeLength")]
  public static extern double Mesh_getTriangleMaximumEdgeLength(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getTotalMaximumEdgeLength")]
  public static extern double Mesh_getTotalMaximumEdgeLength(HandleRef jarg1);

  /// <summary>
  /// Maps a uint edge to a uint edge; isValid below is a plain bool query.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_getHalfEdgePartnerEdge")]
  public static extern uint Mesh_getHalfEdgePartnerEdge(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Mesh_isValid")]
  public static extern bool Mesh_isValid(HandleRef jarg1);

  /// <summary>
  /// Backs MeshData.Dispose, which calls it only when isReferencedClass() is false and it still
  /// owns a nonzero pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MeshData")]
  public static extern void delete_MeshData(HandleRef jarg1);

  /// <summary>
  /// Called in the MeshData constructor's base argument with the raw pointer, before MeshData has
  /// its own HandleRef.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshData_SWIGUpcast")]
  public static extern IntPtr MeshData_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Each render array has a setter taking a handle and a getter returning a pointer, so arrays
  /// cross by reference, not by copy.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setTexCoordArray")]
  public static extern void RenderData_setTexCoordArray(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getTexCoordArray")]
  public static extern IntPtr RenderData_getTexCoordArray(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setColorArray")]
  public static extern void RenderData_setColorArray(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getColorArray")]
  public static extern IntPtr RenderData_getColorArray(HandleRef jarg1);

  /// <summary>
  /// Returns an int, so the mode is a plain number here with no C# enum around it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getMode")]
  public static extern int RenderData_getMode(HandleRef jarg1);

  /// <summary>
  /// setShouldRender and getShouldRender form a bool pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setShouldRender")]
  public static extern void RenderData_setShouldRender(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getShouldRender")]
  public static extern bool RenderData_getShouldRender(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_SWIGUpcast")]
  public static extern IntPtr RenderData_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a new render-data object as a raw pointer; ownership is chosen when it is wrapped.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RenderData")]
  public static extern IntPtr new_RenderData();

  /// <summary>
  /// The render material is set by handle, read as a pointer and tested with hasRenderMaterial,
  /// which returns a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setRenderMaterial")]
  public static extern void RenderData_setRenderMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getRenderMaterial")]
  public static extern IntPtr RenderData_getRenderMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_hasRenderMaterial")]
  public static extern bool RenderData_hasRenderMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setVertexArray")]
  public static extern void RenderData_setVertexArray(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getVertexArray")]
  public static extern IntPtr RenderData_getVertexArray(HandleRef jarg1);

  /// <summary>
  /// Takes an int after the array handle, unlike the other array setters, so a caller must supply
  /// that extra value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setIndexArray")]
  public static extern void RenderData_setIndexArray(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getIndexArray")]
  public static extern IntPtr RenderData_getIndexArray(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_setNormalArray")]
  public static extern void RenderData_setNormalArray(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderData_getNormalArray")]
  public static extern IntPtr RenderData_getNormalArray(HandleRef jarg1);

  /// <summary>
  /// Each color has a set taking a handle, a has returning a bool and a get returning a pointer;
  /// diffuse, specular, ambient and emissive all follow this pattern.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setDiffuseColor")]
  public static extern void RenderMaterial_setDiffuseColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasDiffuseColor")]
  public static extern bool RenderMaterial_hasDiffuseColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getDiffuseColor")]
  public static extern IntPtr RenderMaterial_getDiffuseColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setSpecularColor")]
  public static extern void RenderMaterial_setSpecularColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasSpecularColor")]
  public static extern bool RenderMaterial_hasSpecularColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getSpecularColor")]
  public static extern IntPtr RenderMaterial_getSpecularColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setAmbientColor")]
  public static extern void RenderMaterial_setAmbientColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasAmbientColor")]
  public static extern bool RenderMaterial_hasAmbientColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getAmbientColor")]
  public static extern IntPtr RenderMaterial_getAmbientColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setEmissiveColor")]
  public static extern void RenderMaterial_setEmissiveColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasEmissiveColor")]
  public static extern bool RenderMaterial_hasEmissiveColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getEmissiveColor")]
  public static extern IntPtr RenderMaterial_getEmissiveColor(HandleRef jarg1);

  /// <summary>
  /// The material specification and the name below are written as byte arrays and read as pointers,
  /// so text never goes through C# string marshaling.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setMaterialSpecification")]
  public static extern void RenderMaterial_setMaterialSpecification(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_SWIGUpcast")]
  public static extern IntPtr RenderMaterial_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getMaterialSpecification")]
  public static extern IntPtr RenderMaterial_getMaterialSpecification(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasMaterialSpecification")]
  public static extern bool RenderMaterial_hasMaterialSpecification(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RenderMaterial")]
  public static extern IntPtr new_RenderMaterial();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setName")]
  public static extern void RenderMaterial_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getName")]
  public static extern IntPtr RenderMaterial_getName(HandleRef jarg1);

  /// <summary>
  /// Transparency and shininess are single-precision floats, unlike the doubles used elsewhere in
  /// this class, and each has set, has and get.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setTransparency")]
  public static extern void RenderMaterial_setTransparency(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasTransparency")]
  public static extern bool RenderMaterial_hasTransparency(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getTransparency")]
  public static extern float RenderMaterial_getTransparency(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_setShininess")]
  public static extern void RenderMaterial_setShininess(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_hasShininess")]
  public static extern bool RenderMaterial_hasShininess(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderMaterial_getShininess")]
  public static extern float RenderMaterial_getShininess(HandleRef jarg1);

  /// <summary>
  /// Backs Shape.Dispose; when reached through Box.Dispose it is skipped, because Box clears the
  /// shared ownership flag before calling its base.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Shape")]
  public static extern void delete_Shape(HandleRef jarg1);

  /// <summary>
  /// Shape.calculateInertia wraps this pointer in an SPDMatrix3x3 with ownership true, so disposing
  /// the matrix frees it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_calculateInertia")]
  public static extern IntPtr Shape_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_getVolume")]
  public static extern double Shape_getVolume(HandleRef jarg1);

  /// <summary>
  /// Shape.getCenter wraps the result in a Vec3 with ownership true, while getVolume just returns
  /// the double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_getCenter")]
  public static extern IntPtr Shape_getCenter(HandleRef jarg1);

  /// <summary>
  /// Shape.getSupportPoint wraps the result with ownership true and then checks for a pending
  /// native exception before returning.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_getSupportPoint")]
  public static extern IntPtr Shape_getSupportPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_hasSupportFunction")]
  public static extern bool Shape_hasSupportFunction(HandleRef jarg1);

  /// <summary>
  /// Shape.clone turns a zero result into null and anything else into a Shape that owns the clone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_clone")]
  public static extern IntPtr Shape_clone(HandleRef jarg1);

  /// <summary>
  /// Shape.propagateTransform and Shape.setUuid check for a pending native exception after these
  /// calls; Shape.setRenderData does not.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_propagateTransform")]
  public static extern void Shape_propagateTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_setRenderData")]
  public static extern void Shape_setRenderData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_setUuid")]
  public static extern void Shape_setUuid(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Used by the Shape constructor; for a Box the pointer has already passed through
  /// Box_SWIGUpcast, so the two upcasts run in turn.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shape_SWIGUpcast")]
  public static extern IntPtr Shape_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes a uint position and a transform handle and returns a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_setChildTransform")]
  public static extern bool ShapeGroup_setChildTransform(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// getChildren and getChildTransforms return pointers to native containers, so no copy is made in
  /// C#.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getChildren")]
  public static extern IntPtr ShapeGroup_getChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getChildTransforms")]
  public static extern IntPtr ShapeGroup_getChildTransforms(HandleRef jarg1);

  /// <summary>
  /// replaceChild _0 takes two handles after the uint position and _1 one; both return a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_replaceChild__SWIG_0")]
  public static extern bool ShapeGroup_replaceChild__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_replaceChild__SWIG_1")]
  public static extern bool ShapeGroup_replaceChild__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_calculateInertia")]
  public static extern IntPtr ShapeGroup_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getVolume")]
  public static extern double ShapeGroup_getVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getCenter")]
  public static extern IntPtr ShapeGroup_getCenter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_propagateTransform")]
  public static extern void ShapeGroup_propagateTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_SWIGUpcast")]
  public static extern IntPtr ShapeGroup_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes no arguments and returns a new group as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ShapeGroup")]
  public static extern IntPtr new_ShapeGroup();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_clone")]
  public static extern IntPtr ShapeGroup_clone(HandleRef jarg1);

  /// <summary>
  /// addChild _0 adds a transform handle after the child handle and _1 takes the child alone;
  /// removeChild below splits into a handle form and a uint form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_addChild__SWIG_0")]
  public static extern void ShapeGroup_addChild__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_addChild__SWIG_1")]
  public static extern void ShapeGroup_addChild__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_removeChild__SWIG_0")]
  public static extern void ShapeGroup_removeChild__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_removeChild__SWIG_1")]
  public static extern void ShapeGroup_removeChild__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_setRenderData")]
  public static extern void ShapeGroup_setRenderData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a uint count, and getChild and getChildTransform take the same uint type for the
  /// position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getNumChildren")]
  public static extern uint ShapeGroup_getNumChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getChild__SWIG_0")]
  public static extern IntPtr ShapeGroup_getChild__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeGroup_getChildTransform")]
  public static extern IntPtr ShapeGroup_getChildTransform(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The iterator is a separate native object with its own delete and a constructor taking one
  /// handle, so its wrapper frees it if it owns it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ShapeIterator")]
  public static extern void delete_ShapeIterator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ShapeIterator")]
  public static extern IntPtr new_ShapeIterator(HandleRef jarg1);

  /// <summary>
  /// getShape and getLocalTransform return pointers, isValid returns a bool and next returns
  /// nothing, so testing and advancing are separate calls whose order the caller keeps.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeIterator_getShape__SWIG_0")]
  public static extern IntPtr ShapeIterator_getShape__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeIterator_getLocalTransform")]
  public static extern IntPtr ShapeIterator_getLocalTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeIterator_isValid")]
  public static extern bool ShapeIterator_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeIterator_next")]
  public static extern void ShapeIterator_next(HandleRef jarg1);

  /// <summary>
  /// The ShapeRef block mirrors the shape API on a reference object, each call taking the ref
  /// handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_Not")]
  public static extern bool ShapeRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_isValid")]
  public static extern bool ShapeRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_release")]
  public static extern IntPtr ShapeRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_forceClear")]
  public static extern void ShapeRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_swap")]
  public static extern void ShapeRef_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// _0 takes an extra byte and _1 only the handle; both return a string through default Ansi
  /// marshaling, and getType below returns a byte.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getTypeName__SWIG_0")]
  public static extern string ShapeRef_getTypeName__SWIG_0(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getTypeName__SWIG_1")]
  public static extern string ShapeRef_getTypeName__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_clone")]
  public static extern IntPtr ShapeRef_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getType")]
  public static extern byte ShapeRef_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_isGroup")]
  public static extern bool ShapeRef_isGroup(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer; isGroup above returns the bool a caller can test first.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_asGroup__SWIG_0")]
  public static extern IntPtr ShapeRef_asGroup__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_hasSupportFunction")]
  public static extern bool ShapeRef_hasSupportFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getSupportPoint")]
  public static extern IntPtr ShapeRef_getSupportPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getCenter")]
  public static extern IntPtr ShapeRef_getCenter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getVolume")]
  public static extern double ShapeRef_getVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_calculateInertia")]
  public static extern IntPtr ShapeRef_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_propagateTransform")]
  public static extern void ShapeRef_propagateTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getGeometry and getTransform return pointers, and getModifiedCount returns a uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getGeometry__SWIG_0")]
  public static extern IntPtr ShapeRef_getGeometry__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getTransform")]
  public static extern IntPtr ShapeRef_getTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getModifiedCount")]
  public static extern uint ShapeRef_getModifiedCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_setRenderData")]
  public static extern void ShapeRef_setRenderData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getRenderData")]
  public static extern IntPtr ShapeRef_getRenderData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getUuid")]
  public static extern IntPtr ShapeRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getIndex")]
  public static extern uint ShapeRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getClassName")]
  public static extern string ShapeRef_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_setEnableSerialization")]
  public static extern void ShapeRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_setUuid")]
  public static extern void ShapeRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getEnableSerialization")]
  public static extern bool ShapeRef_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// The _0 forms pass a raw IntPtr that the call does not keep reachable; the _1 forms take only
  /// the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_reference__SWIG_0")]
  public static extern void ShapeRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_reference__SWIG_1")]
  public static extern void ShapeRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_unreference__SWIG_0")]
  public static extern void ShapeRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_unreference__SWIG_1")]
  public static extern void ShapeRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getReferenceCount")]
  public static extern int ShapeRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_setFinished")]
  public static extern void ShapeRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_isFinished")]
  public static extern bool ShapeRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_setEnableUuidGeneration")]
  public static extern void ShapeRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_getEnableUuidGeneration")]
  public static extern bool ShapeRef_getEnableUuidGeneration(HandleRef jarg1);

  /// <summary>
  /// Frees the ref object itself; of the constructors after it, _1 and _2 share one managed
  /// signature.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ShapeRef")]
  public static extern void delete_ShapeRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ShapeRef__SWIG_0")]
  public static extern IntPtr new_ShapeRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ShapeRef__SWIG_1")]
  public static extern IntPtr new_ShapeRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ShapeRef__SWIG_2")]
  public static extern IntPtr new_ShapeRef__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Assign _0 and _1 share HandleRef, HandleRef, so the suffix alone separates them, as with the
  /// other ref types.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_Assign__SWIG_0")]
  public static extern IntPtr ShapeRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_Assign__SWIG_1")]
  public static extern IntPtr ShapeRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_LessThan")]
  public static extern bool ShapeRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __ref__, __deref__ and get each return a pointer from the same ref handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef___ref__")]
  public static extern IntPtr ShapeRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef___deref__")]
  public static extern IntPtr ShapeRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRef_get")]
  public static extern IntPtr ShapeRef_get(HandleRef jarg1);

  /// <summary>
  /// Backs ShapeRefVector.Dispose under the usual ownership and isReferencedClass() checks.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ShapeRefVector")]
  public static extern void delete_ShapeRefVector(HandleRef jarg1);

  /// <summary>
  /// ShapeRefVector.Count casts this uint to int without a check, and getitem below takes an int
  /// position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRefVector_size")]
  public static extern uint ShapeRefVector_size(HandleRef jarg1);

  /// <summary>
  /// ShapeRefVector.getitem wraps the result as a borrowed ShapeRef with no zero test and then
  /// checks for a pending native exception.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ShapeRefVector_getitem")]
  public static extern IntPtr ShapeRefVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to a native container, which is read through a wrapper, not copied.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getGeometries")]
  public static extern IntPtr Space_getGeometries(HandleRef jarg1);

  /// <summary>
  /// updateBroadPhase, update and updateNarrowPhase take only the space handle and return nothing,
  /// so the caller chooses which of them to call and in what order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_updateBroadPhase")]
  public static extern void Space_updateBroadPhase(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_update")]
  public static extern void Space_update(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_updateNarrowPhase")]
  public static extern void Space_updateNarrowPhase(HandleRef jarg1);

  /// <summary>
  /// getGeometryContacts returns a pointer, and addGeometryContacts takes a handle and returns
  /// nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getGeometryContacts")]
  public static extern IntPtr Space_getGeometryContacts(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_addGeometryContacts")]
  public static extern void Space_addGeometryContacts(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// _0 takes two handles and a bool, _1 the two handles alone; testGeometryOverlap below splits
  /// the same way.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_testBoundingVolumeOverlap__SWIG_0")]
  public static extern bool Space_testBoundingVolumeOverlap__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_SWIGUpcast")]
  public static extern IntPtr Space_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_testBoundingVolumeOverlap__SWIG_1")]
  public static extern bool Space_testBoundingVolumeOverlap__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_testGeometryOverlap__SWIG_0")]
  public static extern bool Space_testGeometryOverlap__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_testGeometryOverlap__SWIG_1")]
  public static extern bool Space_testGeometryOverlap__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes two handles and returns a pointer; a caller can map zero to null the way GeometryPair's
  /// getters do.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getContact")]
  public static extern IntPtr Space_getContact(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// _0 takes three handles and a double, _1 the three handles alone; both return a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_intersect__SWIG_0")]
  public static extern bool Space_intersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_intersect__SWIG_1")]
  public static extern bool Space_intersect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Contact reduction uses a bool switch and two ulong settings, 64-bit unsigned, so values above
  /// uint.MaxValue pass through unchanged.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setEnableContactReduction")]
  public static extern void Space_setEnableContactReduction(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setContactReductionBinResolution")]
  public static extern void Space_setContactReductionBinResolution(HandleRef jarg1, ulong jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getEnableContactReduction")]
  public static extern bool Space_getEnableContactReduction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getContactReductionBinResolution")]
  public static extern ulong Space_getContactReductionBinResolution(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setContactReductionThreshold")]
  public static extern void Space_setContactReductionThreshold(HandleRef jarg1, ulong jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getContactReductionThreshold")]
  public static extern ulong Space_getContactReductionThreshold(HandleRef jarg1);

  /// <summary>
  /// Returns a uint, the same type the uint forms of setEnablePair and the disabled-pair calls
  /// below take.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getUniqueGroupID")]
  public static extern uint Space_getUniqueGroupID(HandleRef jarg1);

  /// <summary>
  /// setEnablePair and getEnablePair _0 take two uint values and _1 two byte arrays, the same split
  /// as the geometry group calls.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setEnablePair__SWIG_0")]
  public static extern void Space_setEnablePair__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setEnablePair__SWIG_1")]
  public static extern void Space_setEnablePair__SWIG_1(HandleRef jarg1, byte[] jarg2, byte[] jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getEnablePair__SWIG_0")]
  public static extern bool Space_getEnablePair__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getEnablePair__SWIG_1")]
  public static extern bool Space_getEnablePair__SWIG_1(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  /// <summary>
  /// insertDisabledGroupPair and eraseDisabledGroupPair take two uint values and return nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_insertDisabledGroupPair")]
  public static extern void Space_insertDisabledGroupPair(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_eraseDisabledGroupPair")]
  public static extern void Space_eraseDisabledGroupPair(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Takes two handles and returns a bool; setEnableCollisions below takes two handles and a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_canCollide")]
  public static extern bool Space_canCollide(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setEnableCollisions")]
  public static extern void Space_setEnableCollisions(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Takes one geometry handle and a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setEnableGeometry")]
  public static extern void Space_setEnableGeometry(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The oriented-bounds threshold is a double with a get and a set.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getOrientedBoundsThreshold")]
  public static extern double Space_getOrientedBoundsThreshold(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setOrientedBoundsThreshold")]
  public static extern void Space_setOrientedBoundsThreshold(HandleRef jarg1, double jarg2);

  /// <summary>
  /// removeContact and removeContactPoint take handles and return nothing, and
  /// commitRemovedContacts takes only the space handle; the order of these calls is up to the
  /// caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_removeContact")]
  public static extern void Space_removeContact(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_removeContactPoint")]
  public static extern void Space_removeContactPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_commitRemovedContacts")]
  public static extern void Space_commitRemovedContacts(HandleRef jarg1);

  /// <summary>
  /// Takes two handles besides the space and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_reportOverlap")]
  public static extern void Space_reportOverlap(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a pointer to a native container.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getDisabledPairs")]
  public static extern IntPtr Space_getDisabledPairs(HandleRef jarg1);

  /// <summary>
  /// This call, synchronizeTransforms, synchronizeBounds and optimizeGridCellFitting all take only
  /// the space handle and return nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_resetParticleCellAssignments")]
  public static extern void Space_resetParticleCellAssignments(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getHierarchicalGrid")]
  public static extern IntPtr Space_getHierarchicalGrid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_synchronizeTransforms")]
  public static extern void Space_synchronizeTransforms(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_synchronizeBounds")]
  public static extern void Space_synchronizeBounds(HandleRef jarg1);

  /// <summary>
  /// Takes a byte array, so any text argument is encoded by the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_printContacts")]
  public static extern void Space_printContacts(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Takes one bool, sent as a four-byte native BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setEnableParticleGridTasks")]
  public static extern void Space_setEnableParticleGridTasks(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_optimizeGridCellFitting")]
  public static extern void Space_optimizeGridCellFitting(HandleRef jarg1);

  /// <summary>
  /// Frees a native space; new_Space takes no arguments and returns the pointer a wrapper owns or
  /// borrows.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Space")]
  public static extern void delete_Space(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Space")]
  public static extern IntPtr new_Space();

  /// <summary>
  /// The algorithm is passed and returned as an int, with no C# enum declared here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_setBroadPhaseAlgorithm")]
  public static extern void Space_setBroadPhaseAlgorithm(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getBroadPhaseAlgorithm")]
  public static extern int Space_getBroadPhaseAlgorithm(HandleRef jarg1);

  /// <summary>
  /// add and remove take a geometry handle and return a bool the caller can check.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_add")]
  public static extern bool Space_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_remove")]
  public static extern bool Space_remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// _0 takes a byte array and _2 a handle; both return a pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getGeometry__SWIG_0")]
  public static extern IntPtr Space_getGeometry__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Space_getGeometry__SWIG_2")]
  public static extern IntPtr Space_getGeometry__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a raw pointer for the same reason as the other upcasts.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_SWIGUpcast")]
  public static extern IntPtr Sphere_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Sphere")]
  public static extern void delete_Sphere(HandleRef jarg1);

  /// <summary>
  /// _0 takes one double and _1 nothing, leaving the value to the native function.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Sphere__SWIG_0")]
  public static extern IntPtr new_Sphere__SWIG_0(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Sphere__SWIG_1")]
  public static extern IntPtr new_Sphere__SWIG_1();

  /// <summary>
  /// setRadius and getRadius form a double pair; calculateInertia returns a pointer and getVolume a
  /// double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_setRadius")]
  public static extern void Sphere_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_getRadius")]
  public static extern double Sphere_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_calculateInertia")]
  public static extern IntPtr Sphere_calculateInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_getVolume")]
  public static extern double Sphere_getVolume(HandleRef jarg1);

  /// <summary>
  /// hasSupportFunction returns a bool and getSupportPoint a pointer, like the Shape entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_hasSupportFunction")]
  public static extern bool Sphere_hasSupportFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_getSupportPoint")]
  public static extern IntPtr Sphere_getSupportPoint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only a double and no sphere handle, so it needs no sphere object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Sphere_calculateVolume")]
  public static extern double Sphere_calculateVolume(double jarg1);

  /// <summary>
  /// getSourceName and getWarnings return pointers, not strings, so no text is decoded in this
  /// call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_getSourceName")]
  public static extern IntPtr Trimesh_getSourceName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_SWIGUpcast")]
  public static extern IntPtr Trimesh_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_getWarnings")]
  public static extern IntPtr Trimesh_getWarnings(HandleRef jarg1);

  /// <summary>
  /// _0 to _2 each take two handles and a string, with _0 adding a uint and a double and _1 only
  /// the uint; the string uses default Ansi marshaling.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Trimesh__SWIG_0")]
  public static extern IntPtr new_Trimesh__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, uint jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Trimesh__SWIG_1")]
  public static extern IntPtr new_Trimesh__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Trimesh__SWIG_2")]
  public static extern IntPtr new_Trimesh__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Returns nothing and takes four handles, so outputs can come back only through them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment")]
  public static extern void Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// clone, shallowCopy and deepCopy share one signature and each return a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_clone")]
  public static extern IntPtr Trimesh_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_shallowCopy")]
  public static extern IntPtr Trimesh_shallowCopy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_deepCopy")]
  public static extern IntPtr Trimesh_deepCopy(HandleRef jarg1);

  /// <summary>
  /// _0 takes two bools and _1 one, each sent as a four-byte native BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_updateMeshGeometry__SWIG_0")]
  public static extern void Trimesh_updateMeshGeometry__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_updateMeshGeometry__SWIG_1")]
  public static extern void Trimesh_updateMeshGeometry__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The trimesh options come back packed in one uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Trimesh_getOptionsMask")]
  public static extern uint Trimesh_getOptionsMask(HandleRef jarg1);
}

}
