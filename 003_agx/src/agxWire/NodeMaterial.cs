/*
 * Wraps a native wire node material behind a managed handle. Every getter and setter passes the
 * stored pointer to a matching agxWireSWIGPINVOKE entry point, converting Direction values to and
 * from int. The ownership flag set at construction decides whether Dispose, or the finalizer,
 * releases the native object. Release happens either by dropping a reference or by deleting the
 * object. The flag is cleared before release, so a second Dispose releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class NodeMaterial : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a platform invoke call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; NodeRef.getMaterial passes false, so
  /// disposing the material it returns leaves the native material alone.
  /// </summary>
  protected bool swigCMemOwn;

  public NodeMaterial(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so passing a null NodeMaterial into a native call hands
  /// it a null pointer.
  /// </summary>
  public static HandleRef getCPtr(NodeMaterial obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  ~NodeMaterial() {
    Dispose();
  }

  /// <summary>
  /// Locked on the instance so two Dispose calls on one wrapper run one at a time. A referenced
  /// class drops a reference, and an access violation from that call is swallowed. Any other class
  /// is deleted outright. Either way the ownership flag is cleared first, so a repeated call, or
  /// one on a non-owning wrapper, goes straight to SuppressFinalize and base.Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_NodeMaterial(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chooses the side of the node that a setting or query applies to; it reaches native code as its
  /// int value, for example BOTH becomes 2.
  /// </summary>
  public enum Direction { 
    NEGATIVE = 0,
    POSITIVE = 1,
    BOTH = 2
  }

  /// <summary>
  /// The values are distinct powers of two, so they can be combined as bit flags, for example
  /// GO_FORWARD | IS_DIRTY is 3.
  /// </summary>
  public enum FrictionDirection {
    GO_FORWARD = 0x1, 
    IS_DIRTY = 0x2,
    FIX_FRICTION_DIRECTION = 0x4
  }

  /// <summary>
  /// Creates a new native material and takes ownership of it, so Dispose on this wrapper releases
  /// it.
  /// </summary>
  public NodeMaterial() : this(agxWireSWIGPINVOKE.new_NodeMaterial(), true) {
  }

  public bool hasValidRestLength() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_hasValidRestLength(swigCPtr);
    return ret;
  }

  public bool isStick() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_isStick__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload with a Direction asks about one side; the parameterless isStick calls a separate
  /// native overload.
  /// </summary>
  public bool isStick(NodeMaterial.Direction dir) {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_isStick__SWIG_1(swigCPtr, (int)dir);
    return ret;
  }

  public void setActive(bool active) {
    agxWireSWIGPINVOKE.NodeMaterial_setActive(swigCPtr, active);
  }

  public bool getActive() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_getActive(swigCPtr);
    return ret;
  }

  public void setStick(bool stick, NodeMaterial.Direction dir) {
    agxWireSWIGPINVOKE.NodeMaterial_setStick(swigCPtr, stick, (int)dir);
  }

  public double getFrictionCoefficient(NodeMaterial.Direction dir) {
    double ret = agxWireSWIGPINVOKE.NodeMaterial_getFrictionCoefficient(swigCPtr, (int)dir);
    return ret;
  }

  public double getKinematicContactNodeVelocityScale(NodeMaterial.Direction dir) {
    double ret = agxWireSWIGPINVOKE.NodeMaterial_getKinematicContactNodeVelocityScale(swigCPtr, (int)dir);
    return ret;
  }

  public void setFrictionCoefficient(double coeff, NodeMaterial.Direction dir) {
    agxWireSWIGPINVOKE.NodeMaterial_setFrictionCoefficient__SWIG_0(swigCPtr, coeff, (int)dir);
  }

  /// <summary>
  /// Calls a separate native overload that takes no Direction; how it spreads the coefficient over
  /// the sides is decided in native code.
  /// </summary>
  public void setFrictionCoefficient(double coeff) {
    agxWireSWIGPINVOKE.NodeMaterial_setFrictionCoefficient__SWIG_1(swigCPtr, coeff);
  }

  public void setKinematicContactNodeVelocityScale(double scaler, NodeMaterial.Direction dir) {
    agxWireSWIGPINVOKE.NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_0(swigCPtr, scaler, (int)dir);
  }

  /// <summary>
  /// Like the coefficient setter, this overload without a Direction goes to its own native entry
  /// point rather than looping over the enum values.
  /// </summary>
  public void setKinematicContactNodeVelocityScale(double scaler) {
    agxWireSWIGPINVOKE.NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_1(swigCPtr, scaler);
  }

  public bool getEnable() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_isEnabled(swigCPtr);
    return ret;
  }

  public void reverse() {
    agxWireSWIGPINVOKE.NodeMaterial_reverse(swigCPtr);
  }

  public double getRestLength() {
    double ret = agxWireSWIGPINVOKE.NodeMaterial_getRestLength(swigCPtr);
    return ret;
  }

  public double getViolation() {
    double ret = agxWireSWIGPINVOKE.NodeMaterial_getViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight back to Direction, so a value outside 0 to 2 becomes an
  /// unnamed enum value rather than raising an error.
  /// </summary>
  public NodeMaterial.Direction getActiveDirection() {
    NodeMaterial.Direction ret = (NodeMaterial.Direction)agxWireSWIGPINVOKE.NodeMaterial_getActiveDirection(swigCPtr);
    return ret;
  }

  public double getMaxForce(NodeMaterial.Direction dir) {
    double ret = agxWireSWIGPINVOKE.NodeMaterial_getMaxForce(swigCPtr, (int)dir);
    return ret;
  }

  public bool isInfCoefficient(NodeMaterial.Direction dir) {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_isInfCoefficient(swigCPtr, (int)dir);
    return ret;
  }

  public void toggleGoForward() {
    agxWireSWIGPINVOKE.NodeMaterial_toggleGoForward(swigCPtr);
  }

  public bool getGoForward() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_getGoForward(swigCPtr);
    return ret;
  }

  public bool goForwardIsDirty() {
    bool ret = agxWireSWIGPINVOKE.NodeMaterial_goForwardIsDirty(swigCPtr);
    return ret;
  }

  public void setGoForwardIsDirty() {
    agxWireSWIGPINVOKE.NodeMaterial_setGoForwardIsDirty(swigCPtr);
  }

  public void resetGoForwardIsDirty() {
    agxWireSWIGPINVOKE.NodeMaterial_resetGoForwardIsDirty(swigCPtr);
  }

  public double getNormalForceMagnitude() {
    double ret = agxWireSWIGPINVOKE.NodeMaterial_getNormalForceMagnitude(swigCPtr);
    return ret;
  }

  public void updateStick(double tension) {
    agxWireSWIGPINVOKE.NodeMaterial_updateStick(swigCPtr, tension);
  }

  public void setInvalidRestLength() {
    agxWireSWIGPINVOKE.NodeMaterial_setInvalidRestLength(swigCPtr);
  }

}

}
