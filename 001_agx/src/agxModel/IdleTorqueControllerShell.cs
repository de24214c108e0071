/*
 * Wraps a native idle-torque controller bound to a high-level engine; the engine is supplied at
 * construction and can be changed with setEngine. update, store and restore are virtual so
 * subclasses can replace them. Store and restore rethrow any exception left pending by native
 * code.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class IdleTorqueControllerShell : agx.Referenced {
  private HandleRef swigCPtr;

  internal IdleTorqueControllerShell(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.IdleTorqueControllerShell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IdleTorqueControllerShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Public construction sets ownership, so for such instances the first Dispose throws after
  /// clearing ownership. The handle is cleared and the base disposed only on a later call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The engine is passed by handle, so a null engine becomes a zero pointer; the new wrapper owns
  /// the native controller.
  /// </summary>
  public IdleTorqueControllerShell(HighLevelEngine engine) : this(agxModelDotNetPINVOKE.new_IdleTorqueControllerShell(HighLevelEngine.getCPtr(engine)), true) {
  }

  public void setEngine(HighLevelEngine engine) {
    agxModelDotNetPINVOKE.IdleTorqueControllerShell_setEngine(swigCPtr, HighLevelEngine.getCPtr(engine));
  }

  public virtual void update() {
    agxModelDotNetPINVOKE.IdleTorqueControllerShell_update(swigCPtr);
  }

  public virtual bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.IdleTorqueControllerShell_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.IdleTorqueControllerShell_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
