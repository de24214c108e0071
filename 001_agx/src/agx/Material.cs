/*
 * Wraps a native material through a handle and forwards every call to telvaVoPINVOKE. Constructors
 * create a new native object that the wrapper owns, converting names to UTF-8 bytes and rethrowing
 * any pending native exception. Accessors for the surface, bulk and wire parts, and for the
 * default material, return null for a zero pointer. Otherwise they return a wrapper marked as not
 * owning its pointer. Dispose deletes the native object at most once before calling the Referenced
 * base.
 */
namespace agx {

public class Material : Referenced {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Referenced receives the pointer from Material_SWIGUpcast, and this class keeps the unconverted
  /// pointer for its own calls.
  /// </summary>
  internal Material(global::System.IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Material_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null material becomes a zero handle, so passing null as parent in the two-argument
  /// constructor sends a null pointer.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(Material obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Material() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_Material means a repeated Dispose does not delete twice.
  /// The handle is zeroed whether or not this wrapper owned it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Material(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Material(string name, Material parent) : this(telvaVoPINVOKE.new_Material__SWIG_0(telvaVo.StringToUtf8Bytes(name), Material.getCPtr(parent)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material(string name) : this(telvaVoPINVOKE.new_Material__SWIG_1(telvaVo.StringToUtf8Bytes(name)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material(string name, double restitution, double friction) : this(telvaVoPINVOKE.new_Material__SWIG_2(telvaVo.StringToUtf8Bytes(name), restitution, friction), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native material from the given one, and the new wrapper owns the result.
  /// </summary>
  public Material(Material material) : this(telvaVoPINVOKE.new_Material__SWIG_3(Material.getCPtr(material)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SurfaceMaterial getSurfaceMaterial() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Material_getSurfaceMaterial__SWIG_0(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is marked as not owning the part, so
    // callers should not treat it as theirs to free.
    SurfaceMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new SurfaceMaterial(cPtr, false);
    return ret;
  }

  public BulkMaterial getBulkMaterial() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Material_getBulkMaterial__SWIG_0(swigCPtr);
    BulkMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new BulkMaterial(cPtr, false);
    return ret;
  }

  public WireMaterial getWireMaterial() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Material_getWireMaterial__SWIG_0(swigCPtr);
    WireMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new WireMaterial(cPtr, false);
    return ret;
  }

  public string getName() {
    global::System.IntPtr retStr = telvaVoPINVOKE.Material_getName(swigCPtr);
    // Converts the returned native UTF-8 string into a managed string.
    string ret = telvaVo.Utf8BytesToString(retStr);
    return ret;
  }

  public void setName(string name) {
    telvaVoPINVOKE.Material_setName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionType(Material.FrictionType type) {
    // Sent as an int, where SURFACE_FRICTION is 0 and POINT_FRICTION is 1. getFrictionType casts
    // the int back to the enum.
    telvaVoPINVOKE.Material_setFrictionType(swigCPtr, (int)type);
  }

  public Material.FrictionType getFrictionType() {
    Material.FrictionType ret = (Material.FrictionType)telvaVoPINVOKE.Material_getFrictionType(swigCPtr);
    return ret;
  }

  public static Material getDefaultMaterial() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.Material_getDefaultMaterial();
    // Static and needs no instance. The result is null if native code returns zero, and otherwise
    // is marked as not owning its pointer.
    Material ret = (cPtr == global::System.IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public bool isDirty() {
    bool ret = telvaVoPINVOKE.Material_isDirty(swigCPtr);
    return ret;
  }

  public enum FrictionType {
    SURFACE_FRICTION,
    POINT_FRICTION
  }

}

}
