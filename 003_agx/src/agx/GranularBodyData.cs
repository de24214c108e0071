/*
 * Exposes a native record with six array-valued fields (angularVelocity, oldAngularVelocity,
 * rotation, torque, inertia, invInertia) as properties whose getters and setters go straight
 * through agxSWIGPINVOKE. Unlike the frame and particle wrappers, it keeps its own handle and
 * ownership flag and passes false to its base. Every array object it hands out is created without
 * ownership, and this class declares no finalizer.
 */
namespace agx {

public class GranularBodyData : CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper must release the native record on Dispose. It is protected so
  /// derived classes can test or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The base is always given false here. Ownership for this class lives only in swigCMemOwn, set
  /// from cMemoryOwn.
  /// </summary>
  public GranularBodyData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GranularBodyData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Virtual so derived wrappers can override it. Ownership is cleared before the release, so a
  /// repeated call skips it. When the native record is not reference-counted, an owning instance
  /// throws instead of releasing, because no public native destructor is reachable.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(global::System.AccessViolationException) {
            // Intentionally swallow SEH when the native instance has been destroyed
            // without using the C#/Java wrapper.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The setter passes the array's handle, so assigning null hands a zero pointer to native code.
  /// The getter returns null for a zero pointer and otherwise a new non-owning wrapper on each
  /// read.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t angularVelocity {
    set {
      agxSWIGPINVOKE.GranularBodyData_angularVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_angularVelocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t oldAngularVelocity {
    set {
      agxSWIGPINVOKE.GranularBodyData_oldAngularVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_oldAngularVelocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t rotation {
    set {
      agxSWIGPINVOKE.GranularBodyData_rotation_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_rotation_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t torque {
    set {
      agxSWIGPINVOKE.GranularBodyData_torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_torque_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as above for the double arrays: a null set becomes a zero pointer, and a zero
  /// pointer read becomes null.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t inertia {
    set {
      agxSWIGPINVOKE.GranularBodyData_inertia_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_inertia_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t invInertia {
    set {
      agxSWIGPINVOKE.GranularBodyData_invInertia_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_invInertia_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks this wrapper as its owner.
  /// </summary>
  public GranularBodyData() : this(agxSWIGPINVOKE.new_GranularBodyData(), true) {
  }

}

}
