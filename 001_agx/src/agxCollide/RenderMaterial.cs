/*
 * Wraps a native render material whose name, transparency, shininess, four colors and material
 * specification are set and read through agxCollideDotNetPINVOKE. Strings cross the boundary
 * through agx.telvaVo helpers. Setters taking a string or Vec4 check SWIGPendingException after
 * the native call and rethrow a native error. Optional properties pair their set and get with a
 * separate native has* query. Color getters return owning Vec4 wrappers, while instances from
 * RenderData.getRenderMaterial are non-owning and can be disposed without error.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class RenderMaterial : agx.Referenced {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RenderMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal only completes for a wrapper that does not own the native object. An owning wrapper,
  /// such as one from the public constructor, clears its flag and throws, so a second Dispose finds
  /// the flag cleared and proceeds. A non-owning wrapper has its handle zeroed, so any later call
  /// passes a null pointer to native code.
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
  /// The base receives the pointer from RenderMaterial_SWIGUpcast, while swigCPtr keeps the pointer
  /// as passed in.
  /// </summary>
  internal RenderMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.RenderMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RenderMaterial() : this(agxCollideDotNetPINVOKE.new_RenderMaterial(), true) {
  }

  public void setName(string name) {
    // The string goes through agx.telvaVo.StringToUtf8Bytes before the native call, and any
    // pending native error is rethrown afterwards.
    agxCollideDotNetPINVOKE.RenderMaterial_setName(swigCPtr, agx.telvaVo.StringToUtf8Bytes(name));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // The native call returns a pointer, which agx.telvaVo.Utf8BytesToString turns into the
    // managed string that is returned.
    IntPtr ret1 = agxCollideDotNetPINVOKE.RenderMaterial_getName(swigCPtr);
    string ret = agx.telvaVo.Utf8BytesToString(ret1);
    return ret;
  }

  /// <summary>
  /// Plain float arguments get no pending-exception check, unlike the string and Vec4 setters.
  /// </summary>
  public void setTransparency(float transparency) {
    agxCollideDotNetPINVOKE.RenderMaterial_setTransparency(swigCPtr, transparency);
  }

  /// <summary>
  /// This is a separate native query; getTransparency does not consult it, so it returns whatever
  /// the native getter yields.
  /// </summary>
  public bool hasTransparency() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasTransparency(swigCPtr);
    return ret;
  }

  public float getTransparency() {
    float ret = agxCollideDotNetPINVOKE.RenderMaterial_getTransparency(swigCPtr);
    return ret;
  }

  public void setShininess(float transparency) {
    agxCollideDotNetPINVOKE.RenderMaterial_setShininess(swigCPtr, transparency);
  }

  public bool hasShininess() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasShininess(swigCPtr);
    return ret;
  }

  public float getShininess() {
    float ret = agxCollideDotNetPINVOKE.RenderMaterial_getShininess(swigCPtr);
    return ret;
  }

  public void setDiffuseColor(agx.Vec4 color) {
    agxCollideDotNetPINVOKE.RenderMaterial_setDiffuseColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasDiffuseColor() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasDiffuseColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getDiffuseColor() {
    // Created with ownership true, so this Vec4 wrapper owns the returned native value, unlike the
    // non-owning array wrappers from RenderData. The other color getters do the same.
    agx.Vec4 ret = new agx.Vec4(agxCollideDotNetPINVOKE.RenderMaterial_getDiffuseColor(swigCPtr), true);
    return ret;
  }

  public void setSpecularColor(agx.Vec4 color) {
    agxCollideDotNetPINVOKE.RenderMaterial_setSpecularColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasSpecularColor() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasSpecularColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getSpecularColor() {
    agx.Vec4 ret = new agx.Vec4(agxCollideDotNetPINVOKE.RenderMaterial_getSpecularColor(swigCPtr), true);
    return ret;
  }

  public void setAmbientColor(agx.Vec4 color) {
    agxCollideDotNetPINVOKE.RenderMaterial_setAmbientColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasAmbientColor() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasAmbientColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getAmbientColor() {
    agx.Vec4 ret = new agx.Vec4(agxCollideDotNetPINVOKE.RenderMaterial_getAmbientColor(swigCPtr), true);
    return ret;
  }

  public void setEmissiveColor(agx.Vec4 color) {
    agxCollideDotNetPINVOKE.RenderMaterial_setEmissiveColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasEmissiveColor() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasEmissiveColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getEmissiveColor() {
    agx.Vec4 ret = new agx.Vec4(agxCollideDotNetPINVOKE.RenderMaterial_getEmissiveColor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Uses the same string conversion and pending-error check as setName.
  /// </summary>
  public void setMaterialSpecification(string material) {
    agxCollideDotNetPINVOKE.RenderMaterial_setMaterialSpecification(swigCPtr, agx.telvaVo.StringToUtf8Bytes(material));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialSpecification() {
    IntPtr ret1 = agxCollideDotNetPINVOKE.RenderMaterial_getMaterialSpecification(swigCPtr);
    string ret = agx.telvaVo.Utf8BytesToString(ret1);
    return ret;
  }

  public bool hasMaterialSpecification() {
    bool ret = agxCollideDotNetPINVOKE.RenderMaterial_hasMaterialSpecification(swigCPtr);
    return ret;
  }

}

}
