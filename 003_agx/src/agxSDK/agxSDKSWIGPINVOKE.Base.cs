/*
 * Supplies part of the agxSDK P/Invoke class. A static constructor creates the exception and
 * string helpers, and beside it sit native delete entries and two PickHandler getters, each taking
 * the native object as a HandleRef.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

internal partial class agxSDKSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// An explicit static constructor runs before the first use of any static member, extern entries
  /// included, so both helpers exist before any native call here can report through them.
  /// </summary>
  static agxSDKSWIGPINVOKE() {
    swigExceptionHelper = new SWIGExceptionHelper();
    swigStringHelper = new SWIGStringHelper();
  }

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CallbackWrapper")]
  public static extern void delete_CallbackWrapper(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CallbackWrapper_Bool")]
  public static extern void delete_CallbackWrapper_Bool(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CallbackWrapper_Real")]
  public static extern void delete_CallbackWrapper_Real(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CallbackWrapper_String")]
  public static extern void delete_CallbackWrapper_String(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GuiEventListener")]
  public static extern void delete_GuiEventListener(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MaterialManager")]
  public static extern void delete_MaterialManager(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_PickHandler")]
  public static extern void delete_PickHandler(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address with no ownership attached; a caller wraps it and decides who frees it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_getCurrentMousePoint")]
  public static extern IntPtr PickHandler_getCurrentMousePoint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PickHandler_getGlobalAttachPoint")]
  public static extern IntPtr PickHandler_getGlobalAttachPoint(HandleRef jarg1);
}

}
