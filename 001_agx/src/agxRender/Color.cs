/*
 * Wraps a native color object for managed code: each Color holds a handle to a native color, and
 * every constructor, accessor, conversion and named-color factory forwards through
 * agxRenderSWIGPINVOKE to a native function. Construction hands the native pointer both to this
 * class, which keeps it in swigCPtr, and, after an upcast, to the agx.Vec4f base, so both layers
 * refer to the same native object. Every method that returns a Color or an agx.Vec4 wraps the
 * returned pointer with ownership, leaving its deletion to Dispose or the finalizer. The three
 * calls that take a Color argument check for a pending native exception afterwards and rethrow it
 * in managed code.
 */
namespace agxRender {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Derives from agx.Vec4f, so a Color can be passed wherever that vector type is expected, while
  /// adding channel accessors, HSV conversion and a table of named colors on top of it.
  /// </summary>
  public class Color : agx.Vec4f {
    /// <summary>
    /// Handle to the native color, held separately from the pointer the base keeps; every accessor
    /// and conversion below passes it to native code, and Dispose resets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn tells whether this wrapper must delete the native object: the public constructors
    /// and all factories pass true, while code in this assembly can wrap a pointer it does not own
    /// by passing false. The base is given the pointer returned by Color_SWIGUpcast rather than
    /// cPtr itself, and receives the same ownership flag.
    /// </summary>
    internal Color(IntPtr cPtr, bool cMemoryOwn) : base(agxRenderSWIGPINVOKE.Color_SWIGUpcast(cPtr), cMemoryOwn) {
      // Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being
      // finalized while a native call that uses the handle is still running.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Converts a Color into the handle form the native functions take; a null Color becomes a zero
    /// handle instead of throwing, so null reaches the native side as a zero pointer.
    /// </summary>
    internal static HandleRef getCPtr(Color obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization; it
    /// releases the native object through the same path as an explicit Dispose.
    /// </summary>
    ~Color() {
      Dispose();
    }

    public override void Dispose() {
      // Locking on the instance serializes concurrent Dispose calls on the same object, so the
      // check of the handle and the delete cannot interleave.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before delete_Color is called, so a repeated call cannot delete
          // the same native object twice; a non-owning wrapper skips the delete and only drops its
          // handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxRenderSWIGPINVOKE.delete_Color(swigCPtr);
          }
          // Zeroing the handle makes any later Dispose skip this whole block, so calling Dispose
          // twice, or Dispose followed by the finalizer, is harmless here.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Finalization is suppressed whether or not anything was deleted, so after the first
        // Dispose the finalizer never runs for this instance.
        GC.SuppressFinalize(this);
        // When this wrapper owned the object, swigCMemOwn was already set false above, so
        // base.Dispose runs with ownership cleared.
        base.Dispose();
      }
    }

    /// <summary>
    /// Channel values for the default color are chosen on the native side; the new wrapper owns the
    /// native object.
    /// </summary>
    public Color() : this(agxRenderSWIGPINVOKE.new_Color__SWIG_0(), true) {
    }

    /// <summary>
    /// The four channels are forwarded exactly as given, with no clamping or range check in this
    /// wrapper.
    /// </summary>
    public Color(float r, float g, float b, float a) : this(agxRenderSWIGPINVOKE.new_Color__SWIG_1(r, g, b, a), true) {
    }

    /// <summary>
    /// Three-channel form; the alpha value is left to the native constructor.
    /// </summary>
    public Color(float r, float g, float b) : this(agxRenderSWIGPINVOKE.new_Color__SWIG_2(r, g, b), true) {
    }

    /// <summary>
    /// Each channel accessor crosses into native code on every call, so reading all four channels
    /// (r, g, b, a) costs four native calls; cache the values when they are read repeatedly.
    /// </summary>
    public float r() {
      float ret = agxRenderSWIGPINVOKE.Color_r__SWIG_0(swigCPtr);
      return ret;
    }

