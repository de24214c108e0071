/*
 * Wraps a native generator that produces a height matrix from Gaussian function settings and a
 * seed. Construction and setSettings pass the settings handle to native code and then rethrow any
 * exception raised there. getSettings and generateHeightData return new wrappers that own their
 * native objects. Disposal, run directly or from the finalizer, deletes the native object once and
 * then runs the base class disposal.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class GaussianHeightMapGenerator : HeightMapGenerator {
  private HandleRef swigCPtr;

  internal GaussianHeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.GaussianHeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GaussianHeightMapGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a wrapper that was never disposed still frees its owned
  /// native object when collected.
  /// </summary>
  ~GaussianHeightMapGenerator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle after the first run makes later calls skip deletion, so disposing twice
      // does not delete twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_GaussianHeightMapGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GaussianHeightMapGenerator() : this(agxModelDotNetPINVOKE.new_GaussianHeightMapGenerator__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes height before width, the reverse of the base class constructor's order.
  /// </summary>
  public GaussianHeightMapGenerator(uint height, uint width, GaussianFunctionSettings settings) : this(agxModelDotNetPINVOKE.new_GaussianHeightMapGenerator__SWIG_1(height, width, GaussianFunctionSettings.getCPtr(settings)), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSettings(GaussianFunctionSettings settings) {
    agxModelDotNetPINVOKE.GaussianHeightMapGenerator_setSettings(swigCPtr, GaussianFunctionSettings.getCPtr(settings));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings getSettings() {
    GaussianFunctionSettings ret = new GaussianFunctionSettings(agxModelDotNetPINVOKE.GaussianHeightMapGenerator_getSettings(swigCPtr), true);
    return ret;
  }

  public void setSeed(ulong seed) {
    agxModelDotNetPINVOKE.GaussianHeightMapGenerator_setSeed(swigCPtr, seed);
  }

  public RealMatrix generateHeightData() {
    RealMatrix ret = new RealMatrix(agxModelDotNetPINVOKE.GaussianHeightMapGenerator_generateHeightData(swigCPtr), true);
    return ret;
  }
}

}
