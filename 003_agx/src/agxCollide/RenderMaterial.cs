/*
 * Exposes a native render material to C#, with every method passing the wrapped handle to
 * agxCollideSWIGPINVOKE. Strings cross as UTF-8 bytes and colors cross as agx.Vec4 handles.
 * Transparency, shininess, the four colors and the material specification each come as a set, has
 * and get trio, while the name has only set and get. Lifetime follows the reference counting
 * inherited from agx.Referenced, and Dispose gives up this wrapper's reference.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class RenderMaterial : agx.Referenced {
  /// <summary>
  /// Holds the pointer before upcasting, while the base class gets the value from
  /// RenderMaterial_SWIGUpcast, so the two handles may differ. The new modifier hides the base
  /// field, so members of this class use this one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public RenderMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.RenderMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderMaterial obj) {
    // A null wrapper becomes a zero handle, so a null argument reaches native code as a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Ownership is cleared before the native release, so a second Dispose finds swigCMemOwn false
    // and releases nothing more; the lock serializes concurrent calls.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native release is swallowed, so disposal still
            // goes on to SuppressFinalize and base.Dispose.
            unreference();
          } catch ( AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw leaves the lock before GC.SuppressFinalize and base.Dispose run, with
        // ownership already cleared.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RenderMaterial() : this(agxCollideSWIGPINVOKE.new_RenderMaterial(), true) {
  }

  public void setName(string name) {
    // A pending native exception is rethrown as a managed one right after the call.
    agxCollideSWIGPINVOKE.RenderMaterial_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    IntPtr ret = agxCollideSWIGPINVOKE.RenderMaterial_getName(swigCPtr);
    // The native string pointer is decoded from UTF-8 into a managed string;
    // getMaterialSpecification does the same.
    string returnValue = agx.agxSWIG.Utf8BytesToString(ret);
    return returnValue;
  }

  public void setTransparency(float transparency) {
    // Unlike the string and Vec4 setters, this one does not check for a pending native exception.
    agxCollideSWIGPINVOKE.RenderMaterial_setTransparency(swigCPtr, transparency);
  }

  public bool hasTransparency() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasTransparency(swigCPtr);
    return ret;
  }

  public float getTransparency() {
    float ret = agxCollideSWIGPINVOKE.RenderMaterial_getTransparency(swigCPtr);
    return ret;
  }

  public void setShininess(float transparency) {
    agxCollideSWIGPINVOKE.RenderMaterial_setShininess(swigCPtr, transparency);
  }

  public bool hasShininess() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasShininess(swigCPtr);
    return ret;
  }

  public float getShininess() {
    float ret = agxCollideSWIGPINVOKE.RenderMaterial_getShininess(swigCPtr);
    return ret;
  }

  public void setDiffuseColor(agx.Vec4 color) {
    agxCollideSWIGPINVOKE.RenderMaterial_setDiffuseColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasDiffuseColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasDiffuseColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getDiffuseColor() {
    // The returned Vec4 wrapper owns its native object, and the specular, ambient and emissive
    // getters follow the same rule.
    agx.Vec4 ret = new agx.Vec4(agxCollideSWIGPINVOKE.RenderMaterial_getDiffuseColor(swigCPtr), true);
    return ret;
  }

  public void setSpecularColor(agx.Vec4 color) {
    agxCollideSWIGPINVOKE.RenderMaterial_setSpecularColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasSpecularColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasSpecularColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getSpecularColor() {
    agx.Vec4 ret = new agx.Vec4(agxCollideSWIGPINVOKE.RenderMaterial_getSpecularColor(swigCPtr), true);
    return ret;
  }

  public void setAmbientColor(agx.Vec4 color) {
    agxCollideSWIGPINVOKE.RenderMaterial_setAmbientColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasAmbientColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasAmbientColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getAmbientColor() {
    agx.Vec4 ret = new agx.Vec4(agxCollideSWIGPINVOKE.RenderMaterial_getAmbientColor(swigCPtr), true);
    return ret;
  }

  public void setEmissiveColor(agx.Vec4 color) {
    agxCollideSWIGPINVOKE.RenderMaterial_setEmissiveColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasEmissiveColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasEmissiveColor(swigCPtr);
    return ret;
  }

  public agx.Vec4 getEmissiveColor() {
    agx.Vec4 ret = new agx.Vec4(agxCollideSWIGPINVOKE.RenderMaterial_getEmissiveColor(swigCPtr), true);
    return ret;
  }

  public void setMaterialSpecification(string material) {
    agxCollideSWIGPINVOKE.RenderMaterial_setMaterialSpecification(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(material));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialSpecification() {
    IntPtr ret = agxCollideSWIGPINVOKE.RenderMaterial_getMaterialSpecification(swigCPtr);
    string returnValue = agx.agxSWIG.Utf8BytesToString(ret);
    return returnValue;
  }

  public bool hasMaterialSpecification() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasMaterialSpecification(swigCPtr);
    return ret;
  }
}

}
