/*
 * Wraps a native assembly: a named object with its own uuid that can hold constraints, event
 * listeners, rigid bodies, geometries, contact materials, serializables and nested assemblies, and
 * that carries its own transform. Each method passes swigCPtr and the native pointers of its
 * arguments to agxSDKSWIGPINVOKE, then converts the result back. Lookups return null for a zero
 * pointer. Strings are sent as UTF-8 bytes. Calls that can raise native errors check
 * SWIGPendingException afterwards and rethrow it. Most returned wrappers do not own their native
 * object. Only the position, rotation and uuid getters mark their result as owned.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class Assembly : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as an Assembly. The base agx.Referenced holds the pointer
  /// produced by Assembly_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer. The lookup methods below pass false here, so their results never
  /// release the native assembly they point at.
  /// </summary>
  public Assembly(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.Assembly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing null to any add, remove or lookup hands the native
  /// side a null pointer.
  /// </summary>
  public new static HandleRef getCPtr(Assembly obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls on one wrapper take turns.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is dropped before unreference so that a later Dispose skips this branch. An
          // AccessViolationException thrown by unreference is caught here and does not leave
          // Dispose.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // For a type that is not reference-counted, an owning wrapper throws at this point.
          // SuppressFinalize and base.Dispose below are then never reached on that path.
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      // Both steps run only after the branches above finish without throwing.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native assembly that this wrapper owns.
  /// </summary>
  public Assembly() : this(agxSDKSWIGPINVOKE.new_Assembly(), true) {
  }

  /// <summary>
  /// Each add overload returns the native call's bool result unchanged. This overload, like the
  /// other add and remove calls, does not check for a pending native exception.
  /// </summary>
  public bool add(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    return ret;
  }

  public bool add(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_1(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  public bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Nests another assembly inside this one. Lookups with recursive set can then reach objects held
  /// by the child.
  /// </summary>
  public bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_4(swigCPtr, Assembly.getCPtr(assembly));
    return ret;
  }

  public bool add(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_5(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    return ret;
  }

  public bool remove(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_0(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    return ret;
  }

  public bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_1(swigCPtr, Assembly.getCPtr(assembly));
    return ret;
  }

  public bool remove(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_2(swigCPtr, agx.Constraint.getCPtr(constraint));
    return ret;
  }

  public bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_3(swigCPtr, EventListener.getCPtr(listener));
    return ret;
  }

  /// <summary>
  /// The extra flag is passed straight to native code. The single-argument overload below calls a
  /// separate native entry rather than supplying a default from managed code.
  /// </summary>
  public bool remove(agx.RigidBody body, bool removeAssociatedGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body), removeAssociatedGeometries);
    return ret;
  }

  public bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_5(swigCPtr, agx.RigidBody.getCPtr(body));
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_remove__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Accepts any agx.Serializable. C# overload resolution picks a more specific add whenever the
  /// argument's static type matches one.
  /// </summary>
  public bool add(agx.Serializable arg0) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_add__SWIG_6(swigCPtr, agx.Serializable.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Looks a body up by name, with the name converted to UTF-8 bytes. A zero pointer becomes null,
  /// so "not found" is null rather than an exception. The non-owning wrapper is built before the
  /// pending-exception check.
  /// </summary>
  public agx.RigidBody getRigidBody(string name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without the recursive argument, so the native default decides whether nested
  /// assemblies are searched.
  /// </summary>
  public agx.RigidBody getRigidBody(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid form of the body lookup. It passes the uuid's native pointer and follows the same
  /// null-for-zero rule.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint lookup by uuid. The non-owning result must not outlive the native constraint it
  /// points to.
  /// </summary>
  public agx.Constraint getConstraint(agx.Uuid uuid, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.Constraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getConstraint(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.Constraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getConstraint(string name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_5(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the nested assembly. Disposing it does not release the
  /// child.
  /// </summary>
  public Assembly getAssembly(string name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    Assembly ret = (cPtr == global::System.IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Assembly ret = (cPtr == global::System.IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(agx.Uuid uuid, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    Assembly ret = (cPtr == global::System.IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == global::System.IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookup by name. It follows the same pattern as the other getters: convert the name,
  /// call native code, map zero to null, then rethrow any pending error.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Geometry getGeometry(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite being called name, this parameter is a Uuid, and it is passed as the uuid's native
  /// pointer.
  /// </summary>
  public agxCollide.Geometry getGeometry(agx.Uuid name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_4(swigCPtr, agx.Uuid.getCPtr(name), recursive);
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_5(swigCPtr, agx.Uuid.getCPtr(name));
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it. The base version only forwards the visitor's native
  /// pointer.
  /// </summary>
  public virtual void traverse(AssemblyVisitor visitor) {
    agxSDKSWIGPINVOKE.Assembly_traverse__SWIG_0(swigCPtr, AssemblyVisitor.getCPtr(visitor));
  }

  /// <summary>
  /// The returned container is not owned (false), so it stays tied to the native assembly's
  /// storage.
  /// </summary>
  public agx.RigidBodyRefSetVector getRigidBodies() {
    agx.RigidBodyRefSetVector ret = new agx.RigidBodyRefSetVector(agxSDKSWIGPINVOKE.Assembly_getRigidBodies__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns an opaque pointer type with no managed members of its own.
  /// </summary>
  public SWIGTYPE_p_agxCollide__GeometryRefSet getGeometries() {
    SWIGTYPE_p_agxCollide__GeometryRefSet ret = new SWIGTYPE_p_agxCollide__GeometryRefSet(agxSDKSWIGPINVOKE.Assembly_getGeometries__SWIG_0(swigCPtr), false);
    return ret;
  }

  public AssemblyRefSet getAssemblies() {
    AssemblyRefSet ret = new AssemblyRefSet(agxSDKSWIGPINVOKE.Assembly_getAssemblies__SWIG_0(swigCPtr), false);
    return ret;
  }

  public ParticleSystemRefSet getParticleSystems() {
    ParticleSystemRefSet ret = new ParticleSystemRefSet(agxSDKSWIGPINVOKE.Assembly_getParticleSystems__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agx.ConstraintRefSetVector getConstraints() {
    agx.ConstraintRefSetVector ret = new agx.ConstraintRefSetVector(agxSDKSWIGPINVOKE.Assembly_getConstraints__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native frame pointer is zero.
  /// </summary>
  public virtual agx.Frame getFrame() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Parent assembly, or null for a top-level assembly whose native parent pointer is zero.
  /// </summary>
  public Assembly getParent() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getParent__SWIG_0(swigCPtr);
    Assembly ret = (cPtr == global::System.IntPtr.Zero) ? null : new Assembly(cPtr, false);
    return ret;
  }

  /// <summary>
  /// setTransform and setLocalTransform call separate native entries. The world and local variants
  /// are kept apart throughout this class.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxSDKSWIGPINVOKE.Assembly_setTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the native matrix, unlike the position and rotation getters, which
  /// own their result.
  /// </summary>
  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxSDKSWIGPINVOKE.Assembly_getLocalTransform(swigCPtr), false);
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxSDKSWIGPINVOKE.Assembly_setLocalTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This scalar overload does no pending-exception check, while the Vec3 overload below does.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    agxSDKSWIGPINVOKE.Assembly_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void setPosition(agx.Vec3 p) {
    agxSDKSWIGPINVOKE.Assembly_setPosition__SWIG_1(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is marked as owned (true), so disposing the returned Vec3 releases its native
  /// storage.
  /// </summary>
  public agx.Vec3 getLocalPosition() {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.Assembly_getLocalPosition(swigCPtr), true);
    return ret;
  }

  public void setLocalPosition(agx.Vec3 p) {
    agxSDKSWIGPINVOKE.Assembly_setLocalPosition__SWIG_0(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxSDKSWIGPINVOKE.Assembly_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(agx.Quat q) {
    agxSDKSWIGPINVOKE.Assembly_setRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Quat wrapper owns its native value (true).
  /// </summary>
  public agx.Quat getLocalRotation() {
    agx.Quat ret = new agx.Quat(agxSDKSWIGPINVOKE.Assembly_getLocalRotation(swigCPtr), true);
    return ret;
  }

  public void setLocalRotation(agx.Quat q) {
    agxSDKSWIGPINVOKE.Assembly_setLocalRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxSDKSWIGPINVOKE.Assembly_setLocalRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.EulerAngles e) {
    agxSDKSWIGPINVOKE.Assembly_setRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxSDKSWIGPINVOKE.Assembly_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when no parent frame is set on the native side.
  /// </summary>
  public agx.Frame getParentFrame() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native call's bool result. A null frame is passed as a zero pointer.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxSDKSWIGPINVOKE.Assembly_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the world transform held natively.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxSDKSWIGPINVOKE.Assembly_getTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The returned world position is owned by the wrapper, as is the result of getRotation below.
  /// </summary>
  public agx.Vec3 getPosition() {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.Assembly_getPosition(swigCPtr), true);
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = new agx.Quat(agxSDKSWIGPINVOKE.Assembly_getRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Virtual hook with a Simulation argument. The base version just forwards to the native side.
  /// </summary>
  public virtual void addNotification(Simulation arg0) {
    agxSDKSWIGPINVOKE.Assembly_addNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
  }

  public virtual void removeNotification(Simulation arg0) {
    agxSDKSWIGPINVOKE.Assembly_removeNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
  }

  /// <summary>
  /// Assembly overloads of the notification hooks, matching the Simulation pair above.
  /// </summary>
  public virtual void addNotification(Assembly arg0) {
    agxSDKSWIGPINVOKE.Assembly_addNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
  }

  public virtual void removeNotification(Assembly arg0) {
    agxSDKSWIGPINVOKE.Assembly_removeNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
  }

  /// <summary>
  /// Null when the native simulation pointer is zero.
  /// </summary>
  public Simulation getSimulation() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getSimulation__SWIG_0(swigCPtr);
    Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual, and a pending native error is rethrown after the call. setAngularVelocity below
  /// follows the same pattern.
  /// </summary>
  public virtual void setVelocity(agx.Vec3 velocity) {
    agxSDKSWIGPINVOKE.Assembly_setVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAngularVelocity(agx.Vec3 velocity) {
    agxSDKSWIGPINVOKE.Assembly_setAngularVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native integer to Type. 0 maps to ASSEMBLY and 1 to COLLECTION, and any other number
  /// becomes an unnamed enum value rather than an error.
  /// </summary>
  public Assembly.Type getType() {
    Assembly.Type ret = (Assembly.Type)agxSDKSWIGPINVOKE.Assembly_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes, and getName decodes it back the same way.
  /// </summary>
  public void setName(string name) {
    agxSDKSWIGPINVOKE.Assembly_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code returns a pointer to UTF-8 bytes, which is decoded into a managed string.
  /// </summary>
  public string getName() {
    global::System.IntPtr ret = agxSDKSWIGPINVOKE.Assembly_getName(swigCPtr);
    return agx.agxSWIG.Utf8BytesToString(ret);
  }

  /// <summary>
  /// Constraint1DOF lookup by name, with the same null-on-zero and rethrow steps as getConstraint.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint1DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint1DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint1DOF getConstraint1DOF(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint1DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint2DOF form of the same lookup.
  /// </summary>
  public agx.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint2DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint2DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.Assembly_getConstraint2DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Uuid is owned by the wrapper (true).
  /// </summary>
  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxSDKSWIGPINVOKE.Assembly_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSDKSWIGPINVOKE.Assembly_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike getName, the native call here already returns a managed string.
  /// </summary>
  public string getClassName() {
    string ret = agxSDKSWIGPINVOKE.Assembly_getClassName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag goes straight to native code with no error check. getEnableSerialization reads it
  /// back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSDKSWIGPINVOKE.Assembly_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// A pending native error is rethrown after the uuid is set.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxSDKSWIGPINVOKE.Assembly_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.Assembly_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Values must match the native integers that getType casts from.
  /// </summary>
  public enum Type {
    ASSEMBLY = 0,
    COLLECTION = 1
  }

}

}
