/*
 * Wraps a native render-data object so managed code can attach a render material and set or read
 * vertex, index, normal, texture-coordinate and color arrays, plus a render flag. Every method
 * passes this wrapper's native handle to agxCollideSWIGPINVOKE. Each setter that takes a vector
 * checks SWIGPendingException afterwards and rethrows a native error as a managed exception. The
 * array getters return wrappers created with ownership false, so those wrappers do not own the
 * native arrays they point to.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class RenderData : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class receives the upcast pointer
  /// separately in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of
  /// this method throwing a NullReferenceException.
  /// </summary>
  internal new static HandleRef getCPtr(RenderData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock. For a referenced class, the ownership flag is cleared before unreference,
  /// so a second Dispose skips the release, and an AccessViolationException from unreference is
  /// swallowed. A non-referenced object that owns its memory throws instead, and that throw leaves
  /// SuppressFinalize and base.Dispose unrun.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// cMemoryOwn true marks this wrapper as the owner of the native object, as the public
  /// constructor does; false is used for borrowed pointers. HandleRef ties the pointer to this
  /// wrapper, so the wrapper is not collected during a native call.
  /// </summary>
  internal RenderData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.RenderData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RenderData() : this(agxCollideSWIGPINVOKE.new_RenderData(), true) {
  }

  public void setRenderMaterial(RenderMaterial renderMaterial) {
    agxCollideSWIGPINVOKE.RenderData_setRenderMaterial(swigCPtr, RenderMaterial.getCPtr(renderMaterial));
  }

  /// <summary>
  /// A zero pointer maps to null. Otherwise a non-owning RenderMaterial is created, which is the
  /// kind RenderMaterial.Dispose lets finish without throwing.
  /// </summary>
  public RenderMaterial getRenderMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderData_getRenderMaterial(swigCPtr);
    RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
    return ret;
  }

  public bool hasRenderMaterial() {
    bool ret = agxCollideSWIGPINVOKE.RenderData_hasRenderMaterial(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Errors raised inside the native call are stored as pending and rethrown here after it returns;
  /// the same check follows each vector setter below.
  /// </summary>
  public void setVertexArray(agx.Vec3Vector vertices) {
    agxCollideSWIGPINVOKE.RenderData_setVertexArray(swigCPtr, agx.Vec3Vector.getCPtr(vertices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getVertexArray() {
    // Wrapped with ownership false, so this Vec3Vector does not own the native array; the other
    // array getters follow the same pattern.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.RenderData_getVertexArray(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The mode is sent as its int value, for example TRIANGLES as 4.
  /// </summary>
  public void setIndexArray(agx.UInt32Vector indices, RenderData.Mode mode) {
    agxCollideSWIGPINVOKE.RenderData_setIndexArray(swigCPtr, agx.UInt32Vector.getCPtr(indices), (int)mode);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.UInt32Vector getIndexArray() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.RenderData_getIndexArray(swigCPtr), false);
    return ret;
  }

  public void setNormalArray(agx.Vec3Vector normals) {
    agxCollideSWIGPINVOKE.RenderData_setNormalArray(swigCPtr, agx.Vec3Vector.getCPtr(normals));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getNormalArray() {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.RenderData_getNormalArray(swigCPtr), false);
    return ret;
  }

  public void setTexCoordArray(agx.Vec2Vector texCoords) {
    agxCollideSWIGPINVOKE.RenderData_setTexCoordArray(swigCPtr, agx.Vec2Vector.getCPtr(texCoords));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2Vector getTexCoordArray() {
    agx.Vec2Vector ret = new agx.Vec2Vector(agxCollideSWIGPINVOKE.RenderData_getTexCoordArray(swigCPtr), false);
    return ret;
  }

  public void setColorArray(agx.Vec4Vector color) {
    agxCollideSWIGPINVOKE.RenderData_setColorArray(swigCPtr, agx.Vec4Vector.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4Vector getColorArray() {
    agx.Vec4Vector ret = new agx.Vec4Vector(agxCollideSWIGPINVOKE.RenderData_getColorArray(swigCPtr), false);
    return ret;
  }

  public RenderData.Mode getMode() {
    // The native int is cast back to Mode. C# permits an enum value with no named member, so a
    // result other than 4 does not fail here.
    RenderData.Mode ret = (RenderData.Mode)agxCollideSWIGPINVOKE.RenderData_getMode(swigCPtr);
    return ret;
  }

  public void setShouldRender(bool shouldRender) {
    agxCollideSWIGPINVOKE.RenderData_setShouldRender(swigCPtr, shouldRender);
  }

  public bool getShouldRender() {
    bool ret = agxCollideSWIGPINVOKE.RenderData_getShouldRender(swigCPtr);
    return ret;
  }

  public enum Mode {
    TRIANGLES = 0x0004
  };

  public enum StateInfo {
    STANDARD  = 0x00,
    NO_RENDER = 0x01
  };

}

}
