/*
 * Declares the native entry points for one callable action type: a raw-pointer upcast, a
 * constructor, validity and storage-agent queries, two class-name lookups and a factory that takes
 * no arguments. Each extern binds by its EntryPoint name in the DLL given in DllImport, and the
 * two static helper fields are not read by any member declared here.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCallable {

internal partial class agxCallableSWIGPINVOKE : agx.SWIGPINVOKEBase {
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Takes a plain IntPtr, not a HandleRef, so it can run on a raw pointer before any wrapper
  /// object exists to hold it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBeltSetRealAction_SWIGUpcast")]
  public static extern IntPtr SurfaceVelocityConveyorBeltSetRealAction_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns the new native object only as a raw IntPtr; nothing here wraps or frees it, so the
  /// caller chooses ownership.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SurfaceVelocityConveyorBeltSetRealAction")]
  public static extern IntPtr new_SurfaceVelocityConveyorBeltSetRealAction(HandleRef jarg1, byte[] jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBeltSetRealAction_isValid")]
  public static extern bool SurfaceVelocityConveyorBeltSetRealAction_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBeltSetRealAction_getStorageAgent")]
  public static extern IntPtr SurfaceVelocityConveyorBeltSetRealAction_getStorageAgent(HandleRef jarg1);

  /// <summary>
  /// Takes no instance handle, unlike getClassName below, so it can be called without any object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBeltSetRealAction_getConstructClassId")]
  public static extern string SurfaceVelocityConveyorBeltSetRealAction_getConstructClassId();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBeltSetRealAction_getClassName")]
  public static extern string SurfaceVelocityConveyorBeltSetRealAction_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBeltSetRealAction_create")]
  public static extern IntPtr SurfaceVelocityConveyorBeltSetRealAction_create();
}

}
