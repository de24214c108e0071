/*
 * Base wrapper for native friction models, holding the solve type and reporting callback needs
 * through native calls on its own typed pointer. The constructor gives Referenced the pointer
 * converted by FrictionModel_SWIGUpcast, and subclasses pass their own converted pointer in the
 * same way. Dispose releases an owned pointer once, through unreference for referenced classes.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class FrictionModel : Referenced {
  /// <summary>
  /// Pointer typed as FrictionModel for this class's calls, distinct from the base's upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public FrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.FrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Values follow declaration order, NOT_DEFINED through DIRECT_AND_ITERATIVE as 0 to 4, and cross
  /// to native code as ints.
  /// </summary>
  public enum SolveType {
    NOT_DEFINED,
    DIRECT,
    ITERATIVE,
    SPLIT,
    DIRECT_AND_ITERATIVE
  }

  public void setSolveType(SolveType solveType) {
    agxSWIGPINVOKE.FrictionModel_setSolveType(swigCPtr, (int)solveType);
  }

  public SolveType getSolveType() {
    // A native int outside 0 to 4 still casts, producing an unnamed enum value without an
    // exception.
    SolveType ret = (SolveType)agxSWIGPINVOKE.FrictionModel_getSolveType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each value is a separate bit, so values combine with OR: INITIALIZE | SCALE_BOUNDS is 3.
  /// </summary>
  public enum FrictionCallbackType {
    NONE = 0,
    INITIALIZE = 1,
    SCALE_BOUNDS = 2,
    ITERATIVE_PROJECTION = 4
  }

  public int getCallbackMask() {
    // Returned as a plain int, not as FrictionCallbackType.
    int ret = agxSWIGPINVOKE.FrictionModel_getCallbackMask(swigCPtr);
    return ret;
  }

  public virtual void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, Vec3 ret_u, Vec3 ret_v) {
    // ret_u and ret_v are passed by handle alongside the inputs. Null arguments become zero
    // pointers, and a queued native exception is rethrown.
    agxSWIGPINVOKE.FrictionModel_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), Vec3.getCPtr(point), Vec3.getCPtr(normal), depth, Vec3.getCPtr(ret_u), Vec3.getCPtr(ret_v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needsNlmcpCallbacks() {
    bool ret = agxSWIGPINVOKE.FrictionModel_needsNlmcpCallbacks(swigCPtr);
    return ret;
  }

}

}
