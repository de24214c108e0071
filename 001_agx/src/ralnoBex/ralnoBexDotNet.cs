/*
 * Static bridge that reads a simulation from a file and writes one to a file through native calls,
 * plus UTF-8 helpers for strings crossing that boundary. The writeFile overloads drop trailing
 * arguments one at a time, from aspectRatio back to from, each calling its own native entry. Every
 * call checks for a pending native exception and rethrows it before returning the native result.
 */
namespace ralnoBex {

using System;
using System.Runtime.InteropServices;

public class ralnoBexDotNet {

  /// <summary>
  /// Allocates the maximum UTF-8 size plus one byte and writes only the encoded text, so the zero
  /// bytes after it terminate the string for native code; a null string yields null.
  /// </summary>
  internal static byte[] StringToUtf8Bytes(string str)
  {
    if (str == null)
      return null;
    int nNumBytes = System.Text.Encoding.UTF8.GetMaxByteCount(str.Length);
    byte[] utf8Bytes = new byte[nNumBytes+1];
    System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, utf8Bytes, 0);
    return utf8Bytes;
  }

  /// <summary>
  /// Counts bytes up to the first zero, copies that many and decodes them as UTF-8; for bytes
  /// 'h','i',0 the count is 2 and the result is "hi". A zero pointer yields null and a leading zero
  /// byte yields an empty string.
  /// </summary>
  internal static string Utf8BytesToString(IntPtr pNativeData)
  {
    if (pNativeData == IntPtr.Zero)
      return null;
    int nLength = 0;
    while (Marshal.ReadByte(pNativeData, nLength) != 0)
      ++nLength;
    byte[] dest = new byte[nLength];
    Marshal.Copy(pNativeData, dest, 0, nLength);
    return System.Text.Encoding.UTF8.GetString(dest);
  }

  /// <summary>
  /// The file name is sent as UTF-8 bytes and the native success flag is returned as is.
  /// </summary>
  public static bool readFile(string filename, agxSDK.Simulation simulation) {
    bool ret = ralnoBexDotNetPINVOKE.readFile(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fullest overload: view position, target and up vectors plus fovy and aspectRatio all go to the
  /// native writer.
  /// </summary>
  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up, double fovy, double aspectRatio) {
    bool ret = ralnoBexDotNetPINVOKE.writeFile__SWIG_0(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at), agx.Vec3.getCPtr(up), fovy, aspectRatio);
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up, double fovy) {
    bool ret = ralnoBexDotNetPINVOKE.writeFile__SWIG_1(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at), agx.Vec3.getCPtr(up), fovy);
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up) {
    bool ret = ralnoBexDotNetPINVOKE.writeFile__SWIG_2(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at), agx.Vec3.getCPtr(up));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at) {
    bool ret = ralnoBexDotNetPINVOKE.writeFile__SWIG_3(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from) {
    bool ret = ralnoBexDotNetPINVOKE.writeFile__SWIG_4(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest overload: only the file name and simulation are passed, with no vectors or angles.
  /// </summary>
  public static bool writeFile(string filename, agxSDK.Simulation simulation) {
    bool ret = ralnoBexDotNetPINVOKE.writeFile__SWIG_5(agx.telvaVo.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
