/*
 * Wraps raw native pointers in small managed handle types, so that they can be carried through
 * managed code and passed back to native calls without exposing the data they point to. Each class
 * stores one HandleRef, fixed by one of two constructors: one pairs a given pointer with the
 * wrapper as owner, and the other builds an empty zero handle. The static getCPtr is the only way
 * to read the handle back, and it maps a null wrapper reference to a zero handle. The classes
 * share no state and need no call order, and none of them allocates, reads or frees native memory.
 */
namespace agx {
	
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds nothing but an address. No member reads or changes the object at that address, and there
/// is no finalizer or Dispose, so dropping the wrapper does nothing to the native object.
/// </summary>
public class SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t {
  /// <summary>
  /// Set only in a constructor and never reassigned, so the address a wrapper carries stays the
  /// same for its whole lifetime.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Records the wrapper itself as the HandleRef owner, which keeps this managed object from being
  /// collected while a platform invoke call is using the handle. The garbage collector does not
  /// track the native memory behind the address.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t(IntPtr cPtr, bool futureUse) {
    // Nothing reads futureUse, so passing true or false builds the same wrapper. cPtr is not
    // checked, so IntPtr.Zero or any other value is stored as given.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Builds an empty wrapper whose handle has a zero address and no owner object.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t() {
    // A null owner is acceptable here because there is no native object whose wrapper must be kept
    // alive during a call.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  /// <summary>
  /// Static so that it can be called with a null reference, which an instance method could not be.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t obj) {
    // The test is on the reference, not on the address. A wrapper built by the first constructor
    // with IntPtr.Zero takes the second branch and returns its stored handle: a zero address, but
    // with the wrapper as owner.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t(IntPtr cPtr, bool futureUse) {
    // Example: constructing this type with new IntPtr(4096) and false stores Handle 4096 with this
    // instance as Wrapper, and getCPtr on it then returns a handle whose Handle is 4096.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t obj) {
    // HandleRef is a struct, so the caller receives a copy, and changing that copy cannot alter
    // the handle stored in the wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The parameter's value cannot be reached through this type; only the address it was given can be
/// handed back out.
/// </summary>
public class SWIGTYPE_p_agx__ScalarParameter {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__ScalarParameter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__ScalarParameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__ScalarParameter obj) {
    // Each null call builds a fresh zero HandleRef rather than sharing a cached one, which costs
    // no heap allocation because HandleRef is a value type.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// No element, size or iteration member exists on this class; it only carries the address of the
/// set.
/// </summary>
public class SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t(IntPtr cPtr, bool futureUse) {
    // Two wrappers built from the same address are independent objects. Their getCPtr results have
    // equal Handle values but different Wrapper owners, and nothing here caches or reuses wrappers
    // per address.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Shares no base type with the other wrappers, so an instance cannot be passed where another
/// wrapper type is expected. Moving an address between types means reading getCPtr(x).Handle and
/// passing it to the other type's first constructor.
/// </summary>
public class SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t obj) {
    // The parameter is typed to this class alone, so handing a wrapper of a different class to
    // this getCPtr does not compile.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph() {
    // Compared with the first constructor given IntPtr.Zero, the only difference is the owner:
    // null here, and the new wrapper there. The Handle value is zero in both.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__String {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__String(IntPtr cPtr, bool futureUse) {
    // Nothing here converts between the wrapped object and a managed string; the wrapper keeps the
    // address only.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__TaskTimingReportHandle {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__TaskTimingReportHandle(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__TaskTimingReportHandle() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  /// <summary>
  /// The handle returned for a non-null obj is exactly what the constructor stored, with no lookup
  /// or validation on the way out.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__TaskTimingReportHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__Vec3TT_unsigned_int_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__Vec3TT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__Vec3TT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__Vec3TT_unsigned_int_t obj) {
    // getCPtr on a parameterless-constructed instance and getCPtr(null) both yield Handle
    // IntPtr.Zero with Wrapper null, so native code receiving either cannot tell them apart.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holds only the vector's address, and the elements behind it are not reachable through this
/// class.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(IntPtr cPtr, bool futureUse) {
    // No ownership of the pointed-to vector is taken, so the same address may be wrapped or used
    // elsewhere at the same time.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__Vec4TT_agx__Real32_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t(IntPtr cPtr, bool futureUse) {
    // Wrapping the address neither copies nor pins the vector it points to; only the IntPtr value
    // is kept.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__Point2D_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__Point2D_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__Point2D_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Point2D_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t obj) {
    // Passing the result straight to a native call keeps obj reachable until that call returns,
    // because obj is the handle's owner.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t obj) {
    // Calling getCPtr twice on one wrapper returns equal handles, since the stored field never
    // changes after construction.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    // The bool at the address is never read or written by this class; only the address is kept.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_Callback1T_agx__SolveContext_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_Callback1T_agx__SolveContext_t(IntPtr cPtr, bool futureUse) {
    // Holding this wrapper neither registers nor invokes anything; the address is simply stored.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_Callback1T_agx__SolveContext_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_Callback1T_agx__SolveContext_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_Callback1T_agx__String_const_R_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_Callback1T_agx__String_const_R_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_Callback1T_agx__String_const_R_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_Callback1T_agx__String_const_R_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_DiskFrameReader {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_DiskFrameReader(IntPtr cPtr, bool futureUse) {
    // Constructing this wrapper opens nothing, and dropping it closes nothing; its only effect is
    // storing the address.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_DiskFrameReader() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_DiskFrameReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_DiskFrameWriter {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_DiskFrameWriter(IntPtr cPtr, bool futureUse) {
    // As with the reader wrapper, the owner recorded here is this wrapper object, not anything
    // tied to the file or frame being written.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_DiskFrameWriter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_DiskFrameWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_double {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_EulerConvention__Convention {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_EulerConvention__Convention(IntPtr cPtr, bool futureUse) {
    // Stores only the address, and the convention value at it is never read, so the managed side
    // cannot inspect it through this type.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_EulerConvention__Convention() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_EulerConvention__Convention obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_Event1T_agx__Task_p_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_Event1T_agx__Task_p_t(IntPtr cPtr, bool futureUse) {
    // The event behind this address is not subscribed to, raised or detached from here.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_Event1T_agx__Task_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_Event1T_agx__Task_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  /// <summary>
  /// When obj is non-null, the owner inside the returned handle is obj itself, so obj stays
  /// reachable through any native call that receives that handle. A null obj yields a handle with
  /// no owner.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
