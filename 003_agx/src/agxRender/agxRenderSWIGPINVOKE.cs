/*
 * Declares the native entry points behind the agxRender wrappers. On the Color side there are
 * component reads, HSV conversions, an indexed palette, a long run of parameterless named-color
 * functions and three constructors. RenderManager has flag control, shape acquisition, renderable
 * bookkeeping, scale, alpha, enable state, proxy factory access and its own constructor. Instance
 * calls take the object's HandleRef first, and native objects come back as IntPtr for a wrapper to
 * adopt. The named-color entries are interleaved with unrelated Color entries rather than grouped,
 * so related declarations are found by name, not by position.
 */
using System;
using System.Runtime.InteropServices;

namespace agxRender {

internal partial class agxRenderSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Static helpers created by field initializers; none of the declarations below refers to them.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Reads one float component from the color whose handle is passed. The HandleRef keeps that
  /// color's wrapper reachable until the call returns. r, g and b further down have the same
  /// one-handle-in, one-float-out shape.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_a__SWIG_0")]
  public static extern float Color_a__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer, not a managed value; the caller builds whatever wrapper it needs around
  /// it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_asVec4")]
  public static extern IntPtr Color_asVec4(HandleRef jarg1);

  /// <summary>
  /// Two forms: _SWIG_0 takes hue, saturation and value as three floats, and _SWIG_1 takes them
  /// packed in one handle. Both return void, so they give the caller no value back.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_fromHSV__SWIG_0")]
  public static extern void Color_fromHSV__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_fromHSV__SWIG_1")]
  public static extern void Color_fromHSV__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// asHSV reads from the color passed as its only argument and returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_asHSV")]
  public static extern IntPtr Color_asHSV(HandleRef jarg1);

