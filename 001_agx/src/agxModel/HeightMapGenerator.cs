/*
 * Wraps a native height map generator that holds a width and a height, and serves as the base of
 * the Gaussian generator. Getters and setters pass straight through to native calls. Disposal
 * deletes an owned native object only once, then clears the handle.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class HeightMapGenerator : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The cMemoryOwn flag decides whether Dispose deletes the native object; both public
  /// constructors pass true.
  /// </summary>
  internal HeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.HeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HeightMapGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HeightMapGenerator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_HeightMapGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here stops a disposed object from being finalized again, and
      // base.Dispose then runs the base class disposal.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HeightMapGenerator() : this(agxModelDotNetPINVOKE.new_HeightMapGenerator__SWIG_0(), true) {
  }

  public HeightMapGenerator(uint width, uint height) : this(agxModelDotNetPINVOKE.new_HeightMapGenerator__SWIG_1(width, height), true) {
  }

  public uint getWidth() {
    uint ret = agxModelDotNetPINVOKE.HeightMapGenerator_getWidth(swigCPtr);
    return ret;
  }

  public void setWidth(uint width) {
    agxModelDotNetPINVOKE.HeightMapGenerator_setWidth(swigCPtr, width);
  }

  public uint getHeight() {
    uint ret = agxModelDotNetPINVOKE.HeightMapGenerator_getHeight(swigCPtr);
    return ret;
  }

  public void setHeigth(uint height) {
    agxModelDotNetPINVOKE.HeightMapGenerator_setHeigth(swigCPtr, height);
  }

}

}
