/*
 * Builds capsule geometry for a deformable 1D model from a single radius. It reuses the capsule
 * radius factory for geometry creation and size queries and overrides only the overlapping
 * distance for a node. An instance made from a radius owns its native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DCapsuleGeometryFactory : Deformable1DRadiusGeometryFactoryCapsule {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps its own pointer alongside the upcast one given to the base.
  /// </summary>
  public Deformable1DCapsuleGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DCapsuleGeometryFactory obj) {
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
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DCapsuleGeometryFactory(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DCapsuleGeometryFactory(radius), true) {
  }

  /// <summary>
  /// The node's native pointer is passed; a null node reaches native code as a zero pointer through
  /// getCPtr.
  /// </summary>
  public override double getOverlappingDistance(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
