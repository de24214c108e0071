/*
 * Wraps a native graphics node so managed code can set its texture, colors, shininess and alpha.
 * An instance owns the native node when built from an osg node, and borrows it when built from a
 * pointer with cMemoryOwn false, as GraphicsWindow.getVisual does. Each setter passes swigCPtr to
 * an agxOSGSWIGPINVOKE call. Calls that marshal strings or vectors rethrow any pending native
 * exception afterwards. Disposal, whether called directly or from the finalizer, releases the
 * native node only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class GraphicsNode : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object. Dispose clears it so the release
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public GraphicsNode(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GraphicsNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose, so a wrapper that owns its node still frees it if Dispose is
  /// never called.
  /// </summary>
  ~GraphicsNode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Reference-counted objects are released with unreference. All others are deleted directly
      // through delete_GraphicsNode.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An AccessViolationException raised during the release is caught, so disposal still
          // reaches SuppressFinalize and base.Dispose.
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxOSGSWIGPINVOKE.delete_GraphicsNode(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a new native node built from the given osg node.
  /// </summary>
  public GraphicsNode(SWIGTYPE_p_osg__Node node) : this(agxOSGSWIGPINVOKE.new_GraphicsNode(SWIGTYPE_p_osg__Node.getCPtr(node)), true) {
  }

  public SWIGTYPE_p_osg__Node getNode() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GraphicsNode_getNode(swigCPtr);
    // The returned wrapper does not own the pointer, and a zero pointer yields null.
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The shorter overloads below drop arguments from the right: first scaleY, then scaleX,
  /// textureMode and repeat. Each calls its own native entry point.
  /// </summary>
  public bool setTexture(string imagePath, bool repeat, SWIGTYPE_p_agxOSG__TextureMode textureMode, float scaleX, float scaleY) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(imagePath), repeat, SWIGTYPE_p_agxOSG__TextureMode.getCPtr(textureMode), scaleX, scaleY);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath, bool repeat, SWIGTYPE_p_agxOSG__TextureMode textureMode, float scaleX) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(imagePath), repeat, SWIGTYPE_p_agxOSG__TextureMode.getCPtr(textureMode), scaleX);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath, bool repeat, SWIGTYPE_p_agxOSG__TextureMode textureMode) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(imagePath), repeat, SWIGTYPE_p_agxOSG__TextureMode.getCPtr(textureMode));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath, bool repeat) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(imagePath), repeat);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath) {
    bool ret = agxOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(imagePath));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpecularColor(agx.Vec4 color) {
    agxOSGSWIGPINVOKE.GraphicsNode_setSpecularColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shininess and alpha are plain floats passed by value, and these calls do not check for a
  /// pending native exception.
  /// </summary>
  public void setShininess(float shininess) {
    agxOSGSWIGPINVOKE.GraphicsNode_setShininess(swigCPtr, shininess);
  }

  public void setAmbientColor(agx.Vec4 color) {
    agxOSGSWIGPINVOKE.GraphicsNode_setAmbientColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAlpha(float alpha) {
    agxOSGSWIGPINVOKE.GraphicsNode_setAlpha(swigCPtr, alpha);
  }

  public void setDiffuseColor(agx.Vec4 color) {
    agxOSGSWIGPINVOKE.GraphicsNode_setDiffuseColor(swigCPtr, agx.Vec4.getCPtr(color));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
