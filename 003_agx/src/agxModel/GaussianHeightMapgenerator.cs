/*
 * Wraps a native height map generator that builds height data from GaussianFunctionSettings.
 * Settings come from the three-argument constructor or from setSettings, and setSeed forwards a
 * seed. generateHeightData returns a RealMatrix that owns its native result. Because it derives
 * from HeightMapGenerator, the width and height accessors of that base apply to it as well.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Small class responsible for generating a height map in the shape of gaussian surface.
/// </summary>
public class GaussianHeightMapGenerator : HeightMapGenerator {
  /// <summary>
  /// Hides the base handle. HeightMapGenerator gets the pointer converted by
  /// GaussianHeightMapGenerator_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;

  public GaussianHeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(GaussianHeightMapGenerator obj) {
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

  public GaussianHeightMapGenerator() : this(agxModelSWIGPINVOKE.new_GaussianHeightMapGenerator__SWIG_0(), true) {
  }

  /// <summary>
  /// The argument order is height then width, the reverse of the two-argument HeightMapGenerator
  /// constructor, which takes width then height.
  /// </summary>
  public GaussianHeightMapGenerator(uint height, uint width, GaussianFunctionSettings settings) : this(agxModelSWIGPINVOKE.new_GaussianHeightMapGenerator__SWIG_1(height, width, GaussianFunctionSettings.getCPtr(settings)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSettings(GaussianFunctionSettings settings) {
    agxModelSWIGPINVOKE.GaussianHeightMapGenerator_setSettings(swigCPtr, GaussianFunctionSettings.getCPtr(settings));
    // Rethrows a native exception recorded by setSettings, so a rejected settings object fails in
    // managed code.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings getSettings() {
    // Wrapped with ownership true, so the returned wrapper's Dispose or finalizer runs the
    // GaussianFunctionSettings release path on this pointer.
    GaussianFunctionSettings tmp = new GaussianFunctionSettings(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_getSettings(swigCPtr), true);
    return tmp;
  }

  /// <summary>
  /// Only forwards the seed to native code.
  /// </summary>
  public void setSeed(uint seed) {
    agxModelSWIGPINVOKE.GaussianHeightMapGenerator_setSeed(swigCPtr, seed);
  }

  public RealMatrix generateHeightData() {
    // Ownership is true, so disposing or finalizing the matrix wrapper releases the generated
    // data.
    RealMatrix tmp = new RealMatrix(agxModelSWIGPINVOKE.GaussianHeightMapGenerator_generateHeightData(swigCPtr), true);
    return tmp;
  }

}

}
