/*
 * Declares the native entry points the agxPlot wrappers call, each one a static extern bound by
 * name to an export of a single native library. Instance operations take the object's HandleRef as
 * the first argument. The new_ entries return a fresh IntPtr, which the wrapper constructors adopt
 * with true as the ownership flag. The SWIGUpcast entries convert a derived pointer to its base
 * before the base constructor stores it. Strings cross as byte arrays made by StringToUtf8Bytes in
 * the wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

internal partial class agxPlotSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Both helpers are created by static field initializers and are visible to derived classes; none
  /// of the declarations below refers to them.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The EntryPoint string, not the C# method name, is what gets looked up in the library. A
  /// mismatch surfaces as EntryPointNotFoundException on the first call to that method, and a
  /// library that cannot be found surfaces as DllNotFoundException.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CallableDataSeries")]
  public static extern void delete_CallableDataSeries(HandleRef jarg1);

  /// <summary>
  /// The two constructor forms differ only in their first handle: _SWIG_0 receives a rigid body and
  /// _SWIG_1 a constraint. Both are followed by the call string and the name as byte arrays, with
  /// no length argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallableDataSeries__SWIG_0")]
  public static extern IntPtr new_CallableDataSeries__SWIG_0(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CallableDataSeries__SWIG_1")]
  public static extern IntPtr new_CallableDataSeries__SWIG_1(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  /// <summary>
  /// Takes a plain IntPtr rather than a HandleRef because it runs inside the wrapper's
  /// base-constructor call, before the wrapper object exists. The returned pointer is what the base
  /// stores, while the derived wrapper keeps the original one.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CallableDataSeries_SWIGUpcast")]
  public static extern IntPtr CallableDataSeries_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// A HandleRef keeps the wrapper object inside it reachable until the call returns, so the
  /// wrapper cannot be collected while the native code is still using its pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Curve")]
  public static extern void delete_Curve(HandleRef jarg1);

  /// <summary>
  /// Both series handles come from DataSeries.getCPtr, so a null series arrives here as a zero
  /// pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Curve")]
  public static extern IntPtr new_Curve(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Curve_getDataSeriesX")]
  public static extern IntPtr Curve_getDataSeriesX(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Curve_getDataSeriesY")]
  public static extern IntPtr Curve_getDataSeriesY(HandleRef jarg1);

  /// <summary>
  /// The color handle comes from agx.Vec4.getCPtr; Curve.setColor checks SWIGPendingException right
  /// after this call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Curve_setColor")]
  public static extern void Curve_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Curve_setName")]
  public static extern void Curve_setName(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Returns an id of the same uint type that WebPlot_removeCurve takes as its second argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Curve_getCurveID")]
  public static extern uint Curve_getCurveID(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Curve_SWIGUpcast")]
  public static extern IntPtr Curve_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_DataSeries")]
  public static extern void delete_DataSeries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DataSeries")]
  public static extern IntPtr new_DataSeries(byte[] jarg1);

  /// <summary>
  /// The value is passed as a double by value after the series handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_push")]
  public static extern void DataSeries_push(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_clearData")]
  public static extern void DataSeries_clearData(HandleRef jarg1);

  /// <summary>
  /// DataSeries.getAllValues wraps the returned pointer without ownership and without a zero check.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_getAllValues")]
  public static extern IntPtr DataSeries_getAllValues(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_setName")]
  public static extern void DataSeries_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_setUnit")]
  public static extern void DataSeries_setUnit(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// With no MarshalAs attribute, a bool is marshalled by default as a four-byte BOOL, so the
  /// native parameter must have that width. The same applies to each bool argument and return in
  /// this class.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_setLogarithmic")]
  public static extern void DataSeries_setLogarithmic(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_setSettings")]
  public static extern void DataSeries_setSettings(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DataSeries_SWIGUpcast")]
  public static extern IntPtr DataSeries_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Output")]
  public static extern void delete_Output(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Output_closeOutput")]
  public static extern void Output_closeOutput(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Output_isReady")]
  public static extern bool Output_isReady(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Output_SWIGUpcast")]
  public static extern IntPtr Output_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_getDescription")]
  public static extern void System_getDescription(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_setFromDescription")]
  public static extern void System_setFromDescription(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// save and load take only the object handle, so any destination or source is decided on the
  /// native side rather than passed from here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_save")]
  public static extern void System_save(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_load")]
  public static extern void System_load(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_closeOutputs")]
  public static extern void System_closeOutputs(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_clearDataSeries")]
  public static extern void System_clearDataSeries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_disableWindows")]
  public static extern void System_disableWindows(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_SWIGUpcast")]
  public static extern IntPtr System_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// new_System takes no parameters, unlike the other plot constructors, and returns the new
  /// object's pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_System")]
  public static extern IntPtr new_System();

  /// <summary>
  /// Two forms of one native method: _SWIG_0 passes a name as bytes and _SWIG_1 passes none.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_getOrCreateWindow__SWIG_0")]
  public static extern IntPtr System_getOrCreateWindow__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_getOrCreateWindow__SWIG_1")]
  public static extern IntPtr System_getOrCreateWindow__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_add")]
  public static extern void System_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_remove")]
  public static extern void System_remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_generateData")]
  public static extern void System_generateData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_refresh")]
  public static extern void System_refresh(HandleRef jarg1);

  /// <summary>
  /// addDataSeries reports its outcome as a bool. getDataSeries looks a series up by a uint and
  /// returns a raw pointer; Curve's getters show the zero check used when wrapping such pointers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_addDataSeries")]
  public static extern bool System_addDataSeries(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_getDataSeries")]
  public static extern IntPtr System_getDataSeries(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_System_hasAnyWindow")]
  public static extern bool System_hasAnyWindow(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TimeDataSeries_SWIGUpcast")]
  public static extern IntPtr TimeDataSeries_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes one handle and returns a new pointer; TimeDataSeries_SWIGUpcast above converts that
  /// pointer for a base-constructor call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TimeDataSeries")]
  public static extern IntPtr new_TimeDataSeries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WebPlot_SWIGUpcast")]
  public static extern IntPtr WebPlot_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Two constructor forms, one with a single bool argument and one with none.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WebPlot__SWIG_0")]
  public static extern IntPtr new_WebPlot__SWIG_0(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_WebPlot__SWIG_1")]
  public static extern IntPtr new_WebPlot__SWIG_1();

  /// <summary>
  /// The port is returned as a ushort, so its range is 0 to 65535.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WebPlot_getPort")]
  public static extern ushort WebPlot_getPort(HandleRef jarg1);

  /// <summary>
  /// WebPlot has its own closeOutput and isReady entry points, separate from the Output ones.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WebPlot_closeOutput")]
  public static extern void WebPlot_closeOutput(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WebPlot_isReady")]
  public static extern bool WebPlot_isReady(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WebPlot_removeCurve")]
  public static extern void WebPlot_removeCurve(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_getCurves")]
  public static extern IntPtr Window_getCurves(HandleRef jarg1);

  /// <summary>
  /// This _get and _set pair reads and writes one member of the native window: _get returns a raw
  /// pointer and _set takes the new value as a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_representationChanged_get")]
  public static extern IntPtr Window_representationChanged_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_representationChanged_set")]
  public static extern void Window_representationChanged_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_SWIGUpcast")]
  public static extern IntPtr Window_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Window")]
  public static extern void delete_Window(HandleRef jarg1);

  /// <summary>
  /// Window construction has a named form that takes bytes and a parameterless form.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Window__SWIG_0")]
  public static extern IntPtr new_Window__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Window__SWIG_1")]
  public static extern IntPtr new_Window__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_add")]
  public static extern bool Window_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_clearCurves")]
  public static extern void Window_clearCurves(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_getPlotSystem")]
  public static extern IntPtr Window_getPlotSystem(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_getDescription")]
  public static extern void Window_getDescription(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_setFromDescription")]
  public static extern void Window_setFromDescription(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The name comes back as a raw pointer, not a managed string; turning it into text is left to
  /// the caller.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_getName")]
  public static extern IntPtr Window_getName(HandleRef jarg1);

  /// <summary>
  /// setEnabled and getEnabled carry the flag as a bool, marshalled as noted for setLogarithmic.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_setEnabled")]
  public static extern void Window_setEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Window_getEnabled")]
  public static extern bool Window_getEnabled(HandleRef jarg1);
}

}
