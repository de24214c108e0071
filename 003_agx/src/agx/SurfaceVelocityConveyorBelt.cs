/*
 * Wraps a native conveyor-belt geometry and a set of opaque native pointer types so they can be
 * used from C#. SurfaceVelocityConveyorBelt builds its native object from a point list. It then
 * forwards each call through agxSWIGPINVOKE using the pointer held in swigCPtr, wraps any returned
 * pointers as owning or non-owning objects, and rethrows any exception the native side left
 * pending. Its Dispose path uses ownership, and whether the native class is reference counted, to
 * choose between dropping a reference and refusing to free memory. The remaining classes each hold
 * one raw native pointer so it can be passed back into native calls; they expose nothing else and
 * never free what they point to.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Geometry subclass whose surface velocity at a contact is computed by the native belt object
/// rather than in C#.
/// </summary>
public class SurfaceVelocityConveyorBelt : agxCollide.Geometry {
  /// <summary>
  /// Pointer to the native belt itself, kept apart from the pointer the base Geometry holds; every
  /// native call in this class passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer upcast to its Geometry part,
  /// while swigCPtr keeps the original for belt-specific calls. cMemoryOwn tells Dispose whether
  /// this wrapper is responsible for releasing the native object.
  /// </summary>
  public SurfaceVelocityConveyorBelt(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer, so the garbage collector keeps the object alive
    // until a P/Invoke call that uses it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceVelocityConveyorBelt obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // the call failing on the C# side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at once cannot both see ownership
  /// still set.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A reference-counted native class is released by dropping this wrapper's reference.
      // Ownership is cleared first, so a repeated Dispose skips both branches. For example, an
      // owned belt with a non-zero handle takes this path once, and a second call goes straight to
      // SuppressFinalize and base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn && isReferencedClass()) {
        swigCMemOwn = false;
        try {
          // Access violations raised while dropping the reference are caught by this handler
          // instead of reaching the caller, and execution continues after the try.
          unreference();
        } catch (System.AccessViolationException ) { }
      } else if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Owned but not reference counted: ownership is cleared and a MethodAccessException is
        // thrown, which leaves the method before GC.SuppressFinalize and base.Dispose run.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Finalization is switched off for this object, and then the base Geometry runs its own
      // disposal inside the same lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native belt from the given point list, and the new wrapper owns it (cMemoryOwn is
  /// true). A null list reaches the native constructor as a zero handle.
  /// </summary>
  public SurfaceVelocityConveyorBelt(agx.Vec3Vector points) : this(agxSWIGPINVOKE.new_SurfaceVelocityConveyorBelt(agx.Vec3Vector.getCPtr(points)), true) {
    // The native side records an error as a pending exception rather than unwinding into C#; this
    // check rethrows it once the constructor call has returned.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base geometry's surface-velocity hook by handing the contact point and its index
  /// to the native belt. The Vec3f it returns is marked as owning, so this wrapper is responsible
  /// for the native vector it receives.
  /// </summary>
  public override agx.Vec3f calculateSurfaceVelocity(agxCollide.LocalContactPoint point, uint index) {
    agx.Vec3f ret = new agx.Vec3f(agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_calculateSurfaceVelocity(swigCPtr, agxCollide.LocalContactPoint.getCPtr(point), index), true);
    // The check runs after ret is built, so ret is returned only when no native exception is
    // pending.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3Vector getPoints() {
    // Non-owning view (cMemoryOwn is false): disposing the result does not free the native point
    // list.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_getPoints(swigCPtr), false);
    return ret;
  }

  public agx.Vec3Vector getUnitDirs() {
    // Follows the same non-owning pattern as getPoints, applied to the native list behind
    // getUnitDirs.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_getUnitDirs(swigCPtr), false);
    return ret;
  }

  public void setSpeed(double speed) {
    // The value goes straight to native code with no range check on this side, so a negative or
    // zero speed arrives unchanged.
    agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_setSpeed(swigCPtr, speed);
  }

  public double getSpeed() {
    // Read back from native code each time; this wrapper keeps no copy of the speed.
    double ret = agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_getSpeed(swigCPtr);
    return ret;
  }

  public bool enableDebugRendering(agxSDK.Simulation sim) {
    // The simulation is passed through getCPtr, so a null simulation reaches native code as a null
    // pointer. The native bool result is returned as it is.
    bool ret = agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_enableDebugRendering(swigCPtr, agxSDK.Simulation.getCPtr(sim));
    return ret;
  }

  public bool disableDebugRendering() {
    bool ret = agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_disableDebugRendering(swigCPtr);
    return ret;
  }

  public bool getEnableDebugRendering() {
    // Reads the flag from native code; no state is cached in C#.
    bool ret = agxSWIGPINVOKE.SurfaceVelocityConveyorBelt_getEnableDebugRendering(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Opaque holder for a native pointer. It has no members beyond the handle and no Dispose or
/// finalizer, so it never frees what it points to; its only use is to pass the pointer back into
/// native calls.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_agx__Name_t {
  /// <summary>
  /// Set once by a constructor and read only by getCPtr.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is accepted but never read. The pointer is stored as given, and no ownership is
  /// taken.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t() {
    // A default instance holds a zero pointer and no wrapper object in its HandleRef, so getCPtr
    // on it gives the same result as on null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Name_t obj) {
    // A null argument and a default instance both produce a zero handle.
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Same opaque-holder pattern: it records an address only and neither copies nor takes over the
/// native object.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Two instances built from the same IntPtr refer to the same native object, yet compare unequal,
/// because the class keeps default reference equality.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Nothing here checks the pointer, so an instance built from IntPtr.Zero is accepted and passes a
/// null pointer onward.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Holds the pointer in a HandleRef keyed to this instance, so the instance stays alive for the
/// length of any native call that receives it.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// The native object's lifetime is managed entirely outside this holder; letting the holder be
/// collected does not affect it.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_bool_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_bool_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Offers no way to read or change the pointed-to data from C#; only getCPtr exposes the handle.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_double_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_double_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ArrayT_unsigned_char_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_unsigned_char_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Every constructor only assigns swigCPtr; there is no other state to initialise or keep
/// consistent.
/// </summary>
public class SWIGTYPE_p_agxData__ArrayT_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__DiskFrameReader {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__DiskFrameReader(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__DiskFrameReader() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__DiskFrameReader obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Uses the same pattern as the holders above; a default instance is only useful as a null
/// argument.
/// </summary>
public class SWIGTYPE_p_agxData__DiskFrameWriter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__DiskFrameWriter(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__DiskFrameWriter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__DiskFrameWriter obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__EntityStorageRef {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__EntityStorageRef(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__EntityStorageRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__EntityStorageRef obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__FrameIO {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__FrameIO(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__FrameIO() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__FrameIO obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// The stored handle cannot be replaced after construction, since swigCPtr is private and only
/// constructors assign it.
/// </summary>
public class SWIGTYPE_p_agxData__FrameReader {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__FrameReader(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__FrameReader() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__FrameReader obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__FrameRef {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__FrameRef(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__FrameRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__FrameRef obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__FrameWriter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__FrameWriter(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__FrameWriter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__FrameWriter obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Follows the same opaque pattern; getCPtr returns the stored HandleRef itself, not a new one.
/// </summary>
public class SWIGTYPE_p_agxData__Frame__Header {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__Frame__Header(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__Frame__Header() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__Frame__Header obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__IndexArray {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__IndexArray(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__IndexArray() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__IndexArray obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Building one from a pointer that is later freed natively leaves a dangling handle, because this
/// holder cannot detect that.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Follows the same opaque pattern, with ownership never recorded, so there is nothing to release
/// on collection.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ScalarAttributeTT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Passing a default instance or null into a native call gives that call a zero pointer.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__Track {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__Track(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__Track() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__Track obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxData__ValT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ValT_bool_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxData__ValT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ValT_bool_t obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Follows the same opaque pattern; the handle is neither validated nor released.
/// </summary>
public class SWIGTYPE_p_agxNet__StructuredMessage {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxNet__StructuredMessage(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxNet__StructuredMessage() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxNet__StructuredMessage obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

public class SWIGTYPE_p_agxSDK__SimulationFrameReader {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__SimulationFrameReader(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxSDK__SimulationFrameReader() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationFrameReader obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// The futureUse flag has no effect here either; the pointer is kept as it was received.
/// </summary>
public class SWIGTYPE_p_agxSDK__SimulationFrameWriter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__SimulationFrameWriter(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agxSDK__SimulationFrameWriter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationFrameWriter obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

/// <summary>
/// Last opaque holder. Like the others, it stores an address, gives it back through getCPtr, and
/// releases nothing.
/// </summary>
public class SWIGTYPE_p_agx__ArrayParameter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ArrayParameter(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Default constructor
  public SWIGTYPE_p_agx__ArrayParameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ArrayParameter obj) {
    // Null maps to a zero handle, matching every other getCPtr in this namespace.
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }
}

}
