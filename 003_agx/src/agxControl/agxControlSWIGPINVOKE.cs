/*
 * Declares the managed entry points into the native library named in each DllImport for the
 * agxControl namespace: actions and their implementations, the action manager, event and
 * measurement sensors, and the particle, body and constraint operations they drive. Each static
 * extern method is bound through its EntryPoint string to exactly one exported native symbol, so
 * the managed name and the symbol can be kept apart. Values cross as raw double, int, uint and
 * bool, native objects go in as HandleRef and come back as raw IntPtr, and names or paths go in as
 * byte arrays. Overloads of one native member share a base name and differ only by a numeric
 * suffix that appears in both the managed name and the entry symbol. The class is internal, so
 * only code in this assembly can call these methods, and its two static helper objects are created
 * once during type initialization.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

internal partial class agxControlSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Created by a static field initializer, so exactly one instance exists for the type and stays
  /// reachable as long as the type is loaded. Being protected static, the same instance is shared
  /// with any class that derives from this one.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  /// <summary>
  /// C# runs static field initializers in the order they appear in the source, so this object is
  /// constructed after the exception helper above.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Overload with an int placed before the bool. Its partner __SWIG_0 is declared near the end of
  /// the Action group and leaves that int out. Every set and enable entry for Action takes a double
  /// first and the target handle second, and returns a raw native pointer that the caller has to
  /// wrap before using it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_enableMotor__SWIG_1")]
  public static extern IntPtr Action_enableMotor__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// HandleRef keeps its managed wrapper reachable until the native call returns. Without it, the
  /// collector could finalize the wrapper and release the native object while native code is still
  /// using it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorSpeed__SWIG_0")]
  public static extern IntPtr Action_setMotorSpeed__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Same shape as every __SWIG_1 set or enable entry for Action: double, handle, int, then the
  /// value. The extra int moves the value from jarg3 to jarg4.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorSpeed__SWIG_1")]
  public static extern IntPtr Action_setMotorSpeed__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Single-value form. Compare __SWIG_1 below, which needs the extra int ahead of the value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorMinForceRange__SWIG_0")]
  public static extern IntPtr Action_setMotorMinForceRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Example: Action_setMotorMinForceRange__SWIG_1(t, h, 2, -100.0) passes 2 as jarg3 and -100.0 as
  /// jarg4. The __SWIG_0 form would take -100.0 as jarg3.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorMinForceRange__SWIG_1")]
  public static extern IntPtr Action_setMotorMinForceRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Counterpart of the min-force entry above, with the same argument layout.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorMaxForceRange__SWIG_0")]
  public static extern IntPtr Action_setMotorMaxForceRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorMaxForceRange__SWIG_1")]
  public static extern IntPtr Action_setMotorMaxForceRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Compliance value for the motor, passed as a raw double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorCompliance__SWIG_0")]
  public static extern IntPtr Action_setMotorCompliance__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorCompliance__SWIG_1")]
  public static extern IntPtr Action_setMotorCompliance__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Damping value for the motor, with the same two-overload layout as compliance.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorDamping__SWIG_0")]
  public static extern IntPtr Action_setMotorDamping__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setMotorDamping__SWIG_1")]
  public static extern IntPtr Action_setMotorDamping__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// By default the P/Invoke marshaller passes a C# bool as a four-byte Win32 BOOL, with zero for
  /// false and one for true. The native side of every bool parameter here receives that form unless
  /// the native code expects something else.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_enableRange__SWIG_0")]
  public static extern IntPtr Action_enableRange__SWIG_0(double jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Enable form with the int ahead of the bool, matching the other __SWIG_1 entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_enableRange__SWIG_1")]
  public static extern IntPtr Action_enableRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// The only Action setter that carries two values in the short form: jarg3 and jarg4 are passed
  /// in the order given, so swapping them swaps the two ends the native side receives.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRange__SWIG_0")]
  public static extern IntPtr Action_setRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Five arguments: double, handle, int, and then the same two doubles as __SWIG_0, now shifted to
  /// jarg4 and jarg5.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRange__SWIG_1")]
  public static extern IntPtr Action_setRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Sets one bound of the range on its own, leaving the two-value setRange entries as the way to
  /// send both at once.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMinRange__SWIG_0")]
  public static extern IntPtr Action_setRangeMinRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMinRange__SWIG_1")]
  public static extern IntPtr Action_setRangeMinRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Short form of the max-range setter. Its __SWIG_1 partner is declared just after the upcast
  /// below, and declaration order here has no effect on binding.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMaxRange__SWIG_0")]
  public static extern IntPtr Action_setRangeMaxRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Takes and returns a raw IntPtr, not a HandleRef, so no managed object is kept alive by this
  /// call. The native side converts a pointer to the derived object into a pointer to its base.
  /// With C++ multiple inheritance that address can differ from the input, so the returned value
  /// must be used for the base view.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_SWIGUpcast")]
  public static extern IntPtr Action_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Binding is by EntryPoint string, so this entry works the same wherever it sits among the
  /// declarations.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMaxRange__SWIG_1")]
  public static extern IntPtr Action_setRangeMaxRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Range force limits follow the same double, handle, value layout as the motor force limits.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMinForceRange__SWIG_0")]
  public static extern IntPtr Action_setRangeMinForceRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMinForceRange__SWIG_1")]
  public static extern IntPtr Action_setRangeMinForceRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMaxForceRange__SWIG_0")]
  public static extern IntPtr Action_setRangeMaxForceRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeMaxForceRange__SWIG_1")]
  public static extern IntPtr Action_setRangeMaxForceRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Compliance for the range, independent of the motor and lock compliance entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeCompliance__SWIG_0")]
  public static extern IntPtr Action_setRangeCompliance__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeCompliance__SWIG_1")]
  public static extern IntPtr Action_setRangeCompliance__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Damping for the range. The __SWIG_1 form below adds the int in the usual position.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeDamping__SWIG_0")]
  public static extern IntPtr Action_setRangeDamping__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setRangeDamping__SWIG_1")]
  public static extern IntPtr Action_setRangeDamping__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Enable entry for the lock, with a bool value marshalled as described for the range enable.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_enableLock__SWIG_0")]
  public static extern IntPtr Action_enableLock__SWIG_0(double jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_enableLock__SWIG_1")]
  public static extern IntPtr Action_enableLock__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// Lock force limits use the same argument layout as the motor and range force limits.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockMinForceRange__SWIG_0")]
  public static extern IntPtr Action_setLockMinForceRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockMinForceRange__SWIG_1")]
  public static extern IntPtr Action_setLockMinForceRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockMaxForceRange__SWIG_0")]
  public static extern IntPtr Action_setLockMaxForceRange__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockMaxForceRange__SWIG_1")]
  public static extern IntPtr Action_setLockMaxForceRange__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Lock position as a raw double. The ToCurrent entries further down take no position at all.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockPosition__SWIG_0")]
  public static extern IntPtr Action_setLockPosition__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockPosition__SWIG_1")]
  public static extern IntPtr Action_setLockPosition__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Lock compliance, short form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockCompliance__SWIG_0")]
  public static extern IntPtr Action_setLockCompliance__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockCompliance__SWIG_1")]
  public static extern IntPtr Action_setLockCompliance__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Lock damping, short form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockDamping__SWIG_0")]
  public static extern IntPtr Action_setLockDamping__SWIG_0(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockDamping__SWIG_1")]
  public static extern IntPtr Action_setLockDamping__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, double jarg4);

  /// <summary>
  /// Carries no value argument: only the double and the handle. __SWIG_1 adds just the int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockPositionToCurrent__SWIG_0")]
  public static extern IntPtr Action_setLockPositionToCurrent__SWIG_0(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setLockPositionToCurrent__SWIG_1")]
  public static extern IntPtr Action_setLockPositionToCurrent__SWIG_1(double jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Single native overload, so the name has no numeric suffix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setEnableBody")]
  public static extern IntPtr Action_setEnableBody(double jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The velocity crosses as a handle to a native object, not as separate component values, so the
  /// caller must already hold a wrapped native object to pass.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setBodyVelocity")]
  public static extern IntPtr Action_setBodyVelocity(double jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Enable flag for a particle emitter, using the same double, handle, bool layout as the other
  /// enable entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setEnableParticleEmitter")]
  public static extern IntPtr Action_setEnableParticleEmitter(double jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Flow rate sent as a raw double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setParticleEmitterQuantityFlowRate")]
  public static extern IntPtr Action_setParticleEmitterQuantityFlowRate(double jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Enable flag for an event sensor.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setEnableEventSensor")]
  public static extern IntPtr Action_setEnableEventSensor(double jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Returns the double directly, so unlike the pointer-returning entries nothing has to be
  /// wrapped.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_getTime")]
  public static extern double Action_getTime(HandleRef jarg1);

  /// <summary>
  /// Returns nothing. __SWIG_0 passes a double after the handle, and __SWIG_1 below passes the
  /// handle alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_trigger__SWIG_0")]
  public static extern void Action_trigger__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_trigger__SWIG_1")]
  public static extern void Action_trigger__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_getImplementation__SWIG_0")]
  public static extern IntPtr Action_getImplementation__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Enable flag for a constraint, with no int variant.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setEnableConstraint")]
  public static extern IntPtr Action_setEnableConstraint(double jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Here the int comes last (jarg4), unlike the motor, range and lock setters, where it comes
  /// before the value. Example: Action_setCompliance(t, h, 1e-8, 2) against
  /// Action_setMotorCompliance__SWIG_1(t, h, 2, 1e-8).
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setCompliance")]
  public static extern IntPtr Action_setCompliance(double jarg1, HandleRef jarg2, double jarg3, int jarg4);

  /// <summary>
  /// Same trailing-int layout as setCompliance above: the value is jarg3 and the int is jarg4.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_setDamping")]
  public static extern IntPtr Action_setDamping(double jarg1, HandleRef jarg2, double jarg3, int jarg4);

  /// <summary>
  /// Short form of the motor enable entry declared at the top of the class.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Action_enableMotor__SWIG_0")]
  public static extern IntPtr Action_enableMotor__SWIG_0(double jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Base-pointer conversion for ActionImplementation. As with the other upcasts, use the returned
  /// address rather than the input.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_SWIGUpcast")]
  public static extern IntPtr ActionImplementation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Creates a native ActionImplementation from one double and returns its raw pointer. Whoever
  /// wraps the pointer decides who owns it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ActionImplementation")]
  public static extern IntPtr new_ActionImplementation(double jarg1);

  /// <summary>
  /// trigger on the implementation mirrors the two Action trigger overloads: with and without a
  /// double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_trigger__SWIG_0")]
  public static extern void ActionImplementation_trigger__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_trigger__SWIG_1")]
  public static extern void ActionImplementation_trigger__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns the implementation's time as a plain double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_getTime")]
  public static extern double ActionImplementation_getTime(HandleRef jarg1);

  /// <summary>
  /// Two handles and a double. __SWIG_1 below takes three handles before the double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_visit__SWIG_0")]
  public static extern void ActionImplementation_visit__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_visit__SWIG_1")]
  public static extern void ActionImplementation_visit__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  /// <summary>
  /// All four dispatchVisit overloads have identical managed signatures, so only the suffix chooses
  /// which native overload runs. Calling the wrong suffix compiles cleanly and silently reaches a
  /// different native function.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_dispatchVisit__SWIG_0")]
  public static extern void ActionImplementation_dispatchVisit__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_dispatchVisit__SWIG_1")]
  public static extern void ActionImplementation_dispatchVisit__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  /// <summary>
  /// Same managed signature as __SWIG_0, __SWIG_1 and __SWIG_3. Only the EntryPoint tells them
  /// apart.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_dispatchVisit__SWIG_2")]
  public static extern void ActionImplementation_dispatchVisit__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionImplementation_dispatchVisit__SWIG_3")]
  public static extern void ActionImplementation_dispatchVisit__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  /// <summary>
  /// Passes two native objects and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_takeActions")]
  public static extern void ActionManager_takeActions(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Base-pointer conversion for ActionManager.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_SWIGUpcast")]
  public static extern IntPtr ActionManager_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Bound to the native delete for ActionManager. After it returns, the pointer inside that
  /// HandleRef must not be passed to any other entry here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ActionManager")]
  public static extern void delete_ActionManager(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the raw pointer to a new native ActionManager.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ActionManager")]
  public static extern IntPtr new_ActionManager();

  /// <summary>
  /// add __SWIG_0 and __SWIG_1 share one managed signature, and the bool result comes straight from
  /// native code. As with dispatchVisit, the suffix alone selects the native overload.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_add__SWIG_0")]
  public static extern bool ActionManager_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// remove follows the same suffix-only split as add, with a bool result.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_remove__SWIG_0")]
  public static extern bool ActionManager_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_add__SWIG_1")]
  public static extern bool ActionManager_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_remove__SWIG_1")]
  public static extern bool ActionManager_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// cleanup with only the handle. __SWIG_1 adds a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_cleanup__SWIG_0")]
  public static extern void ActionManager_cleanup__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_cleanup__SWIG_1")]
  public static extern void ActionManager_cleanup__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Advances the manager's actions with one double argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActionManager_stepActions")]
  public static extern void ActionManager_stepActions(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Base-pointer conversion for BaseRecordParticleJournalOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BaseRecordParticleJournalOperation_SWIGUpcast")]
  public static extern IntPtr BaseRecordParticleJournalOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Native delete for this operation. Once called, its handle must not be used again.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BaseRecordParticleJournalOperation")]
  public static extern void delete_BaseRecordParticleJournalOperation(HandleRef jarg1);

  /// <summary>
  /// The marshaller pins each byte array and passes a pointer to its first element for the duration
  /// of the call only. No length is sent, so the caller must lay the bytes out exactly as the
  /// native side expects, and native code must not keep the pointer after returning.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BaseRecordParticleJournalOperation__SWIG_0")]
  public static extern IntPtr new_BaseRecordParticleJournalOperation__SWIG_0(byte[] jarg1, byte[] jarg2, HandleRef jarg3);

  /// <summary>
  /// Same as __SWIG_0 without the trailing handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BaseRecordParticleJournalOperation__SWIG_1")]
  public static extern IntPtr new_BaseRecordParticleJournalOperation__SWIG_1(byte[] jarg1, byte[] jarg2);

  /// <summary>
  /// update takes the handle and a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BaseRecordParticleJournalOperation_update")]
  public static extern void BaseRecordParticleJournalOperation_update(HandleRef jarg1, double jarg2);

  /// <summary>
  /// addNotification here takes two handles. EventSensor's own addNotification takes one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BaseRecordParticleJournalOperation_addNotification")]
  public static extern void BaseRecordParticleJournalOperation_addNotification(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// triggerEvent shape shared by every operation type below that declares it: handle, double, then
  /// three handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BaseRecordParticleJournalOperation_triggerEvent")]
  public static extern void BaseRecordParticleJournalOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// triggerParticleEvent shape shared across the particle operations: handle, double, then five
  /// handles, seven arguments in all.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BaseRecordParticleJournalOperation_triggerParticleEvent")]
  public static extern void BaseRecordParticleJournalOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// postContactHandling takes three handles and returns nothing, the same shape wherever it
  /// appears.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BaseRecordParticleJournalOperation_postContactHandling")]
  public static extern void BaseRecordParticleJournalOperation_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Base-pointer conversion for BodyAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyAction_SWIGUpcast")]
  public static extern IntPtr BodyAction_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Native delete for BodyAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BodyAction")]
  public static extern void delete_BodyAction(HandleRef jarg1);

  /// <summary>
  /// Returns the body as a raw pointer that the caller wraps.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BodyAction_getRigidBody")]
  public static extern IntPtr BodyAction_getRigidBody(HandleRef jarg1);

  /// <summary>
  /// Parameterless native constructor for BodyAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BodyAction")]
  public static extern IntPtr new_BodyAction();

  /// <summary>
  /// Base-pointer conversion for CallbackAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallbackAction_SWIGUpcast")]
  public static extern IntPtr CallbackAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CallbackAction")]
  public static extern void delete_CallbackAction(HandleRef jarg1);

  /// <summary>
  /// Constructor taking one native object. __SWIG_1 below takes none.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackAction__SWIG_0")]
  public static extern IntPtr new_CallbackAction__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallbackAction__SWIG_1")]
  public static extern IntPtr new_CallbackAction__SWIG_1();

  /// <summary>
  /// Base-pointer conversion for ColorParticles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ColorParticles_SWIGUpcast")]
  public static extern IntPtr ColorParticles_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructor overloads drop trailing arguments one at a time: __SWIG_0 takes bytes, handle
  /// and bool, __SWIG_1 drops the bool, __SWIG_2 drops the handle, and __SWIG_3 takes nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ColorParticles__SWIG_0")]
  public static extern IntPtr new_ColorParticles__SWIG_0(byte[] jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ColorParticles__SWIG_1")]
  public static extern IntPtr new_ColorParticles__SWIG_1(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ColorParticles__SWIG_2")]
  public static extern IntPtr new_ColorParticles__SWIG_2(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ColorParticles__SWIG_3")]
  public static extern IntPtr new_ColorParticles__SWIG_3();

  /// <summary>
  /// Same seven-argument particle event shape as the journal operations.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ColorParticles_triggerParticleEvent")]
  public static extern void ColorParticles_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Getter and setter pass the flag as a bool in both directions.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ColorParticles_getEnableMixColors")]
  public static extern bool ColorParticles_getEnableMixColors(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ColorParticles_setEnableMixColors")]
  public static extern void ColorParticles_setEnableMixColors(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Color comes back as a raw native pointer, not as component values.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ColorParticles_getColor")]
  public static extern IntPtr ColorParticles_getColor(HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for ConstraintAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintAction_SWIGUpcast")]
  public static extern IntPtr ConstraintAction_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns the constraint as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintAction_getConstraint")]
  public static extern IntPtr ConstraintAction_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintAction")]
  public static extern IntPtr new_ConstraintAction();

  /// <summary>
  /// Group given as a uint. The __SWIG_0 form further down takes the group as a byte array instead,
  /// so the two overloads differ in parameter type, not in argument count.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_hasGroup__SWIG_1")]
  public static extern bool EventSensor_hasGroup__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Adds a sensor event with an extra int. __SWIG_1 omits it. Both return a bool from native code.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_addSensorEvent__SWIG_0")]
  public static extern bool EventSensor_addSensorEvent__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_addSensorEvent__SWIG_1")]
  public static extern bool EventSensor_addSensorEvent__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removal returns the native bool result.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_removeSensorEvent")]
  public static extern bool EventSensor_removeSensorEvent(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the sensor's event collection as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getSensorEvents")]
  public static extern IntPtr EventSensor_getSensorEvents(HandleRef jarg1);

  /// <summary>
  /// Geometry goes in as a handle and comes back from the getter below as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_setGeometry")]
  public static extern void EventSensor_setGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getGeometry")]
  public static extern IntPtr EventSensor_getGeometry(HandleRef jarg1);

  /// <summary>
  /// Trigger flag crosses as a plain int in both directions.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_setTriggerFlag")]
  public static extern void EventSensor_setTriggerFlag(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getTriggerFlag")]
  public static extern int EventSensor_getTriggerFlag(HandleRef jarg1);

  /// <summary>
  /// Collision mask is set and read as int. Its getter is declared after the upcast, which has no
  /// effect on binding.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_setCollisionMask")]
  public static extern void EventSensor_setCollisionMask(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Base-pointer conversion for EventSensor.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_SWIGUpcast")]
  public static extern IntPtr EventSensor_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getCollisionMask")]
  public static extern int EventSensor_getCollisionMask(HandleRef jarg1);

  /// <summary>
  /// Takes a geometry handle and returns a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_isForbiddenGeometry")]
  public static extern bool EventSensor_isForbiddenGeometry(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the particle as a uint rather than as a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_isForbiddenParticle")]
  public static extern bool EventSensor_isForbiddenParticle(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Blocker flag, set and read as bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_setEnableBlocker")]
  public static extern void EventSensor_setEnableBlocker(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getEnableBlocker")]
  public static extern bool EventSensor_getEnableBlocker(HandleRef jarg1);

  /// <summary>
  /// preCollide, pre, post and last all take the handle and one double and return nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_preCollide")]
  public static extern void EventSensor_preCollide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_pre")]
  public static extern void EventSensor_pre(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_post")]
  public static extern void EventSensor_post(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_last")]
  public static extern void EventSensor_last(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Takes only the sensor handle, unlike the two-handle addNotification of the operation types.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_addNotification")]
  public static extern void EventSensor_addNotification(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_removeNotification")]
  public static extern void EventSensor_removeNotification(HandleRef jarg1);

  /// <summary>
  /// These three getters return raw pointers to native collections that the caller must wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getParticlePairContactsInSensor")]
  public static extern IntPtr EventSensor_getParticlePairContactsInSensor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getContactingParticleIds")]
  public static extern IntPtr EventSensor_getContactingParticleIds(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getParticlesInsideSensor")]
  public static extern IntPtr EventSensor_getParticlesInsideSensor(HandleRef jarg1);

  /// <summary>
  /// Returns a double, not an integer type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getNumParticlesInSensor")]
  public static extern double EventSensor_getNumParticlesInSensor(HandleRef jarg1);

  /// <summary>
  /// Also returns a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getNumParticleParticleContactsInSensor")]
  public static extern double EventSensor_getNumParticleParticleContactsInSensor(HandleRef jarg1);

  /// <summary>
  /// Looks up one sensor event by a second handle and returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getSensorEvent")]
  public static extern IntPtr EventSensor_getSensorEvent(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bool computed natively from the handle alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_hasOnlyReference")]
  public static extern bool EventSensor_hasOnlyReference(HandleRef jarg1);

  /// <summary>
  /// Direct accessors for the native member m_sensorEventList: the setter takes a handle and the
  /// getter returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_m_sensorEventList_set")]
  public static extern void EventSensor_m_sensorEventList_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_m_sensorEventList_get")]
  public static extern IntPtr EventSensor_m_sensorEventList_get(HandleRef jarg1);

  /// <summary>
  /// Uuid comes back as a pointer. setUuid below takes it back as a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getUuid")]
  public static extern IntPtr EventSensor_getUuid(HandleRef jarg1);

  /// <summary>
  /// Index as an unsigned 32-bit value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getIndex")]
  public static extern uint EventSensor_getIndex(HandleRef jarg1);

  /// <summary>
  /// The marshaller turns the returned native character pointer into a managed string using the
  /// default ANSI character set of this declaration.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getClassName")]
  public static extern string EventSensor_getClassName(HandleRef jarg1);

  /// <summary>
  /// Serialization flag as bool. Its getter is declared after setUuid.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_setEnableSerialization")]
  public static extern void EventSensor_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_setUuid")]
  public static extern void EventSensor_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_getEnableSerialization")]
  public static extern bool EventSensor_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// Four native constructors: none, an int, a handle, and a handle followed by an int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventSensor__SWIG_0")]
  public static extern IntPtr new_EventSensor__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventSensor__SWIG_1")]
  public static extern IntPtr new_EventSensor__SWIG_1(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventSensor__SWIG_2")]
  public static extern IntPtr new_EventSensor__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventSensor__SWIG_3")]
  public static extern IntPtr new_EventSensor__SWIG_3(HandleRef jarg1, int jarg2);

  /// <summary>
  /// addGroup and removeGroup each come as a byte-array form and a uint form, matching the two
  /// hasGroup overloads.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_addGroup__SWIG_0")]
  public static extern void EventSensor_addGroup__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_addGroup__SWIG_1")]
  public static extern void EventSensor_addGroup__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_removeGroup__SWIG_0")]
  public static extern void EventSensor_removeGroup__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_removeGroup__SWIG_1")]
  public static extern void EventSensor_removeGroup__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Clears all groups with only the sensor handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_removeAllGroups")]
  public static extern void EventSensor_removeAllGroups(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensor_hasGroup__SWIG_0")]
  public static extern bool EventSensor_hasGroup__SWIG_0(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Base-pointer conversion for EventSensorAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensorAction_SWIGUpcast")]
  public static extern IntPtr EventSensorAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EventSensorAction")]
  public static extern void delete_EventSensorAction(HandleRef jarg1);

  /// <summary>
  /// Returns the event sensor as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EventSensorAction_getEventSensor")]
  public static extern IntPtr EventSensorAction_getEventSensor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EventSensorAction")]
  public static extern IntPtr new_EventSensorAction();

  /// <summary>
  /// Base-pointer conversion for LoadParticleJournalOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LoadParticleJournalOperation_SWIGUpcast")]
  public static extern IntPtr LoadParticleJournalOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_LoadParticleJournalOperation")]
  public static extern void delete_LoadParticleJournalOperation(HandleRef jarg1);

  /// <summary>
  /// Two byte arrays, a double and a handle. __SWIG_1 drops the handle, and __SWIG_2 also drops the
  /// double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LoadParticleJournalOperation__SWIG_0")]
  public static extern IntPtr new_LoadParticleJournalOperation__SWIG_0(byte[] jarg1, byte[] jarg2, double jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LoadParticleJournalOperation__SWIG_1")]
  public static extern IntPtr new_LoadParticleJournalOperation__SWIG_1(byte[] jarg1, byte[] jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LoadParticleJournalOperation__SWIG_2")]
  public static extern IntPtr new_LoadParticleJournalOperation__SWIG_2(byte[] jarg1, byte[] jarg2);

  /// <summary>
  /// Notification, event and post-contact entries repeat the shapes of the journal recording
  /// operation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LoadParticleJournalOperation_addNotification")]
  public static extern void LoadParticleJournalOperation_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LoadParticleJournalOperation_triggerEvent")]
  public static extern void LoadParticleJournalOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LoadParticleJournalOperation_triggerParticleEvent")]
  public static extern void LoadParticleJournalOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LoadParticleJournalOperation_postContactHandling")]
  public static extern void LoadParticleJournalOperation_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Entries for a nested native type, whose outer and inner names are joined with an underscore
  /// into one prefix.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MakeParticleKinematicOperation_ParticleMassData")]
  public static extern void delete_MakeParticleKinematicOperation_ParticleMassData(HandleRef jarg1);

  /// <summary>
  /// invMass and invInertia are plain double fields, each with its own set and get entry.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MakeParticleKinematicOperation_ParticleMassData_invMass_set")]
  public static extern void MakeParticleKinematicOperation_ParticleMassData_invMass_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MakeParticleKinematicOperation_ParticleMassData_invMass_get")]
  public static extern double MakeParticleKinematicOperation_ParticleMassData_invMass_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MakeParticleKinematicOperation_ParticleMassData_invInertia_set")]
  public static extern void MakeParticleKinematicOperation_ParticleMassData_invInertia_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MakeParticleKinematicOperation_ParticleMassData_invInertia_get")]
  public static extern double MakeParticleKinematicOperation_ParticleMassData_invInertia_get(HandleRef jarg1);

  /// <summary>
  /// Default constructor. __SWIG_1 takes two doubles in the order invMass, invInertia, going by the
  /// entry names.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MakeParticleKinematicOperation_ParticleMassData__SWIG_0")]
  public static extern IntPtr new_MakeParticleKinematicOperation_ParticleMassData__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MakeParticleKinematicOperation_ParticleMassData__SWIG_1")]
  public static extern IntPtr new_MakeParticleKinematicOperation_ParticleMassData__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// Base-pointer conversion for MakeParticleKinematicOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MakeParticleKinematicOperation_SWIGUpcast")]
  public static extern IntPtr MakeParticleKinematicOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Bytes plus an int. __SWIG_1 keeps only the bytes, and __SWIG_2 takes nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MakeParticleKinematicOperation__SWIG_0")]
  public static extern IntPtr new_MakeParticleKinematicOperation__SWIG_0(byte[] jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MakeParticleKinematicOperation__SWIG_1")]
  public static extern IntPtr new_MakeParticleKinematicOperation__SWIG_1(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MakeParticleKinematicOperation__SWIG_2")]
  public static extern IntPtr new_MakeParticleKinematicOperation__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MakeParticleKinematicOperation_triggerParticleEvent")]
  public static extern void MakeParticleKinematicOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Uuid and serialization entries match the EventSensor set but are bound to MeasurementSensor
  /// symbols, so they cannot be used on the other type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_setUuid")]
  public static extern void MeasurementSensor_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getEnableSerialization")]
  public static extern bool MeasurementSensor_getEnableSerialization(HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for MeasurementSensor.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_SWIGUpcast")]
  public static extern IntPtr MeasurementSensor_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Constructor shapes are the same four as EventSensor: none, int, handle, and handle followed by
  /// int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MeasurementSensor__SWIG_0")]
  public static extern IntPtr new_MeasurementSensor__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MeasurementSensor__SWIG_1")]
  public static extern IntPtr new_MeasurementSensor__SWIG_1(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MeasurementSensor__SWIG_2")]
  public static extern IntPtr new_MeasurementSensor__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MeasurementSensor__SWIG_3")]
  public static extern IntPtr new_MeasurementSensor__SWIG_3(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The four measurement getters each return a plain double computed natively from the sensor
  /// handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getTotalParticleMassFlow")]
  public static extern double MeasurementSensor_getTotalParticleMassFlow(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getTotalParticleMass")]
  public static extern double MeasurementSensor_getTotalParticleMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getTotalParticleVolume")]
  public static extern double MeasurementSensor_getTotalParticleVolume(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getParticlePackingFraction")]
  public static extern double MeasurementSensor_getParticlePackingFraction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getUuid")]
  public static extern IntPtr MeasurementSensor_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getIndex")]
  public static extern uint MeasurementSensor_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_getClassName")]
  public static extern string MeasurementSensor_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeasurementSensor_setEnableSerialization")]
  public static extern void MeasurementSensor_setEnableSerialization(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Base-pointer conversion for ParticleContactDumper.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactDumper_SWIGUpcast")]
  public static extern IntPtr ParticleContactDumper_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The suffixes do not follow argument count: __SWIG_0 takes one byte array, __SWIG_1 none,
  /// __SWIG_2 two byte arrays and a uint, and __SWIG_3 two byte arrays.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleContactDumper__SWIG_0")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleContactDumper__SWIG_1")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleContactDumper__SWIG_2")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_2(byte[] jarg1, byte[] jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleContactDumper__SWIG_3")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_3(byte[] jarg1, byte[] jarg2);

  /// <summary>
  /// Sends bytes in and returns nothing. The resulting path is read back through getFilePath as a
  /// raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactDumper_createFileName")]
  public static extern void ParticleContactDumper_createFileName(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Returns a raw pointer that the caller must convert itself, because the declaration does not
  /// marshal it as a string.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactDumper_generateDateStamp")]
  public static extern IntPtr ParticleContactDumper_generateDateStamp(HandleRef jarg1);

  /// <summary>
  /// Same seven-argument particle event shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactDumper_triggerParticleEvent")]
  public static extern void ParticleContactDumper_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactDumper_getFilePath")]
  public static extern IntPtr ParticleContactDumper_getFilePath(HandleRef jarg1);

  /// <summary>
  /// update takes the handle and a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactDumper_update")]
  public static extern void ParticleContactDumper_update(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Base-pointer conversion for ParticleEmitterAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterAction_SWIGUpcast")]
  public static extern IntPtr ParticleEmitterAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleEmitterAction")]
  public static extern void delete_ParticleEmitterAction(HandleRef jarg1);

  /// <summary>
  /// Returns the emitter as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterAction_getParticleEmitter")]
  public static extern IntPtr ParticleEmitterAction_getParticleEmitter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleEmitterAction")]
  public static extern IntPtr new_ParticleEmitterAction();

  /// <summary>
  /// Base-pointer conversion for RecordParticleJournalOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleJournalOperation_SWIGUpcast")]
  public static extern IntPtr RecordParticleJournalOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RecordParticleJournalOperation")]
  public static extern void delete_RecordParticleJournalOperation(HandleRef jarg1);

  /// <summary>
  /// Two byte arrays, a bool and a handle. __SWIG_1 drops the handle, and __SWIG_2 drops the bool
  /// as well.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RecordParticleJournalOperation__SWIG_0")]
  public static extern IntPtr new_RecordParticleJournalOperation__SWIG_0(byte[] jarg1, byte[] jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RecordParticleJournalOperation__SWIG_1")]
  public static extern IntPtr new_RecordParticleJournalOperation__SWIG_1(byte[] jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RecordParticleJournalOperation__SWIG_2")]
  public static extern IntPtr new_RecordParticleJournalOperation__SWIG_2(byte[] jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleJournalOperation_addNotification")]
  public static extern void RecordParticleJournalOperation_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleJournalOperation_triggerEvent")]
  public static extern void RecordParticleJournalOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleJournalOperation_triggerParticleEvent")]
  public static extern void RecordParticleJournalOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleJournalOperation_postContactHandling")]
  public static extern void RecordParticleJournalOperation_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Each EntryPoint string must match the exported symbol exactly, so the type name in these
  /// entries has to stay spelled as it stands, whether or not other names change.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleShapshotJournalOperation_SWIGUpcast")]
  public static extern IntPtr RecordParticleShapshotJournalOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RecordParticleShapshotJournalOperation")]
  public static extern void delete_RecordParticleShapshotJournalOperation(HandleRef jarg1);

  /// <summary>
  /// Two byte arrays, a double and a handle, then shorter forms that drop the handle and then the
  /// double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RecordParticleShapshotJournalOperation__SWIG_0")]
  public static extern IntPtr new_RecordParticleShapshotJournalOperation__SWIG_0(byte[] jarg1, byte[] jarg2, double jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RecordParticleShapshotJournalOperation__SWIG_1")]
  public static extern IntPtr new_RecordParticleShapshotJournalOperation__SWIG_1(byte[] jarg1, byte[] jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RecordParticleShapshotJournalOperation__SWIG_2")]
  public static extern IntPtr new_RecordParticleShapshotJournalOperation__SWIG_2(byte[] jarg1, byte[] jarg2);

  /// <summary>
  /// This snapshot operation declares update as well as the notification and event entries of the
  /// recording operation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleShapshotJournalOperation_update")]
  public static extern void RecordParticleShapshotJournalOperation_update(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleShapshotJournalOperation_addNotification")]
  public static extern void RecordParticleShapshotJournalOperation_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleShapshotJournalOperation_triggerEvent")]
  public static extern void RecordParticleShapshotJournalOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleShapshotJournalOperation_triggerParticleEvent")]
  public static extern void RecordParticleShapshotJournalOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RecordParticleShapshotJournalOperation_postContactHandling")]
  public static extern void RecordParticleShapshotJournalOperation_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Base-pointer conversion for RemoveParticles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RemoveParticles_SWIGUpcast")]
  public static extern IntPtr RemoveParticles_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Constructor with bytes. __SWIG_1 takes nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RemoveParticles__SWIG_0")]
  public static extern IntPtr new_RemoveParticles__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RemoveParticles__SWIG_1")]
  public static extern IntPtr new_RemoveParticles__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RemoveParticles_triggerParticleEvent")]
  public static extern void RemoveParticles_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// RemoveRigidBody declares only the five-argument triggerEvent, not the particle form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RemoveRigidBody_SWIGUpcast")]
  public static extern IntPtr RemoveRigidBody_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RemoveRigidBody__SWIG_0")]
  public static extern IntPtr new_RemoveRigidBody__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RemoveRigidBody__SWIG_1")]
  public static extern IntPtr new_RemoveRigidBody__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RemoveRigidBody_triggerEvent")]
  public static extern void RemoveRigidBody_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Base-pointer conversion for ReplaceParticleMaterialOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReplaceParticleMaterialOperation_SWIGUpcast")]
  public static extern IntPtr ReplaceParticleMaterialOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ReplaceParticleMaterialOperation__SWIG_0")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ReplaceParticleMaterialOperation__SWIG_1")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_1();

  /// <summary>
  /// Two byte arrays, while __SWIG_0 takes one and __SWIG_1 none.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ReplaceParticleMaterialOperation__SWIG_2")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_2(byte[] jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReplaceParticleMaterialOperation_triggerParticleEvent")]
  public static extern void ReplaceParticleMaterialOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// The name goes in as bytes but comes back from getMaterialName as a raw pointer, so reading it
  /// needs a conversion that writing does not.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReplaceParticleMaterialOperation_setMaterialName")]
  public static extern void ReplaceParticleMaterialOperation_setMaterialName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReplaceParticleMaterialOperation_getMaterialName")]
  public static extern IntPtr ReplaceParticleMaterialOperation_getMaterialName(HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for SecondaryConstraintAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SecondaryConstraintAction_SWIGUpcast")]
  public static extern IntPtr SecondaryConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SecondaryConstraintAction_getConstraint")]
  public static extern IntPtr SecondaryConstraintAction_getConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SecondaryConstraintAction")]
  public static extern IntPtr new_SecondaryConstraintAction();

  /// <summary>
  /// Base-pointer conversion for SensorEvent.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_SWIGUpcast")]
  public static extern IntPtr SensorEvent_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Constructor with bytes, or with nothing in __SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SensorEvent__SWIG_0")]
  public static extern IntPtr new_SensorEvent__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SensorEvent__SWIG_1")]
  public static extern IntPtr new_SensorEvent__SWIG_1();

  /// <summary>
  /// Name returned as a raw pointer, not marshalled as a string.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_getName")]
  public static extern IntPtr SensorEvent_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_triggerEvent")]
  public static extern void SensorEvent_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_triggerParticleEvent")]
  public static extern void SensorEvent_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_postContactHandling")]
  public static extern void SensorEvent_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_addNotification")]
  public static extern void SensorEvent_addNotification(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SensorEvent carries update alongside the event, post-contact and notification entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorEvent_update")]
  public static extern void SensorEvent_update(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SensorOperation has its own serialization, uuid, index and class name entries, bound to
  /// symbols separate from the sensor types.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_getEnableSerialization")]
  public static extern bool SensorOperation_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_SWIGUpcast")]
  public static extern IntPtr SensorOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Constructor with bytes, or with nothing in __SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SensorOperation__SWIG_0")]
  public static extern IntPtr new_SensorOperation__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SensorOperation__SWIG_1")]
  public static extern IntPtr new_SensorOperation__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_triggerEvent")]
  public static extern void SensorOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_triggerParticleEvent")]
  public static extern void SensorOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_postContactHandling")]
  public static extern void SensorOperation_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_addNotification")]
  public static extern void SensorOperation_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_update")]
  public static extern void SensorOperation_update(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_getUuid")]
  public static extern IntPtr SensorOperation_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_getIndex")]
  public static extern uint SensorOperation_getIndex(HandleRef jarg1);

  /// <summary>
  /// Returns a managed string built by the marshaller, like the sensor class name getters.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_getClassName")]
  public static extern string SensorOperation_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_setEnableSerialization")]
  public static extern void SensorOperation_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SensorOperation_setUuid")]
  public static extern void SensorOperation_setUuid(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Base-pointer conversion for SetComplianceConstraintAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetComplianceConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetComplianceConstraintAction_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns the stored compliance as a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetComplianceConstraintAction_getCompliance")]
  public static extern double SetComplianceConstraintAction_getCompliance(HandleRef jarg1);

  /// <summary>
  /// setCompliance with only the value. __SWIG_1 appends an int after the value, matching
  /// Action_setCompliance rather than the motor setters.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetComplianceConstraintAction_setCompliance__SWIG_0")]
  public static extern void SetComplianceConstraintAction_setCompliance__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetComplianceConstraintAction_setCompliance__SWIG_1")]
  public static extern void SetComplianceConstraintAction_setCompliance__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  /// <summary>
  /// Returns the typed implementation as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetComplianceConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetComplianceConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetComplianceConstraintAction")]
  public static extern IntPtr new_SetComplianceConstraintAction();

  /// <summary>
  /// Same set of entries as the compliance action, for damping.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetDampingConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetDampingConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetDampingConstraintAction_getDamping")]
  public static extern double SetDampingConstraintAction_getDamping(HandleRef jarg1);

  /// <summary>
  /// Damping value only. __SWIG_1 appends an int after it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetDampingConstraintAction_setDamping__SWIG_0")]
  public static extern void SetDampingConstraintAction_setDamping__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetDampingConstraintAction_setDamping__SWIG_1")]
  public static extern void SetDampingConstraintAction_setDamping__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetDampingConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetDampingConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetDampingConstraintAction")]
  public static extern IntPtr new_SetDampingConstraintAction();

  /// <summary>
  /// Enabling flag is set and read as bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetEnableConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetEnableConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetEnableConstraintAction_getEnabling")]
  public static extern bool SetEnableConstraintAction_getEnabling(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetEnableConstraintAction_setEnabling")]
  public static extern void SetEnableConstraintAction_setEnabling(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetEnableConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetEnableConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetEnableConstraintAction")]
  public static extern IntPtr new_SetEnableConstraintAction();

  /// <summary>
  /// Declares no value entries, only the typed implementation, a constructor and executeAction.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetLockPositionToCurrentConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetLockPositionToCurrentConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetLockPositionToCurrentConstraintAction")]
  public static extern IntPtr new_SetLockPositionToCurrentConstraintAction();

  /// <summary>
  /// executeAction takes the handle and a double and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetLockPositionToCurrentConstraintAction_executeAction")]
  public static extern void SetLockPositionToCurrentConstraintAction_executeAction(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Angular velocity goes in as a handle and comes back as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_setAngularVelocity")]
  public static extern void SetVelocityOperation_setAngularVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_getAngularVelocity")]
  public static extern IntPtr SetVelocityOperation_getAngularVelocity(HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for SetVelocityOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_SWIGUpcast")]
  public static extern IntPtr SetVelocityOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Constructor forms: __SWIG_0 bytes, __SWIG_1 nothing, __SWIG_2 bytes plus two handles and a
  /// bool, and __SWIG_3 the same without the bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetVelocityOperation__SWIG_0")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetVelocityOperation__SWIG_1")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetVelocityOperation__SWIG_2")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_2(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SetVelocityOperation__SWIG_3")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_3(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This operation declares both the particle and the plain event shapes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_triggerParticleEvent")]
  public static extern void SetVelocityOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_triggerEvent")]
  public static extern void SetVelocityOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Linear velocity uses the same handle-in, pointer-out pair as angular velocity.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_setVelocity")]
  public static extern void SetVelocityOperation_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SetVelocityOperation_getVelocity")]
  public static extern IntPtr SetVelocityOperation_getVelocity(HandleRef jarg1);

  /// <summary>
  /// Constructor with bytes, or with nothing in __SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TagOperation__SWIG_0")]
  public static extern IntPtr new_TagOperation__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TagOperation__SWIG_1")]
  public static extern IntPtr new_TagOperation__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TagOperation_triggerEvent")]
  public static extern void TagOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TagOperation_triggerParticleEvent")]
  public static extern void TagOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Executed flag read and written as bool through its own entry pair.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TagOperation_isExecuted")]
  public static extern bool TagOperation_isExecuted(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TagOperation_setIsExecuted")]
  public static extern void TagOperation_setIsExecuted(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Base-pointer conversion for TagOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TagOperation_SWIGUpcast")]
  public static extern IntPtr TagOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Post-contact entry with the usual three-handle shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TeleportToSensorOperation_postContactHandling")]
  public static extern void TeleportToSensorOperation_postContactHandling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Base-pointer conversion for TeleportToSensorOperation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TeleportToSensorOperation_SWIGUpcast")]
  public static extern IntPtr TeleportToSensorOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Native delete for this operation. Its handle must not be reused afterwards.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_TeleportToSensorOperation")]
  public static extern void delete_TeleportToSensorOperation(HandleRef jarg1);

  /// <summary>
  /// Five constructors that drop trailing arguments: __SWIG_0 takes six (bytes, handle, double,
  /// bool, handle, handle), and each later suffix removes the last argument, down to bytes and a
  /// handle in __SWIG_4.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TeleportToSensorOperation__SWIG_0")]
  public static extern IntPtr new_TeleportToSensorOperation__SWIG_0(byte[] jarg1, HandleRef jarg2, double jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TeleportToSensorOperation__SWIG_1")]
  public static extern IntPtr new_TeleportToSensorOperation__SWIG_1(byte[] jarg1, HandleRef jarg2, double jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TeleportToSensorOperation__SWIG_2")]
  public static extern IntPtr new_TeleportToSensorOperation__SWIG_2(byte[] jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TeleportToSensorOperation__SWIG_3")]
  public static extern IntPtr new_TeleportToSensorOperation__SWIG_3(byte[] jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TeleportToSensorOperation__SWIG_4")]
  public static extern IntPtr new_TeleportToSensorOperation__SWIG_4(byte[] jarg1, HandleRef jarg2);

  /// <summary>
  /// Two-handle notification form, as on the other operation types.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TeleportToSensorOperation_addNotification")]
  public static extern void TeleportToSensorOperation_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TeleportToSensorOperation_triggerEvent")]
  public static extern void TeleportToSensorOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TeleportToSensorOperation_triggerParticleEvent")]
  public static extern void TeleportToSensorOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Creates a native VoidActionImplementation from one double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_VoidActionImplementation")]
  public static extern IntPtr new_VoidActionImplementation(double jarg1);

  /// <summary>
  /// Base-pointer conversion for VoidActionImplementation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VoidActionImplementation_SWIGUpcast")]
  public static extern IntPtr VoidActionImplementation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Compares the native objects behind two handles and returns the native bool result. The
  /// comparison is done on the native side, not by comparing the managed wrappers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EqualWith")]
  public static extern bool EqualWith(HandleRef jarg1, HandleRef jarg2);
}

}