    public float g() {
      float ret = agxRenderSWIGPINVOKE.Color_g__SWIG_0(swigCPtr);
      return ret;
    }

    public float b() {
      float ret = agxRenderSWIGPINVOKE.Color_b__SWIG_0(swigCPtr);
      return ret;
    }

    public float a() {
      float ret = agxRenderSWIGPINVOKE.Color_a__SWIG_0(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a new wrapper that owns its own native object, so it must be disposed independently
    /// of this Color.
    /// </summary>
    public agx.Vec4 asVec4() {
      agx.Vec4 ret = new agx.Vec4(agxRenderSWIGPINVOKE.Color_asVec4(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Overwrites this color in place from hue, saturation and value; unlike the Color overload
    /// below, no pending native exception is checked after this call.
    /// </summary>
    public void fromHSV(float h, float s, float v) {
      agxRenderSWIGPINVOKE.Color_fromHSV__SWIG_0(swigCPtr, h, s, v);
    }

    /// <summary>
    /// Takes the three HSV components from another Color; a null hsv reaches native code as a zero
    /// handle, and any exception the native side records is thrown here once the call returns.
    /// </summary>
    public void fromHSV(Color hsv) {
      agxRenderSWIGPINVOKE.Color_fromHSV__SWIG_1(swigCPtr, Color.getCPtr(hsv));
      if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Instance form of RGBToHSV: the converted result comes back as a new owning Color, so HSV
    /// values travel in the same four-channel type as RGB ones.
    /// </summary>
    public Color asHSV() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_asHSV(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// The result is wrapped before the pending-exception check, so when the check throws, that
    /// wrapper is left for the finalizer to release.
    /// </summary>
    public static Color RGBToHSV(Color rgb) {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_RGBToHSV(Color.getCPtr(rgb)), true);
      if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reverse direction of RGBToHSV, with the same null handling and exception rethrow; a Color
    /// produced by RGBToHSV can be passed here to convert it back.
    /// </summary>
    public static Color HSVToRGB(Color rgb) {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_HSVToRGB(Color.getCPtr(rgb)), true);
      if (agxRenderSWIGPINVOKE.SWIGPendingException.Pending) throw agxRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks a color up by index in a native table; the index is forwarded with no bounds check in
    /// this wrapper, and each call returns a new owning Color.
    /// </summary>
    public static Color getColor(uint arg0) {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_getColor(arg0), true);
      return ret;
    }

    /// <summary>
    /// Number of entries reachable through getColor, so a caller can enumerate the table by asking
    /// for this count first.
    /// </summary>
    public static uint getNumColors() {
      uint ret = agxRenderSWIGPINVOKE.Color_getNumColors();
      return ret;
    }

    /// <summary>
    /// Each named-color factory from here on follows one pattern: a parameterless native call
    /// returns a color pointer, which is wrapped with ownership, so every call creates a new owning
    /// wrapper that the caller may dispose.
    /// </summary>
    public static Color Wheat() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Wheat(), true);
      return ret;
    }

    public static Color DarkKhaki() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkKhaki(), true);
      return ret;
    }

    public static Color DarkGoldenrod() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkGoldenrod(), true);
      return ret;
    }

