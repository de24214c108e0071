/*
 * Creates cylinder collision geometry of one radius for the nodes of a deformable 1D model, with
 * width and height answered for each node by the native factory. getRadius returns the radius
 * given at construction, and each override forwards this object's native pointer together with the
 * node's. The geometry wrapper from createGeometry owns its reference.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DRadiusGeometryFactoryCylinder : Deformable1DGeometryFactory {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps its own raw pointer beside the upcast one handed to the base, so calls here reach the
  /// cylinder factory itself.
  /// </summary>
  public Deformable1DRadiusGeometryFactoryCylinder(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DRadiusGeometryFactoryCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        // When the object is not reference counted, ownership is cleared and an exception is
        // thrown instead of freeing memory, so finalization suppression and base disposal are not
        // reached.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DRadiusGeometryFactoryCylinder(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactoryCylinder(radius), true) {
  }

  public double getRadius() {
    double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_getRadius(swigCPtr);
    return ret;
  }

  public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
    agxCollide.GeometryRef ret = new agxCollide.GeometryRef(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node)), true);
    return ret;
  }

  public override double getWidth(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public override double getHeight(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
