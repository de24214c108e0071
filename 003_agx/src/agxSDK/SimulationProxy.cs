/*
 * Wraps a native simulation proxy so that geometries, rigid bodies, constraints, strong
 * interactions, assemblies and event listeners can be added, removed or toggled through one
 * object. Each call is forwarded, together with the native handle, to agxSDKSWIGPINVOKE. Other
 * methods cover contact transfer, contact-material storage, parallel-run hooks and committing to a
 * Simulation. The members are virtual, so a managed subclass can override them. Accessors return
 * non-owning wrappers, or null when the native pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SimulationProxy : agx.Referenced {
  private HandleRef swigCPtr;

  public SimulationProxy(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The finalizer routes into Dispose, and Dispose calls GC.SuppressFinalize, so after an explicit
  /// Dispose the finalizer does not run again.
  /// </summary>
  ~SimulationProxy() {
    Dispose();
  }

  /// <summary>
  /// Uses the same lock and ownership flag as the controller's Dispose, but when this wrapper owns
  /// a non-referenced object it deletes the native object directly instead of throwing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) { }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_SimulationProxy(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public virtual bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public virtual void setEnable(agxCollide.Geometry geometry, bool enable) {
    agxSDKSWIGPINVOKE.SimulationProxy_setEnable__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
  }

  public virtual void addGroup(agxCollide.Geometry geometry, uint id) {
    agxSDKSWIGPINVOKE.SimulationProxy_addGroup(swigCPtr, agxCollide.Geometry.getCPtr(geometry), id);
  }

  public virtual void removeGroup(agxCollide.Geometry geometry, uint id) {
    agxSDKSWIGPINVOKE.SimulationProxy_removeGroup(swigCPtr, agxCollide.Geometry.getCPtr(geometry), id);
  }

  /// <summary>
  /// add(body) without addGeometries and remove(body) without removeGeometries call their own entry
  /// points, so the flag takes its native default.
  /// </summary>
  public virtual bool add(agx.RigidBody body, bool addGeometries) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), addGeometries);
    return ret;
  }

  public virtual bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  public virtual bool remove(agx.RigidBody body, bool removeGeometries) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), removeGeometries);
    return ret;
  }

  public virtual bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  public virtual void setEnable(agx.RigidBody body, bool enable) {
    agxSDKSWIGPINVOKE.SimulationProxy_setEnable__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), enable);
  }

  public virtual bool add(agx.Constraint c) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_3(swigCPtr, agx.Constraint.getCPtr(c));
    return ret;
  }

  public virtual bool remove(agx.Constraint c) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_3(swigCPtr, agx.Constraint.getCPtr(c));
    return ret;
  }

  public virtual bool add(SWIGTYPE_p_agx__StrongInteraction si) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_4(swigCPtr, SWIGTYPE_p_agx__StrongInteraction.getCPtr(si));
    return ret;
  }

  public virtual bool remove(SWIGTYPE_p_agx__StrongInteraction si) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_4(swigCPtr, SWIGTYPE_p_agx__StrongInteraction.getCPtr(si));
    return ret;
  }

  public virtual bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
    return ret;
  }

  public virtual bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
    return ret;
  }

  public virtual bool add(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_6(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  public virtual bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_6(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// This is the only method in the class that checks for a pending native exception after the
  /// call, so an error raised while handling the contacts is rethrown here.
  /// </summary>
  public virtual void addGeometryContacts(agxCollide.LocalGeometryContactVector contacts) {
    agxSDKSWIGPINVOKE.SimulationProxy_addGeometryContacts(swigCPtr, agxCollide.LocalGeometryContactVector.getCPtr(contacts));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both storage transfers pass only the material's native pointer; which storage ends up holding
  /// it is decided on the native side.
  /// </summary>
  public virtual void transferToDefaultStorage(agx.ContactMaterial material) {
    agxSDKSWIGPINVOKE.SimulationProxy_transferToDefaultStorage(swigCPtr, agx.ContactMaterial.getCPtr(material));
  }

  public virtual void transferToSimulationStorage(agx.ContactMaterial material) {
    agxSDKSWIGPINVOKE.SimulationProxy_transferToSimulationStorage(swigCPtr, agx.ContactMaterial.getCPtr(material));
  }

  public virtual bool empty() {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_empty(swigCPtr);
    return ret;
  }

  public virtual bool getRunningParallel() {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_getRunningParallel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// preParallelRun and postParallelRun are plain forwards, and this wrapper keeps no state between
  /// them, so any ordering is left to callers and native code.
  /// </summary>
  public virtual void preParallelRun() {
    agxSDKSWIGPINVOKE.SimulationProxy_preParallelRun(swigCPtr);
  }

  public virtual void postParallelRun() {
    agxSDKSWIGPINVOKE.SimulationProxy_postParallelRun(swigCPtr);
  }

  public virtual void commit(Simulation simulation) {
    agxSDKSWIGPINVOKE.SimulationProxy_commit(swigCPtr, Simulation.getCPtr(simulation));
  }

  public virtual double getTimeStep() {
    double ret = agxSDKSWIGPINVOKE.SimulationProxy_getTimeStep(swigCPtr);
    return ret;
  }

  public virtual agx.GravityField getGravityField() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getGravityField(swigCPtr);
    agx.GravityField ret = (cPtr == IntPtr.Zero) ? null : new agx.GravityField(cPtr, false);
    return ret;
  }

  public virtual MaterialManager getMaterialManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getMaterialManager(swigCPtr);
    MaterialManager ret = (cPtr == IntPtr.Zero) ? null : new MaterialManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// getSimulation and getSimulationUnsafe call different native entry points but wrap the result
  /// the same way: non-owning, and null for a zero pointer.
  /// </summary>
  public virtual Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getSimulation(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  public virtual void setSimulation(Simulation simulation) {
    agxSDKSWIGPINVOKE.SimulationProxy_setSimulation(swigCPtr, Simulation.getCPtr(simulation));
  }

  public virtual Simulation getSimulationUnsafe() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getSimulationUnsafe(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

}

}