  /// <summary>
  /// RGBToHSV and HSVToRGB each take one handle and return one raw pointer, with no output
  /// argument, so any converted value reaches the caller only through that pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_RGBToHSV")]
  public static extern IntPtr Color_RGBToHSV(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_HSVToRGB")]
  public static extern IntPtr Color_HSVToRGB(HandleRef jarg1);

  /// <summary>
  /// Takes a uint index, and nothing on the managed side compares it with getNumColors before the
  /// call, so an out-of-range index is passed on unchanged.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_getColor")]
  public static extern IntPtr Color_getColor(uint jarg1);

  /// <summary>
  /// Takes no arguments and returns the count as a uint, the same type getColor uses for its index.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_getNumColors")]
  public static extern uint Color_getNumColors();

  /// <summary>
  /// Each named-color entry takes no arguments and returns a raw pointer. Every call crosses into
  /// the native library, so a caller that needs the same color repeatedly can keep the wrapper
  /// instead of calling again.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Wheat")]
  public static extern IntPtr Color_Wheat();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkKhaki")]
  public static extern IntPtr Color_DarkKhaki();

  /// <summary>
  /// The Color upcast sits among the named colors. Like the plot upcasts, it takes a raw IntPtr so
  /// it can run before a wrapper exists.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SWIGUpcast")]
  public static extern IntPtr Color_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkGoldenrod")]
  public static extern IntPtr Color_DarkGoldenrod();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_YellowGreen")]
  public static extern IntPtr Color_YellowGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PaleGreen")]
  public static extern IntPtr Color_PaleGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SpringGreen")]
  public static extern IntPtr Color_SpringGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_AliceBlue")]
  public static extern IntPtr Color_AliceBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_OrangeRed")]
  public static extern IntPtr Color_OrangeRed();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightSalmon")]
  public static extern IntPtr Color_LightSalmon();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SlateBlue")]
  public static extern IntPtr Color_SlateBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Aquamarine")]
  public static extern IntPtr Color_Aquamarine();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_OliveDrab")]
  public static extern IntPtr Color_OliveDrab();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PapayaWhip")]
  public static extern IntPtr Color_PapayaWhip();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LemonChiffon")]
  public static extern IntPtr Color_LemonChiffon();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_OldLace")]
  public static extern IntPtr Color_OldLace();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_FloralWhite")]
  public static extern IntPtr Color_FloralWhite();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Maroon")]
  public static extern IntPtr Color_Maroon();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Linen")]
  public static extern IntPtr Color_Linen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightSlateBlue")]
  public static extern IntPtr Color_LightSlateBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkSlateGray")]
  public static extern IntPtr Color_DarkSlateGray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_CadetBlue")]
  public static extern IntPtr Color_CadetBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_NavajoWhite")]
  public static extern IntPtr Color_NavajoWhite();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Violet")]
  public static extern IntPtr Color_Violet();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PaleVioletRed")]
  public static extern IntPtr Color_PaleVioletRed();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightGoldenrod")]
  public static extern IntPtr Color_LightGoldenrod();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Cornsilk")]
  public static extern IntPtr Color_Cornsilk();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Silver")]
  public static extern IntPtr Color_Silver();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkCyan")]
  public static extern IntPtr Color_DarkCyan();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkOrchid")]
  public static extern IntPtr Color_DarkOrchid();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_AntiqueWhite")]
  public static extern IntPtr Color_AntiqueWhite();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumSpringGreen")]
  public static extern IntPtr Color_MediumSpringGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_IndianRed")]
  public static extern IntPtr Color_IndianRed();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkBlue")]
  public static extern IntPtr Color_DarkBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Sienna")]
  public static extern IntPtr Color_Sienna();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_ForestGreen")]
  public static extern IntPtr Color_ForestGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightSlateGray")]
  public static extern IntPtr Color_LightSlateGray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_BlanchedAlmond")]
  public static extern IntPtr Color_BlanchedAlmond();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Moccasin")]
  public static extern IntPtr Color_Moccasin();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LimeGreen")]
  public static extern IntPtr Color_LimeGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_HotPink")]
  public static extern IntPtr Color_HotPink();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PeachPuff")]
  public static extern IntPtr Color_PeachPuff();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DimGray")]
  public static extern IntPtr Color_DimGray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Purple")]
  public static extern IntPtr Color_Purple();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumSlateBlue")]
  public static extern IntPtr Color_MediumSlateBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Brown")]
  public static extern IntPtr Color_Brown();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumBlue")]
  public static extern IntPtr Color_MediumBlue();

  /// <summary>
  /// None of the named-color entries takes a handle, so they need no existing Color object, unlike
  /// the component readers and HSV calls.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Red")]
  public static extern IntPtr Color_Red();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Teal")]
  public static extern IntPtr Color_Teal();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Burlywood")]
  public static extern IntPtr Color_Burlywood();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MintCream")]
  public static extern IntPtr Color_MintCream();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Khaki")]
  public static extern IntPtr Color_Khaki();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DodgerBlue")]
  public static extern IntPtr Color_DodgerBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkOrange")]
  public static extern IntPtr Color_DarkOrange();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_White")]
  public static extern IntPtr Color_White();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DeepSkyBlue")]
  public static extern IntPtr Color_DeepSkyBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Orchid")]
  public static extern IntPtr Color_Orchid();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Ivory")]
  public static extern IntPtr Color_Ivory();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkMagenta")]
  public static extern IntPtr Color_DarkMagenta();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightCyan")]
  public static extern IntPtr Color_LightCyan();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightSeaGreen")]
  public static extern IntPtr Color_LightSeaGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumPurple")]
  public static extern IntPtr Color_MediumPurple();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightSteelBlue")]
  public static extern IntPtr Color_LightSteelBlue();

  /// <summary>
  /// Takes the handle of the color to destroy; it is the only delete entry point in this class, and
  /// RenderManager has none here.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Color")]
  public static extern void delete_Color(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Green")]
  public static extern IntPtr Color_Green();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkSeaGreen")]
  public static extern IntPtr Color_DarkSeaGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumOrchid")]
  public static extern IntPtr Color_MediumOrchid();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Bisque")]
  public static extern IntPtr Color_Bisque();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Cyan")]
  public static extern IntPtr Color_Cyan();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Thistle")]
  public static extern IntPtr Color_Thistle();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightPink")]
  public static extern IntPtr Color_LightPink();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_CornflowerBlue")]
  public static extern IntPtr Color_CornflowerBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightSkyBlue")]
  public static extern IntPtr Color_LightSkyBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Beige")]
  public static extern IntPtr Color_Beige();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Aqua")]
  public static extern IntPtr Color_Aqua();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkGray")]
  public static extern IntPtr Color_DarkGray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PowderBlue")]
  public static extern IntPtr Color_PowderBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_GreenYellow")]
  public static extern IntPtr Color_GreenYellow();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Lime")]
  public static extern IntPtr Color_Lime();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumVioletRed")]
  public static extern IntPtr Color_MediumVioletRed();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Salmon")]
  public static extern IntPtr Color_Salmon();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Firebrick")]
  public static extern IntPtr Color_Firebrick();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_RosyBrown")]
  public static extern IntPtr Color_RosyBrown();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Lavender")]
  public static extern IntPtr Color_Lavender();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Navy")]
  public static extern IntPtr Color_Navy();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkSlateBlue")]
  public static extern IntPtr Color_DarkSlateBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumAquamarine")]
  public static extern IntPtr Color_MediumAquamarine();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkViolet")]
  public static extern IntPtr Color_DarkViolet();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Yellow")]
  public static extern IntPtr Color_Yellow();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Chartreuse")]
  public static extern IntPtr Color_Chartreuse();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Gold")]
  public static extern IntPtr Color_Gold();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_WhiteSmoke")]
  public static extern IntPtr Color_WhiteSmoke();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SkyBlue")]
  public static extern IntPtr Color_SkyBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_VioletRed")]
  public static extern IntPtr Color_VioletRed();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LavenderBlush")]
  public static extern IntPtr Color_LavenderBlush();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Turquoise")]
  public static extern IntPtr Color_Turquoise();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Magenta")]
  public static extern IntPtr Color_Magenta();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Blue")]
  public static extern IntPtr Color_Blue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Tomato")]
  public static extern IntPtr Color_Tomato();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Tan")]
  public static extern IntPtr Color_Tan();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SeaGreen")]
  public static extern IntPtr Color_SeaGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SandyBrown")]
  public static extern IntPtr Color_SandyBrown();

  /// <summary>
  /// The three Color constructors are _SWIG_0 with no arguments, _SWIG_1 with four floats and
  /// _SWIG_2 with three floats, each returning the new color's pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Color__SWIG_0")]
  public static extern IntPtr new_Color__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Pink")]
  public static extern IntPtr Color_Pink();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Goldenrod")]
  public static extern IntPtr Color_Goldenrod();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumTurquoise")]
  public static extern IntPtr Color_MediumTurquoise();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkSalmon")]
  public static extern IntPtr Color_DarkSalmon();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Gainsboro")]
  public static extern IntPtr Color_Gainsboro();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Peru")]
  public static extern IntPtr Color_Peru();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SlateGray")]
  public static extern IntPtr Color_SlateGray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Olive")]
  public static extern IntPtr Color_Olive();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightBlue")]
  public static extern IntPtr Color_LightBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Seashell")]
  public static extern IntPtr Color_Seashell();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SteelBlue")]
  public static extern IntPtr Color_SteelBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DeepPink")]
  public static extern IntPtr Color_DeepPink();

  /// <summary>
  /// A three-float call belongs to _SWIG_2, not this entry. Because the overloads have distinct
  /// method names, the calling wrapper picks the entry point explicitly.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Color__SWIG_1")]
  public static extern IntPtr new_Color__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_SaddleBrown")]
  public static extern IntPtr Color_SaddleBrown();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_RoyalBlue")]
  public static extern IntPtr Color_RoyalBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PaleTurquoise")]
  public static extern IntPtr Color_PaleTurquoise();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkOliveGreen")]
  public static extern IntPtr Color_DarkOliveGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightGreen")]
  public static extern IntPtr Color_LightGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Gray")]
  public static extern IntPtr Color_Gray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkRed")]
  public static extern IntPtr Color_DarkRed();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkTurquoise")]
  public static extern IntPtr Color_DarkTurquoise();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Plum")]
  public static extern IntPtr Color_Plum();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MediumSeaGreen")]
  public static extern IntPtr Color_MediumSeaGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_GhostWhite")]
  public static extern IntPtr Color_GhostWhite();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_DarkGreen")]
  public static extern IntPtr Color_DarkGreen();

  /// <summary>
  /// The three-float constructor sits far from the other two in this list, so it is easy to miss
  /// when changing constructor signatures.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Color__SWIG_2")]
  public static extern IntPtr new_Color__SWIG_2(float jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Snow")]
  public static extern IntPtr Color_Snow();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LawnGreen")]
  public static extern IntPtr Color_LawnGreen();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightYellow")]
  public static extern IntPtr Color_LightYellow();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Azure")]
  public static extern IntPtr Color_Azure();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MidnightBlue")]
  public static extern IntPtr Color_MidnightBlue();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Black")]
  public static extern IntPtr Color_Black();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_MistyRose")]
  public static extern IntPtr Color_MistyRose();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightGray")]
  public static extern IntPtr Color_LightGray();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_PaleGoldenrod")]
  public static extern IntPtr Color_PaleGoldenrod();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightCoral")]
  public static extern IntPtr Color_LightCoral();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Orange")]
  public static extern IntPtr Color_Orange();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Honeydew")]
  public static extern IntPtr Color_Honeydew();

  /// <summary>
  /// r is separated from a, g and b in this list, but its signature is identical: one color handle
  /// in, one float out.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_r__SWIG_0")]
  public static extern float Color_r__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_BlueViolet")]
  public static extern IntPtr Color_BlueViolet();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_LightGoldenrodYellow")]
  public static extern IntPtr Color_LightGoldenrodYellow();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Chocolate")]
  public static extern IntPtr Color_Chocolate();

  /// <summary>
  /// EntryPoint strings are matched exactly against the library's exports, so this spelling must
  /// stay as written even if the C# method name changes.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Fuschia")]
  public static extern IntPtr Color_Fuschia();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_Coral")]
  public static extern IntPtr Color_Coral();

  /// <summary>
  /// g and b complete the float component readers started with a and r.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_g__SWIG_0")]
  public static extern float Color_g__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Color_b__SWIG_0")]
  public static extern float Color_b__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// enableFlags, disableFlags, setFlags and isEnabledFlags each take the flags as a uint after the
  /// manager handle; only isEnabledFlags returns a result, a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_enableFlags")]
  public static extern void RenderManager_enableFlags(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_isEnabledFlags")]
  public static extern bool RenderManager_isEnabledFlags(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// setFlags has the same signature as enableFlags, so how the two differ is decided entirely on
  /// the native side.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setFlags")]
  public static extern void RenderManager_setFlags(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes the manager and one more handle and returns nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_updateAllProxies")]
  public static extern void RenderManager_updateAllProxies(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Most acquire calls return a raw pointer for the caller to wrap. Sizes here cross as float,
  /// while acquirePlane below takes a double.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireSphere")]
  public static extern IntPtr RenderManager_acquireSphere(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The box dimensions arrive as a single handle rather than as separate numbers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireBox")]
  public static extern IntPtr RenderManager_acquireBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireLine")]
  public static extern IntPtr RenderManager_acquireLine(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The text arrives as a byte array with no length argument, followed by one more handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireText")]
  public static extern IntPtr RenderManager_acquireText(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the only acquire entry with a double parameter. The other scalar sizes in the family
  /// are float, and C# requires an explicit cast to pass a double value to them.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquirePlane")]
  public static extern IntPtr RenderManager_acquirePlane(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// The cylinder has two forms: _SWIG_0 takes two floats, and _SWIG_1 takes two handles and a
  /// float.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireCylinder__SWIG_0")]
  public static extern IntPtr RenderManager_acquireCylinder__SWIG_0(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireCylinder__SWIG_1")]
  public static extern IntPtr RenderManager_acquireCylinder__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  /// <summary>
  /// The cone has only the form with two handles and a float, matching cylinder _SWIG_1.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireCone")]
  public static extern IntPtr RenderManager_acquireCone(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  /// <summary>
  /// Capsules mirror cylinders, with a two-float form and a form taking two handles and a float.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireCapsule__SWIG_0")]
  public static extern IntPtr RenderManager_acquireCapsule__SWIG_0(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireCapsule__SWIG_1")]
  public static extern IntPtr RenderManager_acquireCapsule__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  /// <summary>
  /// Contacts and rigid bodies each take one handle and then a float after the manager handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireContacts")]
  public static extern IntPtr RenderManager_acquireContacts(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireRigidBodies")]
  public static extern IntPtr RenderManager_acquireRigidBodies(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// The wire entry puts its float before its handle, the reverse of acquireContacts and
  /// acquireRigidBodies, so arguments must be given in this order.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireWire")]
  public static extern IntPtr RenderManager_acquireWire(HandleRef jarg1, float jarg2, HandleRef jarg3);

  /// <summary>
  /// Three forms of clear pass two bools, one bool or none; each bool is marshalled by default as a
  /// four-byte BOOL.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_clear__SWIG_0")]
  public static extern void RenderManager_clear__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_clear__SWIG_1")]
  public static extern void RenderManager_clear__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_clear__SWIG_2")]
  public static extern void RenderManager_clear__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// addRenderable returns nothing, so it gives the caller no outcome.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_addRenderable")]
  public static extern void RenderManager_addRenderable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_hasRenderable")]
  public static extern bool RenderManager_hasRenderable(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// hasRenderable and removeRenderable each take the renderable handle and report a bool, so the
  /// caller can check the outcome of these two.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_removeRenderable")]
  public static extern bool RenderManager_removeRenderable(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Unlike the other acquire entries, this one returns void and takes two handles after the
  /// manager, so it gives nothing back as a return value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_acquireGeometry")]
  public static extern void RenderManager_acquireGeometry(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a raw pointer for the shape handle passed; no typed object exists on the managed side
  /// until a wrapper is built around it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_findShapeProxy")]
  public static extern IntPtr RenderManager_findShapeProxy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The render mode crosses as a handle, not as an integer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setDefaultRenderMode")]
  public static extern void RenderManager_setDefaultRenderMode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setScaleFactor has a form with a float and a parameterless form; getScaleFactor returns the
  /// value as a float.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setScaleFactor__SWIG_0")]
  public static extern void RenderManager_setScaleFactor__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setScaleFactor__SWIG_1")]
  public static extern void RenderManager_setScaleFactor__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_getScaleFactor")]
  public static extern float RenderManager_getScaleFactor(HandleRef jarg1);

  /// <summary>
  /// The manager is constructed from one handle argument, unlike Color's constructors, which take
  /// only numbers.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RenderManager")]
  public static extern IntPtr new_RenderManager(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_update")]
  public static extern void RenderManager_update(HandleRef jarg1);

  /// <summary>
  /// setProxyFactory passes a handle and getProxyFactory returns a raw IntPtr. The getter therefore
  /// cannot hand back the same managed wrapper that was set; at most it yields a pointer to wrap
  /// anew.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setProxyFactory")]
  public static extern void RenderManager_setProxyFactory(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_getProxyFactory")]
  public static extern IntPtr RenderManager_getProxyFactory(HandleRef jarg1);

  /// <summary>
  /// Enable state has one setter and two getters, getEnable and isEnabled, each returning a bool
  /// and taking no argument besides the manager.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setEnable")]
  public static extern void RenderManager_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_getEnable")]
  public static extern bool RenderManager_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_isEnabled")]
  public static extern bool RenderManager_isEnabled(HandleRef jarg1);

  /// <summary>
  /// The RenderManager upcast takes and returns a plain IntPtr, so it can run before a wrapper
  /// exists.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_SWIGUpcast")]
  public static extern IntPtr RenderManager_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Alpha crosses as a float in both directions, through setAlpha and getAlpha.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_setAlpha")]
  public static extern void RenderManager_setAlpha(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_getAlpha")]
  public static extern float RenderManager_getAlpha(HandleRef jarg1);

  /// <summary>
  /// disableFlags ends the list and pairs with enableFlags, taking the same uint argument and
  /// returning nothing.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RenderManager_disableFlags")]
  public static extern void RenderManager_disableFlags(HandleRef jarg1, uint jarg2);
}

}
