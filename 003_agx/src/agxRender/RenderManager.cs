/*
 * Wraps a native render manager bound to a simulation and forwards every call through
 * agxRenderSWIGPINVOKE using the stored native pointer. An instance is built either around an
 * existing pointer or from a simulation. Dispose releases it by dropping a native reference
 * through the base class. The acquire methods return the thin pointer handles from the other file,
 * or null when the native call yields a zero pointer. Many calls then check for an exception the
 * native call left pending and throw it at the call site.
 */
using System;
using System.Runtime.InteropServices;

namespace agxRender {

/// <summary>
/// Derives from agx.Referenced, whose isReferencedClass and unreference decide which release path
/// Dispose takes.
/// </summary>
public class RenderManager : agx.Referenced {
  /// <summary>
  /// Pointer to the native RenderManager itself, kept apart from the upcast pointer given to the
  /// base class. Every native call here passes this field, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the result of RenderManager_SWIGUpcast, while swigCPtr keeps cPtr itself
  /// for the calls in this class. cMemoryOwn decides whether Dispose later releases the native
  /// object.
  /// </summary>
  public RenderManager(System.IntPtr cPtr, bool cMemoryOwn) : base(agxRenderSWIGPINVOKE.RenderManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(RenderManager obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Both branches act only when this wrapper owns the memory and the pointer is nonzero. Each
  /// clears swigCMemOwn before acting, so a second Dispose skips straight to the reset. The lock
  /// serializes concurrent Dispose calls on one instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference through
      // unreference, not by calling a destructor.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and ignored, so Dispose still
          // reaches the handle reset and base.Dispose below.
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else { if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before the throw, so a repeat Dispose finds swigCMemOwn false and
          // does not throw again. This throw leaves the reset, SuppressFinalize and base.Dispose
          // below unexecuted.
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, calls on the instance pass a null native pointer, and getCPtr returns a zero
      // handle for it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Tells the runtime not to finalize this instance, since the release has already run.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native manager for the simulation and takes ownership (cMemoryOwn true), so
  /// Dispose will unreference it. A null sim reaches native code as a null pointer via getCPtr.
  /// </summary>
  public RenderManager(agxSDK.Simulation sim) : this(agxRenderSWIGPINVOKE.new_RenderManager(agxSDK.Simulation.getCPtr(sim)), true) {
  }

  /// <summary>
  /// The only managed field is swigCPtr, so all manager state lives in the native object and each
  /// call acts on it directly.
  /// </summary>
  public void update() {
    agxRenderSWIGPINVOKE.RenderManager_update(swigCPtr);
  }

  public void setProxyFactory(SWIGTYPE_p_agxRender__RenderProxyFactory factory) {
    agxRenderSWIGPINVOKE.RenderManager_setProxyFactory(swigCPtr, SWIGTYPE_p_agxRender__RenderProxyFactory.getCPtr(factory));
  }

  /// <summary>
  /// Builds a fresh wrapper on every call, so two calls give distinct objects for the same native
  /// factory; a zero pointer gives null.
  /// </summary>
  public SWIGTYPE_p_agxRender__RenderProxyFactory getProxyFactory() {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_getProxyFactory(swigCPtr);
    SWIGTYPE_p_agxRender__RenderProxyFactory ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__RenderProxyFactory(cPtr, false);
    return ret;
  }

  public void setEnable(bool flag) {
    agxRenderSWIGPINVOKE.RenderManager_setEnable(swigCPtr, flag);
  }

  public bool getEnable() {
    bool ret = agxRenderSWIGPINVOKE.RenderManager_getEnable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// isEnabled uses a different native entry point from getEnable, and the wrapper adds no logic to
  /// either.
  /// </summary>
  public bool isEnabled() {
    bool ret = agxRenderSWIGPINVOKE.RenderManager_isEnabled(swigCPtr);
    return ret;
  }

  public void setAlpha(float alpha) {
    agxRenderSWIGPINVOKE.RenderManager_setAlpha(swigCPtr, alpha);
  }

  public float getAlpha() {
    float ret = agxRenderSWIGPINVOKE.RenderManager_getAlpha(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Flags form a uint bit mask passed unchanged, so several bits go in one call: 1 | 4 passes 5.
  /// setFlags below passes a whole mask value to its own entry point.
  /// </summary>
  public void disableFlags(uint flags) {
    agxRenderSWIGPINVOKE.RenderManager_disableFlags(swigCPtr, flags);
  }

  public void enableFlags(uint flags) {
    agxRenderSWIGPINVOKE.RenderManager_enableFlags(swigCPtr, flags);
  }

  public bool isEnabledFlags(uint flags) {
    bool ret = agxRenderSWIGPINVOKE.RenderManager_isEnabledFlags(swigCPtr, flags);
    return ret;
  }

  public void setFlags(uint flags) {
    agxRenderSWIGPINVOKE.RenderManager_setFlags(swigCPtr, flags);
  }

  /// <summary>
  /// eventType is a pointer wrapper, not a C# enum, so the caller needs an existing handle; null
  /// passes a null pointer.
  /// </summary>
  public void updateAllProxies(SWIGTYPE_p_agxRender__RenderProxy__EventType eventType) {
    agxRenderSWIGPINVOKE.RenderManager_updateAllProxies(swigCPtr, SWIGTYPE_p_agxRender__RenderProxy__EventType.getCPtr(eventType));
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned handle has no Dispose, so nothing on the managed side frees the native sphere
  /// proxy. This overload of the pattern has no pending-exception check.
  /// </summary>
  public SWIGTYPE_p_agxRender__SphereProxy acquireSphere(float radius) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireSphere(swigCPtr, radius);
    SWIGTYPE_p_agxRender__SphereProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__SphereProxy(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after ret is built. On error that wrapper is discarded and
  /// the exception propagates instead of a return value.
  /// </summary>
  public SWIGTYPE_p_agxRender__BoxProxy acquireBox(agx.Vec3 halfExtents) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireBox(swigCPtr, agx.Vec3.getCPtr(halfExtents));
    SWIGTYPE_p_agxRender__BoxProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__BoxProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__LineProxy acquireLine(agx.Vec3 p1, agx.Vec3 p2) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireLine(swigCPtr, agx.Vec3.getCPtr(p1), agx.Vec3.getCPtr(p2));
    SWIGTYPE_p_agxRender__LineProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__LineProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text is converted to UTF-8 bytes before marshalling, so non-ASCII characters reach native
  /// code encoded as UTF-8.
  /// </summary>
  public SWIGTYPE_p_agxRender__TextProxy acquireText(string text, agx.Vec3 pos) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireText(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(text), agx.Vec3.getCPtr(pos));
    SWIGTYPE_p_agxRender__TextProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__TextProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__PlaneProxy acquirePlane(agx.Vec3 normal, double distance) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquirePlane(swigCPtr, agx.Vec3.getCPtr(normal), distance);
    SWIGTYPE_p_agxRender__PlaneProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__PlaneProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two acquireCylinder overloads call separate native entry points. This one takes only
  /// floats and has no pending-exception check; the next takes begin, end and radius and does
  /// check.
  /// </summary>
  public SWIGTYPE_p_agxRender__CylinderProxy acquireCylinder(float radius, float height) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireCylinder__SWIG_0(swigCPtr, radius, height);
    SWIGTYPE_p_agxRender__CylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CylinderProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxRender__CylinderProxy acquireCylinder(agx.Vec3 begin, agx.Vec3 end, float radius) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireCylinder__SWIG_1(swigCPtr, agx.Vec3.getCPtr(begin), agx.Vec3.getCPtr(end), radius);
    SWIGTYPE_p_agxRender__CylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CylinderProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxRender__ConeProxy acquireCone(agx.Vec3 p1, agx.Vec3 p2, float radius) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireCone(swigCPtr, agx.Vec3.getCPtr(p1), agx.Vec3.getCPtr(p2), radius);
    SWIGTYPE_p_agxRender__ConeProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__ConeProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same split as acquireCylinder: two native entry points, and only the Vec3 overload checks for
  /// a pending native exception.
  /// </summary>
  public SWIGTYPE_p_agxRender__CapsuleProxy acquireCapsule(float radius, float height) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireCapsule__SWIG_0(swigCPtr, radius, height);
    SWIGTYPE_p_agxRender__CapsuleProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CapsuleProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxRender__CapsuleProxy acquireCapsule(agx.Vec3 begin, agx.Vec3 end, float radius) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireCapsule__SWIG_1(swigCPtr, agx.Vec3.getCPtr(begin), agx.Vec3.getCPtr(end), radius);
    SWIGTYPE_p_agxRender__CapsuleProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__CapsuleProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The contacts vector is passed by its native pointer through getCPtr, so the managed side
  /// builds no copy of its elements.
  /// </summary>
  public SWIGTYPE_p_ContactsProxy acquireContacts(agxCollide.GeometryContactPtrVector contacts, float scale) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireContacts(swigCPtr, agxCollide.GeometryContactPtrVector.getCPtr(contacts), scale);
    SWIGTYPE_p_ContactsProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ContactsProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like acquireSphere, this call has no pending-exception check after the native call.
  /// </summary>
  public SWIGTYPE_p_RigidBodyBatchRenderProxy acquireRigidBodies(agx.RigidBodyPtrSetVector enabledBodies, float scale) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireRigidBodies(swigCPtr, agx.RigidBodyPtrSetVector.getCPtr(enabledBodies), scale);
    SWIGTYPE_p_RigidBodyBatchRenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RigidBodyBatchRenderProxy(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_WireRenderProxy acquireWire(float radius, agx.Vec3 color) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_acquireWire(swigCPtr, radius, agx.Vec3.getCPtr(color));
    SWIGTYPE_p_WireRenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_WireRenderProxy(cPtr, false);
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each clear overload maps to its own native entry point. The shorter ones simply send fewer
  /// arguments and leave the omitted values to native code, with no C# default parameters involved.
  /// </summary>
  public void clear(bool clearText, bool clearGlobalProxies) {
    agxRenderSWIGPINVOKE.RenderManager_clear__SWIG_0(swigCPtr, clearText, clearGlobalProxies);
  }

  public void clear(bool clearText) {
    agxRenderSWIGPINVOKE.RenderManager_clear__SWIG_1(swigCPtr, clearText);
  }

  public void clear() {
    agxRenderSWIGPINVOKE.RenderManager_clear__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Only the renderable's native pointer crosses over. Two different wrappers around the same
  /// pointer therefore name the same renderable in add, has and remove, and null passes a null
  /// pointer.
  /// </summary>
  public void addRenderable(SWIGTYPE_p_Renderable renderable) {
    agxRenderSWIGPINVOKE.RenderManager_addRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
  }

  public bool hasRenderable(SWIGTYPE_p_Renderable renderable) {
    bool ret = agxRenderSWIGPINVOKE.RenderManager_hasRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    return ret;
  }

  /// <summary>
  /// The returned bool comes straight from native code; this class keeps no list of renderables.
  /// </summary>
  public bool removeRenderable(SWIGTYPE_p_Renderable renderable) {
    bool ret = agxRenderSWIGPINVOKE.RenderManager_removeRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    return ret;
  }

  /// <summary>
  /// Returns nothing, so unlike the other acquire methods the caller gets no proxy back.
  /// </summary>
  public void acquireGeometry(agxCollide.Geometry geom, agx.Vec3 color) {
    agxRenderSWIGPINVOKE.RenderManager_acquireGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom), agx.Vec3.getCPtr(color));
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fresh wrapper is built per call, with null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agxRender__RenderProxy findShapeProxy(agxCollide.Shape shape) {
    IntPtr cPtr = agxRenderSWIGPINVOKE.RenderManager_findShapeProxy(swigCPtr, agxCollide.Shape.getCPtr(shape));
    SWIGTYPE_p_agxRender__RenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxRender__RenderProxy(cPtr, false);
    return ret;
  }

  /// <summary>
  /// mode is a pointer wrapper like eventType, and a pending native exception is rethrown after the
  /// call.
  /// </summary>
  public void setDefaultRenderMode(SWIGTYPE_p_agxRender__RenderProxy__RenderMode mode) {
    agxRenderSWIGPINVOKE.RenderManager_setDefaultRenderMode(swigCPtr, SWIGTYPE_p_agxRender__RenderProxy__RenderMode.getCPtr(mode));
    if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScaleFactor(float scaleFactor) {
    agxRenderSWIGPINVOKE.RenderManager_setScaleFactor__SWIG_0(swigCPtr, scaleFactor);
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point and supplies no value from C#.
  /// getScaleFactor reads back whatever the native side then holds.
  /// </summary>
  public void setScaleFactor() {
    agxRenderSWIGPINVOKE.RenderManager_setScaleFactor__SWIG_1(swigCPtr);
  }

  public float getScaleFactor() {
    float ret = agxRenderSWIGPINVOKE.RenderManager_getScaleFactor(swigCPtr);
    return ret;
  }

}

}
