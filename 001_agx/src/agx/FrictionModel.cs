/*
 * Wraps a native friction model that derives from Referenced. It passes the upcast pointer to the
 * base wrapper while keeping its own handle for the friction calls. Solve type, callback mask,
 * tangent-plane and initialization calls forward to telvaVoPINVOKE, with enums converted to and
 * from int. Disposal here cannot delete an owned native object.
 */
namespace agx {
public class FrictionModel : Referenced {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by FrictionModel_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one.
  /// </summary>
  internal FrictionModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.FrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(FrictionModel obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // For an owning wrapper, Dispose clears the inherited ownership flag and throws, so the
          // handle reset, SuppressFinalize and base.Dispose below are not reached.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Values are distinct bits, so masks combine them: INITIALIZE | ITERATIVE_PROJECTION is 1 | 4 =
  /// 5.
  /// </summary>
  public enum FrictionCallbackType {
    NONE = 0,
    INITIALIZE = 1 << 0,
    SCALE_BOUNDS = 1 << 1,
    ITERATIVE_PROJECTION = 1 << 2
  }

  public void setSolveType(FrictionModel.SolveType solveType) {
    telvaVoPINVOKE.FrictionModel_setSolveType(swigCPtr, (int)solveType);
  }

  public FrictionModel.SolveType getSolveType() {
    // The native int is cast back unchecked, so a value outside SolveType still yields a
    // SolveType.
    FrictionModel.SolveType ret = (FrictionModel.SolveType)telvaVoPINVOKE.FrictionModel_getSolveType(swigCPtr);
    return ret;
  }

  public enum SolveType {
    NOT_DEFINED = 0,
    DIRECT = 1,
    ITERATIVE = 2,
    SPLIT = 3,
    DIRECT_AND_ITERATIVE = 4
  }

  public int getCallbackMask() {
    // Test the result against FrictionCallbackType bits, e.g. (mask & 2) != 0 means SCALE_BOUNDS
    // is set.
    int ret = telvaVoPINVOKE.FrictionModel_getCallbackMask(swigCPtr);
    return ret;
  }

  public virtual void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, Vec3 ret_u, Vec3 ret_v) {
    // Nothing is returned; ret_u and ret_v are handed to the native call as handles to the
    // caller's Vec3 objects.
    telvaVoPINVOKE.FrictionModel_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), Vec3.getCPtr(point), Vec3.getCPtr(normal), depth, Vec3.getCPtr(ret_u), Vec3.getCPtr(ret_v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void initialize(SWIGTYPE_p_agx__Physics__GeometryContactPtr geometryContact, uint pointIndex, double dt, RangeReal ret_boundU, RangeReal ret_boundV) {
    telvaVoPINVOKE.FrictionModel_initialize(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(geometryContact), pointIndex, dt, RangeReal.getCPtr(ret_boundU), RangeReal.getCPtr(ret_boundV));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needsNlmcpCallbacks() {
    bool ret = telvaVoPINVOKE.FrictionModel_needsNlmcpCallbacks(swigCPtr);
    return ret;
  }

}

}
