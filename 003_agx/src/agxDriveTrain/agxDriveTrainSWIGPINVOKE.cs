/*
 * Binds managed calls to native drive-train functions through P/Invoke. Each static extern method
 * names an exported symbol in one shared native library through its EntryPoint, so the C# method
 * name and the symbol it reaches can differ. Per-object functions take the target object first as
 * a HandleRef, which keeps the managed wrapper reachable until the native call returns.
 * Constructors, upcasts and object getters hand back raw IntPtr values that the calling wrappers
 * turn into managed objects. Methods are grouped by the native type they serve, and the internal
 * class limits their visibility to this assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

internal partial class agxDriveTrainSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Created once by a static field initializer and held for the lifetime of the type. Because it
  /// is protected and static, one instance is shared by every caller of this class rather than
  /// created per wrapper object.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  /// <summary>
  /// Also one shared instance. The type has no static constructor, so the runtime may run these
  /// field initializers at any point before the first access to a static field, not necessarily
  /// right before the first native call.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The two ref doubles are passed by address, so native code can write its results straight into
  /// the caller's variables. C# requires them to be definitely assigned first, e.g. double c = 0, d
  /// = 0; passed as ref c, ref d. The same four-argument shape with an int result recurs for Gear,
  /// GearBox, HolonomicGear, SlipGear and TorqueConverter, each bound to its own export.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_calculateComplianceAndDamping")]
  public static extern int Clutch_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// Both objects travel as HandleRefs, so neither wrapper can be finalized mid-call. The bool
  /// result uses the default four-byte BOOL marshaling, under which any nonzero native value reads
  /// as true.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_addNotification")]
  public static extern bool Clutch_addNotification(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a raw IntPtr rather than a HandleRef, so nothing here keeps a managed wrapper alive
  /// during the call. The returned pointer refers to the same native object seen as its base type.
  /// Its numeric value can differ from the input when the base sits at an offset inside the native
  /// object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_SWIGUpcast")]
  public static extern IntPtr Clutch_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes select separate exports for the no-argument and one-double
  /// constructors. The returned pointer is a fresh native object that the caller must wrap before
  /// it can be used through the other bindings.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Clutch__SWIG_0")]
  public static extern IntPtr new_Clutch__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Clutch__SWIG_1")]
  public static extern IntPtr new_Clutch__SWIG_1(double jarg1);

  /// <summary>
  /// Setters and getters like this one pass a plain double by value. The managed side enforces no
  /// range, so any limits on the value are applied in native code.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_setEfficiency")]
  public static extern void Clutch_setEfficiency(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_getEfficiency")]
  public static extern double Clutch_getEfficiency(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_setTorqueTransferConstant")]
  public static extern void Clutch_setTorqueTransferConstant(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_getTorqueTransferConstant")]
  public static extern double Clutch_getTorqueTransferConstant(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_setForcedCompliance")]
  public static extern void Clutch_setForcedCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_getForcedCompliance")]
  public static extern double Clutch_getForcedCompliance(HandleRef jarg1);

  /// <summary>
  /// Unlike the compliance-and-damping call, this one returns its single result directly instead of
  /// through ref arguments.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_calculateCompliance")]
  public static extern double Clutch_calculateCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_calculateLimitTorque")]
  public static extern double Clutch_calculateLimitTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Clutch_getUseForcedCompliance")]
  public static extern bool Clutch_getUseForcedCompliance(HandleRef jarg1);

  /// <summary>
  /// The limited-slip torque is set by value. Whether it is active is read separately through
  /// Differential_getLimitedSlipTorqueEnabled.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_setLimitedSlipTorque")]
  public static extern void Differential_setLimitedSlipTorque(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_getLockEnabled")]
  public static extern bool Differential_getLockEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_getLimitedSlipTorqueEnabled")]
  public static extern bool Differential_getLimitedSlipTorqueEnabled(HandleRef jarg1);

  /// <summary>
  /// Under default marshaling, the bool argument reaches native code as a four-byte BOOL: 1 for
  /// true, 0 for false.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_setLock")]
  public static extern void Differential_setLock(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_SWIGUpcast")]
  public static extern IntPtr Differential_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Differential")]
  public static extern IntPtr new_Differential();

  /// <summary>
  /// Has exactly the same managed signature as Differential_connect__SWIG_1_2 (a handle, a handle
  /// and two ints) but binds a different export. A caller choosing between them by name therefore
  /// selects a different native function for the same arguments.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_connect__SWIG_0")]
  public static extern bool Differential_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_disconnect__SWIG_0")]
  public static extern bool Differential_disconnect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The __SWIG_1_0 to __SWIG_1_3 exports take 2, 5, 4 and 5 arguments. The two five-argument forms
  /// differ only in where the second object handle goes: fourth position in _1_1, last position in
  /// _1_3.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_connect__SWIG_1_0")]
  public static extern bool Differential_connect__SWIG_1_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_connect__SWIG_1_1")]
  public static extern bool Differential_connect__SWIG_1_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_connect__SWIG_1_2")]
  public static extern bool Differential_connect__SWIG_1_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_connect__SWIG_1_3")]
  public static extern bool Differential_connect__SWIG_1_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5);

  /// <summary>
  /// Takes only the differential handle, unlike the other disconnect overloads, which also identify
  /// a second object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_disconnect__SWIG_1_0")]
  public static extern bool Differential_disconnect__SWIG_1_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Differential_disconnect__SWIG_1_1")]
  public static extern bool Differential_disconnect__SWIG_1_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DifferentialLockConnector_SWIGUpcast")]
  public static extern IntPtr DifferentialLockConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DifferentialLockConnector")]
  public static extern IntPtr new_DifferentialLockConnector();

  /// <summary>
  /// Both connectors are passed as handles. The bool result reports the native outcome of combining
  /// them and uses the same four-byte BOOL marshaling as the other bool returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DifferentialLockConnector_merge")]
  public static extern bool DifferentialLockConnector_merge(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Receives nothing but the connector, so any constraint setup it performs relies on state the
  /// native object already holds.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DifferentialLockConnector_initConstraint")]
  public static extern void DifferentialLockConnector_initConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Engine")]
  public static extern IntPtr new_Engine();

  /// <summary>
  /// Returns a raw pointer rather than creating a new object. The caller decides how to wrap it,
  /// and a wrapper built over IntPtr.Zero would have no native object behind it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_getPowerGenerator")]
  public static extern IntPtr Engine_getPowerGenerator(HandleRef jarg1);

  /// <summary>
  /// Both handles stay reachable for the duration of the call. Keeping the generator's wrapper
  /// alive afterwards is up to the caller, since this binding keeps no managed reference.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_setPowerGenerator")]
  public static extern void Engine_setPowerGenerator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_getRPM")]
  public static extern double Engine_getRPM(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_setThrottle")]
  public static extern void Engine_setThrottle(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_getThrottle")]
  public static extern double Engine_getThrottle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_setIdleRPM")]
  public static extern void Engine_setIdleRPM(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_getIdleRPM")]
  public static extern double Engine_getIdleRPM(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Engine_SWIGUpcast")]
  public static extern IntPtr Engine_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EnginePowerGenerator_SWIGUpcast")]
  public static extern IntPtr EnginePowerGenerator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Unlike the parameterless constructors, this one needs an existing native object as its first
  /// argument plus a double. The object behind that HandleRef must already exist when the generator
  /// is created.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EnginePowerGenerator")]
  public static extern IntPtr new_EnginePowerGenerator(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EnginePowerGenerator_getCurrentPowerTimeIntegral")]
  public static extern double EnginePowerGenerator_getCurrentPowerTimeIntegral(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EnginePowerGenerator_setMinTorque")]
  public static extern void EnginePowerGenerator_setMinTorque(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EnginePowerGenerator_getMinTorque")]
  public static extern double EnginePowerGenerator_getMinTorque(HandleRef jarg1);

  /// <summary>
  /// Takes no input value besides the object, so whatever it looks up comes from state already held
  /// natively. The same holds for the result scaler below.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EnginePowerGenerator_variableLookupFunction")]
  public static extern double EnginePowerGenerator_variableLookupFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EnginePowerGenerator_resultScalerFunction")]
  public static extern double EnginePowerGenerator_resultScalerFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Gear_SWIGUpcast")]
  public static extern IntPtr Gear_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Gear__SWIG_0")]
  public static extern IntPtr new_Gear__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Gear__SWIG_1")]
  public static extern IntPtr new_Gear__SWIG_1(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Gear_setGearRatio")]
  public static extern void Gear_setGearRatio(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Gear_getGearRatio")]
  public static extern double Gear_getGearRatio(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Gear_calculateComplianceAndDamping")]
  public static extern int Gear_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_initConstraint")]
  public static extern void GearBox_initConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_calculateComplianceAndDamping")]
  public static extern int GearBox_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_SWIGUpcast")]
  public static extern IntPtr GearBox_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GearBox__SWIG_0")]
  public static extern IntPtr new_GearBox__SWIG_0();

  /// <summary>
  /// This constructor overload takes another native object by handle instead of a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GearBox__SWIG_1")]
  public static extern IntPtr new_GearBox__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Gear ratios are handed over as a native object through a HandleRef, not as a managed array, so
  /// the caller must first build that native container.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_setGearRatios")]
  public static extern void GearBox_setGearRatios(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns uint while GearBox_getGear returns int. Comparing the two directly promotes both to
  /// long, so -1 &lt; 3 stays true; casting the int to uint first would turn -1 into 4294967295.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_getNumGears")]
  public static extern uint GearBox_getNumGears(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_getTorque")]
  public static extern double GearBox_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_gearUp")]
  public static extern bool GearBox_gearUp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_gearDown")]
  public static extern bool GearBox_gearDown(HandleRef jarg1);

  /// <summary>
  /// Returns a bool rather than throwing on a gear index the native side rejects, so callers must
  /// check the result. GearBox_gearUp and GearBox_gearDown report in the same way.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_setGear")]
  public static extern bool GearBox_setGear(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_getGear")]
  public static extern int GearBox_getGear(HandleRef jarg1);

  /// <summary>
  /// Looks up a ratio by the int index passed in, whereas GearBox_getCurrentGearRatio uses the gear
  /// currently selected on the native object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_getGearRatio")]
  public static extern double GearBox_getGearRatio(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GearBox_getCurrentGearRatio")]
  public static extern double GearBox_getCurrentGearRatio(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_SWIGUpcast")]
  public static extern IntPtr HolonomicGear_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HolonomicGear")]
  public static extern IntPtr new_HolonomicGear();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_calculateComplianceAndDamping")]
  public static extern int HolonomicGear_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// Like the angle getters that follow, it reads only the object handle and returns a double
  /// computed natively from the gear's current state.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_calculateViolation")]
  public static extern double HolonomicGear_calculateViolation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_getInputAngle")]
  public static extern double HolonomicGear_getInputAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_getOutputAngle")]
  public static extern double HolonomicGear_getOutputAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_setViscousDamping")]
  public static extern void HolonomicGear_setViscousDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_getViscousDamping")]
  public static extern double HolonomicGear_getViscousDamping(HandleRef jarg1);

  /// <summary>
  /// The hinge is passed by HandleRef, which keeps its wrapper alive only during this call, not for
  /// as long as the gear uses it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGear_setHinge")]
  public static extern void HolonomicGear_setHinge(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Together with PidControlledEngine_setThrottleCalculator, ThrottleCalculator_setEngine and
  /// ThrottleCalculator_getEngine__SWIG_0, this links engine and calculator in both directions.
  /// Each side exposes the other as a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_getThrottleCalculator__SWIG_0")]
  public static extern IntPtr PidControlledEngine_getThrottleCalculator__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_getTorque")]
  public static extern double PidControlledEngine_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_SWIGUpcast")]
  public static extern IntPtr PidControlledEngine_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PidControlledEngine")]
  public static extern IntPtr new_PidControlledEngine();

  /// <summary>
  /// The bool flag is marshaled as a four-byte BOOL. PidControlledEngine_shutdown below takes the
  /// same handle-and-flag shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_ignition")]
  public static extern void PidControlledEngine_ignition(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_shutdown")]
  public static extern void PidControlledEngine_shutdown(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_isRunning")]
  public static extern bool PidControlledEngine_isRunning(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_getRPM")]
  public static extern double PidControlledEngine_getRPM(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_getLoadTorque")]
  public static extern double PidControlledEngine_getLoadTorque(HandleRef jarg1);

  /// <summary>
  /// The torque table and the power table are each passed as a native object by handle. This
  /// binding does not copy table data across the boundary.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_setRPMTorqueTable")]
  public static extern void PidControlledEngine_setRPMTorqueTable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_setRPMPowerTable")]
  public static extern void PidControlledEngine_setRPMPowerTable(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the query RPM as a plain double, independent of the engine's current RPM returned by
  /// PidControlledEngine_getRPM.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_getTorqueAtRPM")]
  public static extern double PidControlledEngine_getTorqueAtRPM(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_setExtraLoad")]
  public static extern void PidControlledEngine_setExtraLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_getExtraLoad")]
  public static extern double PidControlledEngine_getExtraLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PidControlledEngine_setThrottleCalculator")]
  public static extern void PidControlledEngine_setThrottleCalculator(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The handle comes first, followed by five positional doubles. Swapping any two of them still
  /// compiles and passes silently, so argument order must match the native constructor exactly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RpmController")]
  public static extern IntPtr new_RpmController(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RpmController_getTargetRpm")]
  public static extern double RpmController_getTargetRpm(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RpmController_setTargetRpm")]
  public static extern void RpmController_setTargetRpm(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RpmController_getLastThrottle")]
  public static extern double RpmController_getLastThrottle(HandleRef jarg1);

  /// <summary>
  /// Bound to its own export, separate from ThrottleCalculator_calculateThrottle. Both take only
  /// the object handle and return the throttle as a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RpmController_calculateThrottle")]
  public static extern double RpmController_calculateThrottle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RpmController_SWIGUpcast")]
  public static extern IntPtr RpmController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shaft_SWIGUpcast")]
  public static extern IntPtr Shaft_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Shaft")]
  public static extern IntPtr new_Shaft();

  /// <summary>
  /// Takes the object and a double and returns a BOOL-marshaled result, so native code decides the
  /// outcome of the step.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Shaft_preUpdate")]
  public static extern bool Shaft_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SlipGear_SWIGUpcast")]
  public static extern IntPtr SlipGear_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SlipGear")]
  public static extern IntPtr new_SlipGear();

  /// <summary>
  /// The compliance value travels by value in both directions. The compliance-and-damping call
  /// below also receives the object, so it can read the value set here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SlipGear_setViscousCompliance")]
  public static extern void SlipGear_setViscousCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SlipGear_getViscousCompliance")]
  public static extern double SlipGear_getViscousCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SlipGear_calculateComplianceAndDamping")]
  public static extern int SlipGear_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThrottleCalculator_SWIGUpcast")]
  public static extern IntPtr ThrottleCalculator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThrottleCalculator_setEngine")]
  public static extern void ThrottleCalculator_setEngine(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThrottleCalculator_getEngine__SWIG_0")]
  public static extern IntPtr ThrottleCalculator_getEngine__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ThrottleCalculator_calculateThrottle")]
  public static extern double ThrottleCalculator_calculateThrottle(HandleRef jarg1);

  /// <summary>
  /// Combined with TorqueConverter_insertNuMuLookupValue, a table can be rebuilt entry by entry:
  /// one clear call, then one insert per pair. For example, three pairs cost four native calls.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_clearMuTable")]
  public static extern void TorqueConverter_clearMuTable(HandleRef jarg1);

  /// <summary>
  /// Each call sends exactly one pair of doubles by value. Nothing on the managed side checks order
  /// or duplicates among the inserted pairs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_insertNuMuLookupValue")]
  public static extern void TorqueConverter_insertNuMuLookupValue(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_setPumpTorqueReferenceRPM")]
  public static extern void TorqueConverter_setPumpTorqueReferenceRPM(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getPumpTorqueReferenceRPM")]
  public static extern double TorqueConverter_getPumpTorqueReferenceRPM(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_initConstraint")]
  public static extern void TorqueConverter_initConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_SWIGUpcast")]
  public static extern IntPtr TorqueConverter_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_calculateComplianceAndDamping")]
  public static extern int TorqueConverter_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TorqueConverter")]
  public static extern IntPtr new_TorqueConverter();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getWantedEfficiency")]
  public static extern double TorqueConverter_getWantedEfficiency(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getNu")]
  public static extern double TorqueConverter_getNu(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_setMaxMultiplication")]
  public static extern void TorqueConverter_setMaxMultiplication(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getMaxMultiplication")]
  public static extern double TorqueConverter_getMaxMultiplication(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_setPumpTorqueTable")]
  public static extern void TorqueConverter_setPumpTorqueTable(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Replaces the table with a native object passed by handle. TorqueConverter_getMuTable hands the
  /// table back as a raw pointer that the caller must wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_setMuTable")]
  public static extern void TorqueConverter_setMuTable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getCurrentMultiplication")]
  public static extern double TorqueConverter_getCurrentMultiplication(HandleRef jarg1);

  /// <summary>
  /// Like TorqueConverter_getMuTable, returns a raw pointer instead of a new object. The __SWIG_0
  /// suffix distinguishes this export from any other overload of the same name.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getPumpTorqueTable__SWIG_0")]
  public static extern IntPtr TorqueConverter_getPumpTorqueTable__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverter_getMuTable")]
  public static extern IntPtr TorqueConverter_getMuTable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverterSpeedRatioLookup_SWIGUpcast")]
  public static extern IntPtr TorqueConverterSpeedRatioLookup_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructor takes no arguments, so the lookup object starts from whatever state the native
  /// side gives it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TorqueConverterSpeedRatioLookup")]
  public static extern IntPtr new_TorqueConverterSpeedRatioLookup();

  /// <summary>
  /// Same shape as EnginePowerGenerator_variableLookupFunction: only the object handle goes in and
  /// a double comes out, but it is bound to a separate export.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueConverterSpeedRatioLookup_variableLookupFunction")]
  public static extern double TorqueConverterSpeedRatioLookup_variableLookupFunction(HandleRef jarg1);
}

}
