/*
 * Builds cylinder geometry for a deformable 1D model from a single radius. It inherits geometry
 * creation, width, height and radius from the cylinder radius factory and adds only its own native
 * pointer, disposal and a constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DCylinderGeometryFactory : Deformable1DRadiusGeometryFactoryCylinder {
  private HandleRef swigCPtr;

  public Deformable1DCylinderGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DCylinderGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DCylinderGeometryFactory obj) {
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

  /// <summary>
  /// The native object created from the radius is owned by this wrapper, so Dispose drops the
  /// reference to it.
  /// </summary>
  public Deformable1DCylinderGeometryFactory(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DCylinderGeometryFactory(radius), true) {
  }

}

}
