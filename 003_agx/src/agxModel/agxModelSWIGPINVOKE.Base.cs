/*
 * Declares the native destructors for the parameter wrappers, and sets up exception and string
 * helpers when the type is first used.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

internal partial class agxModelSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// A static constructor runs before any member of this class is used, so the helpers exist before
  /// the first native call.
  /// </summary>
  static agxModelSWIGPINVOKE() {
    swigExceptionHelper = new SWIGExceptionHelper();
    swigStringHelper = new SWIGStringHelper();
  }

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AerodynamicsParameters")]
  public static extern void delete_AerodynamicsParameters(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WindAndWaterParameters")]
  public static extern void delete_WindAndWaterParameters(HandleRef jarg1);
}

}
