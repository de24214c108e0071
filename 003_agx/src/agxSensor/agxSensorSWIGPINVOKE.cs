/*
 * Declares the agxSensor P/Invoke entries. They cover a joystick listener whose callbacks go to
 * managed delegates, a manager with add and remove entries that each take a second handle, a state
 * object with set/get pairs, and a sensor manager with static instance and hasShutdown calls.
 * Objects cross as HandleRef, which keeps the wrapper reachable until the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

internal partial class agxSensorSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// These are field initializers with no explicit static constructor. C# then only guarantees that
  /// they run before the first access to a static field of this class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Hands six delegates to native code, which keeps only function pointers to them. The caller
  /// must hold those delegate instances in reachable fields for as long as callbacks can arrive, or
  /// the garbage collector may reclaim them while native code still calls them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_director_connect")]
  public static extern void JoystickListener_director_connect(HandleRef jarg1, JoystickListener.SwigDelegateJoystickListener_0 jarg2, JoystickListener.SwigDelegateJoystickListener_1 jarg3, JoystickListener.SwigDelegateJoystickListener_2 jarg4, JoystickListener.SwigDelegateJoystickListener_3 jarg5, JoystickListener.SwigDelegateJoystickListener_4 jarg6, JoystickListener.SwigDelegateJoystickListener_5 jarg7);

  /// <summary>
  /// Takes a bare IntPtr rather than a HandleRef, so it can run on an address before any wrapper
  /// exists. It returns the address for the base class, which under C++ multiple inheritance need
  /// not equal the input.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_SWIGUpcast")]
  public static extern IntPtr JoystickListener_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_JoystickListener")]
  public static extern void delete_JoystickListener(HandleRef jarg1);

  /// <summary>
  /// Two constructors are told apart by suffix: __SWIG_0 takes no arguments and __SWIG_1 one int.
  /// Both return a raw pointer, and the wrapper built on it must be told whether to own it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_JoystickListener__SWIG_0")]
  public static extern IntPtr new_JoystickListener__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_JoystickListener__SWIG_1")]
  public static extern IntPtr new_JoystickListener__SWIG_1(int jarg1);

  /// <summary>
  /// Each listener callback comes as a pair with identical signatures, a SwigExplicit entry and a
  /// plain one, so only the name picks the native target and mixing them up still compiles. The
  /// bool result crosses as a four-byte BOOL under default marshaling.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_buttonChangedSwigExplicitJoystickListener")]
  public static extern bool JoystickListener_buttonChangedSwigExplicitJoystickListener(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_buttonChanged")]
  public static extern bool JoystickListener_buttonChanged(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// jarg3 is an int passed by value. The HandleRef in jarg2 passes the second object's address, or
  /// zero when getCPtr was given null.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_axisUpdateSwigExplicitJoystickListener")]
  public static extern bool JoystickListener_axisUpdateSwigExplicitJoystickListener(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_axisUpdate")]
  public static extern bool JoystickListener_axisUpdate(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_povMovedSwigExplicitJoystickListener")]
  public static extern bool JoystickListener_povMovedSwigExplicitJoystickListener(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_povMoved")]
  public static extern bool JoystickListener_povMoved(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_sliderMovedSwigExplicitJoystickListener")]
  public static extern bool JoystickListener_sliderMovedSwigExplicitJoystickListener(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_sliderMoved")]
  public static extern bool JoystickListener_sliderMoved(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_addNotificationSwigExplicitJoystickListener")]
  public static extern void JoystickListener_addNotificationSwigExplicitJoystickListener(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_addNotification")]
  public static extern void JoystickListener_addNotification(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_removeNotificationSwigExplicitJoystickListener")]
  public static extern void JoystickListener_removeNotificationSwigExplicitJoystickListener(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_removeNotification")]
  public static extern void JoystickListener_removeNotification(HandleRef jarg1);

  /// <summary>
  /// The mask crosses as a plain int in both directions; nothing on this side converts or validates
  /// it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_setMask")]
  public static extern void JoystickListener_setMask(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_getMask")]
  public static extern int JoystickListener_getMask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickListener_getManager__SWIG_0")]
  public static extern IntPtr JoystickListener_getManager__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_SWIGUpcast")]
  public static extern IntPtr JoystickManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_JoystickManager")]
  public static extern void delete_JoystickManager(HandleRef jarg1);

  /// <summary>
  /// new_JoystickManager takes a single int, and no parameterless variant is declared for it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_JoystickManager")]
  public static extern IntPtr new_JoystickManager(int jarg1);

  /// <summary>
  /// add and remove return the native bool unchanged; nothing here checks it, so a caller that
  /// ignores false will not notice a rejected operation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_add")]
  public static extern bool JoystickManager_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_remove")]
  public static extern bool JoystickManager_remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_valid")]
  public static extern bool JoystickManager_valid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_inSimulation")]
  public static extern bool JoystickManager_inSimulation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_getState")]
  public static extern IntPtr JoystickManager_getState(HandleRef jarg1);

  /// <summary>
  /// Takes an int and returns a double computed natively; the C# side adds no scaling or clamping.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_normalize")]
  public static extern double JoystickManager_normalize(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_buttonCallback")]
  public static extern void JoystickManager_buttonCallback(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickManager_povCallback")]
  public static extern void JoystickManager_povCallback(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// new_JoystickState takes a HandleRef, so it builds from an existing native object; a null
  /// wrapper sends a zero address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_JoystickState")]
  public static extern IntPtr new_JoystickState(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_JoystickState")]
  public static extern void delete_JoystickState(HandleRef jarg1);

  /// <summary>
  /// The state fields come as set/get pairs. Setters take the new value as a HandleRef, and getters
  /// return a bare IntPtr, so no managed copy is made during the read.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_buttons_set")]
  public static extern void JoystickState_buttons_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_buttons_get")]
  public static extern IntPtr JoystickState_buttons_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_axes_set")]
  public static extern void JoystickState_axes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_axes_get")]
  public static extern IntPtr JoystickState_axes_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_pov_set")]
  public static extern void JoystickState_pov_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_pov_get")]
  public static extern IntPtr JoystickState_pov_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_slidersX_set")]
  public static extern void JoystickState_slidersX_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_slidersX_get")]
  public static extern IntPtr JoystickState_slidersX_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_slidersY_set")]
  public static extern void JoystickState_slidersY_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JoystickState_slidersY_get")]
  public static extern IntPtr JoystickState_slidersY_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SensorManager")]
  public static extern IntPtr new_SensorManager();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorManager_shutdown")]
  public static extern void SensorManager_shutdown(HandleRef jarg1);

  /// <summary>
  /// The second argument is a C# long, which is always eight bytes, so it matches a native 64-bit
  /// integer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorManager_init")]
  public static extern bool SensorManager_init(HandleRef jarg1, long jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorManager_getInputManager")]
  public static extern IntPtr SensorManager_getInputManager(HandleRef jarg1);

  /// <summary>
  /// instance and hasShutdown take no object handle, so they act on no particular wrapper and can
  /// be called before any sensor wrapper exists.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorManager_instance")]
  public static extern IntPtr SensorManager_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorManager_hasShutdown")]
  public static extern bool SensorManager_hasShutdown();
}

}
