/*
 * Wraps a native proxy around an agxSDK.Simulation. It forwards adds, removes, enable and group
 * changes for geometries, bodies, constraints and listeners, plus contact and material-storage
 * transfers, to agxWireDotNetPINVOKE. Every public method is virtual, so a subclass can redirect
 * these operations. Accessors return wrappers built with ownership false, or null for a zero
 * pointer. Unlike the other wrappers here, this class has no finalizer, and disposing an owning
 * instance throws instead of deleting.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SimulationProxy : IDisposable {
  /// <summary>
  /// The public constructor sets this to true. While it is true, Dispose throws instead of freeing
  /// native memory.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal SimulationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the wrapper owns the native object, the flag is cleared and MethodAccessException is
  /// thrown before the handle is zeroed or finalization is suppressed. A second Dispose then finds
  /// the flag cleared, so it only resets the handle and suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native proxy for the given simulation and marks the wrapper as owner, so its first
  /// Dispose throws.
  /// </summary>
  public SimulationProxy(agxSDK.Simulation simulation) : this(agxWireDotNetPINVOKE.new_SimulationProxy(agxSDK.Simulation.getCPtr(simulation)), true) {
  }

  public virtual bool add(agxCollide.Geometry geometry) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public virtual bool remove(agxCollide.Geometry geometry) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public virtual void setEnable(agxCollide.Geometry geometry, bool enable) {
    agxWireDotNetPINVOKE.SimulationProxy_setEnable__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
  }

  /// <summary>
  /// The group id travels as an unsigned 32-bit value. removeGroup takes the same geometry and id
  /// pair.
  /// </summary>
  public virtual void addGroup(agxCollide.Geometry geometry, uint id) {
    agxWireDotNetPINVOKE.SimulationProxy_addGroup(swigCPtr, agxCollide.Geometry.getCPtr(geometry), id);
  }

  public virtual void removeGroup(agxCollide.Geometry geometry, uint id) {
    agxWireDotNetPINVOKE.SimulationProxy_removeGroup(swigCPtr, agxCollide.Geometry.getCPtr(geometry), id);
  }

  /// <summary>
  /// The two-argument form lets the caller state whether the body's geometries are included. The
  /// one-argument overload calls a separate native entry, and its default is not visible here.
  /// </summary>
  public virtual bool add(agx.RigidBody body, bool addGeometries) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_add__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), addGeometries);
    return ret;
  }

  public virtual bool add(agx.RigidBody body) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_add__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// Mirrors add: the flag decides whether geometries are removed with the body, and the
  /// one-argument form uses its own native entry.
  /// </summary>
  public virtual bool remove(agx.RigidBody body, bool removeGeometries) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_remove__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), removeGeometries);
    return ret;
  }

  public virtual bool remove(agx.RigidBody body) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_remove__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  public virtual void setEnable(agx.RigidBody body, bool enable) {
    agxWireDotNetPINVOKE.SimulationProxy_setEnable__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), enable);
  }

  public virtual bool add(agx.Constraint constraint) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_add__SWIG_3(swigCPtr, agx.Constraint.getCPtr(constraint));
    return ret;
  }

  public virtual bool remove(agx.Constraint constraint) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_remove__SWIG_3(swigCPtr, agx.Constraint.getCPtr(constraint));
    return ret;
  }

  public virtual bool add(agxSDK.EventListener listener) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_add__SWIG_4(swigCPtr, agxSDK.EventListener.getCPtr(listener));
    return ret;
  }

  public virtual bool remove(agxSDK.EventListener listener) {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_remove__SWIG_4(swigCPtr, agxSDK.EventListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// This is the only method in the class that checks SWIGPendingException, so a native error
  /// raised while adding contacts surfaces as a managed exception.
  /// </summary>
  public virtual void addGeometryContacts(SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t contacts) {
    agxWireDotNetPINVOKE.SimulationProxy_addGeometryContacts(swigCPtr, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(contacts));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Material transfer between storages happens entirely in native code; the C# side passes only
  /// the material's handle.
  /// </summary>
  public virtual void transferToDefaultStorage(agx.ContactMaterial material) {
    agxWireDotNetPINVOKE.SimulationProxy_transferToDefaultStorage(swigCPtr, agx.ContactMaterial.getCPtr(material));
  }

  public virtual void transferToSimulationStorage(agx.ContactMaterial material) {
    agxWireDotNetPINVOKE.SimulationProxy_transferToSimulationStorage(swigCPtr, agx.ContactMaterial.getCPtr(material));
  }

  public virtual bool empty() {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_empty(swigCPtr);
    return ret;
  }

  public virtual bool getRunningParallel() {
    bool ret = agxWireDotNetPINVOKE.SimulationProxy_getRunningParallel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// preParallelRun and postParallelRun only forward to native code; getRunningParallel reports the
  /// native state between them.
  /// </summary>
  public virtual void preParallelRun() {
    agxWireDotNetPINVOKE.SimulationProxy_preParallelRun(swigCPtr);
  }

  public virtual void postParallelRun() {
    agxWireDotNetPINVOKE.SimulationProxy_postParallelRun(swigCPtr);
  }

  public virtual void commit(agxSDK.Simulation simulation) {
    agxWireDotNetPINVOKE.SimulationProxy_commit(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public virtual double getTimeStep() {
    double ret = agxWireDotNetPINVOKE.SimulationProxy_getTimeStep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the native gravity field without ownership, and returns null when the native pointer is
  /// zero.
  /// </summary>
  public virtual agx.GravityField getGravityField() {
    IntPtr cPtr = agxWireDotNetPINVOKE.SimulationProxy_getGravityField(swigCPtr);
    agx.GravityField ret = (cPtr == IntPtr.Zero) ? null : new agx.GravityField(cPtr, false);
    return ret;
  }

  public virtual agxSDK.MaterialManager getMaterialManager() {
    IntPtr cPtr = agxWireDotNetPINVOKE.SimulationProxy_getMaterialManager(swigCPtr);
    agxSDK.MaterialManager ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.MaterialManager(cPtr, false);
    return ret;
  }

  public virtual agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxWireDotNetPINVOKE.SimulationProxy_getSimulation(swigCPtr);
    // The Simulation wrapper is constructed with ownership false; a zero native pointer yields
    // null.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    return ret;
  }

  public virtual void setSimulation(agxSDK.Simulation simulation) {
    agxWireDotNetPINVOKE.SimulationProxy_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// Same null check and non-owning wrapping as getSimulation, but through a separate native entry
  /// point.
  /// </summary>
  public virtual agxSDK.Simulation getSimulationUnsafe() {
    IntPtr cPtr = agxWireDotNetPINVOKE.SimulationProxy_getSimulationUnsafe(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    return ret;
  }

}

}
