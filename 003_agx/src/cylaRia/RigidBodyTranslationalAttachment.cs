/*
 * Wraps a native TranslationalUnit subtype that is tied to an agx.RigidBody along a direction
 * given in the body's local frame. Only the constructor, addNotification, store and restore are
 * specific to it. Each forwards to its own native function, and everything else comes from
 * TranslationalUnit and Unit.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class RigidBodyTranslationalAttachment : TranslationalUnit {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; swigCPtr keeps the original for the native calls below.
  /// </summary>
  public RigidBodyTranslationalAttachment(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RigidBodyTranslationalAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyTranslationalAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Same pattern as the base class: ownership is cleared, then the object is unreferenced or an
    // exception is thrown. Each level disposes its own handle before calling base.Dispose.
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The Vec3 and RigidBody are passed as native pointers, and the new object is owned. Unlike the
  /// parameterless constructors here, this one checks for a pending native error, which then
  /// surfaces as an exception from new.
  /// </summary>
  public RigidBodyTranslationalAttachment(agx.Vec3 localDir, agx.RigidBody body) : this(cylaRiaSWIGPINVOKE.new_RigidBodyTranslationalAttachment(agx.Vec3.getCPtr(localDir), agx.RigidBody.getCPtr(body)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns bool here, matching the Unit-level hook it overrides, unlike the void notification
  /// methods on PowerLine.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.RigidBodyTranslationalAttachment_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// The pending check turns a native stream error into a managed exception before the result is
  /// returned.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RigidBodyTranslationalAttachment_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RigidBodyTranslationalAttachment_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
