/*
 * Exposes numeric limits, the real-number mode and build-time flags reported by the native
 * library, each fetched through agxCFGDotNetPINVOKE. Two internal helpers move strings across the
 * native boundary as zero-terminated UTF-8 byte buffers. The limit, mode and real properties call
 * their native getter on every read and cache nothing. The readonly flag fields are instead read
 * once, in textual order, when the class is initialized, and keep those values afterwards.
 */
namespace agxCFG {
using System;
using System.Runtime.InteropServices;

public class agxCFGDotNet {
  /// <summary>
  /// Returns null for null input. Otherwise the result is a zero-terminated UTF-8 buffer. For "ab",
  /// bytes 0 and 1 hold the encoded letters and every later byte stays zero, because new arrays
  /// start zeroed. A string holding '\0' encodes it as a zero byte, so a reader that stops at the
  /// first zero sees only the text before it.
  /// </summary>
  internal static byte[] StringToUtf8Bytes(string str) {
    if (str == null) {
      return null;
    }
    int count = System.Text.Encoding.UTF8.GetMaxByteCount(str.Length);
    // Sizing for the worst-case byte count plus one means at least one trailing zero byte remains,
    // even if the encoding fills the whole maximum.
    byte[] bytes = new byte[count + 1];
    System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
    return bytes;
  }

  /// <summary>
  /// Expects a pointer to zero-terminated UTF-8 memory and returns null for IntPtr.Zero. The memory
  /// is only read and copied here, never freed. A first byte of zero gives size 0 and an empty
  /// string.
  /// </summary>
  internal static string Utf8BytesToString(IntPtr pNativeData) {
    if (pNativeData == IntPtr.Zero) {
      return null;
    }
    // This takes the byte count up to the first zero byte.
    int size = 0;
    // Scans one byte at a time from the start. For bytes 0x68 0x69 0x00 the loop stops at size 2,
    // and the copy below takes only those two bytes, so the terminator is never decoded.
    while (Marshal.ReadByte(pNativeData, size) != 0) {
      ++size;
    }
    byte[] b = new byte[size];
    Marshal.Copy(pNativeData, b, 0, size);
    // The bytes are decoded as UTF-8 here.
    return System.Text.Encoding.UTF8.GetString(b);
  }

  /// <summary>
  /// This and each limit property below ask the native side again on every access. Repeated reads
  /// in a tight loop each cross the boundary.
  /// </summary>
  public static uint UIntMax {
    get {
      uint ret = agxCFGDotNetPINVOKE.UIntMax_get();
      return ret;
    } 
  }

  public static byte UInt8Max {
    get {
      byte ret = agxCFGDotNetPINVOKE.UInt8Max_get();
      return ret;
    } 
  }

  public static ushort UInt16Max {
    get {
      ushort ret = agxCFGDotNetPINVOKE.UInt16Max_get();
      return ret;
    } 
  }

  public static uint UInt32Max {
    get {
      uint ret = agxCFGDotNetPINVOKE.UInt32Max_get();
      return ret;
    } 
  }

  public static ulong UInt64Max {
    get {
      ulong ret = agxCFGDotNetPINVOKE.UInt64Max_get();
      return ret;
    } 
  }

  public static int IntMax {
    get {
      int ret = agxCFGDotNetPINVOKE.IntMax_get();
      return ret;
    } 
  }

  public static sbyte Int8Max {
    get {
      sbyte ret = agxCFGDotNetPINVOKE.Int8Max_get();
      return ret;
    } 
  }

  public static short Int16Max {
    get {
      short ret = agxCFGDotNetPINVOKE.Int16Max_get();
      return ret;
    } 
  }

  public static int Int32Max {
    get {
      int ret = agxCFGDotNetPINVOKE.Int32Max_get();
      return ret;
    } 
  }

  public static long Int64Max {
    get {
      long ret = agxCFGDotNetPINVOKE.Int64Max_get();
      return ret;
    } 
  }

  /// <summary>
  /// The native size limit is returned as a 32-bit uint here, whatever width it has on the native
  /// side.
  /// </summary>
  public static uint SizeMax {
    get {
      uint ret = agxCFGDotNetPINVOKE.SizeMax_get();
      return ret;
    } 
  }

  /// <summary>
  /// The native integer is cast straight to RealModeEnum. A C# enum cast does not check that the
  /// value matches a declared member, so an unknown value passes through unchanged.
  /// </summary>
  public static RealModeEnum RealMode {
    get {
      RealModeEnum ret = (RealModeEnum)agxCFGDotNetPINVOKE.RealMode_get();
      return ret;
    } 
  }

  /// <summary>
  /// The Real* values come back as double and the Real32* values as float, matching each getter's
  /// return type.
  /// </summary>
  public static double RealMax {
    get {
      double ret = agxCFGDotNetPINVOKE.RealMax_get();
      return ret;
    } 
  }

  public static double RealMin {
    get {
      double ret = agxCFGDotNetPINVOKE.RealMin_get();
      return ret;
    } 
  }

  public static double RealEpsilon {
    get {
      double ret = agxCFGDotNetPINVOKE.RealEpsilon_get();
      return ret;
    } 
  }

  public static float Real32Max {
    get {
      float ret = agxCFGDotNetPINVOKE.Real32Max_get();
      return ret;
    } 
  }

  public static float Real32Min {
    get {
      float ret = agxCFGDotNetPINVOKE.Real32Min_get();
      return ret;
    } 
  }

  public static float Real32Epsilon {
    get {
      float ret = agxCFGDotNetPINVOKE.Real32Epsilon_get();
      return ret;
    } 
  }

  public static double Real64Max {
    get {
      double ret = agxCFGDotNetPINVOKE.Real64Max_get();
      return ret;
    } 
  }

