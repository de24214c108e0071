/*
 * Declares the native entry points for fluid-network components such as valves, pumps, pipes,
 * actuators and connectors, plus free unit-conversion functions and flow-direction values, all
 * bound to exports of telvaVoRuntime.dll. Components are created by new_* exports that return an
 * IntPtr, which later comes back in as a HandleRef so the wrapper stays alive during each call.
 * SWIGUpcast exports turn a component pointer into the pointer for its base class. Several
 * calculation exports return an int and write two doubles back through ref parameters. Exports
 * that take no handle act on nothing passed in, so whatever they read or set is shared by every
 * caller in the process.
 */
using System;
using System.Runtime.InteropServices;

namespace valsaLor {

internal partial class valsaLorSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Each helper is built once by a static field initializer and held for the life of this type. It
  /// is separate from the helpers declared in the other P/Invoke class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Like the other SWIGUpcast exports, this returns the base-class address for a derived pointer,
  /// which need not equal the address passed in.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Accumulator_SWIGUpcast")]
  public static extern IntPtr Accumulator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Constructor arguments here are unnamed doubles, so position alone ties each value to its
  /// meaning. Swapping two of them still compiles and silently builds a different object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Accumulator")]
  public static extern IntPtr new_Accumulator(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Accumulator_getSpringConstant")]
  public static extern double Accumulator_getSpringConstant(HandleRef jarg1);

  /// <summary>
  /// The returned IntPtr carries no type information, so the calling wrapper must wrap it as the
  /// right managed class itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Accumulator_getAccumulatorConstraint")]
  public static extern IntPtr Accumulator_getAccumulatorConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CheckValve_SWIGUpcast")]
  public static extern IntPtr CheckValve_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The _0 form ends with an int that _1 omits. That int, like the one passed to
  /// setAllowedDirection, goes through with no check against the values the
  /// VALSALOR_FLOWDIRECTION_*_get exports at the end of this class return.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CheckValve__SWIG_0")]
  public static extern IntPtr new_CheckValve__SWIG_0(double jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CheckValve__SWIG_1")]
  public static extern IntPtr new_CheckValve__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CheckValve_setAllowedDirection")]
  public static extern void CheckValve_setAllowedDirection(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CheckValve_getAllowedDirection")]
  public static extern int CheckValve_getAllowedDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CheckValve_getFlowBlockConstraint__SWIG_0")]
  public static extern IntPtr CheckValve_getFlowBlockConstraint__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Both handles are protected only until the call returns. If native code keeps the second object
  /// after that, its managed owner must keep that wrapper reachable itself, or it can be collected
  /// while still referenced natively.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CheckValve_addNotification")]
  public static extern bool CheckValve_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_addNotification")]
  public static extern bool ConstantFlowValve_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_SWIGUpcast")]
  public static extern IntPtr ConstantFlowValve_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The two ConstantFlowValve constructors differ only by the trailing bool, and the four doubles
  /// before it stay positional.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstantFlowValve__SWIG_0")]
  public static extern IntPtr new_ConstantFlowValve__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstantFlowValve__SWIG_1")]
  public static extern IntPtr new_ConstantFlowValve__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_getTargetFlowRate")]
  public static extern double ConstantFlowValve_getTargetFlowRate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_setTargetFlowRate")]
  public static extern void ConstantFlowValve_setTargetFlowRate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_getAllowPumping")]
  public static extern bool ConstantFlowValve_getAllowPumping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_setAllowPumping")]
  public static extern void ConstantFlowValve_setAllowPumping(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_setEnable")]
  public static extern void ConstantFlowValve_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_getEnable")]
  public static extern bool ConstantFlowValve_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_getConstraint__SWIG_0")]
  public static extern IntPtr ConstantFlowValve_getConstraint__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstantFlowValve_preUpdate")]
  public static extern bool ConstantFlowValve_preUpdate(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Each FlowConnector getter and setter passes the connector handle and at most one double by
  /// value. Nothing is cached on this side, so every getter reads the current native value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getCompliance")]
  public static extern double FlowConnector_getCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setDamping")]
  public static extern void FlowConnector_setDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getDamping")]
  public static extern double FlowConnector_getDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setVolumeExpansionPressureRatio")]
  public static extern void FlowConnector_setVolumeExpansionPressureRatio(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getVolumeExpansionPressureRatio")]
  public static extern double FlowConnector_getVolumeExpansionPressureRatio(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getPressure")]
  public static extern double FlowConnector_getPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getStoredFluid")]
  public static extern double FlowConnector_getStoredFluid(HandleRef jarg1);

  /// <summary>
  /// The default compliance and damping exports take no handle, so a value set through them is
  /// shared across the process instead of stored on one connector.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setDefaultCompliance")]
  public static extern void FlowConnector_setDefaultCompliance(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getDefaultCompliance")]
  public static extern double FlowConnector_getDefaultCompliance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setDefaultDamping")]
  public static extern void FlowConnector_setDefaultDamping(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_getDefaultDamping")]
  public static extern double FlowConnector_getDefaultDamping();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setStoredFluid")]
  public static extern void FlowConnector_setStoredFluid(HandleRef jarg1, double jarg2);

  /// <summary>
  /// jarg3 and jarg4 are passed by reference, so native code receives the addresses of the caller's
  /// double variables and writes into them in place, while the int is the direct result. Both must
  /// be assignable variables, and whatever they held beforehand is visible to the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_calculateComplianceAndDamping")]
  public static extern int FlowConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setIsImpacting")]
  public static extern void FlowConnector_setIsImpacting(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// merge takes two connector handles and returns a bool; both wrappers are kept alive for this
  /// call only.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_merge")]
  public static extern bool FlowConnector_merge(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The connector has two constructor exports, _0 taking a bool and _1 taking nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FlowConnector__SWIG_0")]
  public static extern IntPtr new_FlowConnector__SWIG_0(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FlowConnector__SWIG_1")]
  public static extern IntPtr new_FlowConnector__SWIG_1();

  /// <summary>
  /// The connect overloads are told apart only by export name. _0 and _2_1 have the same parameter
  /// list, handle, handle, int, int, so the name a wrapper calls, not its argument types, decides
  /// which native overload runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_connect__SWIG_0")]
  public static extern bool FlowConnector_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_connect__SWIG_1")]
  public static extern bool FlowConnector_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_connect__SWIG_2_0")]
  public static extern bool FlowConnector_connect__SWIG_2_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_connect__SWIG_2_1")]
  public static extern bool FlowConnector_connect__SWIG_2_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_connect__SWIG_2_2")]
  public static extern bool FlowConnector_connect__SWIG_2_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowConnector_setCompliance")]
  public static extern void FlowConnector_setCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getFlowUnit__SWIG_0")]
  public static extern IntPtr FlowDimension_getFlowUnit__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The result is a byte, so the index can only be 0 through 255 on this side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getElementIndex")]
  public static extern byte FlowDimension_getElementIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getOutputLoad")]
  public static extern double FlowDimension_getOutputLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getInputLoad")]
  public static extern double FlowDimension_getInputLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_addLoad")]
  public static extern void FlowDimension_addLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getPowerOut")]
  public static extern double FlowDimension_getPowerOut(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getPowerIn")]
  public static extern double FlowDimension_getPowerIn(HandleRef jarg1);

  /// <summary>
  /// A string return is copied by the default marshaller into a new managed string, read as ANSI
  /// because no CharSet is given. The marshaller then frees the native buffer with CoTaskMemFree,
  /// so the returned memory must come from the matching allocator. getDimensionName below follows
  /// the same rule.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getName")]
  public static extern string FlowDimension_getName();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getDimensionName")]
  public static extern string FlowDimension_getDimensionName(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, so it yields a single int for the whole type rather than one per instance.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getDimensionTypeId")]
  public static extern int FlowDimension_getDimensionTypeId();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_SWIGUpcast")]
  public static extern IntPtr FlowDimension_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FlowDimension")]
  public static extern IntPtr new_FlowDimension();

  /// <summary>
  /// The value and gradient setters pass one double each, and the getters read straight from native
  /// code; there is no managed copy to keep in step.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getValue")]
  public static extern double FlowDimension_getValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_setValue")]
  public static extern void FlowDimension_setValue(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getGradient")]
  public static extern double FlowDimension_getGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_setGradient")]
  public static extern void FlowDimension_setGradient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getSecondGradient")]
  public static extern double FlowDimension_getSecondGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getMassProperty")]
  public static extern double FlowDimension_getMassProperty(HandleRef jarg1);

  /// <summary>
  /// The int selector passes through unchecked. The Input and Output variants below are separate
  /// exports that take only the handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getFlowConnector__SWIG_0")]
  public static extern IntPtr FlowDimension_getFlowConnector__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getInputFlowConnector__SWIG_0")]
  public static extern IntPtr FlowDimension_getInputFlowConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDimension_getOutputFlowConnector__SWIG_0")]
  public static extern IntPtr FlowDimension_getOutputFlowConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_FlowDirection")]
  public static extern void delete_FlowDirection(HandleRef jarg1);

  /// <summary>
  /// Takes a plain int instead of a handle and returns an ANSI-marshalled string, with the same
  /// buffer-freeing rule as the FlowDimension name calls.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowDirection_getName")]
  public static extern string FlowDirection_getName(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FlowDirection")]
  public static extern IntPtr new_FlowDirection();

  /// <summary>
  /// getPressure selects by int, while the input, inlet, output and outlet pressure reads are four
  /// distinct exports that take only the handle. Each binds to its own symbol even where two names
  /// look alike.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getPressure")]
  public static extern double FlowUnit_getPressure(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getInputPressure")]
  public static extern double FlowUnit_getInputPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getInletPressure")]
  public static extern double FlowUnit_getInletPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getOutputPressure")]
  public static extern double FlowUnit_getOutputPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getOutletPressure")]
  public static extern double FlowUnit_getOutletPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getFlowDimension__SWIG_0")]
  public static extern IntPtr FlowUnit_getFlowDimension__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_SWIGUpcast")]
  public static extern IntPtr FlowUnit_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getFlowConnector__SWIG_0")]
  public static extern IntPtr FlowUnit_getFlowConnector__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getInputFlowConnector__SWIG_0")]
  public static extern IntPtr FlowUnit_getInputFlowConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getOutputFlowConnector__SWIG_0")]
  public static extern IntPtr FlowUnit_getOutputFlowConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_isConnected__SWIG_0")]
  public static extern bool FlowUnit_isConnected__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes two unit handles and returns one native address; both wrappers stay alive only for the
  /// call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_findInCommonFlowConnector")]
  public static extern IntPtr FlowUnit_findInCommonFlowConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_computeFrictionLoss")]
  public static extern double FlowUnit_computeFrictionLoss(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_addTankPressure")]
  public static extern void FlowUnit_addTankPressure(HandleRef jarg1);

  /// <summary>
  /// FlowUnit has two constructor exports, _0 taking three positional doubles and _1 taking one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FlowUnit__SWIG_0")]
  public static extern IntPtr new_FlowUnit__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FlowUnit__SWIG_1")]
  public static extern IntPtr new_FlowUnit__SWIG_1(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_setLength")]
  public static extern void FlowUnit_setLength(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getLength")]
  public static extern double FlowUnit_getLength(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_setArea")]
  public static extern void FlowUnit_setArea(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getArea")]
  public static extern double FlowUnit_getArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_setFluidDensity")]
  public static extern void FlowUnit_setFluidDensity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getFluidDensity")]
  public static extern double FlowUnit_getFluidDensity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_setFluidViscosity")]
  public static extern void FlowUnit_setFluidViscosity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getFluidViscosity")]
  public static extern double FlowUnit_getFluidViscosity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_getFlowRate")]
  public static extern double FlowUnit_getFlowRate(HandleRef jarg1);

  /// <summary>
  /// The pressure and its int selector are both passed by value, and no result comes back.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FlowUnit_addPressure")]
  public static extern void FlowUnit_addPressure(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydraulicMotorActuator_SWIGUpcast")]
  public static extern IntPtr HydraulicMotorActuator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The actuator constructors take a handle first and then three doubles. The HandleRef protects
  /// that object only during construction, so if the new native actuator keeps it, the managed
  /// owner must keep that wrapper alive on its own.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HydraulicMotorActuator")]
  public static extern IntPtr new_HydraulicMotorActuator(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydraulicMotorActuator_getMotorConnector__SWIG_0")]
  public static extern IntPtr HydraulicMotorActuator_getMotorConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydraulicPumpActuator_SWIGUpcast")]
  public static extern IntPtr HydraulicPumpActuator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HydraulicPumpActuator")]
  public static extern IntPtr new_HydraulicPumpActuator(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HydraulicPumpActuator_getPumpConnector__SWIG_0")]
  public static extern IntPtr HydraulicPumpActuator_getPumpConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ImpellerActuator_SWIGUpcast")]
  public static extern IntPtr ImpellerActuator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ImpellerActuator_setDisplacement")]
  public static extern void ImpellerActuator_setDisplacement(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ImpellerActuator_getDisplacement")]
  public static extern double ImpellerActuator_getDisplacement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ImpellerActuator_getChamber__SWIG_0")]
  public static extern IntPtr ImpellerActuator_getChamber__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ImpellerActuator_getRotationalFlowConnector__SWIG_0")]
  public static extern IntPtr ImpellerActuator_getRotationalFlowConnector__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Motor, like Pump further down, has two constructor exports: one taking nothing and one taking
  /// a single double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Motor__SWIG_0")]
  public static extern IntPtr new_Motor__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Motor__SWIG_1")]
  public static extern IntPtr new_Motor__SWIG_1(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_setCutoffArea")]
  public static extern void NeedleValve_setCutoffArea(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_getCutoffArea")]
  public static extern double NeedleValve_getCutoffArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_computeFrictionLoss")]
  public static extern double NeedleValve_computeFrictionLoss(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_SWIGUpcast")]
  public static extern IntPtr NeedleValve_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_NeedleValve")]
  public static extern IntPtr new_NeedleValve(double jarg1, double jarg2);

  /// <summary>
  /// The three opening setters are separate exports that each take one double. Nothing on this side
  /// checks the range, so any double, including a negative value or NaN, is passed through.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_setOpeningFraction")]
  public static extern void NeedleValve_setOpeningFraction(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_setOpeningDiameterFraction")]
  public static extern void NeedleValve_setOpeningDiameterFraction(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_setOpeningArea")]
  public static extern void NeedleValve_setOpeningArea(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_getOpeningFraction")]
  public static extern double NeedleValve_getOpeningFraction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_getOpeningDiameterFraction")]
  public static extern double NeedleValve_getOpeningDiameterFraction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_getOpeningArea")]
  public static extern double NeedleValve_getOpeningArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_getMaxOpeningArea")]
  public static extern double NeedleValve_getMaxOpeningArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_setFlowCoefficient")]
  public static extern void NeedleValve_setFlowCoefficient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NeedleValve_getFlowCoefficient")]
  public static extern double NeedleValve_getFlowCoefficient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Pipe_SWIGUpcast")]
  public static extern IntPtr Pipe_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The Pipe constructor takes three unnamed positional doubles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Pipe")]
  public static extern IntPtr new_Pipe(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getRearChamber__SWIG_0")]
  public static extern IntPtr PistonActuator_getRearChamber__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getFrontChamberConnector")]
  public static extern IntPtr PistonActuator_getFrontChamberConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getRearChamberConnector")]
  public static extern IntPtr PistonActuator_getRearChamberConnector(HandleRef jarg1);

  /// <summary>
  /// connect _0_0 and _0_2 share the signature handle, handle, so only the export name separates
  /// them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_connect__SWIG_0_0")]
  public static extern bool PistonActuator_connect__SWIG_0_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_connect__SWIG_0_1")]
  public static extern bool PistonActuator_connect__SWIG_0_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_connect__SWIG_0_2")]
  public static extern bool PistonActuator_connect__SWIG_0_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_SWIGUpcast")]
  public static extern IntPtr PistonActuator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// _0_3 and _0_4 put two ints after the actuator handle, followed by two handles or one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_connect__SWIG_0_3")]
  public static extern bool PistonActuator_connect__SWIG_0_3(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_connect__SWIG_0_4")]
  public static extern bool PistonActuator_connect__SWIG_0_4(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_preUpdate")]
  public static extern bool PistonActuator_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_calculateChamberLength")]
  public static extern double PistonActuator_calculateChamberLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The two PistonActuator constructors have identical parameter lists, a handle and three
  /// doubles. The export name alone selects which native constructor runs.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PistonActuator__SWIG_0")]
  public static extern IntPtr new_PistonActuator__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PistonActuator__SWIG_1")]
  public static extern IntPtr new_PistonActuator__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getInputChamber__SWIG_0")]
  public static extern IntPtr PistonActuator_getInputChamber__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getOutputChamber__SWIG_0")]
  public static extern IntPtr PistonActuator_getOutputChamber__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// getChamber and getChamberConnector select by an unchecked int, while the input, output, front
  /// and rear variants are separate handle-only exports.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getChamber")]
  public static extern IntPtr PistonActuator_getChamber(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getInputChamberConnector__SWIG_0")]
  public static extern IntPtr PistonActuator_getInputChamberConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getOutputChamberConnector__SWIG_0")]
  public static extern IntPtr PistonActuator_getOutputChamberConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getChamberConnector")]
  public static extern IntPtr PistonActuator_getChamberConnector(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getPistonPosition")]
  public static extern double PistonActuator_getPistonPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuator_getFrontChamber__SWIG_0")]
  public static extern IntPtr PistonActuator_getFrontChamber__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuatorConnector_SWIGUpcast")]
  public static extern IntPtr PistonActuatorConnector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The connector constructor takes a handle that this call protects only until it returns.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PistonActuatorConnector")]
  public static extern IntPtr new_PistonActuatorConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuatorConnector_getArea")]
  public static extern double PistonActuatorConnector_getArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuatorConnector_getPistonActuator")]
  public static extern IntPtr PistonActuatorConnector_getPistonActuator(HandleRef jarg1);

  /// <summary>
  /// Each class's calculateComplianceAndDamping is its own export with the same shape, an int
  /// result and two doubles written through ref. The managed caller fixes which export runs, and
  /// this layer does no dispatch on the handle's type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuatorConnector_calculateComplianceAndDamping")]
  public static extern int PistonActuatorConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuatorConnector_calculateViolation")]
  public static extern double PistonActuatorConnector_calculateViolation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PistonActuatorConnector_getReverseOrder")]
  public static extern bool PistonActuatorConnector_getReverseOrder(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PressureConnector_SWIGUpcast")]
  public static extern IntPtr PressureConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_PressureConnector")]
  public static extern void delete_PressureConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PressureConnector_getPressure")]
  public static extern double PressureConnector_getPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Pump_SWIGUpcast")]
  public static extern IntPtr Pump_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Pump__SWIG_0")]
  public static extern IntPtr new_Pump__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Pump__SWIG_1")]
  public static extern IntPtr new_Pump__SWIG_1(double jarg1);

  /// <summary>
  /// getNumDrains returns a uint, and getDrain and getFlowBlockConstraint take a uint index, while
  /// getChamber takes an int. A managed loop counter needs a cast that matches each one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getDrainFlowRate")]
  public static extern double ReliefValve_getDrainFlowRate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getInputChamber__SWIG_0")]
  public static extern IntPtr ReliefValve_getInputChamber__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getOutputChamber__SWIG_0")]
  public static extern IntPtr ReliefValve_getOutputChamber__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getChamber__SWIG_0")]
  public static extern IntPtr ReliefValve_getChamber__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getNumDrains")]
  public static extern uint ReliefValve_getNumDrains(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_SWIGUpcast")]
  public static extern IntPtr ReliefValve_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getDrain__SWIG_0")]
  public static extern IntPtr ReliefValve_getDrain__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getFlowBlockConstraint")]
  public static extern IntPtr ReliefValve_getFlowBlockConstraint(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getDrainConnector")]
  public static extern IntPtr ReliefValve_getDrainConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ReliefValve")]
  public static extern void delete_ReliefValve(HandleRef jarg1);

  /// <summary>
  /// The _0 constructor ends with a uint that _1 drops, and the three doubles stay positional.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ReliefValve__SWIG_0")]
  public static extern IntPtr new_ReliefValve__SWIG_0(double jarg1, double jarg2, double jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ReliefValve__SWIG_1")]
  public static extern IntPtr new_ReliefValve__SWIG_1(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// setPressures sets two doubles in one call alongside the separate cracking and fully-open
  /// setters. Nothing on this side relates or orders the two values.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_setPressures")]
  public static extern void ReliefValve_setPressures(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_setCrackingPressure")]
  public static extern void ReliefValve_setCrackingPressure(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getCrackingPressure")]
  public static extern double ReliefValve_getCrackingPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_setFullyOpenPressure")]
  public static extern void ReliefValve_setFullyOpenPressure(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getFullyOpenPressure")]
  public static extern double ReliefValve_getFullyOpenPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getPressure")]
  public static extern double ReliefValve_getPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ReliefValve_getOpeningFraction")]
  public static extern double ReliefValve_getOpeningFraction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_SWIGUpcast")]
  public static extern IntPtr RotationalFlowConnector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// RotationalFlowConnector's compliance accessors are separate exports from FlowConnector's, each
  /// bound to its own symbol.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_setDisplacement")]
  public static extern void RotationalFlowConnector_setDisplacement(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_getDisplacement")]
  public static extern double RotationalFlowConnector_getDisplacement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_setCompliance")]
  public static extern void RotationalFlowConnector_setCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_getCompliance")]
  public static extern double RotationalFlowConnector_getCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_getPressure")]
  public static extern double RotationalFlowConnector_getPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalFlowConnector_calculateComplianceAndDamping")]
  public static extern int RotationalFlowConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_SWIGUpcast")]
  public static extern IntPtr SpoolValve_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SpoolValve")]
  public static extern IntPtr new_SpoolValve();

  /// <summary>
  /// link and doesLinkExist take the valve plus two handles, and unlink takes one. This class
  /// records no links, so getNumLinks and doesLinkExist are the only view of the current links.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_link")]
  public static extern bool SpoolValve_link(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_unlink")]
  public static extern bool SpoolValve_unlink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_doesLinkExist")]
  public static extern bool SpoolValve_doesLinkExist(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_getNumLinks")]
  public static extern uint SpoolValve_getNumLinks(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_connect__SWIG_0")]
  public static extern bool SpoolValve_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// disconnect _0 names a second handle and _1 takes only the valve.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_disconnect__SWIG_0")]
  public static extern bool SpoolValve_disconnect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SpoolValve_disconnect__SWIG_1")]
  public static extern bool SpoolValve_disconnect__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// StopValve constructors follow the CheckValve pattern, with a trailing int in _0 only; setState
  /// and getState pass the state as a plain int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StopValve__SWIG_0")]
  public static extern IntPtr new_StopValve__SWIG_0(double jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StopValve__SWIG_1")]
  public static extern IntPtr new_StopValve__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopValve_setState")]
  public static extern void StopValve_setState(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopValve_getState")]
  public static extern int StopValve_getState(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopValve_setAllowedDirection")]
  public static extern void StopValve_setAllowedDirection(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopValve_getAllowedDirection")]
  public static extern int StopValve_getAllowedDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopValve_getFlowBlockConstraint")]
  public static extern IntPtr StopValve_getFlowBlockConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StopValve_SWIGUpcast")]
  public static extern IntPtr StopValve_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The three constraint getters each return an untyped native address for the caller to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getSpringForceConstraint")]
  public static extern IntPtr VariableDisplacementPump_getSpringForceConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getUpperSpringStopperConstraint")]
  public static extern IntPtr VariableDisplacementPump_getUpperSpringStopperConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getLowerSpringStopperConstraint")]
  public static extern IntPtr VariableDisplacementPump_getLowerSpringStopperConstraint(HandleRef jarg1);

  /// <summary>
  /// The second handle is protected only during this call, so a pump that keeps the dimension
  /// relies on the managed owner to keep its wrapper reachable.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_setRotationalDimension")]
  public static extern void VariableDisplacementPump_setRotationalDimension(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getRotationalDimension")]
  public static extern IntPtr VariableDisplacementPump_getRotationalDimension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getPoppetDimension")]
  public static extern IntPtr VariableDisplacementPump_getPoppetDimension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_calculateComplianceAndDamping")]
  public static extern int VariableDisplacementPump_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_addNotification")]
  public static extern bool VariableDisplacementPump_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_VariableDisplacementPump")]
  public static extern void delete_VariableDisplacementPump(HandleRef jarg1);

  /// <summary>
  /// The pump constructor takes five unnamed doubles, so position alone gives each its meaning.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_VariableDisplacementPump")]
  public static extern IntPtr new_VariableDisplacementPump(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_setDisplacement")]
  public static extern void VariableDisplacementPump_setDisplacement(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getDisplacement")]
  public static extern double VariableDisplacementPump_getDisplacement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getRegulatorArea")]
  public static extern double VariableDisplacementPump_getRegulatorArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getDeadheadPressure")]
  public static extern double VariableDisplacementPump_getDeadheadPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getPressure")]
  public static extern double VariableDisplacementPump_getPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_SWIGUpcast")]
  public static extern IntPtr VariableDisplacementPump_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getMaximumPressure")]
  public static extern double VariableDisplacementPump_getMaximumPressure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getFlowRatio")]
  public static extern double VariableDisplacementPump_getFlowRatio(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_setFlowRatio")]
  public static extern void VariableDisplacementPump_setFlowRatio(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VariableDisplacementPump_getCompensatorArea")]
  public static extern double VariableDisplacementPump_getCompensatorArea(HandleRef jarg1);

  /// <summary>
  /// The conversion helpers take and return one double with no handle. Each is still a native call,
  /// so converting many values in a loop pays one P/Invoke transition per value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_pascalToKPascal")]
  public static extern double pascalToKPascal(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_radiusToArea")]
  public static extern double radiusToArea(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_diameterToArea")]
  public static extern double diameterToArea(double jarg1);

  /// <summary>
  /// These free functions are exports distinct from FlowUnit_setFluidDensity and
  /// FlowUnit_setFluidViscosity, even though they take the same handle and double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_setFluidDensity")]
  public static extern void setFluidDensity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_setFluidViscosity")]
  public static extern void setFluidViscosity(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The tank pressure pair takes no handle, so one value is set and read for every caller in the
  /// process.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_setTankPressure")]
  public static extern void setTankPressure(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getTankPressure")]
  public static extern double getTankPressure();

  /// <summary>
  /// Takes nothing and returns a default-marshalled bool; each call goes to native code again and
  /// nothing is cached here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_checkHydraulicsLicense")]
  public static extern bool checkHydraulicsLicense();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_pascalToBar")]
  public static extern double pascalToBar(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_barToPascal")]
  public static extern double barToPascal(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_pascalToPsi")]
  public static extern double pascalToPsi(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_psiToPascal")]
  public static extern double psiToPascal(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_revolutionsPerMinuteToRadiansPerSecond")]
  public static extern double revolutionsPerMinuteToRadiansPerSecond(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_radiansPerSecondToRevolutionsPerMinute")]
  public static extern double radiansPerSecondToRevolutionsPerMinute(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_gallonsPerMinuteToCubicMetersPerSecond")]
  public static extern double gallonsPerMinuteToCubicMetersPerSecond(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_cubicMetersPerSecondToGallonsPerMinute")]
  public static extern double cubicMetersPerSecondToGallonsPerMinute(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_cubicMetersPerSecondToLitersPerMinute")]
  public static extern double cubicMetersPerSecondToLitersPerMinute(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_cubicMetersPerSecondToCubicInches")]
  public static extern double cubicMetersPerSecondToCubicInches(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_cubicInchesPerRevolutionToCubicMetersPerRadian")]
  public static extern double cubicInchesPerRevolutionToCubicMetersPerRadian(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_cubicMetersPerRadianToCubicInchesPerRevolution")]
  public static extern double cubicMetersPerRadianToCubicInchesPerRevolution(double jarg1);

  /// <summary>
  /// The flow-direction values are fetched by call, so managed code sees what the loaded library
  /// reports. Because they are not compile-time constants, they cannot serve as switch case labels.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VALSALOR_FLOWDIRECTION_NONE_get")]
  public static extern int VALSALOR_FLOWDIRECTION_NONE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VALSALOR_FLOWDIRECTION_FORWARD_get")]
  public static extern int VALSALOR_FLOWDIRECTION_FORWARD_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VALSALOR_FLOWDIRECTION_BACKWARD_get")]
  public static extern int VALSALOR_FLOWDIRECTION_BACKWARD_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_VALSALOR_FLOWDIRECTION_BOTH_get")]
  public static extern int VALSALOR_FLOWDIRECTION_BOTH_get();
}

}
