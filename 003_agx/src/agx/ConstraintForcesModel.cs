/*
 * Exposes a native constraint-forces model object to C# through a HandleRef around an unmanaged
 * pointer. It also offers static properties that read and replace attribute handles held on the
 * native side. Instances come from three places: the constructors, which own the new native
 * object; instance(), which returns a non-owning wrapper; and createInstance(), which returns an
 * owning ConstraintForcesPtr. Ownership is tracked by swigCMemOwn and is consulted only in
 * Dispose, which releases reference-counted objects through unreference(). All the static
 * attribute properties share one pattern: setters pass the value's raw handle, and getters wrap
 * whatever pointer comes back without taking ownership.
 */
namespace agx {
  public class ConstraintForcesModel : CSBase, System.IDisposable {
    /// <summary>
    /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native
    /// call that receives the handle is running. A zero handle means there is no native object to
    /// release.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native object. Dispose clears it
    /// before releasing, so a second Dispose call finds nothing owned and releases nothing more.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer without calling native code. Passing false for cMemoryOwn
    /// makes the wrapper a borrowed view that Dispose will not release.
    /// </summary>
    public ConstraintForcesModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so it accepts null: a null wrapper becomes a HandleRef holding IntPtr.Zero, which is
    /// what every attribute setter below forwards when given null.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintForcesModel obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock serializes concurrent calls on the same wrapper, and ownership is cleared before
    /// any release, so the native object is released at most once per wrapper.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        // Reference-counted objects are released by dropping this wrapper's reference. An access
        // violation raised during unreference() is caught and ignored, so disposal still continues
        // to SuppressFinalize and the base class.
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException ) {}
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // An owned object that is not reference-counted cannot be deleted from here. Ownership
          // is cleared and MethodAccessException is thrown, which leaves the method before
          // SuppressFinalize and base.Dispose run.
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        // Reached for borrowed wrappers and reference-counted ones alike. It stops a finalizer
        // from running Dispose again, then lets CSBase do its own cleanup.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Converts the name to UTF-8 bytes for the native constructor. The chained constructor has
    /// already wrapped the new pointer and marked it as owned by the time the pending native
    /// exception is checked and rethrown.
    /// </summary>
    public ConstraintForcesModel(string name) : this(agxSWIGPINVOKE.new_ConstraintForcesModel__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native object without a name. Unlike the named constructor, it checks for
    /// no pending native exception.
    /// </summary>
    public ConstraintForcesModel() : this(agxSWIGPINVOKE.new_ConstraintForcesModel__SWIG_1(), true) {
    }

    /// <summary>
    /// Returns null when the native side reports no instance; otherwise it returns a non-owning
    /// wrapper, so disposing the result does not call unreference(). Each call builds a new
    /// wrapper, so two results are not reference-equal even when they hold the same pointer.
    /// </summary>
    public static ConstraintForcesModel instance() {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_instance();
      ConstraintForcesModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new ConstraintForcesModel(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Unlike instance(), the result owns its native pointer (ownership flag true). No zero check
    /// is made, so a zero pointer still yields a ConstraintForcesPtr wrapper.
    /// </summary>
    public static ConstraintForcesPtr createInstance() {
      ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintForcesModel_createInstance(), true);
      return ret;
    }

    /// <summary>
    /// Every static attribute property below follows this pattern. The setter forwards the value's
    /// handle, sending null as a zero handle. The getter returns null for a zero pointer, otherwise
    /// a new non-owning wrapper. This property and typeAttribute hold Name-typed attributes.
    /// </summary>
    public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t nameAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_nameAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t.getCPtr(value));
      } 
      get {
        // Each get calls into native code and allocates a fresh wrapper object, so repeated reads
        // produce distinct C# objects around the same pointer.
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_nameAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t typeAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_typeAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_typeAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Name_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The four body force and torque properties hold attributes typed on Vec3 of double. As with
    /// the others, the getters return wrappers that do not take ownership of the native attribute.
    /// </summary>
    public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t body1ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_body1ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_body1ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t body2ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_body2ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_body2ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t body1TorqueAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_body1TorqueAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_body1TorqueAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t body2TorqueAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_body2TorqueAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_body2TorqueAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// From here to currentSpeed2Attribute, the properties hold attributes typed on a single
    /// double, in numbered pairs for the first and second of each kind.
    /// </summary>
    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t motor1ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_motor1ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_motor1ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t motor2ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_motor2ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_motor2ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t lock1ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_lock1ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_lock1ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t lock2ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_lock2ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_lock2ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t range1ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_range1ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_range1ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t range2ForceAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_range2ForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_range2ForceAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t angle1Attribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_angle1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_angle1Attribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t angle2Attribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_angle2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_angle2Attribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t currentSpeed1Attribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_currentSpeed1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_currentSpeed1Attribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t currentSpeed2Attribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_currentSpeed2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_currentSpeed2Attribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The only double-typed attribute without a numbered partner; it uses the same get and set
    /// pattern as the rest.
    /// </summary>
    public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t violationAttribute {
      set {
        agxSWIGPINVOKE.ConstraintForcesModel_violationAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesModel_violationAttribute_get();
        SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
        return ret;
      } 
    }

  }

}
