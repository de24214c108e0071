/*
 * Wraps a native wire node that extends EyeNode and is built from a rigid body, a body-relative
 * offset and a radius. Every call goes to native code through agxWireSWIGPINVOKE using the stored
 * pointer. A nested StabilityParameters wrapper exposes three native fields: youngsModulus,
 * damping and active. Lifetime follows the rule shared by these wrappers: swigCMemOwn tracks
 * ownership, and Dispose either drops a native reference or throws for a class whose native
 * destruction is not public.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class ConnectingNode : EyeNode {
  /// <summary>
  /// Pointer to the ConnectingNode view of the native object. The base constructor receives the
  /// pointer from ConnectingNode_SWIGUpcast instead, so each class level keeps its own view of the
  /// same native address.
  /// </summary>
  private HandleRef swigCPtr;

  public ConnectingNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.ConnectingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here with a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ConnectingNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads cannot both release the native object. swigCMemOwn is
  /// cleared before releasing, so a second Dispose does nothing. For a referenced class,
  /// unreference() drops one count and any AccessViolationException from it is swallowed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // On an owned, non-referenced object this throws after clearing the flag, so
          // GC.SuppressFinalize and base.Dispose below are skipped on that call.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the native node and owns it (true). The pending-exception check rethrows on the
  /// managed side any error the native constructor recorded.
  /// </summary>
  public ConnectingNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, double radius) : this(agxWireSWIGPINVOKE.new_ConnectingNode(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), radius), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BodyFixedNode getCmNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.ConnectingNode_getCmNode(swigCPtr);
    // The returned wrapper does not own the node (false), so disposing it leaves the native node
    // alive. A zero pointer becomes null.
    BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
    return ret;
  }

  public void setCmNode(BodyFixedNode cmNode) {
    agxWireSWIGPINVOKE.ConnectingNode_setCmNode(swigCPtr, BodyFixedNode.getCPtr(cmNode));
  }

  public double getOffsetLength() {
    double ret = agxWireSWIGPINVOKE.ConnectingNode_getOffsetLength(swigCPtr);
    return ret;
  }

  public void fullTransform() {
    agxWireSWIGPINVOKE.ConnectingNode_fullTransform(swigCPtr);
  }

  public void setSuperBendReplacedWithBend(bool replaceSuperBend) {
    agxWireSWIGPINVOKE.ConnectingNode_setSuperBendReplacedWithBend(swigCPtr, replaceSuperBend);
  }

  public bool getSuperBendReplacedWithBend() {
    bool ret = agxWireSWIGPINVOKE.ConnectingNode_getSuperBendReplacedWithBend(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace it. This version forwards the wire's pointer, which is zero
  /// if the wire is null.
  /// </summary>
  public virtual void updateConnection(Wire arg0) {
    agxWireSWIGPINVOKE.ConnectingNode_updateConnection(swigCPtr, Wire.getCPtr(arg0));
  }

/// <summary>
/// Owns its native struct when built with the public constructor. The finalizer calls Dispose, and
/// on the non-referenced path Dispose frees the struct with
/// delete_ConnectingNode_StabilityParameters.
/// </summary>
public class StabilityParameters : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StabilityParameters(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StabilityParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StabilityParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_ConnectingNode_StabilityParameters(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StabilityParameters(double youngsModulus, double damping, bool active) : this(agxWireSWIGPINVOKE.new_ConnectingNode_StabilityParameters(youngsModulus, damping, active), true) {
  }

  /// <summary>
  /// Each get and set reads or writes the native field directly with no managed copy, so these
  /// properties always reflect the native struct.
  /// </summary>
  public double youngsModulus {
    set {
      agxWireSWIGPINVOKE.ConnectingNode_StabilityParameters_youngsModulus_set(swigCPtr, value);
    } 
    get {
      double ret = agxWireSWIGPINVOKE.ConnectingNode_StabilityParameters_youngsModulus_get(swigCPtr);
      return ret;
    } 
  }

  public double damping {
    set {
      agxWireSWIGPINVOKE.ConnectingNode_StabilityParameters_damping_set(swigCPtr, value);
    } 
    get {
      double ret = agxWireSWIGPINVOKE.ConnectingNode_StabilityParameters_damping_get(swigCPtr);
      return ret;
    } 
  }

  public bool active {
    set {
      agxWireSWIGPINVOKE.ConnectingNode_StabilityParameters_active_set(swigCPtr, value);
    } 
    get {
      bool ret = agxWireSWIGPINVOKE.ConnectingNode_StabilityParameters_active_get(swigCPtr);
      return ret;
    } 
  }

}

}

}
