/*
 * Wraps a native structure of per-field arrays for contact points: points, normals, tangents,
 * depths, velocities, forces, enable flags, face indices and features, and areas. Each array is
 * exposed as a property whose getter and setter go through telvaVoPINVOKE with the handle in
 * swigCPtr. Getters return new non-owning wrappers around the native array, or null when the
 * pointer is zero. Only the instance property checks telvaVoPINVOKE.SWIGPendingException after its
 * calls and rethrows what the native side left there.
 */
namespace agx {

using global::System;
using global::System.Runtime.InteropServices;

public class ContactPointData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose takes the owning branch. The public constructor sets it; internal
  /// construction can leave it off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No native work happens here; the wrapper only records the pointer and the ownership flag.
  /// </summary>
  internal ContactPointData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactPointData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned instance the flag is cleared and a MethodAccessException is thrown before the
  /// handle is zeroed or SuppressFinalize runs, so nothing is deleted on this path. A second call
  /// finds the flag false, zeroes the handle and returns normally. A non-owned instance takes that
  /// quiet path on its first call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null value reaches the native setter as a zero handle. Both accessors check the
  /// pending-exception slot right after the native call, so an error raised there surfaces as a
  /// managed exception at this call. Unlike the other getters, this one wraps the returned pointer
  /// without a null check, so it never returns null.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ContactPointPtr_t instance {
    set {
      telvaVoPINVOKE.ContactPointData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__ContactPointPtr_t.getCPtr(value));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_agxData__ArrayT_agx__Physics__ContactPointPtr_t ret = new SWIGTYPE_p_agxData__ArrayT_agx__Physics__ContactPointPtr_t(telvaVoPINVOKE.ContactPointData_instance_get(swigCPtr), false);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Ownership is off, so disposing the returned wrapper leaves the array to the native structure.
  /// Each read builds a fresh wrapper, so two reads are not reference-equal.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t point { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_point_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_point_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// normal, tangentU, tangentV and velocity use Real32 vector arrays, while point and localForce
  /// use Real ones. The two groups are different wrapper types and cannot be assigned to each
  /// other.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t normal { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_normal_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_normal_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t tangentU { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_tangentU_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_tangentU_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t tangentV { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_tangentV_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_tangentV_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// depth and area share the double array wrapper type. Setting either to null passes a zero
  /// handle to the native setter.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t depth { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_depth_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_depth_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t velocity { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_velocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_velocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t localForce { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_localForce_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_localForce_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// Holds one flag per contact point. It is read and written as a whole array handle, not element
  /// by element.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_bool_t enabled { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_enabled_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_bool_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_enabled_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_bool_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// The index 1 and index 2 fields, faceIndex and faceFeature, are separate native arrays, each
  /// with its own get and set entry points.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t faceIndex1 { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_faceIndex1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_faceIndex1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t faceIndex2 { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_faceIndex2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_faceIndex2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t faceFeature1 { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_faceFeature1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_faceFeature1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t faceFeature2 { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_faceFeature2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_faceFeature2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t area { 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ContactPointData_area_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
    set { 
      telvaVoPINVOKE.ContactPointData_area_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// Creates a new native structure and marks it owned, which sends a later Dispose down the
  /// throwing branch.
  /// </summary>
  public ContactPointData() : this(telvaVoPINVOKE.new_ContactPointData(), true) {
  }

}

}
