/*
 * Holds direction-dependent material parameters for a deformable 1D model in a native object and
 * exposes them to managed code. Each setter and getter sends the Direction to the native side as
 * an integer. The update methods push the properties into a whole model or into a single node. The
 * light-data methods write to or read from a storage stream and rethrow any error the native call
 * left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DBulkProperties : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, and the raw pointer is kept for the calls made from this
  /// class.
  /// </summary>
  public Deformable1DBulkProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DBulkProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DBulkProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation raised while dropping the reference is swallowed, so disposal
          // still finishes.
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
  /// The new native object is owned by this wrapper, so Dispose drops its reference.
  /// </summary>
  public Deformable1DBulkProperties() : this(agxModelSWIGPINVOKE.new_Deformable1DBulkProperties(), true) {
  }

  /// <summary>
  /// The direction is passed as its integer value, so every setter and getter here depends on the
  /// enum's member order: for example, TENSILE is sent as 2 and ALL_DIRECTIONS as 6.
  /// </summary>
  public void setYoungsModulus(double youngsModulus, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setYoungsModulus(swigCPtr, youngsModulus, (int)direction);
  }

  public double getYoungsModulus(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getYoungsModulus(swigCPtr, (int)direction);
    return ret;
  }

  public void setPoissonsRatio(double poissonsRatio, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setPoissonsRatio(swigCPtr, poissonsRatio, (int)direction);
  }

  public double getPoissonsRatio(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getPoissonsRatio(swigCPtr, (int)direction);
    return ret;
  }

  public void setYieldPoint(double yieldPoint, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setYieldPoint(swigCPtr, yieldPoint, (int)direction);
  }

  public double getYieldPoint(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getYieldPoint(swigCPtr, (int)direction);
    return ret;
  }

  public void setBreakPoint(double breakPoint, Deformable1DBulkProperties.Direction direction) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_setBreakPoint(swigCPtr, breakPoint, (int)direction);
  }

  public double getBreakPoint(Deformable1DBulkProperties.Direction direction) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_getBreakPoint(swigCPtr, (int)direction);
    return ret;
  }

  public bool isDirty() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DBulkProperties_isDirty(swigCPtr);
    return ret;
  }

  public virtual void updateBulkProperties(Deformable1D d1d) {
    // Applies to the whole model; the overload below also takes a node and maps to a separate
    // native entry point.
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_0(swigCPtr, Deformable1D.getCPtr(d1d));
  }

  public virtual void updateBulkProperties(Deformable1DNode node, Deformable1D d1d) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_1(swigCPtr, Deformable1DNode.getCPtr(node), Deformable1D.getCPtr(d1d));
  }

  public virtual void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // Native failures are not thrown across the boundary; they are stored as pending and rethrown
    // here after the call returns, so the caller sees a managed exception.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DBulkProperties_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members take the default values 0 to 6 in declaration order, and these are what cross to
  /// native code, so inserting or reordering a member changes which direction the native side
  /// receives.
  /// </summary>
  public enum Direction {
    SHEAR_X,
    SHEAR_Y,
    TENSILE,
    LATERAL,
    VERTICAL,
    TORSIONAL,
    ALL_DIRECTIONS
  }

}

}