  public static double Real64Min {
    get {
      double ret = agxCFGDotNetPINVOKE.Real64Min_get();
      return ret;
    } 
  }

  public static double Real64Epsilon {
    get {
      double ret = agxCFGDotNetPINVOKE.Real64Epsilon_get();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the properties above, these fields run their native getter once, during type
  /// initialization. AGX_LONG_IS_DEFAULT is a bool, while every other flag here is an int holding
  /// whatever the native getter returns.
  /// </summary>
  public static readonly bool AGX_LONG_IS_DEFAULT = agxCFGDotNetPINVOKE.AGX_LONG_IS_DEFAULT_get();
  public static readonly int AGX_USE_AGXSENSOR = agxCFGDotNetPINVOKE.AGX_USE_AGXSENSOR_get();
  public static readonly int AGX_DYNAMIC = agxCFGDotNetPINVOKE.AGX_DYNAMIC_get();
  public static readonly int AGX_USE_STATISTICS = agxCFGDotNetPINVOKE.AGX_USE_STATISTICS_get();
  public static readonly int AGX_USE_OPENGL_INSTANCING = agxCFGDotNetPINVOKE.AGX_USE_OPENGL_INSTANCING_get();
  public static readonly int AGXSABRE_USE_METIS = agxCFGDotNetPINVOKE.AGXSABRE_USE_METIS_get();
  public static readonly int AGX_USE_SSE = agxCFGDotNetPINVOKE.AGX_USE_SSE_get();
  public static readonly int AGX_USE_SSE4 = agxCFGDotNetPINVOKE.AGX_USE_SSE4_get();
  public static readonly int AGX_USE_AVX = agxCFGDotNetPINVOKE.AGX_USE_AVX_get();
  public static readonly int AGX_LOCK_THREADS = agxCFGDotNetPINVOKE.AGX_LOCK_THREADS_get();
  public static readonly int AGX_USE_REAL_FLOAT = agxCFGDotNetPINVOKE.AGX_USE_REAL_FLOAT_get();
  public static readonly int AGX_USE_CPP11 = agxCFGDotNetPINVOKE.AGX_USE_CPP11_get();
  public static readonly int AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST = agxCFGDotNetPINVOKE.AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST_get();
  /// <summary>
  /// Fields without the AGX prefix, here and further down, are initialized in exactly the same way
  /// as the prefixed ones.
  /// </summary>
  public static readonly int TRACK_REFERENCED = agxCFGDotNetPINVOKE.TRACK_REFERENCED_get();
  public static readonly int AGX_USE_MEMORY_DEBUGGER = agxCFGDotNetPINVOKE.AGX_USE_MEMORY_DEBUGGER_get();
  public static readonly int AGX_USE_PREFETCHING = agxCFGDotNetPINVOKE.AGX_USE_PREFETCHING_get();
  public static readonly int AGXSABRE_USE_SSE3 = agxCFGDotNetPINVOKE.AGXSABRE_USE_SSE3_get();
  public static readonly int AGXSABRE_USE_PADDING = agxCFGDotNetPINVOKE.AGXSABRE_USE_PADDING_get();
  public static readonly int AGX_DEBUG_INTRUSIVE = agxCFGDotNetPINVOKE.AGX_DEBUG_INTRUSIVE_get();
  public static readonly int AGX_DEBUG_REFERENCED = agxCFGDotNetPINVOKE.AGX_DEBUG_REFERENCED_get();
  public static readonly int AGX_USE_FBX = agxCFGDotNetPINVOKE.AGX_USE_FBX_get();
  public static readonly int AGX_USE_LUA = agxCFGDotNetPINVOKE.AGX_USE_LUA_get();
  public static readonly int AGX_USE_TOLUA = agxCFGDotNetPINVOKE.AGX_USE_TOLUA_get();
  public static readonly int AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS = agxCFGDotNetPINVOKE.AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS_get();
  public static readonly int AGX_USE_TINYXML = agxCFGDotNetPINVOKE.AGX_USE_TINYXML_get();
  public static readonly int AGX_TIXML_USE_STL = agxCFGDotNetPINVOKE.AGX_TIXML_USE_STL_get();
  public static readonly int BOOST_ALL_NO_LIB = agxCFGDotNetPINVOKE.BOOST_ALL_NO_LIB_get();
  public static readonly int AGX_USE_COLLADA = agxCFGDotNetPINVOKE.AGX_USE_COLLADA_get();
  public static readonly int AGX_USE_OPENCL = agxCFGDotNetPINVOKE.AGX_USE_OPENCL_get();
  public static readonly int AGX_USE_OPENGL = agxCFGDotNetPINVOKE.AGX_USE_OPENGL_get();
  public static readonly int AGX_USE_SDL = agxCFGDotNetPINVOKE.AGX_USE_SDL_get();
  public static readonly int AGX_USE_OSG = agxCFGDotNetPINVOKE.AGX_USE_OSG_get();
  public static readonly int AGX_USE_WEBSOCKETS = agxCFGDotNetPINVOKE.AGX_USE_WEBSOCKETS_get();
  public static readonly int AGX_USE_AIO = agxCFGDotNetPINVOKE.AGX_USE_AIO_get();
  public static readonly int AGX_USE_HDF5 = agxCFGDotNetPINVOKE.AGX_USE_HDF5_get();
  public static readonly int AGX_UNITTEST_ENABLED = agxCFGDotNetPINVOKE.AGX_UNITTEST_ENABLED_get();
  /// <summary>
  /// Being the last initializer, this getter runs after all the flag getters above it.
  /// </summary>
  public static readonly int AGX_USE_COMPOSITE = agxCFGDotNetPINVOKE.AGX_USE_COMPOSITE_get();

}

}
