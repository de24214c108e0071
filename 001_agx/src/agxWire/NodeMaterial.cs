/*
 * Wraps a native wire node material and sends each getter and setter through agxWireDotNetPINVOKE,
 * passing the pointer held in swigCPtr. The wrapper may or may not own its native counterpart.
 * That ownership is set at construction and decides whether Dispose or the finalizer deletes the
 * native object. Direction arguments are cast to int before the call into native code, and the
 * getters that take one report a value for that direction only.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Class defining the material of a particular node. This includes the friction model, range of allowed tensions over the node and function to make the node a stick-slip contact.</para>
/// <para> C++ includes: NodeMaterial.h </para>
/// </summary>
public class NodeMaterial : IDisposable {
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, and the
  /// handle is zeroed as well, so a later Dispose cannot free the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  internal NodeMaterial(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object yields a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(NodeMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer releases the native object when the wrapper was never disposed explicitly.
  /// </summary>
  ~NodeMaterial() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises an explicit Dispose with the finalizer. After the first pass the handle
    // is zero, so later calls only suppress finalization.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_NodeMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native material that this wrapper owns and deletes on Dispose.
  /// </summary>
  public NodeMaterial() : this(agxWireDotNetPINVOKE.new_NodeMaterial(), true) {
  }

  public bool hasValidRestLength() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_hasValidRestLength(swigCPtr);
    return ret;
  }

  public bool isStick() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_isStick__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Queries stick for one direction; the parameterless overload goes to a separate native entry.
  /// </summary>
  public bool isStick(NodeMaterial.Direction dir) {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_isStick__SWIG_1(swigCPtr, (int)dir);
    return ret;
  }

  public void setActive(bool active) {
    agxWireDotNetPINVOKE.NodeMaterial_setActive(swigCPtr, active);
  }

  public bool getActive() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_getActive(swigCPtr);
    return ret;
  }

  public void setStick(bool stick, NodeMaterial.Direction dir) {
    agxWireDotNetPINVOKE.NodeMaterial_setStick(swigCPtr, stick, (int)dir);
  }

  public double getFrictionCoefficient(NodeMaterial.Direction dir) {
    double ret = agxWireDotNetPINVOKE.NodeMaterial_getFrictionCoefficient(swigCPtr, (int)dir);
    return ret;
  }

  public double getKinematicContactNodeVelocityScale(NodeMaterial.Direction dir) {
    double ret = agxWireDotNetPINVOKE.NodeMaterial_getKinematicContactNodeVelocityScale(swigCPtr, (int)dir);
    return ret;
  }

  /// <summary>
  /// Sets the coefficient for the given direction; the one-argument overload below calls a
  /// different native overload.
  /// </summary>
  public void setFrictionCoefficient(double coeff, NodeMaterial.Direction dir) {
    agxWireDotNetPINVOKE.NodeMaterial_setFrictionCoefficient__SWIG_0(swigCPtr, coeff, (int)dir);
  }

  public void setFrictionCoefficient(double coeff) {
    agxWireDotNetPINVOKE.NodeMaterial_setFrictionCoefficient__SWIG_1(swigCPtr, coeff);
  }

  public void setKinematicContactNodeVelocityScale(double scaler, NodeMaterial.Direction dir) {
    agxWireDotNetPINVOKE.NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_0(swigCPtr, scaler, (int)dir);
  }

  public void setKinematicContactNodeVelocityScale(double scaler) {
    agxWireDotNetPINVOKE.NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_1(swigCPtr, scaler);
  }

  public bool getEnable() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_isEnabled(swigCPtr);
    return ret;
  }

  public void reverse() {
    agxWireDotNetPINVOKE.NodeMaterial_reverse(swigCPtr);
  }

  public double getRestLength() {
    double ret = agxWireDotNetPINVOKE.NodeMaterial_getRestLength(swigCPtr);
    return ret;
  }

  public double getViolation() {
    double ret = agxWireDotNetPINVOKE.NodeMaterial_getViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast to Direction without a range check, so a value outside 0 to 2 would
  /// still produce an enum value.
  /// </summary>
  public NodeMaterial.Direction getActiveDirection() {
    NodeMaterial.Direction ret = (NodeMaterial.Direction)agxWireDotNetPINVOKE.NodeMaterial_getActiveDirection(swigCPtr);
    return ret;
  }

  public double getMaxForce(NodeMaterial.Direction dir) {
    double ret = agxWireDotNetPINVOKE.NodeMaterial_getMaxForce(swigCPtr, (int)dir);
    return ret;
  }

  public bool isInfCoefficient(NodeMaterial.Direction dir) {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_isInfCoefficient(swigCPtr, (int)dir);
    return ret;
  }

  public void toggleGoForward() {
    agxWireDotNetPINVOKE.NodeMaterial_toggleGoForward(swigCPtr);
  }

  public bool getGoForward() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_getGoForward(swigCPtr);
    return ret;
  }

  public bool goForwardIsDirty() {
    bool ret = agxWireDotNetPINVOKE.NodeMaterial_goForwardIsDirty(swigCPtr);
    return ret;
  }

  public void setGoForwardIsDirty() {
    agxWireDotNetPINVOKE.NodeMaterial_setGoForwardIsDirty(swigCPtr);
  }

  public void resetGoForwardIsDirty() {
    agxWireDotNetPINVOKE.NodeMaterial_resetGoForwardIsDirty(swigCPtr);
  }

  public double getNormalForceMagnitude() {
    double ret = agxWireDotNetPINVOKE.NodeMaterial_getNormalForceMagnitude(swigCPtr);
    return ret;
  }

  public void updateStick(double tension) {
    agxWireDotNetPINVOKE.NodeMaterial_updateStick(swigCPtr, tension);
  }

  public void setInvalidRestLength() {
    agxWireDotNetPINVOKE.NodeMaterial_setInvalidRestLength(swigCPtr);
  }

  /// <summary>
  /// Integer codes sent to native code: NEGATIVE is 0, POSITIVE is 1 and BOTH is 2. The (int) casts
  /// in this class rely on these exact values.
  /// </summary>
  public enum Direction {
    NEGATIVE = 0,
    POSITIVE = 1,
    BOTH = 2
  }

  /// <summary>
  /// The values are distinct powers of two, so each occupies its own bit; for example, GO_FORWARD
  /// combined with IS_DIRTY gives 3.
  /// </summary>
  public enum FrictionDirection {
    GO_FORWARD = 1,
    IS_DIRTY = 2,
    FIX_FRICTION_DIRECTION = 4
  }
}

}
