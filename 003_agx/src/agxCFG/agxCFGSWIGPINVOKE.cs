/*
 * Declares the static entry points through which managed code drives a native configuration-script
 * object: creating it, opening, reading, writing, validating and closing scripts, moving through
 * scopes with push and pop, and querying, setting, adding and removing keyed values. Each
 * ConfigScript_ instance call takes the native object as its first argument (a HandleRef) and
 * returns a status flag, a plain value, a string or a raw pointer that the caller must wrap
 * itself. Variants of one native function are told apart only by the __SWIG_n suffix of the entry
 * point, and many share an identical managed signature. The Scope, ScopeStackContent, ScopeRestore
 * and ScopedPush entries come as new/delete pairs, so native lifetimes are handled explicitly by
 * the wrappers that call them.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

internal partial class agxCFGSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Both helpers are created by static field initializers and held for as long as the class stays
  /// loaded, so nothing they set up can be collected while native calls can still happen; protected
  /// lets classes derived from this one reach them.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Each declaration binds a managed method to the exported native symbol named in EntryPoint; the
  /// loader resolves that string, not the C# method name, so a managed name can change freely but
  /// the EntryPoint text must match the export exactly. This constructor variant takes no arguments
  /// and returns a raw pointer that has to be wrapped before it can be passed to the HandleRef
  /// calls below.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConfigScript__SWIG_2")]
  public static extern IntPtr new_ConfigScript__SWIG_2();

  /// <summary>
  /// HandleRef pairs the native pointer with its managed wrapper, so the wrapper cannot be
  /// finalized, and its native object freed, while the call is still running.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_open__SWIG_0")]
  public static extern void ConfigScript_open__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Managed strings are copied into temporary native buffers that live only for the duration of
  /// the call, so the native side cannot keep those pointers afterwards; the two-string and
  /// one-string forms differ only in the trailing string, which the shorter form leaves to the
  /// native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_open__SWIG_1")]
  public static extern bool ConfigScript_open__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_open__SWIG_2")]
  public static extern bool ConfigScript_open__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_hasChanged")]
  public static extern bool ConfigScript_hasChanged(HandleRef jarg1);

  /// <summary>
  /// Works on a raw IntPtr rather than a HandleRef, so it keeps no wrapper alive; the result is the
  /// pointer to use for the base-class part of the same native object and can differ in value from
  /// the input, so store the result instead of reusing the argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_SWIGUpcast")]
  public static extern IntPtr ConfigScript_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// read and write follow the same pattern as open: one form passes a second string and the other
  /// leaves that argument to the native default.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_read__SWIG_0")]
  public static extern bool ConfigScript_read__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_read__SWIG_1")]
  public static extern bool ConfigScript_read__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_write__SWIG_0")]
  public static extern bool ConfigScript_write__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_write__SWIG_1")]
  public static extern bool ConfigScript_write__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The bool argument is marshalled by value; the form without it lets the native side choose that
  /// flag.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_close__SWIG_0")]
  public static extern bool ConfigScript_close__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_close__SWIG_1")]
  public static extern bool ConfigScript_close__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// These two carry no arguments beyond the handle, so they report on the state left by the open,
  /// read, write or close calls made before them on the same object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_isOpen")]
  public static extern bool ConfigScript_isOpen(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getLastError")]
  public static extern string ConfigScript_getLastError(HandleRef jarg1);

  /// <summary>
  /// validate and validateString have identical managed signatures, so only the EntryPoint strings
  /// tell them apart; swapping those strings would still compile and would call the other native
  /// function.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_validate")]
  public static extern bool ConfigScript_validate(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_validateString")]
  public static extern bool ConfigScript_validateString(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The int arguments of pop and push are passed by value as 32-bit signed integers; each variant
  /// that omits it leaves that value to the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_pop__SWIG_0")]
  public static extern bool ConfigScript_pop__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_pop__SWIG_1")]
  public static extern bool ConfigScript_pop__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_push__SWIG_0")]
  public static extern bool ConfigScript_push__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_push__SWIG_1")]
  public static extern bool ConfigScript_push__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// exist accepts an optional native object in the HandleRef slot and an optional int after it,
  /// giving three forms that narrow down to just the key.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_exist__SWIG_0")]
  public static extern bool ConfigScript_exist__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_exist__SWIG_1")]
  public static extern bool ConfigScript_exist__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_exist__SWIG_2")]
  public static extern bool ConfigScript_exist__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// ref passes the address of the caller's variable, so the native side can read its current value
  /// and overwrite it; because it is ref rather than out, C# requires the variable to be assigned
  /// before the call, and native code sees that starting value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_0")]
  public static extern bool ConfigScript_get__SWIG_0(HandleRef jarg1, string jarg2, ref int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_1")]
  public static extern bool ConfigScript_get__SWIG_1(HandleRef jarg1, string jarg2, ref int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_2")]
  public static extern bool ConfigScript_get__SWIG_2(HandleRef jarg1, string jarg2, ref float jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_3")]
  public static extern bool ConfigScript_get__SWIG_3(HandleRef jarg1, string jarg2, ref float jarg3);

  /// <summary>
  /// The double forms mirror the int and float ones above; the trailing int is again optional.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_4")]
  public static extern bool ConfigScript_get__SWIG_4(HandleRef jarg1, string jarg2, ref double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_5")]
  public static extern bool ConfigScript_get__SWIG_5(HandleRef jarg1, string jarg2, ref double jarg3);

  /// <summary>
  /// From here to get__SWIG_21 the value slot is a HandleRef to a native object of some other type,
  /// and all eight pairs share one managed signature, so the entry-point number alone selects the
  /// native overload and the caller must pick the one matching the object it passes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_6")]
  public static extern bool ConfigScript_get__SWIG_6(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_7")]
  public static extern bool ConfigScript_get__SWIG_7(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_8")]
  public static extern bool ConfigScript_get__SWIG_8(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_9")]
  public static extern bool ConfigScript_get__SWIG_9(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_10")]
  public static extern bool ConfigScript_get__SWIG_10(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_11")]
  public static extern bool ConfigScript_get__SWIG_11(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_12")]
  public static extern bool ConfigScript_get__SWIG_12(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_13")]
  public static extern bool ConfigScript_get__SWIG_13(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_14")]
  public static extern bool ConfigScript_get__SWIG_14(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_15")]
  public static extern bool ConfigScript_get__SWIG_15(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_16")]
  public static extern bool ConfigScript_get__SWIG_16(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_17")]
  public static extern bool ConfigScript_get__SWIG_17(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_18")]
  public static extern bool ConfigScript_get__SWIG_18(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_19")]
  public static extern bool ConfigScript_get__SWIG_19(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_20")]
  public static extern bool ConfigScript_get__SWIG_20(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_get__SWIG_21")]
  public static extern bool ConfigScript_get__SWIG_21(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// The returns family passes a value of the same type as its result next to the key, here string,
  /// then int, double and float, each with and without a trailing int.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_0")]
  public static extern string ConfigScript_returns__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_1")]
  public static extern string ConfigScript_returns__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_2")]
  public static extern int ConfigScript_returns__SWIG_2(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_3")]
  public static extern int ConfigScript_returns__SWIG_3(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_4")]
  public static extern double ConfigScript_returns__SWIG_4(HandleRef jarg1, string jarg2, double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_5")]
  public static extern double ConfigScript_returns__SWIG_5(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_6")]
  public static extern float ConfigScript_returns__SWIG_6(HandleRef jarg1, string jarg2, float jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_7")]
  public static extern float ConfigScript_returns__SWIG_7(HandleRef jarg1, string jarg2, float jarg3);

  /// <summary>
  /// From here to returns__SWIG_19 the result is a raw native pointer rather than a managed value;
  /// the six pairs share one managed signature, so only the entry-point number tells which native
  /// type comes back, and the caller must wrap the pointer itself.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_8")]
  public static extern IntPtr ConfigScript_returns__SWIG_8(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_9")]
  public static extern IntPtr ConfigScript_returns__SWIG_9(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_10")]
  public static extern IntPtr ConfigScript_returns__SWIG_10(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_11")]
  public static extern IntPtr ConfigScript_returns__SWIG_11(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_12")]
  public static extern IntPtr ConfigScript_returns__SWIG_12(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_13")]
  public static extern IntPtr ConfigScript_returns__SWIG_13(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_14")]
  public static extern IntPtr ConfigScript_returns__SWIG_14(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_15")]
  public static extern IntPtr ConfigScript_returns__SWIG_15(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_16")]
  public static extern IntPtr ConfigScript_returns__SWIG_16(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_17")]
  public static extern IntPtr ConfigScript_returns__SWIG_17(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_18")]
  public static extern IntPtr ConfigScript_returns__SWIG_18(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_returns__SWIG_19")]
  public static extern IntPtr ConfigScript_returns__SWIG_19(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// getType also hands back a raw pointer, with the trailing int optional as in the get family.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getType__SWIG_0")]
  public static extern IntPtr ConfigScript_getType__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getType__SWIG_1")]
  public static extern IntPtr ConfigScript_getType__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns nothing, so the managed caller gets no report of whether the macro was accepted.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_addMacro")]
  public static extern void ConfigScript_addMacro(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// The trailing argument of set is unsigned, unlike the signed int of exist, get and returns, so
  /// a value shared between them needs a cast; for example an int of -1 cast to uint arrives as
  /// 4294967295.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_0")]
  public static extern bool ConfigScript_set__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_1")]
  public static extern bool ConfigScript_set__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_2")]
  public static extern bool ConfigScript_set__SWIG_2(HandleRef jarg1, string jarg2, float jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_3")]
  public static extern bool ConfigScript_set__SWIG_3(HandleRef jarg1, string jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_4")]
  public static extern bool ConfigScript_set__SWIG_4(HandleRef jarg1, string jarg2, double jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_5")]
  public static extern bool ConfigScript_set__SWIG_5(HandleRef jarg1, string jarg2, double jarg3);

  /// <summary>
  /// String values are copied into a temporary native buffer for the call, as with the keys.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_6")]
  public static extern bool ConfigScript_set__SWIG_6(HandleRef jarg1, string jarg2, string jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_7")]
  public static extern bool ConfigScript_set__SWIG_7(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// From here to set__SWIG_17 the value is a HandleRef; the five pairs share one managed
  /// signature, so the entry-point number alone selects the native overload for the object passed.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_8")]
  public static extern bool ConfigScript_set__SWIG_8(HandleRef jarg1, string jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_9")]
  public static extern bool ConfigScript_set__SWIG_9(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_10")]
  public static extern bool ConfigScript_set__SWIG_10(HandleRef jarg1, string jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_11")]
  public static extern bool ConfigScript_set__SWIG_11(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_12")]
  public static extern bool ConfigScript_set__SWIG_12(HandleRef jarg1, string jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_13")]
  public static extern bool ConfigScript_set__SWIG_13(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_14")]
  public static extern bool ConfigScript_set__SWIG_14(HandleRef jarg1, string jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_15")]
  public static extern bool ConfigScript_set__SWIG_15(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_16")]
  public static extern bool ConfigScript_set__SWIG_16(HandleRef jarg1, string jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_set__SWIG_17")]
  public static extern bool ConfigScript_set__SWIG_17(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// add returns an int rather than a bool and takes no trailing index, unlike get and set.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_0")]
  public static extern int ConfigScript_add__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_1")]
  public static extern int ConfigScript_add__SWIG_1(HandleRef jarg1, string jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_2")]
  public static extern int ConfigScript_add__SWIG_2(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_3")]
  public static extern int ConfigScript_add__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// add__SWIG_4 through add__SWIG_9 all share one managed signature; only the entry point decides
  /// which native overload receives the object in jarg3.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_4")]
  public static extern int ConfigScript_add__SWIG_4(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_5")]
  public static extern int ConfigScript_add__SWIG_5(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Constructor variant with two strings; the one-string variant is new_ConfigScript__SWIG_1 and
  /// the no-argument one is new_ConfigScript__SWIG_2, each returning a raw pointer to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConfigScript__SWIG_0")]
  public static extern IntPtr new_ConfigScript__SWIG_0(string jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_6")]
  public static extern int ConfigScript_add__SWIG_6(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_7")]
  public static extern int ConfigScript_add__SWIG_7(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_8")]
  public static extern int ConfigScript_add__SWIG_8(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_9")]
  public static extern int ConfigScript_add__SWIG_9(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// add__SWIG_10 passes only the key, with no value argument at all.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_add__SWIG_10")]
  public static extern int ConfigScript_add__SWIG_10(HandleRef jarg1, string jarg2);

  /// <summary>
  /// remove narrows in the same way as exist, but its trailing number is unsigned like that of set;
  /// remove__SWIG_3 passes the key and that number without any object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_remove__SWIG_0")]
  public static extern bool ConfigScript_remove__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_remove__SWIG_1")]
  public static extern bool ConfigScript_remove__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_remove__SWIG_2")]
  public static extern bool ConfigScript_remove__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_remove__SWIG_3")]
  public static extern bool ConfigScript_remove__SWIG_3(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConfigScript__SWIG_1")]
  public static extern IntPtr new_ConfigScript__SWIG_1(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_currentScope")]
  public static extern string ConfigScript_currentScope(HandleRef jarg1);

  /// <summary>
  /// Returns an unsigned count, so callers that compare it with signed ints must convert one side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getNumberOfItems")]
  public static extern uint ConfigScript_getNumberOfItems(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getItemMap__SWIG_0")]
  public static extern IntPtr ConfigScript_getItemMap__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getTypeString")]
  public static extern string ConfigScript_getTypeString(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getScope yields a raw pointer while restoreScope takes a HandleRef, so a pointer from getScope
  /// must be wrapped before it can be handed back.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getScope")]
  public static extern IntPtr ConfigScript_getScope(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_restoreScope")]
  public static extern void ConfigScript_restoreScope(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes no script handle first, so it works on its arguments alone rather than on any
  /// ConfigScript object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_createKeyVector")]
  public static extern uint ConfigScript_createKeyVector(string jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns nothing, so any result reaches the caller only through the native objects passed in.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_createString")]
  public static extern void ConfigScript_createString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_getStatus")]
  public static extern int ConfigScript_getStatus(HandleRef jarg1);

  /// <summary>
  /// readString comes as a three-string form here and a two-string form, readString__SWIG_1,
  /// further down; the shorter one leaves its last string to the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_readString__SWIG_0")]
  public static extern bool ConfigScript_readString__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// delete_ releases a native object created by the matching new_; once it has run, the handle
  /// points at freed memory, so the wrapper must not pass it to any other call afterwards.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConfigScript_ScopeStackContent")]
  public static extern void delete_ConfigScript_ScopeStackContent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConfigScript_ScopeStackContent")]
  public static extern IntPtr new_ConfigScript_ScopeStackContent();

  /// <summary>
  /// get returns a raw pointer into native data, while getPath copies its text into a new managed
  /// string.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_ScopeStackContent_get")]
  public static extern IntPtr ConfigScript_ScopeStackContent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_ScopeStackContent_getPath")]
  public static extern string ConfigScript_ScopeStackContent_getPath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_readString__SWIG_1")]
  public static extern bool ConfigScript_readString__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Scope has a default constructor and a one-argument constructor taking another native object,
  /// each returning a raw pointer that needs its own wrapper and its own call to
  /// delete_ConfigScript_Scope.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConfigScript_Scope")]
  public static extern void delete_ConfigScript_Scope(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConfigScript_Scope__SWIG_0")]
  public static extern IntPtr new_ConfigScript_Scope__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConfigScript_Scope__SWIG_1")]
  public static extern IntPtr new_ConfigScript_Scope__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Assign returns a raw pointer rather than a new wrapper, so the caller must not wrap it as a
  /// second owner of an object it already holds.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_Scope_Assign")]
  public static extern IntPtr ConfigScript_Scope_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_Scope_top__SWIG_0")]
  public static extern IntPtr ConfigScript_Scope_top__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// top hands back a raw pointer and empty a flag, both read from the same native object.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigScript_Scope_empty")]
  public static extern bool ConfigScript_Scope_empty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ScopeRestore")]
  public static extern void delete_ScopeRestore(HandleRef jarg1);

  /// <summary>
  /// The constructor takes a handle to an existing native object and returns a pointer that is
  /// released through delete_ScopeRestore.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScopeRestore")]
  public static extern IntPtr new_ScopeRestore(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ScopedPush")]
  public static extern void delete_ScopedPush(HandleRef jarg1);

  /// <summary>
  /// ScopedPush has three constructors that drop trailing arguments one at a time: the bool, then
  /// the unsigned number; the string comes after the handle in all three.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScopedPush__SWIG_0")]
  public static extern IntPtr new_ScopedPush__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScopedPush__SWIG_1")]
  public static extern IntPtr new_ScopedPush__SWIG_1(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScopedPush__SWIG_2")]
  public static extern IntPtr new_ScopedPush__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Not and valid both return a flag computed on the native object, so each call crosses into
  /// native code instead of reading a cached managed value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ScopedPush_Not")]
  public static extern bool ScopedPush_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ScopedPush_valid")]
  public static extern bool ScopedPush_valid(HandleRef jarg1);
}

}
