namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A point route allows the user to create a Deformable1DBody from points in space.
/// </summary>
public class Deformable1DPointRoute : Deformable1DRoute {
  private new HandleRef swigCPtr;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
                                                           "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  public Deformable1DPointRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DPointRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Deformable1DPointRoute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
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
  /// resolutionPerUnitLength is in 1/meter, so a value of 10 corresponds to a spacing of 0.1 m.
  /// </summary>
  public Deformable1DPointRoute(double resolutionPerUnitLength, double minError) : this(agxModelSWIGPINVOKE.new_Deformable1DPointRoute__SWIG_0(resolutionPerUnitLength, minError), true) {
  }

  /// <summary>
  /// Leaves minError to the native default.
  /// </summary>
  public Deformable1DPointRoute(double resolutionPerUnitLength) : this(agxModelSWIGPINVOKE.new_Deformable1DPointRoute__SWIG_1(resolutionPerUnitLength), true) {
  }

  /// <summary>
  /// Add a new point to the route.
  /// </summary>
  public Deformable1DNodeRef add(agx.Vec3 point) {
    Deformable1DNodeRef tmp = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point)), true);
    // Native errors raised by the add call are rethrown here, after the node wrapper is built.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Add a new point to the route, given an attachment.
  /// </summary>
  public Deformable1DNodeRef add(NodeAttachmentRef attachment) {
    // The node is built from an attachment instead of a bare point. The same pending-error check
    // follows.
    Deformable1DNodeRef tmp = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_1(swigCPtr, NodeAttachmentRef.getCPtr(attachment)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Find the route resolution per unit length.
  /// </summary>
  public double findResolutionPerUnitLength(double resolutionPerUnitLength, double minError, uint maxIterations) {
    // maxIterations caps the search. The result is a resolution in 1/meter, like the input.
    double tmp = agxModelSWIGPINVOKE.Deformable1DPointRoute_findResolutionPerUnitLength__SWIG_0(swigCPtr, resolutionPerUnitLength, minError, maxIterations);
    return tmp;
  }

  /// <summary>
  /// Find the route resolution per unit length.
  /// </summary>
  public double findResolutionPerUnitLength(double resolutionPerUnitLength, double minError) {
    // Omits maxIterations and leaves the cap to the native default.
    double tmp = agxModelSWIGPINVOKE.Deformable1DPointRoute_findResolutionPerUnitLength__SWIG_1(swigCPtr, resolutionPerUnitLength, minError);
    return tmp;
  }

  /// <summary>
  /// @return the route nodes.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t getRouteNodes() {
    // Not owned, as with getNodes on the base route, and it does not keep the route alive.
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t tmp = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Deformable1DNode_t_t(agxModelSWIGPINVOKE.Deformable1DPointRoute_getRouteNodes(swigCPtr), false);
    return tmp;
  }

}

}