    public static Color YellowGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_YellowGreen(), true);
      return ret;
    }

    public static Color PaleGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PaleGreen(), true);
      return ret;
    }

    public static Color SpringGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SpringGreen(), true);
      return ret;
    }

    public static Color AliceBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_AliceBlue(), true);
      return ret;
    }

    public static Color OrangeRed() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_OrangeRed(), true);
      return ret;
    }

    public static Color LightSalmon() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightSalmon(), true);
      return ret;
    }

    public static Color SlateBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SlateBlue(), true);
      return ret;
    }

    /// <summary>
    /// Like every other factory, this takes no argument and so performs no pending-exception check,
    /// unlike the HSV conversions above.
    /// </summary>
    public static Color Aquamarine() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Aquamarine(), true);
      return ret;
    }

    public static Color OliveDrab() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_OliveDrab(), true);
      return ret;
    }

    public static Color PapayaWhip() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PapayaWhip(), true);
      return ret;
    }

    public static Color LemonChiffon() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LemonChiffon(), true);
      return ret;
    }

    public static Color OldLace() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_OldLace(), true);
      return ret;
    }

    public static Color FloralWhite() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_FloralWhite(), true);
      return ret;
    }

    public static Color Maroon() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Maroon(), true);
      return ret;
    }

    public static Color Linen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Linen(), true);
      return ret;
    }

    public static Color LightSlateBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightSlateBlue(), true);
      return ret;
    }

    public static Color DarkSlateGray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkSlateGray(), true);
      return ret;
    }

    public static Color CadetBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_CadetBlue(), true);
      return ret;
    }

    public static Color NavajoWhite() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_NavajoWhite(), true);
      return ret;
    }

    public static Color Violet() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Violet(), true);
      return ret;
    }

    /// <summary>
    /// Factory results are ordinary owning wrappers, so they can be passed to fromHSV(Color),
    /// RGBToHSV or HSVToRGB like any other Color.
    /// </summary>
    public static Color PaleVioletRed() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PaleVioletRed(), true);
      return ret;
    }

    public static Color LightGoldenrod() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightGoldenrod(), true);
      return ret;
    }

    public static Color Cornsilk() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Cornsilk(), true);
      return ret;
    }

    public static Color Silver() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Silver(), true);
      return ret;
    }

    public static Color DarkCyan() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkCyan(), true);
      return ret;
    }

    public static Color DarkOrchid() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkOrchid(), true);
      return ret;
    }

    public static Color AntiqueWhite() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_AntiqueWhite(), true);
      return ret;
    }

    public static Color MediumSpringGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumSpringGreen(), true);
      return ret;
    }

    public static Color IndianRed() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_IndianRed(), true);
      return ret;
    }

    public static Color DarkBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkBlue(), true);
      return ret;
    }

    public static Color Sienna() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Sienna(), true);
      return ret;
    }

    public static Color ForestGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_ForestGreen(), true);
      return ret;
    }

    public static Color LightSlateGray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightSlateGray(), true);
      return ret;
    }

    public static Color BlanchedAlmond() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_BlanchedAlmond(), true);
      return ret;
    }

    public static Color Moccasin() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Moccasin(), true);
      return ret;
    }

    public static Color LimeGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LimeGreen(), true);
      return ret;
    }

    public static Color HotPink() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_HotPink(), true);
      return ret;
    }

    public static Color PeachPuff() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PeachPuff(), true);
      return ret;
    }

    public static Color DimGray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DimGray(), true);
      return ret;
    }

    public static Color Purple() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Purple(), true);
      return ret;
    }

    public static Color MediumSlateBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumSlateBlue(), true);
      return ret;
    }

    public static Color Brown() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Brown(), true);
      return ret;
    }

    public static Color MediumBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumBlue(), true);
      return ret;
    }

    /// <summary>
    /// Calling a factory inside a loop creates one wrapper per call; keep the result in a variable
    /// when the same color is used many times.
    /// </summary>
    public static Color Red() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Red(), true);
      return ret;
    }

    public static Color Teal() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Teal(), true);
      return ret;
    }

    public static Color Burlywood() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Burlywood(), true);
      return ret;
    }

    public static Color MintCream() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MintCream(), true);
      return ret;
    }

    public static Color Khaki() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Khaki(), true);
      return ret;
    }

    public static Color DodgerBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DodgerBlue(), true);
      return ret;
    }

    public static Color DarkOrange() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkOrange(), true);
      return ret;
    }

    /// <summary>
    /// Caching a factory result in a field avoids a new wrapper on each call, for example when the
    /// same color is used every frame; a cached instance must then not be disposed while it is
    /// still in use.
    /// </summary>
    public static Color White() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_White(), true);
      return ret;
    }

    public static Color DeepSkyBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DeepSkyBlue(), true);
      return ret;
    }

    public static Color Orchid() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Orchid(), true);
      return ret;
    }

    public static Color Ivory() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Ivory(), true);
      return ret;
    }

    public static Color DarkMagenta() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkMagenta(), true);
      return ret;
    }

    public static Color LightCyan() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightCyan(), true);
      return ret;
    }

    public static Color LightSeaGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightSeaGreen(), true);
      return ret;
    }

    public static Color MediumPurple() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumPurple(), true);
      return ret;
    }

    public static Color LightSteelBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightSteelBlue(), true);
      return ret;
    }

    public static Color Green() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Green(), true);
      return ret;
    }

    public static Color DarkSeaGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkSeaGreen(), true);
      return ret;
    }

    public static Color MediumOrchid() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumOrchid(), true);
      return ret;
    }

    public static Color Bisque() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Bisque(), true);
      return ret;
    }

    public static Color Cyan() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Cyan(), true);
      return ret;
    }

    public static Color Thistle() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Thistle(), true);
      return ret;
    }

    public static Color LightPink() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightPink(), true);
      return ret;
    }

    public static Color CornflowerBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_CornflowerBlue(), true);
      return ret;
    }

    public static Color LightSkyBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightSkyBlue(), true);
      return ret;
    }

    public static Color Beige() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Beige(), true);
      return ret;
    }

    public static Color Aqua() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Aqua(), true);
      return ret;
    }

    /// <summary>
    /// Gray shades such as DarkGray, DimGray, Gray and LightGray are separate native calls; this
    /// wrapper derives none of them from another.
    /// </summary>
    public static Color DarkGray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkGray(), true);
      return ret;
    }

    public static Color PowderBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PowderBlue(), true);
      return ret;
    }

    public static Color GreenYellow() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_GreenYellow(), true);
      return ret;
    }

    public static Color Lime() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Lime(), true);
      return ret;
    }

    public static Color MediumVioletRed() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumVioletRed(), true);
      return ret;
    }

    public static Color Salmon() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Salmon(), true);
      return ret;
    }

    public static Color Firebrick() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Firebrick(), true);
      return ret;
    }

    public static Color RosyBrown() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_RosyBrown(), true);
      return ret;
    }

    public static Color Lavender() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Lavender(), true);
      return ret;
    }

    public static Color Navy() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Navy(), true);
      return ret;
    }

    public static Color DarkSlateBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkSlateBlue(), true);
      return ret;
    }

    public static Color MediumAquamarine() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumAquamarine(), true);
      return ret;
    }

    public static Color DarkViolet() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkViolet(), true);
      return ret;
    }

    public static Color Yellow() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Yellow(), true);
      return ret;
    }

    public static Color Chartreuse() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Chartreuse(), true);
      return ret;
    }

    public static Color Gold() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Gold(), true);
      return ret;
    }

    public static Color WhiteSmoke() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_WhiteSmoke(), true);
      return ret;
    }

    public static Color SkyBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SkyBlue(), true);
      return ret;
    }

    public static Color VioletRed() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_VioletRed(), true);
      return ret;
    }

    public static Color LavenderBlush() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LavenderBlush(), true);
      return ret;
    }

    public static Color Turquoise() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Turquoise(), true);
      return ret;
    }

    public static Color Magenta() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Magenta(), true);
      return ret;
    }

    /// <summary>
    /// Named colors are reached only through these methods; getColor gives index-based access, and
    /// nothing in this class links an index to a name.
    /// </summary>
    public static Color Blue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Blue(), true);
      return ret;
    }

    public static Color Tomato() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Tomato(), true);
      return ret;
    }

    public static Color Tan() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Tan(), true);
      return ret;
    }

    public static Color SeaGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SeaGreen(), true);
      return ret;
    }

    public static Color SandyBrown() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SandyBrown(), true);
      return ret;
    }

    public static Color Pink() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Pink(), true);
      return ret;
    }

    public static Color Goldenrod() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Goldenrod(), true);
      return ret;
    }

    public static Color MediumTurquoise() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumTurquoise(), true);
      return ret;
    }

    public static Color DarkSalmon() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkSalmon(), true);
      return ret;
    }

    public static Color Gainsboro() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Gainsboro(), true);
      return ret;
    }

    public static Color Peru() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Peru(), true);
      return ret;
    }

    public static Color SlateGray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SlateGray(), true);
      return ret;
    }

    public static Color Olive() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Olive(), true);
      return ret;
    }

    public static Color LightBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightBlue(), true);
      return ret;
    }

    public static Color Seashell() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Seashell(), true);
      return ret;
    }

    public static Color SteelBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SteelBlue(), true);
      return ret;
    }

    public static Color DeepPink() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DeepPink(), true);
      return ret;
    }

    public static Color SaddleBrown() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_SaddleBrown(), true);
      return ret;
    }

    public static Color RoyalBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_RoyalBlue(), true);
      return ret;
    }

    public static Color PaleTurquoise() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PaleTurquoise(), true);
      return ret;
    }

    public static Color DarkOliveGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkOliveGreen(), true);
      return ret;
    }

    public static Color LightGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightGreen(), true);
      return ret;
    }

    /// <summary>
    /// The returned channels can be read with r, g, b and a, or converted with asHSV, like those of
    /// any constructed Color.
    /// </summary>
    public static Color Gray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Gray(), true);
      return ret;
    }

    public static Color DarkRed() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkRed(), true);
      return ret;
    }

    public static Color DarkTurquoise() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkTurquoise(), true);
      return ret;
    }

    public static Color Plum() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Plum(), true);
      return ret;
    }

    public static Color MediumSeaGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MediumSeaGreen(), true);
      return ret;
    }

    public static Color GhostWhite() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_GhostWhite(), true);
      return ret;
    }

    public static Color DarkGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_DarkGreen(), true);
      return ret;
    }

    public static Color Snow() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Snow(), true);
      return ret;
    }

    public static Color LawnGreen() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LawnGreen(), true);
      return ret;
    }

    public static Color LightYellow() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightYellow(), true);
      return ret;
    }

    public static Color Azure() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Azure(), true);
      return ret;
    }

    public static Color MidnightBlue() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MidnightBlue(), true);
      return ret;
    }

    /// <summary>
    /// Disposing the returned Color deletes only the native object behind that wrapper, so later
    /// calls to this factory still return a new wrapper.
    /// </summary>
    public static Color Black() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Black(), true);
      return ret;
    }

    public static Color MistyRose() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_MistyRose(), true);
      return ret;
    }

    public static Color LightGray() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightGray(), true);
      return ret;
    }

    public static Color PaleGoldenrod() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_PaleGoldenrod(), true);
      return ret;
    }

    public static Color LightCoral() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightCoral(), true);
      return ret;
    }

    public static Color Orange() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Orange(), true);
      return ret;
    }

    public static Color Honeydew() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Honeydew(), true);
      return ret;
    }

    public static Color BlueViolet() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_BlueViolet(), true);
      return ret;
    }

    public static Color LightGoldenrodYellow() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_LightGoldenrodYellow(), true);
      return ret;
    }

    public static Color Chocolate() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Chocolate(), true);
      return ret;
    }

    /// <summary>
    /// The name is spelled as it stands here and is forwarded to Color_Fuschia, so callers must use
    /// this exact spelling.
    /// </summary>
    public static Color Fuschia() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Fuschia(), true);
      return ret;
    }

    /// <summary>
    /// Last of the named factories; it follows the same create-and-own pattern as every one before
    /// it.
    /// </summary>
    public static Color Coral() {
      Color ret = new Color(agxRenderSWIGPINVOKE.Color_Coral(), true);
      return ret;
    }
  }
}
