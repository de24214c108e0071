/*
 * Wraps a native block of constraint-force arrays behind a managed class that holds the native
 * pointer. The arrays cover an instance handle, name, type, body forces and torques, and numbered
 * pairs of motor, lock and range forces, angles and speeds. Each property get or set passes
 * swigCPtr to a matching telvaVoPINVOKE entry point and wraps any returned pointer with ownership
 * argument false. The public constructor makes an owning instance. The internal constructor and
 * getCPtr let other wrappers, such as ConstraintForcesInstance.getData, refer to the same native
 * block without owning it.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConstraintForcesData : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that uses the pointer is still running. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native block; Dispose reads and clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides which branch Dispose takes, e.g. getData
  /// passes false, so its result only drops its handle.
  /// </summary>
  internal ConstraintForcesData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle, so native code
  /// receives a null pointer rather than this line throwing.
  /// </summary>
  internal static HandleRef getCPtr(ConstraintForcesData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls cannot interleave. This class declares no
  /// finalizer, so Dispose runs only when called explicitly.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // For an owning wrapper, such as one from the public constructor, the flag is cleared and
        // MethodAccessException is thrown before the handle is zeroed. A second Dispose then sees
        // ownership false, zeroes the handle and suppresses finalization.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Unlike the other properties, both accessors here check telvaVoPINVOKE's pending-exception slot
  /// after the native call and rethrow any stored error as a managed exception.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t instance {
    set {
      telvaVoPINVOKE.ConstraintForcesData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t.getCPtr(value));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Wraps the returned pointer without a zero check, so this getter never returns null, and
      // passes false as the ownership argument.
      SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t ret = new SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t(telvaVoPINVOKE.ConstraintForcesData_instance_get(swigCPtr), false);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The remaining properties share one pattern. The setter passes the value's handle, which is
  /// zero for null, to native code without an exception check. The getter returns null when native
  /// code returns a zero pointer, and otherwise returns a wrapper with ownership argument false.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t name {
    set {
      telvaVoPINVOKE.ConstraintForcesData_name_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_name_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t type {
    set {
      telvaVoPINVOKE.ConstraintForcesData_type_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_type_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body1Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_body1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_body1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body2Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_body2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_body2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body1Torque {
    set {
      telvaVoPINVOKE.ConstraintForcesData_body1Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_body1Torque_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body2Torque {
    set {
      telvaVoPINVOKE.ConstraintForcesData_body2Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_body2Torque_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// The double arrays from here on come in 1/2 pairs, each with its own get and set entry point,
  /// so reading or writing one member of a pair never touches its partner.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t motor1Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_motor1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_motor1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t motor2Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_motor2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_motor2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t lock1Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_lock1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_lock1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t lock2Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_lock2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_lock2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t range1Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_range1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_range1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t range2Force {
    set {
      telvaVoPINVOKE.ConstraintForcesData_range2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_range2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t angle1 {
    set {
      telvaVoPINVOKE.ConstraintForcesData_angle1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_angle1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t angle2 {
    set {
      telvaVoPINVOKE.ConstraintForcesData_angle2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_angle2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed1 {
    set {
      telvaVoPINVOKE.ConstraintForcesData_currentSpeed1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_currentSpeed1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed2 {
    set {
      telvaVoPINVOKE.ConstraintForcesData_currentSpeed2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesData_currentSpeed2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a new native block with ownership true, so calling Dispose on this object takes the
  /// throwing branch rather than releasing the block.
  /// </summary>
  public ConstraintForcesData() : this(telvaVoPINVOKE.new_ConstraintForcesData(), true) {
  }

}

}
