/*
 * Wraps a native configuration object whose static members load a default configuration and return
 * configuration scripts. Scripts from settings and cfg are non-owning wrappers, or null when the
 * native side returns a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ConfigSingleton : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConfigSingleton(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ConfigSingleton obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// An owned handle cannot be released from here: the flag is cleared first, then the exception is
/// thrown, so a second call only zeroes the handle.
/// </summary>
public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static void loadDefaultConfiguration() {
    telvaVoPINVOKE.ConfigSingleton_loadDefaultConfiguration();
  }

  /// <summary>
  /// The object owns its native counterpart, so Dispose on it takes the throwing branch.
  /// </summary>
  public ConfigSingleton() : this(telvaVoPINVOKE.new_ConfigSingleton(), true) {
  }

  /// <summary>
  /// Wrapped with cMemoryOwn false, so disposing the script does not delete the native object.
  /// </summary>
  public static agxCFG.ConfigScript settings() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ConfigSingleton_settings();
    agxCFG.ConfigScript ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
    return ret;
  }

  public static agxCFG.ConfigScript cfg() {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ConfigSingleton_cfg();
    agxCFG.ConfigScript ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
    return ret;
  }
}

}
