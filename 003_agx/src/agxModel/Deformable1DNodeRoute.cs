/*
 * Wraps a native route that is built from nodes that already exist. add passes a node and a length
 * to the native route and returns a new owning reference to the resulting node. Dispose releases
 * the native route by reference counting, clears its own handle, and then hands over to the
 * Deformable1DRoute base.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Deformable1DNodeRoute builds a route from already existing nodes.
/// </summary>
public class Deformable1DNodeRoute : Deformable1DRoute {
  /// <summary>
  /// Hides the base handle. This field keeps the pointer as received, while the base constructor
  /// gets the pointer converted by Deformable1DNodeRoute_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
                                                           "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  public Deformable1DNodeRoute(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DNodeRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Deformable1DNodeRoute obj) {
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
      // Clearing the handle here means a later Dispose call sees a zero handle and skips both the
      // release and the exception branches.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DNodeRoute() : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRoute(), true) {
  }

  /// <summary>
  /// Add a node to the route.
  /// </summary>
  public Deformable1DNodeRef add(Deformable1DNodeRef node, double length) {
    // Ownership is true, so disposing the returned reference releases the native node reference it
    // wraps. A null node is passed as a zero handle by getCPtr.
    Deformable1DNodeRef tmp = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DNodeRoute_add(swigCPtr, Deformable1DNodeRef.getCPtr(node), length), true);
    // Rethrows in managed code any exception the native add recorded. tmp is already wrapped at
    // this point.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

}

}
