/*
 * Exposes a native dynamics system to managed code. Rigid bodies, observer frames, interactions
 * and constraints can be added, removed and looked up by name or Uuid, and the system is advanced
 * with stepForward. Every call passes swigCPtr together with the argument's own handle, so a null
 * argument arrives as a zero pointer. Lookups return null for a zero result and otherwise a
 * wrapper that does not own the object, while the momentum getters return owned wrappers. The name
 * and Uuid lookups and getInstanceId check for a pending native error afterwards and rethrow it.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class DynamicsSystem : Component {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base receives the upcast pointer, and swigCPtr keeps the original one for the calls
    /// below.
    /// </summary>
    public DynamicsSystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.DynamicsSystem_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(DynamicsSystem obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Only reference-counted objects are released on this path. For an owned object that is not
    /// reference counted, the flag is cleared and MethodAccessException is thrown before
    /// finalization is suppressed.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // pass
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Passing true makes this wrapper the owner of the new native system.
    /// </summary>
    public DynamicsSystem() : this(agxSWIGPINVOKE.new_DynamicsSystem(), true) {
    }
    
    /// <summary>
    /// Returns the native bool result unchanged. Each add and remove overload below follows the
    /// same pattern for its object kind.
    /// </summary>
    public bool add(RigidBody rigidBody) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_0(swigCPtr, RigidBody.getCPtr(rigidBody));
      return ret;
    }
    
    public bool remove(RigidBody rigidBody) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_0(swigCPtr, RigidBody.getCPtr(rigidBody));
      return ret;
    }
    
    public bool add(ObserverFrame observerFrame) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_1(swigCPtr, ObserverFrame.getCPtr(observerFrame));
      return ret;
    }
    
    public bool remove(ObserverFrame observerFrame) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_1(swigCPtr, ObserverFrame.getCPtr(observerFrame));
      return ret;
    }
    
    public bool add(Interaction interaction) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_2(swigCPtr, Interaction.getCPtr(interaction));
      return ret;
    }
    
    public bool remove(Interaction interaction) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_2(swigCPtr, Interaction.getCPtr(interaction));
      return ret;
    }
    
    public bool add(Constraint constraint) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_3(swigCPtr, Constraint.getCPtr(constraint));
      return ret;
    }
    
    public bool remove(Constraint constraint) {
      bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_3(swigCPtr, Constraint.getCPtr(constraint));
      return ret;
    }
    
    /// <summary>
    /// The name is sent as UTF-8 bytes, and a zero pointer becomes null. The pending-exception
    /// check runs after the wrapper is built, so a recorded native error still throws instead of
    /// returning it.
    /// </summary>
    public RigidBody getRigidBody(string name) {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getRigidBody__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Constraint getConstraint(string name) {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getConstraint__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      Constraint ret = (cPtr == IntPtr.Zero) ? null : new Constraint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public ObserverFrame getObserverFrame(string name) {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getObserverFrame__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The same lookup keyed by Uuid. A null Uuid is sent as a zero pointer.
    /// </summary>
    public RigidBody getRigidBody(Uuid uuid) {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getRigidBody__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Constraint getConstraint(Uuid uuid) {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getConstraint__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
      Constraint ret = (cPtr == IntPtr.Zero) ? null : new Constraint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public ObserverFrame getObserverFrame(Uuid uuid) {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getObserverFrame__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
      ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// A null governor is passed as a zero pointer.
    /// </summary>
    public void setTimeGovernor(TimeGovernor tg) {
      agxSWIGPINVOKE.DynamicsSystem_setTimeGovernor(swigCPtr, TimeGovernor.getCPtr(tg));
    }
    
    /// <summary>
    /// Unlike the lookups, this getter has no pending-exception check. It returns null for a zero
    /// pointer and otherwise a non-owning wrapper.
    /// </summary>
    public TimeGovernor getTimeGovernor() {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getTimeGovernor__SWIG_0(swigCPtr);
      TimeGovernor ret = (cPtr == IntPtr.Zero) ? null : new TimeGovernor(cPtr, false);
      return ret;
    }
    
    /// <summary>
    /// The vector is passed by handle, so a null vector arrives as a zero pointer.
    /// </summary>
    public void setGeometryContacts(agxCollide.GeometryContactPtrVector contacts) {
      agxSWIGPINVOKE.DynamicsSystem_setGeometryContacts(swigCPtr, agxCollide.GeometryContactPtrVector.getCPtr(contacts));
    }
    
    public agxCollide.GeometryContactPtrVector getGeometryContacts() {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getGeometryContacts(swigCPtr);
      // Returns null for a zero pointer. A returned vector is wrapped without ownership.
      agxCollide.GeometryContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.GeometryContactPtrVector(cPtr, false);
      return ret;
    }
    
    /// <summary>
    /// All of the stepping happens in native code; no managed state changes here.
    /// </summary>
    public void stepForward() {
      agxSWIGPINVOKE.DynamicsSystem_stepForward(swigCPtr);
    }
    
    public Vec3 getLinearMomentum() {
      // Built with ownership true, so this Vec3 wrapper is the owner of the returned native
      // vector, unlike the direction getters that pass false.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.DynamicsSystem_getLinearMomentum(swigCPtr), true);
      return ret;
    }
    
    public Vec3 getAngularMomentum() {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.DynamicsSystem_getAngularMomentum(swigCPtr), true);
      return ret;
    }
    
    /// <summary>
    /// Each energy getter returns the native double exactly as computed.
    /// </summary>
    public double getPotentialEnergy() {
      double ret = agxSWIGPINVOKE.DynamicsSystem_getPotentialEnergy(swigCPtr);
      return ret;
    }
    
    public double getTranslationalEnergy() {
      double ret = agxSWIGPINVOKE.DynamicsSystem_getTranslationalEnergy(swigCPtr);
      return ret;
    }
    
    public double getRotationalEnergy() {
      double ret = agxSWIGPINVOKE.DynamicsSystem_getRotationalEnergy(swigCPtr);
      return ret;
    }
    
    public double getTotalEnergy() {
      double ret = agxSWIGPINVOKE.DynamicsSystem_getTotalEnergy(swigCPtr);
      return ret;
    }
    
    public RigidBodyRefVector getRigidBodies() {
      // Collection results are wrapped with ownership false, so the returned wrapper is not the
      // owner of the native container.
      RigidBodyRefVector ret = new RigidBodyRefVector(agxSWIGPINVOKE.DynamicsSystem_getRigidBodies__SWIG_0(swigCPtr), false);
      return ret;
    }
    
    public ConstraintRefSetVector getConstraints() {
      ConstraintRefSetVector ret = new ConstraintRefSetVector(agxSWIGPINVOKE.DynamicsSystem_getConstraints__SWIG_0(swigCPtr), false);
      return ret;
    }
    
    public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t getObserverFrames() {
      SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__ObserverFrame_t_t(agxSWIGPINVOKE.DynamicsSystem_getObserverFrames__SWIG_0(swigCPtr), false);
      return ret;
    }
    
    public RigidBodyPtrSetVector getEnabledRigidBodies() {
      RigidBodyPtrSetVector ret = new RigidBodyPtrSetVector(agxSWIGPINVOKE.DynamicsSystem_getEnabledRigidBodies__SWIG_0(swigCPtr), false);
      return ret;
    }
    
    public RigidBodyPtrSetVector getSleepingRigidBodies() {
      RigidBodyPtrSetVector ret = new RigidBodyPtrSetVector(agxSWIGPINVOKE.DynamicsSystem_getSleepingRigidBodies__SWIG_0(swigCPtr), false);
      return ret;
    }
    
    public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t getInteractions() {
      SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t(agxSWIGPINVOKE.DynamicsSystem_getInteractions(swigCPtr), false);
      return ret;
    }
    
    public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t getStrongInteractions() {
      SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Interaction_t_t(agxSWIGPINVOKE.DynamicsSystem_getStrongInteractions(swigCPtr), false);
      return ret;
    }
    
    /// <summary>
    /// Returns null for a zero pointer and otherwise a non-owning Solver wrapper.
    /// </summary>
    public Solver getSolver() {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getSolver__SWIG_0(swigCPtr);
      Solver ret = (cPtr == IntPtr.Zero) ? null : new Solver(cPtr, false);
      return ret;
    }
    
    /// <summary>
    /// A null task is passed as a zero pointer.
    /// </summary>
    public void _setGravityTask(Task task) {
      agxSWIGPINVOKE.DynamicsSystem__setGravityTask(swigCPtr, Task.getCPtr(task));
    }
    
    public TaskGroup getUpdateTask() {
      IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getUpdateTask(swigCPtr);
      TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
      return ret;
    }
    
    /// <summary>
    /// The uint is read first and then the pending-exception slot is checked, so a recorded native
    /// error takes precedence over the returned value.
    /// </summary>
    public uint getInstanceId(Uuid uuid) {
      uint ret = agxSWIGPINVOKE.DynamicsSystem_getInstanceId(swigCPtr, Uuid.getCPtr(uuid));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  }

}
