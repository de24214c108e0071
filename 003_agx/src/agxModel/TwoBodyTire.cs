/*
 * Wraps native tires built from rigid bodies plus a hinge: TwoBodyTire pairs a tire body with a
 * hub body, and ThreeBodyTire splits the tire into visual and collision bodies and adds an outer
 * hinge. Construction passes bodies, radii and an optional local transform to the native side and
 * takes ownership of the result. Getters return non-owning wrappers around objects the native tire
 * holds. Stiffness and damping are set and read per DeformationMode, and ThreeBodyTire routes them
 * to its own native entries.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TwoBodyTire : Tire {
  /// <summary>
  /// Holds the pointer as a TwoBodyTire; the Tire base keeps its own upcast handle.
  /// </summary>
  private HandleRef swigCPtr;

  public TwoBodyTire(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.TwoBodyTire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TwoBodyTire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A reference-counted native object is released by dropping a reference. Otherwise ownership is
  /// cleared and an exception is thrown, because the native destructor is not public.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native constructor errors are checked after the object is created and thrown here.
  /// </summary>
  public TwoBodyTire(agx.RigidBody tireBody, double outerRadius, agx.RigidBody hubBody, double innerRadius, agx.AffineMatrix4x4 localTransform) : this(agxModelSWIGPINVOKE.new_TwoBodyTire__SWIG_0(agx.RigidBody.getCPtr(tireBody), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius, agx.AffineMatrix4x4.getCPtr(localTransform)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above but without a local transform; this overload does not check for
  /// a pending native exception.
  /// </summary>
  public TwoBodyTire(agx.RigidBody tireBody, double outerRadius, agx.RigidBody hubBody, double innerRadius) : this(agxModelSWIGPINVOKE.new_TwoBodyTire__SWIG_1(agx.RigidBody.getCPtr(tireBody), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius), true) {
  }

  public agx.RigidBody getTireRigidBody() {
    // The wrapper is built with ownership false, so disposing it leaves the body to the tire; a
    // zero pointer gives null.
    IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getTireRigidBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.RigidBody getHubRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getHubRigidBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public double getOuterRadius() {
    double ret = agxModelSWIGPINVOKE.TwoBodyTire_getOuterRadius(swigCPtr);
    return ret;
  }

  public double getInnerRadius() {
    double ret = agxModelSWIGPINVOKE.TwoBodyTire_getInnerRadius(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.TwoBodyTire_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned without ownership, or null for a zero pointer.
  /// </summary>
  public agx.Frame getReferenceFrame() {
    IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getReferenceFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership true, so this Vec2 frees its native value when
  /// disposed, unlike the body, frame and hinge getters.
  /// </summary>
  public agx.Vec2 getImplicitFrictionMultiplier() {
    agx.Vec2 ret = new agx.Vec2(agxModelSWIGPINVOKE.TwoBodyTire_getImplicitFrictionMultiplier(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The vector is passed by pointer; an exception the native setter records is thrown here.
  /// </summary>
  public void setImplicitFrictionMultiplier(agx.Vec2 frictionMultiplier) {
    agxModelSWIGPINVOKE.TwoBodyTire_setImplicitFrictionMultiplier(swigCPtr, agx.Vec2.getCPtr(frictionMultiplier));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides Tire.getLoadedRadius, so a call through a Tire reference reaches the two-body native
  /// entry.
  /// </summary>
  public override double getLoadedRadius() {
    double ret = agxModelSWIGPINVOKE.TwoBodyTire_getLoadedRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// mode is cast to its ordinal, so RADIAL sends 0 and TORSIONAL sends 3; the native bool is
  /// returned unchanged.
  /// </summary>
  public virtual bool setStiffness(double stiffness, TwoBodyTire.DeformationMode mode) {
    bool ret = agxModelSWIGPINVOKE.TwoBodyTire_setStiffness(swigCPtr, stiffness, (int)mode);
    return ret;
  }

  public virtual double getStiffness(TwoBodyTire.DeformationMode mode) {
    double ret = agxModelSWIGPINVOKE.TwoBodyTire_getStiffness(swigCPtr, (int)mode);
    return ret;
  }

  public virtual bool setDampingCoefficient(double dampingCoefficient, TwoBodyTire.DeformationMode mode) {
    bool ret = agxModelSWIGPINVOKE.TwoBodyTire_setDampingCoefficient(swigCPtr, dampingCoefficient, (int)mode);
    return ret;
  }

  public virtual double getDampingCoefficient(TwoBodyTire.DeformationMode mode) {
    double ret = agxModelSWIGPINVOKE.TwoBodyTire_getDampingCoefficient(swigCPtr, (int)mode);
    return ret;
  }

  public agx.Hinge getHinge() {
    IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getHinge(swigCPtr);
    agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : new agx.Hinge(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native calls receive these members as integers 0 to 3, so reordering or inserting a member
  /// changes which mode the native side sees.
  /// </summary>
  public enum DeformationMode {
    RADIAL,
    LATERAL,
    BENDING,
    TORSIONAL
  }

}

public class ThreeBodyTire : TwoBodyTire {
  /// <summary>
  /// Each level keeps its own handle: Tire and TwoBodyTire hold upcast pointers, and this one
  /// serves the three-body native entries.
  /// </summary>
  private HandleRef swigCPtr;

  public ThreeBodyTire(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ThreeBodyTire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ThreeBodyTire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The visual and collision bodies go in as two separate pointers; a native constructor error is
  /// thrown after creation.
  /// </summary>
  public ThreeBodyTire(agx.RigidBody tireBodyVisual, agx.RigidBody tireBodyCollision, double outerRadius, agx.RigidBody hubBody, double innerRadius, agx.AffineMatrix4x4 localTransform) : this(agxModelSWIGPINVOKE.new_ThreeBodyTire__SWIG_0(agx.RigidBody.getCPtr(tireBodyVisual), agx.RigidBody.getCPtr(tireBodyCollision), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius, agx.AffineMatrix4x4.getCPtr(localTransform)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ThreeBodyTire(agx.RigidBody tireBodyVisual, agx.RigidBody tireBodyCollision, double outerRadius, agx.RigidBody hubBody, double innerRadius) : this(agxModelSWIGPINVOKE.new_ThreeBodyTire__SWIG_1(agx.RigidBody.getCPtr(tireBodyVisual), agx.RigidBody.getCPtr(tireBodyCollision), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius), true) {
  }

  public agx.RigidBody getTireVisualRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.ThreeBodyTire_getTireVisualRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.RigidBody getTireCollisionRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.ThreeBodyTire_getTireCollisionRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Separate from the hinge that getHinge returns; wrapped without ownership, or null.
  /// </summary>
  public agx.Hinge getOuterHinge() {
    IntPtr cPtr = agxModelSWIGPINVOKE.ThreeBodyTire_getOuterHinge(swigCPtr);
    agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : new agx.Hinge(cPtr, false);
    return ret;
  }

  /// <summary>
  /// These overrides send stiffness and damping to the ThreeBodyTire native entries, so a call
  /// through a TwoBodyTire reference still reaches them; mode goes as its ordinal.
  /// </summary>
  public override bool setStiffness(double stiffness, TwoBodyTire.DeformationMode mode) {
    bool ret = agxModelSWIGPINVOKE.ThreeBodyTire_setStiffness(swigCPtr, stiffness, (int)mode);
    return ret;
  }

  public override double getStiffness(TwoBodyTire.DeformationMode mode) {
    double ret = agxModelSWIGPINVOKE.ThreeBodyTire_getStiffness(swigCPtr, (int)mode);
    return ret;
  }

  public override bool setDampingCoefficient(double dampingCoefficient, TwoBodyTire.DeformationMode mode) {
    bool ret = agxModelSWIGPINVOKE.ThreeBodyTire_setDampingCoefficient(swigCPtr, dampingCoefficient, (int)mode);
    return ret;
  }

  public override double getDampingCoefficient(TwoBodyTire.DeformationMode mode) {
    double ret = agxModelSWIGPINVOKE.ThreeBodyTire_getDampingCoefficient(swigCPtr, (int)mode);
    return ret;
  }
}

}
