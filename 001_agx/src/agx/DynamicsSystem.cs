/*
 * Wraps a native dynamics system so managed code can add and remove rigid bodies, interactions and
 * constraints, look them up, step the simulation and read momentum and energy totals. Every method
 * passes swigCPtr to a telvaVoPINVOKE entry point and wraps any pointer that comes back. Lookups
 * and collection getters build wrappers with ownership false, so they are views of native objects
 * owned elsewhere. The momentum getters take ownership of the vectors they receive.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DynamicsSystem : Component {
  /// <summary>
  /// Holds the raw native pointer for this level, while the base class holds the upcast pointer for
  /// the Component view.
  /// </summary>
  private HandleRef swigCPtr;

  internal DynamicsSystem(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.DynamicsSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, so native calls receive a null pointer and the managed
  /// code does not throw.
  /// </summary>
  internal static HandleRef getCPtr(DynamicsSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle marks a wrapper that has already been released, so the method only runs
      // GC.SuppressFinalize and base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DynamicsSystem() : this(telvaVoPINVOKE.new_DynamicsSystem(), true) {
  }

  /// <summary>
  /// The bool result comes straight from the native add call, and every add and remove overload
  /// below follows the same pattern.
  /// </summary>
  public bool add(RigidBody b) {
    bool ret = telvaVoPINVOKE.DynamicsSystem_add__SWIG_0(swigCPtr, RigidBody.getCPtr(b));
    return ret;
  }

  public bool remove(RigidBody b) {
    bool ret = telvaVoPINVOKE.DynamicsSystem_remove__SWIG_0(swigCPtr, RigidBody.getCPtr(b));
    return ret;
  }

  public bool add(Interaction i) {
    bool ret = telvaVoPINVOKE.DynamicsSystem_add__SWIG_1(swigCPtr, Interaction.getCPtr(i));
    return ret;
  }

  public bool remove(Interaction i) {
    bool ret = telvaVoPINVOKE.DynamicsSystem_remove__SWIG_1(swigCPtr, Interaction.getCPtr(i));
    return ret;
  }

  public bool add(Constraint c) {
    bool ret = telvaVoPINVOKE.DynamicsSystem_add__SWIG_2(swigCPtr, Constraint.getCPtr(c));
    return ret;
  }

  public bool remove(Constraint c) {
    bool ret = telvaVoPINVOKE.DynamicsSystem_remove__SWIG_2(swigCPtr, Constraint.getCPtr(c));
    return ret;
  }

  public RigidBody getRigidBody(string name) {
    // The name is passed as UTF-8 bytes, and a zero pointer from native code gives null instead of
    // a wrapper.
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getRigidBody__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    // This check runs after wrapping, so if the native lookup raised an error, it is rethrown here
    // and the wrapper is never returned.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getConstraint(string name) {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getConstraint__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    Constraint ret = (cPtr == IntPtr.Zero) ? null : new Constraint(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the lookup by name, except it is keyed by a Uuid whose handle is passed directly.
  /// </summary>
  public RigidBody getRigidBody(Uuid uuid) {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getRigidBody__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getConstraint(Uuid uuid) {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getConstraint__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    Constraint ret = (cPtr == IntPtr.Zero) ? null : new Constraint(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeGovernor(TimeGovernor tg) {
    telvaVoPINVOKE.DynamicsSystem_setTimeGovernor(swigCPtr, TimeGovernor.getCPtr(tg));
  }

  /// <summary>
  /// A zero pointer from native code gives null, and any other pointer gives a non-owning wrapper.
  /// </summary>
  public TimeGovernor getTimeGovernor() {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getTimeGovernor__SWIG_0(swigCPtr);
    TimeGovernor ret = (cPtr == IntPtr.Zero) ? null : new TimeGovernor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the vector's handle, so a null vector sends a zero handle.
  /// </summary>
  public void setGeometryContacts(agxCollide.GeometryContactPtrVector contacts) {
    telvaVoPINVOKE.DynamicsSystem_setGeometryContacts(swigCPtr, agxCollide.GeometryContactPtrVector.getCPtr(contacts));
  }

  public agxCollide.GeometryContactPtrVector getGeometryContacts() {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getGeometryContacts(swigCPtr);
    agxCollide.GeometryContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.GeometryContactPtrVector(cPtr, false);
    return ret;
  }

  public void stepForward() {
    telvaVoPINVOKE.DynamicsSystem_stepForward(swigCPtr);
  }

  public Vec3 getLinearMomentum() {
    // Because ownership is true, this wrapper owns the returned Vec3 and deletes it when disposed,
    // unlike the non-owning vectors handed out elsewhere.
    Vec3 ret = new Vec3(telvaVoPINVOKE.DynamicsSystem_getLinearMomentum(swigCPtr), true);
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.DynamicsSystem_getAngularMomentum(swigCPtr), true);
    return ret;
  }

  public double getPotentialEnergy() {
    double ret = telvaVoPINVOKE.DynamicsSystem_getPotentialEnergy(swigCPtr);
    return ret;
  }

  public double getTranslationalEnergy() {
    double ret = telvaVoPINVOKE.DynamicsSystem_getTranslationalEnergy(swigCPtr);
    return ret;
  }

  public double getRotationalEnergy() {
    double ret = telvaVoPINVOKE.DynamicsSystem_getRotationalEnergy(swigCPtr);
    return ret;
  }

  public double getTotalEnergy() {
    double ret = telvaVoPINVOKE.DynamicsSystem_getTotalEnergy(swigCPtr);
    return ret;
  }

  public RigidBodyRefVector getRigidBodies() {
    // Because ownership is false, disposing this vector wrapper leaves the native container alone,
    // and the same holds for the constraint and body sets returned below.
    RigidBodyRefVector ret = new RigidBodyRefVector(telvaVoPINVOKE.DynamicsSystem_getRigidBodies__SWIG_0(swigCPtr), false);
    return ret;
  }

  public ConstraintRefSetVector getConstraints() {
    ConstraintRefSetVector ret = new ConstraintRefSetVector(telvaVoPINVOKE.DynamicsSystem_getConstraints__SWIG_0(swigCPtr), false);
    return ret;
  }

  public RigidBodyPtrSetVector getEnabledRigidBodies() {
    RigidBodyPtrSetVector ret = new RigidBodyPtrSetVector(telvaVoPINVOKE.DynamicsSystem_getEnabledRigidBodies__SWIG_0(swigCPtr), false);
    return ret;
  }

  public RigidBodyPtrSetVector getSleepingRigidBodies() {
    RigidBodyPtrSetVector ret = new RigidBodyPtrSetVector(telvaVoPINVOKE.DynamicsSystem_getSleepingRigidBodies__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null, and any other pointer gives a non-owning view of the solver.
  /// </summary>
  public Solver getSolver() {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getSolver__SWIG_0(swigCPtr);
    Solver ret = (cPtr == IntPtr.Zero) ? null : new Solver(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the task handle directly, so a null task passes a zero handle.
  /// </summary>
  public void _setGravityTask(Task task) {
    telvaVoPINVOKE.DynamicsSystem__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  public Task getUpdateTask() {
    IntPtr cPtr = telvaVoPINVOKE.DynamicsSystem_getUpdateTask(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

}

}
