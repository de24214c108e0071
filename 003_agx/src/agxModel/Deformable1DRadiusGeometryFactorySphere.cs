namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// This geometry factory creates sphere geometry children to node objects based on a fixed radius.
/// </summary>
public class Deformable1DRadiusGeometryFactorySphere : Deformable1DGeometryFactory {
  /// <summary>
  /// Pointer typed as this factory. The base factory receives the upcast pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
                                                           "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  public Deformable1DRadiusGeometryFactorySphere(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Deformable1DRadiusGeometryFactorySphere obj) {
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
  public Deformable1DRadiusGeometryFactorySphere(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactorySphere(radius), true) {
  }

  /// <summary>
  /// Radius in meters, as given to the constructor.
  /// </summary>
  public double getRadius() {
    double tmp = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getRadius(swigCPtr);
    return tmp;
  }

  /// <summary>
  /// Creates a sphere geometry.
  /// </summary>
  public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
    // Each returned GeometryRef wrapper owns its reference. The caller disposes it once the
    // geometry is no longer needed.
    agxCollide.GeometryRef tmp = new agxCollide.GeometryRef(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node)), true);
    return tmp;
  }

  /// <summary>
  /// @return twice mRadius
  /// </summary>
  public override double getWidth(Deformable1DNode node) {
    // The width is the sphere diameter, so a radius of 0.05 m gives 0.1 m.
    double tmp = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return tmp;
  }

  /// <summary>
  /// @return twice mRadius
  /// </summary>
  public override double getHeight(Deformable1DNode node) {
    // Equal to getWidth, since a sphere has the same extent in every direction. The node does not
    // change the result.
    double tmp = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return tmp;
  }

}

}
