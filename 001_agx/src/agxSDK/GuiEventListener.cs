/*
 * Wraps a native listener for mouse, keyboard and update callbacks, and defines the masks and
 * codes those callbacks use. It keeps its own handle to the native object and passes the upcast
 * pointer to the EventListener base, so two handles refer to one native object. Dispose clears
 * this class's handle first and then calls the base Dispose. The callback methods forward their
 * arguments to native code and return its result; they are virtual so subclasses can override
 * them. The enums pick which callback groups are active and describe button states, scrolling,
 * keys and modifiers.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class GuiEventListener : EventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the EventListener view, while swigCPtr keeps the
  /// pointer given here for this class's own native calls.
  /// </summary>
  internal GuiEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.GuiEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GuiEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GuiEventListener() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the flag inherited from the base and set by its constructor. Clearing it before
  /// the native delete means that a second pass through this method, or a base Dispose that checks
  /// the same flag, finds no ownership. The lock makes an explicit call and the finalizer take
  /// turns.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_GuiEventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The mask is sent as its int value, so a combined flag such as DEFAULT reaches the native
  /// constructor as one integer, 0x19.
  /// </summary>
  public GuiEventListener(GuiEventListener.ActivationMask mask) : this(agxSDKSWIGPINVOKE.new_GuiEventListener__SWIG_0((int)mask), true) {
  }

  /// <summary>
  /// No mask is passed here, so the choice of mask is left to the native constructor; this
  /// constructor does not pass DEFAULT.
  /// </summary>
  public GuiEventListener() : this(agxSDKSWIGPINVOKE.new_GuiEventListener__SWIG_1(), true) {
  }

  /// <summary>
  /// Takes a raw int rather than ActivationMask, so callers cast, for example
  /// (int)ActivationMask.ALL, which is 0x1F.
  /// </summary>
  public override void setMask(int f) {
    agxSDKSWIGPINVOKE.GuiEventListener_setMask(swigCPtr, f);
  }

  public virtual bool mouseDragged(int arg0, float arg1, float arg2) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener_mouseDragged(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  public virtual bool mouseMoved(float arg0, float arg1) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener_mouseMoved(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual bool mouse(int arg0, GuiEventListener.MouseState arg1, float arg2, float arg3) {
    // The MouseState is converted to its int value before the native call, for example MOUSE_DOWN
    // becomes 1.
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener_mouse(swigCPtr, arg0, (int)arg1, arg2, arg3);
    return ret;
  }

  /// <summary>
  /// arg1 is unsigned, so KeySymbol values such as 0xff1b fit without going negative. The other
  /// arguments are passed through unchanged.
  /// </summary>
  public virtual bool keyboard(int arg0, uint arg1, float arg2, float arg3, bool arg4) {
    bool ret = agxSDKSWIGPINVOKE.GuiEventListener_keyboard(swigCPtr, arg0, arg1, arg2, arg3, arg4);
    return ret;
  }

  public virtual void update(float arg0, float arg1) {
    agxSDKSWIGPINVOKE.GuiEventListener_update(swigCPtr, arg0, arg1);
  }

  /// <summary>
  /// Bits select which callback groups the listener receives. DEFAULT is 0x01 | 0x08 | 0x10 = 0x19,
  /// which leaves out both motion bits. ALL adds 0x02 and 0x04, giving 0x1F.
  /// </summary>
  public enum ActivationMask {
    NONE = 0x00,
    MOUSE_BUTTON = 0x01,
    MOUSE_MOTION = 0x02,
    MOUSE_PASSIVE_MOTION = 0x04,
    KEYBOARD = 0x08,
    UPDATE = 0x10,
    DEFAULT = MOUSE_BUTTON | KEYBOARD | UPDATE,
    ALL = MOUSE_BUTTON | KEYBOARD | MOUSE_MOTION | MOUSE_PASSIVE_MOTION | UPDATE
  }

  /// <summary>
  /// Zero means no state; the other values are the distinct bits 1, 2 and 4.
  /// </summary>
  public enum MouseState {
    NO_MOUSE_STATE = 0,
    MOUSE_DOWN = 1,
    MOUSE_UP = 2,
    DOUBLECLICK = 4
  }

  public enum MouseYOrientation {
    Y_INCREASING_UPWARDS = 0,
    Y_INCREASING_DOWNWARDS = 1
  }

  /// <summary>
  /// These are plain sequential codes, not bits, so they cannot be combined with OR.
  /// </summary>
  public enum ScrollingMotion {
    SCROLL_NONE = 0,
    SCROLL_LEFT = 1,
    SCROLL_RIGHT = 2,
    SCROLL_UP = 3,
    SCROLL_DOWN = 4,
    SCROLL_2D = 5
  }

  /// <summary>
  /// Several names share a value: KEY_Prior and KEY_Page_Up are both 0xff55, KEY_Next and
  /// KEY_Page_Down are both 0xff56, KEY_Mode_switch and KEY_Script_switch are both 0xff7e, and the
  /// keypad prior/next pairs repeat this pattern. Converting such a value back to a name yields
  /// only one of them, so compare by value.
  /// </summary>
  public enum KeySymbol {
    KEY_Space = 0x0020,	/* U+0020 SPACE */
    KEY_BackSpace = 0xff08,
    KEY_Tab = 0xff09,
    KEY_Linefeed = 0xff0a,	/* Linefeed, LF */
    KEY_Clear = 0xff0b,
    KEY_Return = 0xff0d,	/* Return, enter */
    KEY_Pause = 0xff13,	/* Pause, hold */
    KEY_Scroll_Lock = 0xff14,
    KEY_Sys_Req = 0xff15,
    KEY_Escape = 0xff1b,
    KEY_Delete = 0xffff,	/* Delete, rubout */
    /* Cursor control & motion */
    KEY_Home = 0xff50,
    KEY_Left = 0xff51,	/* Move left, left arrow */
    KEY_Up = 0xff52,	/* Move up, up arrow */
    KEY_Right = 0xff53,	/* Move right, right arrow */
    KEY_Down = 0xff54,	/* Move down, down arrow */
    KEY_Prior = 0xff55,	/* Prior, previous */
    KEY_Page_Up = 0xff55,
    KEY_Next = 0xff56,	/* Next */
    KEY_Page_Down = 0xff56,
    KEY_End = 0xff57,	/* EOL */
    KEY_Begin = 0xff58,	/* BOL */
    /* Misc Functions */
    KEY_Select = 0xff60,	/* Select, mark */
    KEY_Print = 0xff61,
    KEY_Execute = 0xff62,	/* Execute, run, do */
    KEY_Insert = 0xff63,	/* Insert, insert here */
    KEY_Undo = 0xff65,
    KEY_Redo = 0xff66,	/* Redo, again */
    KEY_Menu = 0xff67,
    KEY_Find = 0xff68,	/* Find, search */
    KEY_Cancel = 0xff69,	/* Cancel, stop, abort, exit */
    KEY_Help = 0xff6a,	/* Help */
    KEY_Break = 0xff6b,
    KEY_Mode_switch = 0xff7e,	/* Character set switch */
    KEY_Script_switch = 0xff7e,	/* Alias for mode_switch */
    KEY_Num_Lock = 0xff7f,
    /* Keypad Functions */
    KEY_KP_Space = 0xff80,	/* Space */
    KEY_KP_Tab = 0xff89,
    KEY_KP_Enter = 0xff8d,	/* Enter */
    KEY_KP_F1 = 0xff91,	/* PF1, KP_A, ... */
    KEY_KP_F2 = 0xff92,
    KEY_KP_F3 = 0xff93,
    KEY_KP_F4 = 0xff94,
    KEY_KP_Home = 0xff95,
    KEY_KP_Left = 0xff96,
    KEY_KP_Up = 0xff97,
    KEY_KP_Right = 0xff98,
    KEY_KP_Down = 0xff99,
    KEY_KP_Prior = 0xff9a,
    KEY_KP_Page_Up = 0xff9a,
    KEY_KP_Next = 0xff9b,
    KEY_KP_Page_Down = 0xff9b,
    KEY_KP_End = 0xff9c,
    KEY_KP_Begin = 0xff9d,
    KEY_KP_Insert = 0xff9e,
    KEY_KP_Delete = 0xff9f,
    KEY_KP_Equal = 0xffbd,
    KEY_KP_Multiply = 0xffaa,
    KEY_KP_Add = 0xffab,
    KEY_KP_Separator = 0xffac,	/* Separator, often comma */
    KEY_KP_Subtract = 0xffad,
    KEY_KP_Decimal = 0xffae,
    KEY_KP_Divide = 0xffaf,
    KEY_KP_0 = 0xffb0,
    KEY_KP_1 = 0xffb1,
    KEY_KP_2 = 0xffb2,
    KEY_KP_3 = 0xffb3,
    KEY_KP_4 = 0xffb4,
    KEY_KP_5 = 0xffb5,
    KEY_KP_6 = 0xffb6,
    KEY_KP_7 = 0xffb7,
    KEY_KP_8 = 0xffb8,
    KEY_KP_9 = 0xffb9,
    KEY_F1 = 0xffbe,
    KEY_F2 = 0xffbf,
    KEY_F3 = 0xffc0,
    KEY_F4 = 0xffc1,
    KEY_F5 = 0xffc2,
    KEY_F6 = 0xffc3,
    KEY_F7 = 0xffc4,
    KEY_F8 = 0xffc5,
    KEY_F9 = 0xffc6,
    KEY_F10 = 0xffc7,
    KEY_F11 = 0xffc8,
    KEY_F12 = 0xffc9,
    KEY_F13 = 0xffca,
    KEY_F14 = 0xffcb,
    KEY_F15 = 0xffcc,
    KEY_F16 = 0xffcd,
    KEY_F17 = 0xffce,
    KEY_F18 = 0xffcf,
    KEY_F19 = 0xffd0,
    KEY_F20 = 0xffd1,
    KEY_F21 = 0xffd2,
    KEY_F22 = 0xffd3,
    KEY_F23 = 0xffd4,
    KEY_F24 = 0xffd5,
    KEY_F25 = 0xffd6,
    KEY_F26 = 0xffd7,
    KEY_F27 = 0xffd8,
    KEY_F28 = 0xffd9,
    KEY_F29 = 0xffda,
    KEY_F30 = 0xffdb,
    KEY_F31 = 0xffdc,
    KEY_F32 = 0xffdd,
    KEY_F33 = 0xffde,
    KEY_F34 = 0xffdf,
    KEY_F35 = 0xffe0,
    /* Modifiers */
    KEY_Shift_L = 0xffe1,	/* Left shift */
    KEY_Shift_R = 0xffe2,	/* Right shift */
    KEY_Control_L = 0xffe3,	/* Left control */
    KEY_Control_R = 0xffe4,	/* Right control */
    KEY_Caps_Lock = 0xffe5,	/* Caps lock */
    KEY_Shift_Lock = 0xffe6,	/* Shift lock */
    KEY_Meta_L = 0xffe7,	/* Left meta */
    KEY_Meta_R = 0xffe8,	/* Right meta */
    KEY_Alt_L = 0xffe9,	/* Left alt */
    KEY_Alt_R = 0xffea,	/* Right alt */
    KEY_Super_L = 0xffeb,	/* Left super */
    KEY_Super_R = 0xffec,	/* Right super */
    KEY_Hyper_L = 0xffed,	/* Left hyper */
    KEY_Hyper_R = 0xffee	/* Right hyper */
  }

  /// <summary>
  /// Single modifiers take bits 0x1 through 0x2000. The combined names OR the left and right bits,
  /// for example MODKEY_CTRL = 0x04 | 0x08 = 0x0C, so (mask &amp; MODKEY_CTRL) != 0 matches either
  /// control key.
  /// </summary>
  public enum ModKeyMask
  {
    MODKEY_LEFT_SHIFT   = 0x00000001,
    MODKEY_RIGHT_SHIFT  = 0x00000002,
    MODKEY_LEFT_CTRL    = 0x00000004,
    MODKEY_RIGHT_CTRL   = 0x00000008,
    MODKEY_LEFT_ALT     = 0x00000010,
    MODKEY_RIGHT_ALT    = 0x00000020,
    MODKEY_LEFT_META    = 0x00000040,
    MODKEY_RIGHT_META   = 0x00000080,
    MODKEY_LEFT_SUPER   = 0x00000100,
    MODKEY_RIGHT_SUPER  = 0x00000200,
    MODKEY_LEFT_HYPER   = 0x00000400,
    MODKEY_RIGHT_HYPER  = 0x00000800,
    MODKEY_NUM_LOCK     = 0x00001000,
    MODKEY_CAPS_LOCK    = 0x00002000,

    MODKEY_CTRL         = (MODKEY_LEFT_CTRL     | MODKEY_RIGHT_CTRL),
    MODKEY_SHIFT        = (MODKEY_LEFT_SHIFT    | MODKEY_RIGHT_SHIFT),
    MODKEY_ALT          = (MODKEY_LEFT_ALT      | MODKEY_RIGHT_ALT),
    MODKEY_META         = (MODKEY_LEFT_META     | MODKEY_RIGHT_META),
    MODKEY_SUPER        = (MODKEY_LEFT_SUPER    | MODKEY_RIGHT_SUPER),
    MODKEY_HYPER        = (MODKEY_LEFT_HYPER    | MODKEY_RIGHT_HYPER),
  }
}

}
