/*
 * Base wrapper for native height map generators that holds only a width and a height, each read
 * and written through native calls. GaussianHeightMapGenerator derives from it and adds the
 * generation step. Release goes through unreference when the native object is reference counted.
 * An owned, non-referenced handle makes Dispose throw MethodAccessException instead.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class for height map generation.
/// </summary>
public class HeightMapGenerator : agx.Referenced {
  /// <summary>
  /// Hides the Referenced handle. The base is given the pointer converted by
  /// HeightMapGenerator_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;

  public HeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.HeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HeightMapGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This executed when agxOSG::logAsync is used (crash on exit).
          }
        }
      }
      else{
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HeightMapGenerator() : this(agxModelSWIGPINVOKE.new_HeightMapGenerator__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes width first, then height. The Gaussian subclass constructor takes them in the opposite
  /// order.
  /// </summary>
  public HeightMapGenerator(uint width, uint height) : this(agxModelSWIGPINVOKE.new_HeightMapGenerator__SWIG_1(width, height), true) {
  }

  public uint getWidth() {
    uint tmp = agxModelSWIGPINVOKE.HeightMapGenerator_getWidth(swigCPtr);
    return tmp;
  }

  public void setWidth(uint width) {
    agxModelSWIGPINVOKE.HeightMapGenerator_setWidth(swigCPtr, width);
  }

  public uint getHeight() {
    uint tmp = agxModelSWIGPINVOKE.HeightMapGenerator_getHeight(swigCPtr);
    return tmp;
  }

  /// <summary>
  /// The setter paired with getHeight. It forwards the value to the native height.
  /// </summary>
  public void setHeigth(uint height) {
    agxModelSWIGPINVOKE.HeightMapGenerator_setHeigth(swigCPtr, height);
  }

}

}
