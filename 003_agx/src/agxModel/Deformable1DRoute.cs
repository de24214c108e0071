/*
 * Base wrapper for Deformable1D routes. It holds the native route handle and forwards initialize,
 * postInitialize, the node query and the resolution query to the native object. initialize returns
 * a report wrapper that owns its native result, so disposing the report frees it. getNodes returns
 * a wrapper that does not own the native vector, so the vector's lifetime stays with the route.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class for Deformable1D routes.
/// </summary>
public class Deformable1DRoute : agx.Referenced {
  private new HandleRef swigCPtr;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
                                                           "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  public Deformable1DRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the duration of each P/Invoke call, so the
    // finalizer cannot run while native code still uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Deformable1DRoute obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // The lock stops an explicit Dispose and a finalizer-driven one from releasing together.
    // swigCMemOwn is cleared before the release, so any second pass skips it.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This executed when agxOSG::logAsync is used (crash on exit).
          }
        }
      }
      else{
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Initializes the route.
  /// 
  /// @return an initialization report.
  /// </summary>
  public Deformable1DInitializationReport initialize() {
    Deformable1DInitializationReport tmp = new Deformable1DInitializationReport(agxModelSWIGPINVOKE.Deformable1DRoute_initialize(swigCPtr), true);
    return tmp;
  }

  /// <summary>
  /// This function is called after initialize.
  /// </summary>
  public virtual void postInitialize() {
    agxModelSWIGPINVOKE.Deformable1DRoute_postInitialize(swigCPtr);
  }

  /// <summary>
  /// @return the route nodes.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t getNodes() {
    // Ownership is false here, so disposing the returned vector wrapper never frees the route's
    // native node list.
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t tmp = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t(agxModelSWIGPINVOKE.Deformable1DRoute_getNodes(swigCPtr), false);
    return tmp;
  }

  /// <summary>
  /// @return resolution per unit length (1/meter).
  /// </summary>
  public double getResolutionPerUnitLength() {
    double tmp = agxModelSWIGPINVOKE.Deformable1DRoute_getResolutionPerUnitLength(swigCPtr);
    return tmp;
  }

}

}
