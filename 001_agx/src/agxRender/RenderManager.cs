/*
 * Wraps a native render manager in a managed class: each method sends swigCPtr to an
 * agxRenderDotNetPINVOKE entry point, together with any arguments converted for the native side.
 * Wrapper-object arguments are passed as handles through each type's getCPtr, which turns null
 * into a zero pointer. The acquire methods wrap the pointer that comes back in a lightweight type
 * that only stores it, or return null when that pointer is zero. Several calls then check
 * SWIGPendingException and rethrow any exception it holds in managed code.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives the pointer after RenderManager_SWIGUpcast has converted it, while
/// swigCPtr keeps the unconverted cPtr for the calls made in this class.
/// </summary>
public class RenderManager : agx.Referenced {
  /// <summary>
  /// Holds the native pointer paired with this wrapper. HandleRef keeps this object from being
  /// collected while a P/Invoke call that receives it is still running. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  internal RenderManager(IntPtr cPtr, bool cMemoryOwn) : base(agxRenderDotNetPINVOKE.RenderManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle for obj. A null wrapper becomes a zero pointer, so the native
  /// side receives a null pointer and no managed exception is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(RenderManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking on this stops two threads from running the handle check and reset at the same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // When swigCMemOwn is set, the flag is cleared and a MethodAccessException is thrown. On
        // that path the handle stays as it is, and neither GC.SuppressFinalize nor base.Dispose
        // runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        // Once the handle is zero, later Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed after manual disposal, and base.Dispose then runs while the
      // same lock is held.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The simulation is passed as its handle, or as a zero pointer if sim is null. The new wrapper
  /// is built with cMemoryOwn set to true.
  /// </summary>
  public RenderManager(SWIGTYPE_p_agxSDK__Simulation sim) : this(agxRenderDotNetPINVOKE.new_RenderManager(SWIGTYPE_p_agxSDK__Simulation.getCPtr(sim)), true) {
  }

  /// <summary>
  /// Forwards the call directly, with no pending-exception check afterwards.
  /// </summary>
  public void update() {
    agxRenderDotNetPINVOKE.RenderManager_update(swigCPtr);
  }

  public void setProxyFactory(SWIGTYPE_p_agxRender__RenderProxyFactory factory) {
    agxRenderDotNetPINVOKE.RenderManager_setProxyFactory(swigCPtr, SWIGTYPE_p_agxRender__RenderProxyFactory.getCPtr(factory));
  }

  public SWIGTYPE_p_agxRender__RenderProxyFactory getProxyFactory() {
    // A zero pointer comes back as null. Any other pointer gets a new wrapper on every call, so
    // two calls give two distinct managed objects even when the pointer is the same.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_getProxyFactory(swigCPtr);
    SWIGTYPE_p_agxRender__RenderProxyFactory ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__RenderProxyFactory(cPtr, false);
    return ret;
  }

  public void setEnable(bool flag) {
    agxRenderDotNetPINVOKE.RenderManager_setEnable(swigCPtr, flag);
  }

  /// <summary>
  /// getEnable and isEnabled call separate native entry points, and each returns whatever its entry
  /// point reports.
  /// </summary>
  public bool getEnable() {
    bool ret = agxRenderDotNetPINVOKE.RenderManager_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxRenderDotNetPINVOKE.RenderManager_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No range check is made here; alpha reaches native code exactly as given.
  /// </summary>
  public void setAlpha(float alpha) {
    agxRenderDotNetPINVOKE.RenderManager_setAlpha(swigCPtr, alpha);
  }

  public float getAlpha() {
    float ret = agxRenderDotNetPINVOKE.RenderManager_getAlpha(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The uint mask is passed through unchanged by enableFlags, disableFlags, isEnabledFlags and
  /// setFlags. What each bit means is settled on the native side.
  /// </summary>
  public void disableFlags(uint flags) {
    agxRenderDotNetPINVOKE.RenderManager_disableFlags(swigCPtr, flags);
  }

  public void enableFlags(uint flags) {
    agxRenderDotNetPINVOKE.RenderManager_enableFlags(swigCPtr, flags);
  }

  public bool isEnabledFlags(uint flags) {
    bool ret = agxRenderDotNetPINVOKE.RenderManager_isEnabledFlags(swigCPtr, flags);
    return ret;
  }

  public void setFlags(uint flags) {
    agxRenderDotNetPINVOKE.RenderManager_setFlags(swigCPtr, flags);
  }

  /// <summary>
  /// eventType is a pointer wrapper rather than a plain value, so a null argument is sent as a zero
  /// pointer. Any pending native exception is rethrown after the call.
  /// </summary>
  public void updateAllProxies(SWIGTYPE_p_agxRender__RenderProxy__EventType eventType) {
    agxRenderDotNetPINVOKE.RenderManager_updateAllProxies(swigCPtr, SWIGTYPE_p_agxRender__RenderProxy__EventType.getCPtr(eventType));
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero result maps to null. A non-zero result is wrapped with futureUse set to false, which
  /// the wrapper ignores, so the wrapper owns nothing and never releases the proxy. This overload
  /// runs no pending-exception check.
  /// </summary>
  public SWIGTYPE_p_agxRender__SphereProxy acquireSphere(float radius) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireSphere(swigCPtr, radius);
    SWIGTYPE_p_agxRender__SphereProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__SphereProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxRender__BoxProxy acquireBox(agx.Vec3 halfExtents) {
    // halfExtents goes through agx.Vec3.getCPtr. The pending-exception check runs only after the
    // wrapper is built, so if an exception is rethrown the wrapper is discarded.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireBox(swigCPtr, agx.Vec3.getCPtr(halfExtents));
    SWIGTYPE_p_agxRender__BoxProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__BoxProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__LineProxy acquireLine(agx.Vec3 p1, agx.Vec3 p2) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireLine(swigCPtr, agx.Vec3.getCPtr(p1), agx.Vec3.getCPtr(p2));
    SWIGTYPE_p_agxRender__LineProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__LineProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__TextProxy acquireText(string text, agx.Vec3 pos) {
    // The string is converted by telvaVo.StringToUtf8Bytes before the call instead of being
    // marshalled as a managed string.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireText(swigCPtr, agx.telvaVo.StringToUtf8Bytes(text), agx.Vec3.getCPtr(pos));
    // The same pattern as acquireBox: a zero pointer gives null, and a pending exception is
    // rethrown before anything is returned.
    SWIGTYPE_p_agxRender__TextProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__TextProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__PlaneProxy acquirePlane(agx.Vec3 normal, double distance) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquirePlane(swigCPtr, agx.Vec3.getCPtr(normal), distance);
    SWIGTYPE_p_agxRender__PlaneProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__PlaneProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two acquireCylinder overloads reach separate entry points: __SWIG_0 takes radius and
  /// height, and __SWIG_1 takes two end points and a radius. Only the end-point form checks for a
  /// pending exception.
  /// </summary>
  public SWIGTYPE_p_agxRender__CylinderProxy acquireCylinder(float radius, float height) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireCylinder__SWIG_0(swigCPtr, radius, height);
    SWIGTYPE_p_agxRender__CylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CylinderProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxRender__CylinderProxy acquireCylinder(agx.Vec3 begin, agx.Vec3 end, float radius) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireCylinder__SWIG_1(swigCPtr, agx.Vec3.getCPtr(begin), agx.Vec3.getCPtr(end), radius);
    SWIGTYPE_p_agxRender__CylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CylinderProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__ConeProxy acquireCone(agx.Vec3 p1, agx.Vec3 p2, float radius) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireCone(swigCPtr, agx.Vec3.getCPtr(p1), agx.Vec3.getCPtr(p2), radius);
    SWIGTYPE_p_agxRender__ConeProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__ConeProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// acquireCapsule is split the same way as acquireCylinder. The radius-and-height overload runs
  /// no pending-exception check, while the end-point overload does.
  /// </summary>
  public SWIGTYPE_p_agxRender__CapsuleProxy acquireCapsule(float radius, float height) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireCapsule__SWIG_0(swigCPtr, radius, height);
    SWIGTYPE_p_agxRender__CapsuleProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CapsuleProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxRender__CapsuleProxy acquireCapsule(agx.Vec3 begin, agx.Vec3 end, float radius) {
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireCapsule__SWIG_1(swigCPtr, agx.Vec3.getCPtr(begin), agx.Vec3.getCPtr(end), radius);
    SWIGTYPE_p_agxRender__CapsuleProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CapsuleProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ContactsProxy acquireContacts(agxCollide.GeometryContactPtrVector contacts, float scale) {
    // The contacts vector is passed by handle, so native code reads the vector itself and gets no
    // copy from this side.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireContacts(swigCPtr, agxCollide.GeometryContactPtrVector.getCPtr(contacts), scale);
    SWIGTYPE_p_ContactsProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ContactsProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_RigidBodyBatchRenderProxy acquireRigidBodies(SWIGTYPE_p_agx__RigidBodyPtrSetVector enabledBodies, float scale) {
    // Unlike acquireContacts, this call runs no pending-exception check.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireRigidBodies(swigCPtr, SWIGTYPE_p_agx__RigidBodyPtrSetVector.getCPtr(enabledBodies), scale);
    SWIGTYPE_p_RigidBodyBatchRenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RigidBodyBatchRenderProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_WireRenderProxy acquireWire(float radius, agx.Vec3 color) {
    // The color is passed as a Vec3 handle in the same way as positions are.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_acquireWire(swigCPtr, radius, agx.Vec3.getCPtr(color));
    SWIGTYPE_p_WireRenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_WireRenderProxy(cPtr, false);
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three clear overloads call three separate native entry points. Values for the omitted
  /// arguments are supplied on the native side, not here.
  /// </summary>
  public void clear(bool clearText, bool clearGlobalProxies) {
    agxRenderDotNetPINVOKE.RenderManager_clear__SWIG_0(swigCPtr, clearText, clearGlobalProxies);
  }

  public void clear(bool clearText) {
    agxRenderDotNetPINVOKE.RenderManager_clear__SWIG_1(swigCPtr, clearText);
  }

  public void clear() {
    agxRenderDotNetPINVOKE.RenderManager_clear__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// addRenderable returns nothing. hasRenderable and removeRenderable each return the bool that
  /// their native call reports.
  /// </summary>
  public void addRenderable(SWIGTYPE_p_Renderable renderable) {
    agxRenderDotNetPINVOKE.RenderManager_addRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
  }

  public bool hasRenderable(SWIGTYPE_p_Renderable renderable) {
    bool ret = agxRenderDotNetPINVOKE.RenderManager_hasRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    return ret;
  }

  public bool removeRenderable(SWIGTYPE_p_Renderable renderable) {
    bool ret = agxRenderDotNetPINVOKE.RenderManager_removeRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    return ret;
  }

  /// <summary>
  /// Unlike the other acquire methods, this one returns nothing. It passes the geometry and color
  /// handles, then rethrows any pending exception.
  /// </summary>
  public void acquireGeometry(agxCollide.Geometry geom, agx.Vec3 color) {
    agxRenderDotNetPINVOKE.RenderManager_acquireGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom), agx.Vec3.getCPtr(color));
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agxRender__RenderProxy findShapeProxy(agxCollide.Shape shape) {
    // A zero pointer is returned as null. Otherwise the result is a RenderProxy wrapper that owns
    // nothing.
    IntPtr cPtr = agxRenderDotNetPINVOKE.RenderManager_findShapeProxy(swigCPtr, agxCollide.Shape.getCPtr(shape));
    SWIGTYPE_p_agxRender__RenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__RenderProxy(cPtr, false);
    return ret;
  }

  public void setDefaultRenderMode(SWIGTYPE_p_agxRender__RenderProxy__RenderMode mode) {
    // mode is a pointer wrapper, so a null mode is sent as a zero pointer. A pending exception is
    // rethrown afterwards.
    agxRenderDotNetPINVOKE.RenderManager_setDefaultRenderMode(swigCPtr, SWIGTYPE_p_agxRender__RenderProxy__RenderMode.getCPtr(mode));
    if (agxRenderDotNetPINVOKE.SWIGPendingException.Pending) throw agxRenderDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScaleFactor(float scaleFactor) {
    agxRenderDotNetPINVOKE.RenderManager_setScaleFactor__SWIG_0(swigCPtr, scaleFactor);
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point rather than passing a default
  /// value from here.
  /// </summary>
  public void setScaleFactor() {
    agxRenderDotNetPINVOKE.RenderManager_setScaleFactor__SWIG_1(swigCPtr);
  }

  public float getScaleFactor() {
    float ret = agxRenderDotNetPINVOKE.RenderManager_getScaleFactor(swigCPtr);
    return ret;
  }

}

}
