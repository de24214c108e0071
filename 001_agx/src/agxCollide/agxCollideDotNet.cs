using System;
using System.Runtime.InteropServices;
using System.Text;

namespace agxCollide {

public class agxCollideDotNet {
  internal static byte[] StringToUtf8Bytes(string str) {
    if(str == null)
      return null;
    // Worst case scenario is all characters is non-ascii.
    int max = Encoding.UTF8.GetMaxByteCount(str.Length);
    // +1 for the extra '\0' at the end.
    byte[] bytes = new byte[max+1];
    // The array starts zeroed, so unused tail bytes terminate the string; "abc" fills 3 of 13.
    Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
    return bytes;
  }

  /// <summary>
  /// A null pointer yields null, not an empty string.
  /// </summary>
  internal static string Utf8BytesToString(IntPtr pNativeData) {
    if(pNativeData == IntPtr.Zero)
      return null;
  // Count how many bytes are before '\0'.
    int length = 0;
    while (Marshal.ReadByte(pNativeData, length) != 0)
      ++length;
    byte[] bytes = new byte[length];
    Marshal.Copy(pNativeData, bytes, 0, length);
    return Encoding.UTF8.GetString(bytes);
  }
}

}
