/*
 * Declares the cylaRia P/Invoke entries into telvaVoRuntime.dll, grouped by native type prefix and
 * ending with free functions. Each entry binds its C# name to the EntryPoint symbol, which here is
 * that name with CSharp_ in front. Object arguments travel as HandleRef so the wrapper stays
 * reachable until the call returns, and object results come back as bare IntPtr with no ownership
 * attached. Native symbols are resolved lazily on first call, so a wrong EntryPoint shows up only
 * when that entry is first used, as EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

internal partial class cylaRiaSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Each helper is created once as a static field of this class. Both are protected, so only this
  /// class and types derived from it can reach them.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The two int arguments go by value and cannot be changed by the call. The IntPtr result carries
  /// no ownership, so any wrapper built on it must be told whether to free it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getConnectableDimension")]
  public static extern IntPtr Actuator_getConnectableDimension(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The __SWIG_0 suffix is part of the symbol name and must match EntryPoint exactly, even when
  /// only one overload is listed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getActuatorBodyUnit__SWIG_0")]
  public static extern IntPtr Actuator_getActuatorBodyUnit__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Holding the returned IntPtr does nothing to keep native memory alive; how long that address
  /// stays valid is decided natively.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getDir1")]
  public static extern IntPtr Actuator_getDir1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getDir2")]
  public static extern IntPtr Actuator_getDir2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getCmToAnchorPos1")]
  public static extern IntPtr Actuator_getCmToAnchorPos1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getCmToAnchorPos2")]
  public static extern IntPtr Actuator_getCmToAnchorPos2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getSeparation")]
  public static extern IntPtr Actuator_getSeparation(HandleRef jarg1);

  /// <summary>
  /// Takes the object and two more handles and returns a bool that nothing on this side inspects. A
  /// null wrapper in any slot reaches native code as a zero address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_removeNotification")]
  public static extern bool Actuator_removeNotification(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// store__SWIG_0 and restore__SWIG_0 share the signature (HandleRef, HandleRef) returning bool,
  /// so they can be swapped without a compile error; check EntryPoint when editing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_store__SWIG_0")]
  public static extern bool Actuator_store__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_restore__SWIG_0")]
  public static extern bool Actuator_restore__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Because it accepts IntPtr rather than HandleRef, this call keeps no wrapper reachable, so the
  /// pointer's owner must keep it valid for the duration of the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_SWIGUpcast")]
  public static extern IntPtr Actuator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getConstraint__SWIG_0")]
  public static extern IntPtr Actuator_getConstraint__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Doubles are blittable, so the result arrives bit for bit, including NaN and infinities, with
  /// no conversion on this side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_calculateRelativeGradient")]
  public static extern double Actuator_calculateRelativeGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_calculateRelativeValue")]
  public static extern double Actuator_calculateRelativeValue(HandleRef jarg1);

  /// <summary>
  /// The shape (HandleRef, HandleRef, int) returning IntPtr reappears under RotationalActuator and
  /// TranslationalActuator, each with its own EntryPoint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_calculateLocalDirection")]
  public static extern IntPtr Actuator_calculateLocalDirection(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getRigidBody__SWIG_0")]
  public static extern IntPtr Actuator_getRigidBody__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Has the same argument types as calculateLocalDirection, so the compiler accepts either call
  /// with the same values; only the name chooses the native function.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_getPhysicalDimension__SWIG_0")]
  public static extern IntPtr Actuator_getPhysicalDimension__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Only the object goes in. Under default marshaling the result is read as a four-byte BOOL,
  /// where any nonzero value becomes true.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator_reverseOrderRelativeConstraint")]
  public static extern bool Actuator_reverseOrderRelativeConstraint(HandleRef jarg1);

  /// <summary>
  /// Actuator1DOF repeats several Actuator entries under its own prefix, such as getCmToAnchorPos2,
  /// getSeparation and getDir1. Each binds to a distinct CSharp_Actuator1DOF_ symbol, so calling
  /// the Actuator variant with an Actuator1DOF handle reaches a different native function.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_getCmToAnchorPos2")]
  public static extern IntPtr Actuator1DOF_getCmToAnchorPos2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_getSeparation")]
  public static extern IntPtr Actuator1DOF_getSeparation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_SWIGUpcast")]
  public static extern IntPtr Actuator1DOF_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_calculateRelativeValue")]
  public static extern double Actuator1DOF_calculateRelativeValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_getConnectableDimension")]
  public static extern IntPtr Actuator1DOF_getConnectableDimension(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The (HandleRef, double) returning bool shape recurs as preUpdate under RotationalActuator,
  /// RotationalUnit, SubGraph, TranslationalUnit and WireWinchActuator, each a separate symbol.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_preUpdate")]
  public static extern bool Actuator1DOF_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_store__SWIG_0")]
  public static extern bool Actuator1DOF_store__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_restore__SWIG_0")]
  public static extern bool Actuator1DOF_restore__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_getDir1")]
  public static extern IntPtr Actuator1DOF_getDir1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_getDir2")]
  public static extern IntPtr Actuator1DOF_getDir2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Actuator1DOF_getCmToAnchorPos1")]
  public static extern IntPtr Actuator1DOF_getCmToAnchorPos1(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address. A native null arrives as IntPtr.Zero, so compare against it before
  /// wrapping.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConnector_getActuator__SWIG_0")]
  public static extern IntPtr ActuatorConnector_getActuator__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConnector_getReverseOrder")]
  public static extern bool ActuatorConnector_getReverseOrder(HandleRef jarg1);

  /// <summary>
  /// Returns IntPtr rather than int, so the result is a pointer-sized value that has to be wrapped
  /// before use, not a number usable directly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConnector_getRelativeIndex")]
  public static extern IntPtr ActuatorConnector_getRelativeIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConnector_store")]
  public static extern bool ActuatorConnector_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConnector_restore")]
  public static extern bool ActuatorConnector_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_clear")]
  public static extern void Connection_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_store")]
  public static extern bool Connection_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_restore")]
  public static extern bool Connection_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_Connection needs two handles at construction, unlike the parameterless
  /// new_RotationalDimension, new_TranslationalDimension and new_Unit below.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Connection")]
  public static extern IntPtr new_Connection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// connect takes the connection and two more handles and returns bool, while disconnect below
  /// takes only the connection handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_connect")]
  public static extern bool Connection_connect(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_disconnect")]
  public static extern bool Connection_disconnect(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_initialized")]
  public static extern bool Connection_initialized(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_isValid")]
  public static extern bool Connection_isValid(HandleRef jarg1);

  /// <summary>
  /// The getters return bare addresses, setConnector and setDimension take a handle and return
  /// bool, and clearConnector and clearDimension return nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_getConnector__SWIG_0")]
  public static extern IntPtr Connection_getConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_SWIGUpcast")]
  public static extern IntPtr Connection_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_setConnector")]
  public static extern bool Connection_setConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_clearConnector")]
  public static extern void Connection_clearConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_getDimension__SWIG_0")]
  public static extern IntPtr Connection_getDimension__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_setDimension")]
  public static extern bool Connection_setDimension(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connection_clearDimension")]
  public static extern void Connection_clearDimension(HandleRef jarg1);

  /// <summary>
  /// Connector's disconnect overloads are spread out: __SWIG_1 here takes only the object, __SWIG_0
  /// further down takes two handles, and __SWIG_2 takes two handles and two ints, so search by
  /// prefix to see them all.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_disconnect__SWIG_1")]
  public static extern bool Connector_disconnect__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns a plain int, and any C# enum cast of it must use the same numbering as native code.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getSide")]
  public static extern int Connector_getSide(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getPowerOut, getPowerIn, calculateEfficiency and calculateViolation return doubles from the
  /// object alone. Nothing here caches them, so each call enters native code again.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getPowerOut")]
  public static extern double Connector_getPowerOut(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getPowerIn")]
  public static extern double Connector_getPowerIn(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_calculateEfficiency")]
  public static extern double Connector_calculateEfficiency(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_calculateViolation")]
  public static extern double Connector_calculateViolation(HandleRef jarg1);

  /// <summary>
  /// unsetConnection has two overloads. __SWIG_0 takes two handles and __SWIG_1 a uint and an int,
  /// so the uint form cannot receive a negative value from C# without an explicit cast.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_setConnection")]
  public static extern bool Connector_setConnection(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_SWIGUpcast")]
  public static extern IntPtr Connector_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_unsetConnection__SWIG_0")]
  public static extern bool Connector_unsetConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_unsetConnection__SWIG_1")]
  public static extern bool Connector_unsetConnection__SWIG_1(HandleRef jarg1, uint jarg2, int jarg3);

  /// <summary>
  /// The compare entries take a second handle and return bool. getInputTypes, getOutputTypes and
  /// getTypes(int) return addresses that must be wrapped before use.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_compareWithInputTypes")]
  public static extern bool Connector_compareWithInputTypes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_compareWithOutputTypes")]
  public static extern bool Connector_compareWithOutputTypes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputTypes")]
  public static extern IntPtr Connector_getInputTypes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputTypes")]
  public static extern IntPtr Connector_getOutputTypes(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getTypes")]
  public static extern IntPtr Connector_getTypes(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The unit-list getters form a grid of overloads told apart only by suffix: getInputUnits and
  /// getOutputUnits each have __SWIG_0 to __SWIG_3, and getUnits has __SWIG_0 to __SWIG_7.
  /// getInputUnits__SWIG_1 and __SWIG_3 both take (HandleRef, HandleRef), so a wrong suffix
  /// compiles and calls a different native overload.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputUnits__SWIG_0")]
  public static extern bool Connector_getInputUnits__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputUnits__SWIG_1")]
  public static extern bool Connector_getInputUnits__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputUnits__SWIG_0")]
  public static extern bool Connector_getOutputUnits__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputUnits__SWIG_1")]
  public static extern bool Connector_getOutputUnits__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// For getUnits, __SWIG_0 and __SWIG_4 both take (HandleRef, HandleRef, int, bool), __SWIG_1 and
  /// __SWIG_5 both take (HandleRef, HandleRef, int), __SWIG_2 and __SWIG_6 both take (HandleRef,
  /// HandleRef, bool), and __SWIG_3 and __SWIG_7 both take (HandleRef, HandleRef). Each pair
  /// differs only in EntryPoint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_0")]
  public static extern bool Connector_getUnits__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_1")]
  public static extern bool Connector_getUnits__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_2")]
  public static extern bool Connector_getUnits__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_3")]
  public static extern bool Connector_getUnits__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputUnits__SWIG_2")]
  public static extern bool Connector_getInputUnits__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputUnits__SWIG_3")]
  public static extern bool Connector_getInputUnits__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputUnits__SWIG_2")]
  public static extern bool Connector_getOutputUnits__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputUnits__SWIG_3")]
  public static extern bool Connector_getOutputUnits__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_4")]
  public static extern bool Connector_getUnits__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_5")]
  public static extern bool Connector_getUnits__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_6")]
  public static extern bool Connector_getUnits__SWIG_6(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getUnits__SWIG_7")]
  public static extern bool Connector_getUnits__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each of the three dimension getters takes one int and returns a bare address. C# does no range
  /// check, so any int value is passed through unchanged.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getDimension")]
  public static extern IntPtr Connector_getDimension(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputDimension")]
  public static extern IntPtr Connector_getInputDimension(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputDimension")]
  public static extern IntPtr Connector_getOutputDimension(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setNumPossible entries take an int, the count readers return int and the hasFree entries
  /// return bool. getNumConnections, getNumFreeConnections and hasFreeConnection each add an int
  /// argument in __SWIG_0 over the object-only __SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_setNumPossibleInputConnections")]
  public static extern void Connector_setNumPossibleInputConnections(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_setNumPossibleOutputConnections")]
  public static extern void Connector_setNumPossibleOutputConnections(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumPossibleInputConnections")]
  public static extern int Connector_getNumPossibleInputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumPossibleOutputConnections")]
  public static extern int Connector_getNumPossibleOutputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumInputConnections")]
  public static extern int Connector_getNumInputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumOutputConnections")]
  public static extern int Connector_getNumOutputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumConnections__SWIG_0")]
  public static extern int Connector_getNumConnections__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumConnections__SWIG_1")]
  public static extern int Connector_getNumConnections__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumFreeInputConnections")]
  public static extern int Connector_getNumFreeInputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumFreeOutputConnections")]
  public static extern int Connector_getNumFreeOutputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumFreeConnections__SWIG_0")]
  public static extern int Connector_getNumFreeConnections__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getNumFreeConnections__SWIG_1")]
  public static extern int Connector_getNumFreeConnections__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_hasFreeInputConnection")]
  public static extern bool Connector_hasFreeInputConnection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_hasFreeOutputConnection")]
  public static extern bool Connector_hasFreeOutputConnection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_hasFreeConnection__SWIG_0")]
  public static extern bool Connector_hasFreeConnection__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_hasFreeConnection__SWIG_1")]
  public static extern bool Connector_hasFreeConnection__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// hasInputConnection and hasOutputConnection take a second handle and return bool. The getters
  /// after them take a uint that C# does not check before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_hasInputConnection")]
  public static extern bool Connector_hasInputConnection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_hasOutputConnection")]
  public static extern bool Connector_hasOutputConnection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputConnection__SWIG_0")]
  public static extern IntPtr Connector_getInputConnection__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputConnection__SWIG_0")]
  public static extern IntPtr Connector_getOutputConnection__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The find entries take a second handle, and findConnection also an int. Each returns a bare
  /// address in which a native null arrives as IntPtr.Zero.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_findInputConnection__SWIG_0")]
  public static extern IntPtr Connector_findInputConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_findOutputConnection__SWIG_0")]
  public static extern IntPtr Connector_findOutputConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_findConnection__SWIG_0")]
  public static extern IntPtr Connector_findConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getOutputConnections__SWIG_0")]
  public static extern IntPtr Connector_getOutputConnections__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getInputConnections__SWIG_0")]
  public static extern IntPtr Connector_getInputConnections__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getConnections__SWIG_0")]
  public static extern IntPtr Connector_getConnections__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getElementaryConstraint")]
  public static extern IntPtr Connector_getElementaryConstraint(HandleRef jarg1);

  /// <summary>
  /// isOutput__SWIG_0 and __SWIG_1 share (HandleRef, HandleRef) returning bool; only EntryPoint
  /// tells them apart.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_isOutput__SWIG_0")]
  public static extern bool Connector_isOutput__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_isOutput__SWIG_1")]
  public static extern bool Connector_isOutput__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The damping value crosses by value in each direction, and no validation happens here, so
  /// negative or NaN values reach native code as given.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_setDamping")]
  public static extern void Connector_setDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getDamping")]
  public static extern double Connector_getDamping(HandleRef jarg1);

  /// <summary>
  /// getRatio and getRatioDerivative each have __SWIG_0 with only the object and __SWIG_1 with an
  /// extra double. Because the argument count differs, the compiler catches a wrong suffix here,
  /// unlike the same-signature pairs above.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getRatio__SWIG_0")]
  public static extern double Connector_getRatio__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getRatioDerivative__SWIG_0")]
  public static extern double Connector_getRatioDerivative__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getRatio__SWIG_1")]
  public static extern double Connector_getRatio__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getRatioDerivative__SWIG_1")]
  public static extern double Connector_getRatioDerivative__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The two ref doubles pass their addresses, so native code may overwrite the caller's variables
  /// and the new values are visible after return, together with the int result. This signature also
  /// appears under RotationalConnector, RotationalTranslationalConnector,
  /// RotationalTranslationalHolonomicConnector and TranslationalConnector.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_calculateComplianceAndDamping")]
  public static extern int Connector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// postStore and postRestore have the same (HandleRef, HandleRef) returning bool shape as store
  /// and restore. Unit has all four under its own prefix further down.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_postStore")]
  public static extern bool Connector_postStore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_postRestore")]
  public static extern bool Connector_postRestore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getViolation")]
  public static extern double Connector_getViolation(HandleRef jarg1);

  /// <summary>
  /// setPowerLine takes a second handle and returns void. getPowerLine returns an IntPtr, which
  /// holds no reference of its own to the native object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_setPowerLine")]
  public static extern void Connector_setPowerLine(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getPowerLine")]
  public static extern IntPtr Connector_getPowerLine(HandleRef jarg1);

  /// <summary>
  /// connectDimensions, connect__SWIG_3, connect__SWIG_1 and disconnect__SWIG_2 all take
  /// (HandleRef, HandleRef, int, int) and return bool. These four entries share one signature and
  /// are told apart by EntryPoint alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_connectDimensions")]
  public static extern bool Connector_connectDimensions(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_connect__SWIG_3")]
  public static extern bool Connector_connect__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_initConstraint")]
  public static extern void Connector_initConstraint(HandleRef jarg1);

  /// <summary>
  /// connect__SWIG_4 adds a fifth handle to that shape, connect__SWIG_2 below puts a handle between
  /// its two ints, and connect__SWIG_0 takes just two handles. The suffix numbers follow neither
  /// argument count nor position in the class.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_connect__SWIG_4")]
  public static extern bool Connector_connect__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_disconnect__SWIG_2")]
  public static extern bool Connector_disconnect__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_isConstraintValid")]
  public static extern bool Connector_isConstraintValid(HandleRef jarg1);

  /// <summary>
  /// Returns bool for a second handle. Unit_vetoConnect has the same shape under its own symbol.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_vetoConnect")]
  public static extern bool Connector_vetoConnect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_store")]
  public static extern bool Connector_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_restore")]
  public static extern bool Connector_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A bool parameter is marshaled as a four-byte BOOL by default, so true is sent as 1 and false
  /// as 0.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_getIgnoreForStoreRestoreStream")]
  public static extern bool Connector_getIgnoreForStoreRestoreStream(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_setIgnoreForStoreRestoreStream")]
  public static extern void Connector_setIgnoreForStoreRestoreStream(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// addNotification takes one extra handle and removeNotification two, and both return bool,
  /// whereas PowerLine's notification entries return void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_addNotification")]
  public static extern bool Connector_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_removeNotification")]
  public static extern bool Connector_removeNotification(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_connect__SWIG_0")]
  public static extern bool Connector_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_connect__SWIG_1")]
  public static extern bool Connector_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_connect__SWIG_2")]
  public static extern bool Connector_connect__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Connector_disconnect__SWIG_0")]
  public static extern bool Connector_disconnect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three constructors are chosen by suffix: two strings, one string, or none. Strings use
  /// CharSet.Ansi by default for DllImport, so on Windows any character outside the active code
  /// page is replaced in the copy sent to native code.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DotGraphWriter__SWIG_0")]
  public static extern IntPtr new_DotGraphWriter__SWIG_0(string jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DotGraphWriter__SWIG_1")]
  public static extern IntPtr new_DotGraphWriter__SWIG_1(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DotGraphWriter__SWIG_2")]
  public static extern IntPtr new_DotGraphWriter__SWIG_2();

  /// <summary>
  /// Each string is converted into a temporary native copy that the marshaler frees after the call,
  /// so native code has to copy any text it keeps.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DotGraphWriter_registerUnit")]
  public static extern void DotGraphWriter_registerUnit(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Takes a byte[] rather than a string, so the caller controls the encoding and any terminating
  /// zero. The marshaler pins the array and passes the address of its first element with no length.
  /// __SWIG_0 and __SWIG_1 share (HandleRef, byte[], HandleRef) returning bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DotGraphWriter_writeDimensionsGraph__SWIG_0")]
  public static extern bool DotGraphWriter_writeDimensionsGraph__SWIG_0(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DotGraphWriter_writeDimensionsGraph__SWIG_1")]
  public static extern bool DotGraphWriter_writeDimensionsGraph__SWIG_1(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DotGraphWriter_SWIGUpcast")]
  public static extern IntPtr DotGraphWriter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Of the Elementary types here, only ElementaryActuatorConstraint and
  /// ElementaryHolonomicGearConstraint have delete_ entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ElementaryActuatorConstraint")]
  public static extern void delete_ElementaryActuatorConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryActuatorConstraint")]
  public static extern IntPtr new_ElementaryActuatorConstraint();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryActuatorConstraint_getActuatorConnector")]
  public static extern IntPtr ElementaryActuatorConstraint_getActuatorConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryGearConstraint")]
  public static extern IntPtr new_ElementaryGearConstraint();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryGearConstraint_SWIGUpcast")]
  public static extern IntPtr ElementaryGearConstraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryHolonomicGearConstraint_SWIGUpcast")]
  public static extern IntPtr ElementaryHolonomicGearConstraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ElementaryHolonomicGearConstraint")]
  public static extern void delete_ElementaryHolonomicGearConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryHolonomicGearConstraint")]
  public static extern IntPtr new_ElementaryHolonomicGearConstraint();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryHolonomicGearConstraint_isValid")]
  public static extern bool ElementaryHolonomicGearConstraint_isValid(HandleRef jarg1);

  /// <summary>
  /// ref double gives native code the address of a single eight-byte variable in the caller.
  /// Whatever the uint means natively, C# supplies storage for one double only, and the count of
  /// something comes back as uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryPhysicalDimensionConstraint_getViolation")]
  public static extern uint ElementaryPhysicalDimensionConstraint_getViolation(HandleRef jarg1, ref double jarg2, uint jarg3);

  /// <summary>
  /// Returns void, while Connection_setConnector returns bool; they are different native functions
  /// despite the shared name.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryPhysicalDimensionConstraint_setConnector")]
  public static extern void ElementaryPhysicalDimensionConstraint_setConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryPhysicalDimensionConstraint_getConnector__SWIG_0")]
  public static extern IntPtr ElementaryPhysicalDimensionConstraint_getConnector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryPhysicalDimensionConstraint_SWIGUpcast")]
  public static extern IntPtr ElementaryPhysicalDimensionConstraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryPhysicalDimensionConstraint_isValid")]
  public static extern bool ElementaryPhysicalDimensionConstraint_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryPhysicalDimensionMultiBodyConstraint")]
  public static extern IntPtr new_ElementaryPhysicalDimensionMultiBodyConstraint();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast")]
  public static extern IntPtr ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryTranslationalConstraint")]
  public static extern IntPtr new_ElementaryTranslationalConstraint();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryTranslationalConstraint_SWIGUpcast")]
  public static extern IntPtr ElementaryTranslationalConstraint_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructors for GearConstraintImplementation, HolonomicGearConstraintImplementation and
  /// TranslationalConstraintImplementation take no arguments. Among the Implementation types, only
  /// HolonomicGearConstraintImplementation and ActuatorConstraintImplementation have delete_
  /// entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GearConstraintImplementation")]
  public static extern IntPtr new_GearConstraintImplementation();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_HolonomicGearConstraintImplementation")]
  public static extern void delete_HolonomicGearConstraintImplementation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HolonomicGearConstraintImplementation")]
  public static extern IntPtr new_HolonomicGearConstraintImplementation();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HolonomicGearConstraintImplementation_SWIGUpcast")]
  public static extern IntPtr HolonomicGearConstraintImplementation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// LinearLookupTable is built from one handle and has lookup taking and returning a double.
  /// LookupTable's lookupCurrent and variableLookupFunction take no double, so whatever input they
  /// use comes from native state.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LinearLookupTable_SWIGUpcast")]
  public static extern IntPtr LinearLookupTable_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LinearLookupTable")]
  public static extern IntPtr new_LinearLookupTable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LinearLookupTable_lookup")]
  public static extern double LinearLookupTable_lookup(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LinearLookupTable_store")]
  public static extern bool LinearLookupTable_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LinearLookupTable_restore")]
  public static extern bool LinearLookupTable_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LookupTable_SWIGUpcast")]
  public static extern IntPtr LookupTable_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns void, so C# has no success flag to check after this call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LookupTable_setDimension")]
  public static extern void LookupTable_setDimension(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LookupTable_lookupCurrent")]
  public static extern double LookupTable_lookupCurrent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LookupTable_variableLookupFunction")]
  public static extern double LookupTable_variableLookupFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LookupTable_store")]
  public static extern bool LookupTable_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LookupTable_restore")]
  public static extern bool LookupTable_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// PhysicalDimension's getters for gradients, loads, power and mass property return double from
  /// the object alone, and RotationalDimension and TranslationalDimension repeat most of them under
  /// their own prefixes. The symbol reached depends on the prefix a caller picks, not on the
  /// runtime type of the handle's object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getSecondGradient")]
  public static extern double PhysicalDimension_getSecondGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getAttachmentBodyRelativeGradient")]
  public static extern double PhysicalDimension_getAttachmentBodyRelativeGradient(HandleRef jarg1);

  /// <summary>
  /// getBody__SWIG_0 returns an address and setBody returns bool; getExternalBody also returns
  /// bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getBody__SWIG_0")]
  public static extern IntPtr PhysicalDimension_getBody__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_setBody")]
  public static extern bool PhysicalDimension_setBody(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getUnit__SWIG_0")]
  public static extern IntPtr PhysicalDimension_getUnit__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getExternalBody")]
  public static extern bool PhysicalDimension_getExternalBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getMassProperty")]
  public static extern double PhysicalDimension_getMassProperty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getOutputLoad")]
  public static extern double PhysicalDimension_getOutputLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getInputLoad")]
  public static extern double PhysicalDimension_getInputLoad(HandleRef jarg1);

  /// <summary>
  /// addLoad takes a double and returns void, the same shape as RotationalDimension_addLoad and
  /// TranslationalDimension_addLoad.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_addLoad")]
  public static extern void PhysicalDimension_addLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getPowerIn")]
  public static extern double PhysicalDimension_getPowerIn(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getPowerOut")]
  public static extern double PhysicalDimension_getPowerOut(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_renderDebug")]
  public static extern void PhysicalDimension_renderDebug(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_SWIGUpcast")]
  public static extern IntPtr PhysicalDimension_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_clear")]
  public static extern void PhysicalDimension_clear(HandleRef jarg1);

  /// <summary>
  /// These counters return uint, whereas the Connector counters return int. A value of 4294967295
  /// read here would become -1 if cast to int unchecked.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getNumInputConnections")]
  public static extern uint PhysicalDimension_getNumInputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getNumOutputConnections")]
  public static extern uint PhysicalDimension_getNumOutputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getNumConnections__SWIG_0")]
  public static extern uint PhysicalDimension_getNumConnections__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getNumConnections__SWIG_1")]
  public static extern uint PhysicalDimension_getNumConnections__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// PhysicalDimension's connection getters come as eight overloads. Input and output each have
  /// __SWIG_0 taking a uint, __SWIG_1 taking only the object, and __SWIG_2 and __SWIG_3 each taking
  /// a second handle. __SWIG_2 and __SWIG_3 share one signature per direction, so only EntryPoint
  /// separates them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getInputConnection__SWIG_0")]
  public static extern IntPtr PhysicalDimension_getInputConnection__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getInputConnection__SWIG_1")]
  public static extern IntPtr PhysicalDimension_getInputConnection__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getOutputConnection__SWIG_0")]
  public static extern IntPtr PhysicalDimension_getOutputConnection__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getOutputConnection__SWIG_1")]
  public static extern IntPtr PhysicalDimension_getOutputConnection__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getOutputConnection__SWIG_2")]
  public static extern IntPtr PhysicalDimension_getOutputConnection__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getInputConnection__SWIG_2")]
  public static extern IntPtr PhysicalDimension_getInputConnection__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getOutputConnection__SWIG_3")]
  public static extern IntPtr PhysicalDimension_getOutputConnection__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getInputConnection__SWIG_3")]
  public static extern IntPtr PhysicalDimension_getInputConnection__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getOutputConnections")]
  public static extern IntPtr PhysicalDimension_getOutputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getInputConnections")]
  public static extern IntPtr PhysicalDimension_getInputConnections(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getConnections")]
  public static extern IntPtr PhysicalDimension_getConnections(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getBodyIndexIn")]
  public static extern uint PhysicalDimension_getBodyIndexIn(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_store")]
  public static extern bool PhysicalDimension_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_restore")]
  public static extern bool PhysicalDimension_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getNumberOfPhysicalDimensions")]
  public static extern int PhysicalDimension_getNumberOfPhysicalDimensions(HandleRef jarg1);

  /// <summary>
  /// getName takes no arguments and getDimensionName takes the object. For a string return, the
  /// marshaler copies the native characters into a new managed string and frees the native buffer
  /// with CoTaskMemFree, so native code must allocate the result in a way that call can release.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getName")]
  public static extern string PhysicalDimension_getName();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getDimensionName")]
  public static extern string PhysicalDimension_getDimensionName(HandleRef jarg1);

  /// <summary>
  /// Takes three handles and returns bool, the same shape as Connection_connect and
  /// Unit_connect__SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_connect")]
  public static extern bool PhysicalDimension_connect(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The type comes back as a plain int. getValue and setValue, like getGradient and setGradient,
  /// move doubles by value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getType")]
  public static extern int PhysicalDimension_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getValue")]
  public static extern double PhysicalDimension_getValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_setValue")]
  public static extern void PhysicalDimension_setValue(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_getGradient")]
  public static extern double PhysicalDimension_getGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PhysicalDimension_setGradient")]
  public static extern void PhysicalDimension_setGradient(HandleRef jarg1, double jarg2);

  /// <summary>
  /// setPowerTimeIntegralLookupTable takes a handle and returns void, and the matching getter
  /// returns the address. getCurrentPowerTimeIntegral, variableLookupFunction and
  /// resultScalerFunction return doubles computed from the object alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_SWIGUpcast")]
  public static extern IntPtr PowerGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_setPowerTimeIntegralLookupTable")]
  public static extern void PowerGenerator_setPowerTimeIntegralLookupTable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_getPowerTimeIntegralLookupTable")]
  public static extern IntPtr PowerGenerator_getPowerTimeIntegralLookupTable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_getCurrentPowerTimeIntegral")]
  public static extern double PowerGenerator_getCurrentPowerTimeIntegral(HandleRef jarg1);

  /// <summary>
  /// applyPower and clear take only the object and return void, so neither reports success to C#.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_applyPower")]
  public static extern void PowerGenerator_applyPower(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_variableLookupFunction")]
  public static extern double PowerGenerator_variableLookupFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_resultScalerFunction")]
  public static extern double PowerGenerator_resultScalerFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_clear")]
  public static extern void PowerGenerator_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_store")]
  public static extern bool PowerGenerator_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerGenerator_restore")]
  public static extern bool PowerGenerator_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getRoots takes a second handle and returns void, so any result can reach the caller only
  /// through that handle's native object. The same holds for SubGraph's recursive getters and
  /// Unit's connected-unit getters below.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getAddUnitsOnConnect")]
  public static extern bool PowerLine_getAddUnitsOnConnect(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getRoots")]
  public static extern void PowerLine_getRoots(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setSource__SWIG_0 and __SWIG_1 share (HandleRef, HandleRef) returning bool. HandleRef accepts
  /// any wrapper, so C# cannot check what kind of object is passed second.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_setSource__SWIG_0")]
  public static extern bool PowerLine_setSource__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_setSource__SWIG_1")]
  public static extern bool PowerLine_setSource__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getSource__SWIG_0")]
  public static extern IntPtr PowerLine_getSource__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_add")]
  public static extern bool PowerLine_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_remove")]
  public static extern bool PowerLine_remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getNumUnits")]
  public static extern uint PowerLine_getNumUnits(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getNumConnectors")]
  public static extern uint PowerLine_getNumConnectors(HandleRef jarg1);

  /// <summary>
  /// The solve type crosses as a plain int both ways; no enum appears in these signatures, so C#
  /// enforces no range.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_setSolveType")]
  public static extern void PowerLine_setSolveType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getSolveType")]
  public static extern int PowerLine_getSolveType(HandleRef jarg1);

  /// <summary>
  /// Both insert entries take a handle and return void, and collectConstraintsToHolder takes only
  /// the object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_insertSubGraphRouterTemporary")]
  public static extern void PowerLine_insertSubGraphRouterTemporary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_insertConnectorTemporary")]
  public static extern void PowerLine_insertConnectorTemporary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_collectConstraintsToHolder")]
  public static extern void PowerLine_collectConstraintsToHolder(HandleRef jarg1);

  /// <summary>
  /// Takes a byte[] but, unlike the DotGraphWriter versions, no trailing handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_writeDimensionsGraph__SWIG_0")]
  public static extern bool PowerLine_writeDimensionsGraph__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_SWIGUpcast")]
  public static extern IntPtr PowerLine_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getUnits")]
  public static extern IntPtr PowerLine_getUnits(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getConnectors")]
  public static extern IntPtr PowerLine_getConnectors(HandleRef jarg1);

  /// <summary>
  /// addNotification__SWIG_0 and __SWIG_1, and removeNotification__SWIG_0 and __SWIG_1, all take
  /// (HandleRef, HandleRef) and return void. A wrong suffix or even a wrong name among the four
  /// still compiles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_addNotification__SWIG_0")]
  public static extern void PowerLine_addNotification__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_removeNotification__SWIG_0")]
  public static extern void PowerLine_removeNotification__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_addNotification__SWIG_1")]
  public static extern void PowerLine_addNotification__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_removeNotification__SWIG_1")]
  public static extern void PowerLine_removeNotification__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_store")]
  public static extern bool PowerLine_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_restore")]
  public static extern bool PowerLine_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// removeSubGraph, removeUnit, removeConnector, pointAddConnector, pointAddUnit, cacheAdd and
  /// cacheRemove all take one extra handle and return bool. hasCachedOperations takes only the
  /// object, and clearAddRemoveCache takes two extra handles and returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_removeSubGraph")]
  public static extern bool PowerLine_removeSubGraph(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_removeUnit")]
  public static extern bool PowerLine_removeUnit(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_removeConnector")]
  public static extern bool PowerLine_removeConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_pointAddConnector")]
  public static extern bool PowerLine_pointAddConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_pointAddUnit")]
  public static extern bool PowerLine_pointAddUnit(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_cacheAdd")]
  public static extern bool PowerLine_cacheAdd(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_cacheRemove")]
  public static extern bool PowerLine_cacheRemove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_hasCachedOperations")]
  public static extern bool PowerLine_hasCachedOperations(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_clearAddRemoveCache")]
  public static extern void PowerLine_clearAddRemoveCache(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// new_PowerLine takes no arguments. addPhysicalDimension and getDimensionTypeId each take a
  /// string, which is sent as a temporary native copy.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PowerLine")]
  public static extern IntPtr new_PowerLine();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_addPhysicalDimension")]
  public static extern bool PowerLine_addPhysicalDimension(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes no arguments at all and returns bool, unlike the renderDebug entries of the dimension
  /// types, which take the object and return void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_renderDebug")]
  public static extern bool PowerLine_renderDebug();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getDimensionTypeId")]
  public static extern int PowerLine_getDimensionTypeId(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_createConstraintHolder")]
  public static extern void PowerLine_createConstraintHolder(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_getConstraintHolder")]
  public static extern IntPtr PowerLine_getConstraintHolder(HandleRef jarg1);

  /// <summary>
  /// Pairs with getAddUnitsOnConnect at the top of the PowerLine entries.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLine_setAddUnitsOnConnect")]
  public static extern void PowerLine_setAddUnitsOnConnect(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Most PowerLineController entries take the controller handle. instance returns an address and
  /// isInitialized a bool with no handle needed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_getCurrentPhysicalDimensionId")]
  public static extern int PowerLineController_getCurrentPhysicalDimensionId(HandleRef jarg1, int jarg2);

  /// <summary>
  /// registerDefaultConnector takes two ints and a handle, and createConnector takes two ints and
  /// returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_registerDefaultConnector")]
  public static extern void PowerLineController_registerDefaultConnector(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_createConnector")]
  public static extern IntPtr PowerLineController_createConnector(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_instance")]
  public static extern IntPtr PowerLineController_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_isInitialized")]
  public static extern bool PowerLineController_isInitialized();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_SWIGUpcast")]
  public static extern IntPtr PowerLineController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_addPhysicalDimension")]
  public static extern bool PowerLineController_addPhysicalDimension(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_add")]
  public static extern void PowerLineController_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_remove")]
  public static extern void PowerLineController_remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns bool and takes two extra handles, so any collected results reach the caller through
  /// those handles' native objects.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_getPowerLines")]
  public static extern bool PowerLineController_getPowerLines(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_getDimensionTypeId")]
  public static extern int PowerLineController_getDimensionTypeId(HandleRef jarg1, string jarg2);

  /// <summary>
  /// getDimensionTypeName takes a uint and returns a string, which the marshaler copies before
  /// freeing the native buffer. getDimensionTypeId does the reverse direction, taking a string and
  /// returning an int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_getDimensionTypeName")]
  public static extern string PowerLineController_getDimensionTypeName(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_getNumberOfPhysicalDimensions")]
  public static extern int PowerLineController_getNumberOfPhysicalDimensions(HandleRef jarg1);

  /// <summary>
  /// setStoredPhysicalDimensionId takes two ints, and getStoredPhysicalDimensionId takes one int
  /// and returns an int. That getter has the same (HandleRef, int) returning int shape as
  /// getCurrentPhysicalDimensionId.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_setStoredPhysicalDimensionId")]
  public static extern void PowerLineController_setStoredPhysicalDimensionId(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerLineController_getStoredPhysicalDimensionId")]
  public static extern int PowerLineController_getStoredPhysicalDimensionId(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerTimeIntegralLookupTable_SWIGUpcast")]
  public static extern IntPtr PowerTimeIntegralLookupTable_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructor needs two handles, one more than new_LinearLookupTable.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PowerTimeIntegralLookupTable")]
  public static extern IntPtr new_PowerTimeIntegralLookupTable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerTimeIntegralLookupTable_store")]
  public static extern bool PowerTimeIntegralLookupTable_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PowerTimeIntegralLookupTable_restore")]
  public static extern bool PowerTimeIntegralLookupTable_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The constructor takes two handles, and its addNotification returns bool like Connector's.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyTranslationalAttachment_SWIGUpcast")]
  public static extern IntPtr RigidBodyTranslationalAttachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBodyTranslationalAttachment")]
  public static extern IntPtr new_RigidBodyTranslationalAttachment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyTranslationalAttachment_addNotification")]
  public static extern bool RigidBodyTranslationalAttachment_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyTranslationalAttachment_store")]
  public static extern bool RigidBodyTranslationalAttachment_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyTranslationalAttachment_restore")]
  public static extern bool RigidBodyTranslationalAttachment_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RotationalActuator's restore comes before its SWIGUpcast and store comes last. The order has
  /// no effect, because each entry binds through its own EntryPoint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_restore")]
  public static extern bool RotationalActuator_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_SWIGUpcast")]
  public static extern IntPtr RotationalActuator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructor takes one handle, and create takes the object plus another handle and returns
  /// void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotationalActuator")]
  public static extern IntPtr new_RotationalActuator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_create")]
  public static extern void RotationalActuator_create(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_getUseHighSpeedMode")]
  public static extern bool RotationalActuator_getUseHighSpeedMode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_setUseHighSpeedMode")]
  public static extern void RotationalActuator_setUseHighSpeedMode(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_preUpdate")]
  public static extern bool RotationalActuator_preUpdate(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Takes a second handle and an int and returns void, as do Unit_getConnectableDimensionTypes and
  /// TranslationalActuator_getConnectableDimensionTypes. Any output goes through the second handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_getConnectableDimensionTypes")]
  public static extern void RotationalActuator_getConnectableDimensionTypes(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_calculateRelativeGradient")]
  public static extern double RotationalActuator_calculateRelativeGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_calculateLocalDirection")]
  public static extern IntPtr RotationalActuator_calculateLocalDirection(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalActuator_store")]
  public static extern bool RotationalActuator_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalConnector_SWIGUpcast")]
  public static extern IntPtr RotationalConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotationalConnector")]
  public static extern IntPtr new_RotationalConnector();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalConnector_calculateComplianceAndDamping")]
  public static extern int RotationalConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalConnector_store")]
  public static extern bool RotationalConnector_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalConnector_restore")]
  public static extern bool RotationalConnector_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both torque getters return doubles from the object alone, and TranslationalDimension has
  /// getOutputForce and getInputForce in the same shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getOutputTorque")]
  public static extern double RotationalDimension_getOutputTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getInputTorque")]
  public static extern double RotationalDimension_getInputTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_addLoad")]
  public static extern void RotationalDimension_addLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getPowerIn")]
  public static extern double RotationalDimension_getPowerIn(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getPowerOut")]
  public static extern double RotationalDimension_getPowerOut(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getMassProperty")]
  public static extern double RotationalDimension_getMassProperty(HandleRef jarg1);

  /// <summary>
  /// This setInertia returns bool, whereas RotationalUnit_setInertia returns void, so only this one
  /// lets C# see a refusal.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getInertia")]
  public static extern double RotationalDimension_getInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_setInertia")]
  public static extern bool RotationalDimension_setInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_setAngularVelocityDamping")]
  public static extern void RotationalDimension_setAngularVelocityDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getDirection")]
  public static extern IntPtr RotationalDimension_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_setLocalDirection")]
  public static extern void RotationalDimension_setLocalDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_SWIGUpcast")]
  public static extern IntPtr RotationalDimension_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getLocalDirection")]
  public static extern IntPtr RotationalDimension_getLocalDirection(HandleRef jarg1);

  /// <summary>
  /// Takes no handle and returns int, so the value belongs to the type, not to an object.
  /// TranslationalDimension has the same form, PowerLine and PowerLineController take the object
  /// plus a string, and the free getDimensionTypeId at the end takes only a string.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getDimensionTypeId")]
  public static extern int RotationalDimension_getDimensionTypeId();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_store")]
  public static extern bool RotationalDimension_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_restore")]
  public static extern bool RotationalDimension_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotationalDimension")]
  public static extern IntPtr new_RotationalDimension();

  /// <summary>
  /// Takes no arguments and returns a string, like PhysicalDimension_getName and
  /// TranslationalDimension_getName.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getName")]
  public static extern string RotationalDimension_getName();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getDimensionName")]
  public static extern string RotationalDimension_getDimensionName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_renderDebug")]
  public static extern void RotationalDimension_renderDebug(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getValue")]
  public static extern double RotationalDimension_getValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_setValue")]
  public static extern void RotationalDimension_setValue(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getGradient")]
  public static extern double RotationalDimension_getGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_setGradient")]
  public static extern void RotationalDimension_setGradient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getSecondGradient")]
  public static extern double RotationalDimension_getSecondGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getAttachmentBodyRelativeGradient")]
  public static extern double RotationalDimension_getAttachmentBodyRelativeGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalDimension_getOutputLoad")]
  public static extern double RotationalDimension_getOutputLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_SWIGUpcast")]
  public static extern IntPtr RotationalTranslationalConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotationalTranslationalConnector")]
  public static extern IntPtr new_RotationalTranslationalConnector();

  /// <summary>
  /// Takes a double and returns bool, the same shape as preUpdate; SubGraph and WireWinchActuator
  /// declare postUpdate too.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_postUpdate")]
  public static extern bool RotationalTranslationalConnector_postUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_calculateComplianceAndDamping")]
  public static extern int RotationalTranslationalConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// setShaftRadius and getShaftRadius move a double each way, and getShaftAngle and getRodPosition
  /// are declared only as getters.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_setShaftRadius")]
  public static extern void RotationalTranslationalConnector_setShaftRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_getShaftRadius")]
  public static extern double RotationalTranslationalConnector_getShaftRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_getShaftAngle")]
  public static extern double RotationalTranslationalConnector_getShaftAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_getRodPosition")]
  public static extern double RotationalTranslationalConnector_getRodPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_store")]
  public static extern bool RotationalTranslationalConnector_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalConnector_restore")]
  public static extern bool RotationalTranslationalConnector_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalHolonomicConnector_SWIGUpcast")]
  public static extern IntPtr RotationalTranslationalHolonomicConnector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Among the connector types here, only this one has a delete_ entry. Its calculateViolation
  /// returns a double like Connector_calculateViolation.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RotationalTranslationalHolonomicConnector")]
  public static extern void delete_RotationalTranslationalHolonomicConnector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotationalTranslationalHolonomicConnector")]
  public static extern IntPtr new_RotationalTranslationalHolonomicConnector();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalHolonomicConnector_calculateComplianceAndDamping")]
  public static extern int RotationalTranslationalHolonomicConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalHolonomicConnector_calculateViolation")]
  public static extern double RotationalTranslationalHolonomicConnector_calculateViolation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalHolonomicConnector_store")]
  public static extern bool RotationalTranslationalHolonomicConnector_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalTranslationalHolonomicConnector_restore")]
  public static extern bool RotationalTranslationalHolonomicConnector_restore(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// convertRPMtoAngularVelocity and convertAngularVelocityToRPM take and return a plain double
  /// with no handle, so they work without any RotationalUnit object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_convertRPMtoAngularVelocity")]
  public static extern double RotationalUnit_convertRPMtoAngularVelocity(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_preUpdate")]
  public static extern bool RotationalUnit_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_store")]
  public static extern bool RotationalUnit_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_restore")]
  public static extern bool RotationalUnit_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_SWIGUpcast")]
  public static extern IntPtr RotationalUnit_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RotationalUnit")]
  public static extern IntPtr new_RotationalUnit();

  /// <summary>
  /// getDeliveredTorque and getRPM return doubles, and getRotationalDimension returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_getDeliveredTorque")]
  public static extern double RotationalUnit_getDeliveredTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_getRPM")]
  public static extern double RotationalUnit_getRPM(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_setAngularVelocityDamping")]
  public static extern void RotationalUnit_setAngularVelocityDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_getRotationalDimension")]
  public static extern IntPtr RotationalUnit_getRotationalDimension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_setInertia")]
  public static extern void RotationalUnit_setInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_getInertia")]
  public static extern double RotationalUnit_getInertia(HandleRef jarg1);

  /// <summary>
  /// setLocalDirection and setDirection take a handle, and getDirection returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_setLocalDirection")]
  public static extern void RotationalUnit_setLocalDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_setDirection")]
  public static extern void RotationalUnit_setDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_getDirection")]
  public static extern IntPtr RotationalUnit_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalUnit_convertAngularVelocityToRPM")]
  public static extern double RotationalUnit_convertAngularVelocityToRPM(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_postUpdate")]
  public static extern bool SubGraph_postUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_store")]
  public static extern bool SubGraph_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_restore")]
  public static extern bool SubGraph_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_SWIGUpcast")]
  public static extern IntPtr SubGraph_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The four enclosing getters each take only the object and return an address; a native null
  /// arrives as IntPtr.Zero.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_getEnclosingGraph__SWIG_0")]
  public static extern IntPtr SubGraph_getEnclosingGraph__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_getRootEnclosingGraph__SWIG_0")]
  public static extern IntPtr SubGraph_getRootEnclosingGraph__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_getEnclosingUnit__SWIG_0")]
  public static extern IntPtr SubGraph_getEnclosingUnit__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_getEnclosingConnector__SWIG_0")]
  public static extern IntPtr SubGraph_getEnclosingConnector__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Both recursive getters return void and take a second handle, which is the only way their
  /// results can leave.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_getConnectorsRecursive")]
  public static extern void SubGraph_getConnectorsRecursive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_getUnitsRecursive")]
  public static extern void SubGraph_getUnitsRecursive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_addNotification")]
  public static extern bool SubGraph_addNotification(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the object and returns void, the same shape as Unit_spreadRootToGraph.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_spreadPowerLineToGraph")]
  public static extern void SubGraph_spreadPowerLineToGraph(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SubGraph_preUpdate")]
  public static extern bool SubGraph_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueGenerator_SWIGUpcast")]
  public static extern IntPtr TorqueGenerator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructor takes one handle. variableLookupFunction and resultScalerFunction share names
  /// and shapes with PowerGenerator's but bind to CSharp_TorqueGenerator_ symbols.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TorqueGenerator")]
  public static extern IntPtr new_TorqueGenerator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueGenerator_variableLookupFunction")]
  public static extern double TorqueGenerator_variableLookupFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueGenerator_resultScalerFunction")]
  public static extern double TorqueGenerator_resultScalerFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueGenerator_store")]
  public static extern bool TorqueGenerator_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TorqueGenerator_restore")]
  public static extern bool TorqueGenerator_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalActuator_SWIGUpcast")]
  public static extern IntPtr TranslationalActuator_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// __SWIG_0 and __SWIG_1 both take one HandleRef. Since HandleRef drops the wrapper type, a
  /// wrapper meant for one overload compiles with the other and reaches a different native
  /// constructor.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TranslationalActuator__SWIG_0")]
  public static extern IntPtr new_TranslationalActuator__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TranslationalActuator__SWIG_1")]
  public static extern IntPtr new_TranslationalActuator__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalActuator_getConnectableDimensionTypes")]
  public static extern void TranslationalActuator_getConnectableDimensionTypes(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalActuator_calculateRelativeGradient")]
  public static extern double TranslationalActuator_calculateRelativeGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalActuator_calculateLocalDirection")]
  public static extern IntPtr TranslationalActuator_calculateLocalDirection(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalActuator_store")]
  public static extern bool TranslationalActuator_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalActuator_restore")]
  public static extern bool TranslationalActuator_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalConnector_SWIGUpcast")]
  public static extern IntPtr TranslationalConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TranslationalConnector")]
  public static extern IntPtr new_TranslationalConnector();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalConnector_calculateComplianceAndDamping")]
  public static extern int TranslationalConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalConnector_store")]
  public static extern bool TranslationalConnector_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalConnector_restore")]
  public static extern bool TranslationalConnector_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TranslationalConstraintImplementation")]
  public static extern IntPtr new_TranslationalConstraintImplementation();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getOutputLoad")]
  public static extern double TranslationalDimension_getOutputLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getInputLoad")]
  public static extern double TranslationalDimension_getInputLoad(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getOutputForce")]
  public static extern double TranslationalDimension_getOutputForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getInputForce")]
  public static extern double TranslationalDimension_getInputForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_addLoad")]
  public static extern void TranslationalDimension_addLoad(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_SWIGUpcast")]
  public static extern IntPtr TranslationalDimension_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getPowerIn")]
  public static extern double TranslationalDimension_getPowerIn(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getPowerOut")]
  public static extern double TranslationalDimension_getPowerOut(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getMassProperty")]
  public static extern double TranslationalDimension_getMassProperty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_setVelocityDamping")]
  public static extern void TranslationalDimension_setVelocityDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getDirection")]
  public static extern IntPtr TranslationalDimension_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_setLocalDirection")]
  public static extern void TranslationalDimension_setLocalDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getLocalDirection")]
  public static extern IntPtr TranslationalDimension_getLocalDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_setReferencePosition")]
  public static extern void TranslationalDimension_setReferencePosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getDimensionTypeId")]
  public static extern int TranslationalDimension_getDimensionTypeId();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_store")]
  public static extern bool TranslationalDimension_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_restore")]
  public static extern bool TranslationalDimension_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TranslationalDimension")]
  public static extern IntPtr new_TranslationalDimension();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getName")]
  public static extern string TranslationalDimension_getName();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getDimensionName")]
  public static extern string TranslationalDimension_getDimensionName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_renderDebug")]
  public static extern void TranslationalDimension_renderDebug(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getValue")]
  public static extern double TranslationalDimension_getValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_setValue")]
  public static extern void TranslationalDimension_setValue(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getGradient")]
  public static extern double TranslationalDimension_getGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_setGradient")]
  public static extern void TranslationalDimension_setGradient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getSecondGradient")]
  public static extern double TranslationalDimension_getSecondGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalDimension_getAttachmentBodyRelativeGradient")]
  public static extern double TranslationalDimension_getAttachmentBodyRelativeGradient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_store")]
  public static extern bool TranslationalUnit_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_restore")]
  public static extern bool TranslationalUnit_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_SWIGUpcast")]
  public static extern IntPtr TranslationalUnit_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TranslationalUnit")]
  public static extern IntPtr new_TranslationalUnit();

  /// <summary>
  /// getDeliveredForce returns a double and getTranslationalDimension an address. setMass below
  /// returns void, so C# cannot tell whether native code accepted the value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_getDeliveredForce")]
  public static extern double TranslationalUnit_getDeliveredForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_getTranslationalDimension")]
  public static extern IntPtr TranslationalUnit_getTranslationalDimension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_setVelocityDamping")]
  public static extern void TranslationalUnit_setVelocityDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_setMass")]
  public static extern void TranslationalUnit_setMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_setLocalDirection")]
  public static extern void TranslationalUnit_setLocalDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_setDirection")]
  public static extern void TranslationalUnit_setDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_getDirection")]
  public static extern IntPtr TranslationalUnit_getDirection(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TranslationalUnit_preUpdate")]
  public static extern bool TranslationalUnit_preUpdate(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Unit_connect has five forms. __SWIG_0 takes one extra handle, __SWIG_1 two handles, __SWIG_2
  /// one handle, __SWIG_3 two ints and two handles, and __SWIG_4 two ints and one handle. __SWIG_0
  /// and __SWIG_2 share (HandleRef, HandleRef) returning bool, so only EntryPoint separates them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_connect__SWIG_1")]
  public static extern bool Unit_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_connect__SWIG_2")]
  public static extern bool Unit_connect__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_connect__SWIG_3")]
  public static extern bool Unit_connect__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_connect__SWIG_4")]
  public static extern bool Unit_connect__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// disconnect takes a handle and returns bool, while disconnectAll takes only the object and
  /// returns void.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_disconnect")]
  public static extern bool Unit_disconnect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_disconnectAll")]
  public static extern void Unit_disconnectAll(HandleRef jarg1);

  /// <summary>
  /// getConnectableDimension takes two ints, while the input and output variants take one; each
  /// returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectableDimension")]
  public static extern IntPtr Unit_getConnectableDimension(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectableInputDimension")]
  public static extern IntPtr Unit_getConnectableInputDimension(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectableOutputDimension")]
  public static extern IntPtr Unit_getConnectableOutputDimension(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectableDimensionTypes")]
  public static extern void Unit_getConnectableDimensionTypes(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getNumConnectableDimensions")]
  public static extern uint Unit_getNumConnectableDimensions(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getOwnConnectedUnits has four forms: __SWIG_0 takes a handle and a bool, __SWIG_1 a handle,
  /// __SWIG_2 a handle, an int and a bool, and __SWIG_3 a handle and an int. All return void, so
  /// results can leave only through the second handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getOwnConnectedUnits__SWIG_0")]
  public static extern void Unit_getOwnConnectedUnits__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getOwnConnectedUnits__SWIG_1")]
  public static extern void Unit_getOwnConnectedUnits__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getOwnConnectedUnits__SWIG_2")]
  public static extern void Unit_getOwnConnectedUnits__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getOwnConnectedUnits__SWIG_3")]
  public static extern void Unit_getOwnConnectedUnits__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// getDimension__SWIG_0 takes an int, while getActiveDimension__SWIG_0 takes a uint and
  /// getNumActiveDimensions returns uint. The active-dimension pair therefore stays unsigned with
  /// no int conversion.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getDimensions__SWIG_0")]
  public static extern IntPtr Unit_getDimensions__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getDimension__SWIG_0")]
  public static extern IntPtr Unit_getDimension__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getActiveDimension__SWIG_0")]
  public static extern IntPtr Unit_getActiveDimension__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getNumActiveDimensions")]
  public static extern uint Unit_getNumActiveDimensions(HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr, not a string, so no string marshaling happens and the caller has to
  /// interpret the native result itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_buildDimensionsName")]
  public static extern IntPtr Unit_buildDimensionsName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_addNotification")]
  public static extern bool Unit_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_removeNotification")]
  public static extern bool Unit_removeNotification(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getPowerLine")]
  public static extern IntPtr Unit_getPowerLine(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_SWIGUpcast")]
  public static extern IntPtr Unit_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_hasConnector")]
  public static extern bool Unit_hasConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getNumConnections")]
  public static extern uint Unit_getNumConnections(HandleRef jarg1);

  /// <summary>
  /// getConnectors, getInputConnectors and getOutputConnectors each have __SWIG_0 with two extra
  /// handles and __SWIG_1 with one, and all of them return uint.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectors__SWIG_0")]
  public static extern uint Unit_getConnectors__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getInputConnectors__SWIG_0")]
  public static extern uint Unit_getInputConnectors__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getOutputConnectors__SWIG_0")]
  public static extern uint Unit_getOutputConnectors__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectors__SWIG_1")]
  public static extern uint Unit_getConnectors__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getInputConnectors__SWIG_1")]
  public static extern uint Unit_getInputConnectors__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getOutputConnectors__SWIG_1")]
  public static extern uint Unit_getOutputConnectors__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getFirstInputConnector")]
  public static extern IntPtr Unit_getFirstInputConnector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getFirstOutputConnector")]
  public static extern IntPtr Unit_getFirstOutputConnector(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the object plus a handle and returns an int, the same shape as Connector_getSide but a
  /// different symbol.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getSide")]
  public static extern int Unit_getSide(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getIgnoreForStoreRestoreStream")]
  public static extern bool Unit_getIgnoreForStoreRestoreStream(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_postStore")]
  public static extern bool Unit_postStore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_postRestore")]
  public static extern bool Unit_postRestore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_store")]
  public static extern bool Unit_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_restore")]
  public static extern bool Unit_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_spreadRootToGraph")]
  public static extern void Unit_spreadRootToGraph(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getRoot")]
  public static extern IntPtr Unit_getRoot(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_setRoot")]
  public static extern void Unit_setRoot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_vetoConnect")]
  public static extern bool Unit_vetoConnect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_Unit takes no arguments. isValid returns bool from the object alone, and isConnected
  /// returns bool for a second handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Unit")]
  public static extern IntPtr new_Unit();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_isValid")]
  public static extern bool Unit_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_isConnected")]
  public static extern bool Unit_isConnected(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getConnectedUnits takes a handle and an int and returns void, attach takes a handle, and
  /// getAttachmentBody returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getConnectedUnits")]
  public static extern void Unit_getConnectedUnits(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_attach")]
  public static extern void Unit_attach(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_getAttachmentBody")]
  public static extern IntPtr Unit_getAttachmentBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Unit_connect__SWIG_0")]
  public static extern bool Unit_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_WireWinchActuator takes one handle. setWinch takes a handle in, and getWinch returns an
  /// address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_store")]
  public static extern bool WireWinchActuator_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_restore")]
  public static extern bool WireWinchActuator_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_getConnectableDimension")]
  public static extern IntPtr WireWinchActuator_getConnectableDimension(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_SWIGUpcast")]
  public static extern IntPtr WireWinchActuator_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WireWinchActuator")]
  public static extern IntPtr new_WireWinchActuator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_setWinch")]
  public static extern void WireWinchActuator_setWinch(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_getWinch")]
  public static extern IntPtr WireWinchActuator_getWinch(HandleRef jarg1);

  /// <summary>
  /// The bounce setting moves a bool each way, and getInputRod returns an address.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_getBounceSpoolDirectionBeforeOutOfWire")]
  public static extern bool WireWinchActuator_getBounceSpoolDirectionBeforeOutOfWire(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_setBounceSpoolDirectionBeforeOutOfWire")]
  public static extern void WireWinchActuator_setBounceSpoolDirectionBeforeOutOfWire(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_getInputRod")]
  public static extern IntPtr WireWinchActuator_getInputRod(HandleRef jarg1);

  /// <summary>
  /// WireWinchActuator declares both preUpdate and postUpdate, each taking a double and returning
  /// bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_preUpdate")]
  public static extern bool WireWinchActuator_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireWinchActuator_postUpdate")]
  public static extern bool WireWinchActuator_postUpdate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_restore")]
  public static extern bool ActuatorBodyUnit_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_SWIGUpcast")]
  public static extern IntPtr ActuatorBodyUnit_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// __SWIG_0 takes a handle and an int and __SWIG_1 takes nothing; setActuator below also takes a
  /// handle and an int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ActuatorBodyUnit__SWIG_0")]
  public static extern IntPtr new_ActuatorBodyUnit__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ActuatorBodyUnit__SWIG_1")]
  public static extern IntPtr new_ActuatorBodyUnit__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_getActuator__SWIG_0")]
  public static extern IntPtr ActuatorBodyUnit_getActuator__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_setActuator")]
  public static extern void ActuatorBodyUnit_setActuator(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// isInputAndOutput returns bool, getRigidBody and setRigidBody move an address out and a handle
  /// in, and the two dimension getters return addresses.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_isInputAndOutput")]
  public static extern bool ActuatorBodyUnit_isInputAndOutput(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_getRigidBody")]
  public static extern IntPtr ActuatorBodyUnit_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_setRigidBody")]
  public static extern void ActuatorBodyUnit_setRigidBody(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_getRotationalDimension")]
  public static extern IntPtr ActuatorBodyUnit_getRotationalDimension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_getTranslationalDimension")]
  public static extern IntPtr ActuatorBodyUnit_getTranslationalDimension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorBodyUnit_store")]
  public static extern bool ActuatorBodyUnit_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ActuatorConstraintImplementation")]
  public static extern void delete_ActuatorConstraintImplementation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ActuatorConstraintImplementation")]
  public static extern IntPtr new_ActuatorConstraintImplementation();

  /// <summary>
  /// updateValid returns bool and prepare returns void, both taking the object alone.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConstraintImplementation_updateValid")]
  public static extern bool ActuatorConstraintImplementation_updateValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ActuatorConstraintImplementation_prepare")]
  public static extern void ActuatorConstraintImplementation_prepare(HandleRef jarg1);

  /// <summary>
  /// The free functions take no object handle. getDimensionTypeId takes a string, and opposite,
  /// facing, convert and isValidSide each have __SWIG_0 and __SWIG_1 with identical C# signatures;
  /// opposite__SWIG_0 and __SWIG_1 both take an int and return an int. A value meant for one
  /// overload therefore compiles when passed to the other.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getDimensionTypeId")]
  public static extern int getDimensionTypeId(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_opposite__SWIG_0")]
  public static extern int opposite__SWIG_0(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_opposite__SWIG_1")]
  public static extern int opposite__SWIG_1(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_facing__SWIG_0")]
  public static extern int facing__SWIG_0(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_facing__SWIG_1")]
  public static extern int facing__SWIG_1(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convert__SWIG_0")]
  public static extern int convert__SWIG_0(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convert__SWIG_1")]
  public static extern int convert__SWIG_1(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_isValidSide__SWIG_0")]
  public static extern bool isValidSide__SWIG_0(int jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_isValidSide__SWIG_1")]
  public static extern bool isValidSide__SWIG_1(int jarg1, bool jarg2);

  /// <summary>
  /// Reads a native int with no arguments; only this getter is declared, so C# can read the value
  /// but not set it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_s_firstSearchSide_get")]
  public static extern int s_firstSearchSide_get();

  /// <summary>
  /// Takes four handles and returns void, so its effects reach C# only through the native objects
  /// behind those handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getConnectedSides")]
  public static extern void getConnectedSides(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Takes no arguments and returns an int read natively on every call; nothing in this class
  /// caches it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TALLATRA_DEBUG_get")]
  public static extern int TALLATRA_DEBUG_get();
}

}
