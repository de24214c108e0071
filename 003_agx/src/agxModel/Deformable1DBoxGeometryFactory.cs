/*
 * Wraps a native box-shaped geometry factory for a deformable 1D model, so managed code can create
 * collision geometry for each node and ask each node's width and height. Every call forwards this
 * object's native pointer, together with the node's pointer, to the interop layer. Instances built
 * from a width and a height own their native object and release it through Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DBoxGeometryFactory : Deformable1DGeometryFactory {
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives the base the upcast pointer and keeps this class's own pointer, so the calls declared
  /// here reach the derived native type.
  /// </summary>
  public Deformable1DBoxGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DBoxGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        // Ownership is cleared before unreferencing, so a second Dispose skips the release.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DBoxGeometryFactory(double width, double height) : this(agxModelSWIGPINVOKE.new_Deformable1DBoxGeometryFactory(width, height), true) {
  }

  public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
    agxCollide.GeometryRef ret = new agxCollide.GeometryRef(agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node)), true);
    return ret;
  }

  public override double getWidth(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public override double getHeight(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
