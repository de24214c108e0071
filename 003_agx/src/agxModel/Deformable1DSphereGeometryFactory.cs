/*
 * Wraps a native sphere geometry factory that extends the radius-based sphere factory. Its
 * constructor forwards the radius to native code, and its one added member asks native code for
 * the overlapping distance of a node. Disposal follows the shared pattern. A reference-counted
 * native object is released through unreference. Otherwise, an owned handle makes Dispose throw
 * MethodAccessException.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// This geometry factory creates sphere geometries.
/// </summary>
public class Deformable1DSphereGeometryFactory : Deformable1DRadiusGeometryFactorySphere {
  /// <summary>
  /// Hides the handle of Deformable1DRadiusGeometryFactorySphere. The base receives the pointer
  /// converted by Deformable1DSphereGeometryFactory_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
                                                           "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  public Deformable1DSphereGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Deformable1DSphereGeometryFactory obj) {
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
  /// Construct given values.
  /// </summary>
  /// <param name="radius">radius that the geometry factory will generate sphere geometries with. [m]</param>
  public Deformable1DSphereGeometryFactory(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DSphereGeometryFactory(radius), true) {
  }

  public override double getOverlappingDistance(Deformable1DNode node) {
    // Passes the node as a handle, so a null node reaches native code as a zero pointer.
    double tmp = agxModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
    return tmp;
  }

}

}
