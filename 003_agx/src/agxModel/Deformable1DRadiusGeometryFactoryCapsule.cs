/*
 * Creates capsule collision geometry of one fixed radius for each node of a deformable 1D model
 * and answers width and height queries for each node through the native factory. The radius is set
 * at construction and read back with getRadius. Geometry returned by createGeometry is wrapped as
 * owning, so its reference is dropped when that wrapper is disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DRadiusGeometryFactoryCapsule : Deformable1DGeometryFactory {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class and the raw one stays here, so the overrides call
  /// the native capsule factory.
  /// </summary>
  public Deformable1DRadiusGeometryFactoryCapsule(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DRadiusGeometryFactoryCapsule obj) {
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
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Without reference counting, this wrapper has no way to free the native object and
          // throws instead, after clearing ownership so that a repeat call does not throw again.
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DRadiusGeometryFactoryCapsule(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactoryCapsule(radius), true) {
  }

  public double getRadius() {
    double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getRadius(swigCPtr);
    return ret;
  }

  public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
    agxCollide.GeometryRef ret = new agxCollide.GeometryRef(agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node)), true);
    return ret;
  }

  public override double getWidth(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public override double getHeight(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
