/*
 * Exposes the native engine's free functions, numeric limits, build flags and version queries to
 * C# as static members that forward to telvaVoPINVOKE. Strings bound for native code go through
 * StringToUtf8Bytes as zero-terminated UTF-8 arrays, and native char* results come back through
 * Utf8BytesToString. Many calls check telvaVoPINVOKE.SWIGPendingException right after the native
 * call and throw it, discarding any result already built. Returned native objects are wrapped with
 * an ownership flag: false for objects the engine keeps, true for returned copies. The static
 * readonly flags are read once when the type initializes, while the limit properties query native
 * code on every get.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Static entry points into the native engine; every member forwards to telvaVoPINVOKE. A wrapper
/// built with a false flag does not own its native object. One built with true owns the returned
/// copy.
/// </summary>
public class telvaVo {
  // Marshal a C# string (UTF-16) and returns a byte array
  // containing the marshalled data, to a format that
  // C/C++ can use directly (null-terminated UTF-8 array).
  internal static byte[] StringToUtf8Bytes( string str ) {
    // A null string maps to a null array, which the interop layer passes as a null pointer rather
    // than as an empty string.
    if( str == null ) {
      return null;
    }
    // GetMaxByteCount gives the encoder's worst case for this many UTF-16 chars, so any content of
    // this length fits; the real encoded length can be much smaller, e.g. three ASCII characters
    // encode to 3 bytes inside a larger buffer.
    int numBytes = System.Text.Encoding.UTF8.GetMaxByteCount( str.Length );
    // The runtime zero-fills new arrays and this one is a byte longer than the worst case, so at
    // least one zero byte always follows whatever GetBytes writes; the terminator comes from those
    // untouched zeros, not from an explicit write.
    byte[] nativeUTF8Data = new byte[ numBytes + 1 ];
    // always include an extra null to ensure that the resulting data is null-terminated
    System.Text.Encoding.UTF8.GetBytes( str, 0, str.Length, nativeUTF8Data, 0 );
    // The array's Length is not the encoded length; only the first zero byte marks where the text
    // ends.
    return nativeUTF8Data;
  }
  // Given a native pointer to a (U)TF-8 data structure (char*) will return the native
  // data as a C# string.
  internal static string Utf8BytesToString( IntPtr pNativeData ) {
    // A zero native pointer becomes a null C# string, never an empty one.
    if( pNativeData == IntPtr.Zero ) {
      return null;
    }
    // Count the bytes before the terminating zero, which is left out of the copy.
    int numBytes = 0;
    // Reading stops at the first zero byte, so the pointer must reference zero-terminated data;
    // for the bytes of "hi" followed by 0, the loop ends with numBytes at 2.
    while( Marshal.ReadByte( pNativeData, numBytes ) != 0 ) {
      ++numBytes;
    }
    byte[] nativeData = new byte[numBytes];
    // Exactly numBytes bytes are copied into managed memory, so the decoding below works on the
    // managed copy and not on the native buffer.
    Marshal.Copy( pNativeData, nativeData, 0, numBytes );
    // Note that no termination bytes is included, that's because
    // .NET handles strings as counted arrays. The native byte-wise
    // data array is now manually marshalled into the .NET string type.
    return System.Text.Encoding.UTF8.GetString( nativeData );
  }

  /// <summary>
  /// Each limit property calls into native code on every read and caches nothing, so the value
  /// comes from the loaded native library each time.
  /// </summary>
  public static UInt64 UIntMax { get { UInt64 ret = telvaVoPINVOKE.UIntMax_get(); return ret; } }
  public static Byte UInt8Max { get { Byte ret = telvaVoPINVOKE.UInt8Max_get(); return ret; } }
  public static UInt16 UInt16Max { get { UInt16 ret = telvaVoPINVOKE.UInt16Max_get(); return ret; } }
  public static UInt32 UInt32Max { get { UInt32 ret = telvaVoPINVOKE.UInt32Max_get(); return ret; } }
  public static UInt64 UInt64Max { get { UInt64 ret = telvaVoPINVOKE.UInt64Max_get(); return ret; } }
  public static Int64 IntMax { get { Int64 ret = telvaVoPINVOKE.IntMax_get(); return ret; } }
  public static SByte Int8Max { get { SByte ret = telvaVoPINVOKE.Int8Max_get(); return ret; } }
  public static Int16 Int16Max { get { Int16 ret = telvaVoPINVOKE.Int16Max_get(); return ret; } }
  public static Int32 Int32Max { get { Int32 ret = telvaVoPINVOKE.Int32Max_get(); return ret; } }
  public static Int64 Int64Max { get { Int64 ret = telvaVoPINVOKE.Int64Max_get(); return ret; } }
  public static UInt32 SizeMax { get { UInt32 ret = telvaVoPINVOKE.SizeMax_get(); return ret; } }
  /// <summary>
  /// The native integer is cast to RealModeEnum without validation, so a number with no matching
  /// member still yields an enum value.
  /// </summary>
  public static RealModeEnum RealMode { get { RealModeEnum ret = (RealModeEnum)telvaVoPINVOKE.RealMode_get(); return ret; } }
  public static double RealMax { get { double ret = telvaVoPINVOKE.RealMax_get(); return ret; } }
  public static double RealMin { get { double ret = telvaVoPINVOKE.RealMin_get(); return ret; } }
  public static double RealEpsilon { get { double ret = telvaVoPINVOKE.RealEpsilon_get(); return ret; } }
  public static float Real32Max { get { float ret = telvaVoPINVOKE.Real32Max_get(); return ret; } }
  public static float Real32Min { get { float ret = telvaVoPINVOKE.Real32Min_get(); return ret; } }
  public static float Real32Epsilon { get { float ret = telvaVoPINVOKE.Real32Epsilon_get(); return ret; } }
  public static double Real64Max { get { double ret = telvaVoPINVOKE.Real64Max_get(); return ret; } }
  public static double Real64Min { get { double ret = telvaVoPINVOKE.Real64Min_get(); return ret; } }
  public static double Real64Epsilon { get { double ret = telvaVoPINVOKE.Real64Epsilon_get(); return ret; } }
  /// <summary>
  /// init, shutdown and isShutdown keep no managed state; the shutdown state lives only on the
  /// native side and is read back through isShutdown.
  /// </summary>
  public static void init() {
    telvaVoPINVOKE.init();
  }

  public static void shutdown() {
    telvaVoPINVOKE.shutdown();
  }

  public static bool isShutdown() {
    bool ret = telvaVoPINVOKE.isShutdown();
    return ret;
  }

  public static bool isBuiltWith( BuildConfiguration config) {
    // The enum is passed as its integer value, so the numbering of BuildConfiguration has to line
    // up with the codes the native call expects.
    bool ret = telvaVoPINVOKE.isBuiltWith((int)config);
    return ret;
  }

  public static void setNumThreads(uint numThreads) {
    telvaVoPINVOKE.setNumThreads(numThreads);
  }

  public static uint getNumThreads() {
    uint ret = telvaVoPINVOKE.getNumThreads();
    return ret;
  }

  public static Thread getCurrentThread() {
    IntPtr cPtr = telvaVoPINVOKE.getCurrentThread();
    // The wrapper is built with false, so it does not own the native thread object; a zero pointer
    // yields null.
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static void setEntityCreationThreadSafe(bool arg0) {
    telvaVoPINVOKE.setEntityCreationThreadSafe(arg0);
  }

  public static bool getEntityCreationThreadSafe() {
    bool ret = telvaVoPINVOKE.getEntityCreationThreadSafe();
    return ret;
  }

  public static ulong getStartTick() {
    ulong ret = telvaVoPINVOKE.getStartTick();
    return ret;
  }

  public static void resetStartTick() {
    telvaVoPINVOKE.resetStartTick();
  }

  /// <summary>
  /// Each read builds a new non-owning wrapper over the native InvalidIndex value; a zero pointer
  /// gives null.
  /// </summary>
  public static InvalidIndexStruct InvalidIndex { get { IntPtr cPtr = telvaVoPINVOKE.InvalidIndex_get(); InvalidIndexStruct ret = (cPtr == IntPtr.Zero) ? null : new InvalidIndexStruct(cPtr, false); return ret; } }
  public static string printBin(IntPtr ptr, ulong numBytes) {
    // The pointer and byte count go to native code as given; nothing here checks that ptr covers
    // numBytes bytes, and the returned text is decoded by Utf8BytesToString.
    IntPtr resPtr = telvaVoPINVOKE.printBin__SWIG_1(ptr, numBytes);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static string printHex(IntPtr ptr, ulong numBytes) {
    IntPtr resPtr = telvaVoPINVOKE.printHex__SWIG_1(ptr, numBytes);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  /// <summary>
  /// A constant such as printBin(5) binds to this uint overload, because the constant converts to
  /// uint and uint converts implicitly to ulong, float and double; a negative constant does not fit
  /// uint or ulong and binds to the float overload instead.
  /// </summary>
  public static string printBin(uint val) {
    IntPtr resPtr = telvaVoPINVOKE.printBin__SWIG_2(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static string printBin(ulong val) {
    IntPtr resPtr = telvaVoPINVOKE.printBin__SWIG_3(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  /// <summary>
  /// A non-constant int argument lands here, since int converts implicitly to float and double but
  /// not to uint or ulong, and float is the better conversion; the float's representation is
  /// printed, not the integer's.
  /// </summary>
  public static string printBin(float val) {
    IntPtr resPtr = telvaVoPINVOKE.printBin__SWIG_4(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static string printBin(double val) {
    IntPtr resPtr = telvaVoPINVOKE.printBin__SWIG_5(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  /// <summary>
  /// printHex overloads follow the same overload resolution as printBin, so the same
  /// int-versus-float binding applies.
  /// </summary>
  public static string printHex(uint val) {
    IntPtr resPtr = telvaVoPINVOKE.printHex__SWIG_2(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static string printHex(ulong val) {
    IntPtr resPtr = telvaVoPINVOKE.printHex__SWIG_3(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static string printHex(float val) {
    IntPtr resPtr = telvaVoPINVOKE.printHex__SWIG_4(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static string printHex(double val) {
    IntPtr resPtr = telvaVoPINVOKE.printHex__SWIG_5(val);
    string ret = Utf8BytesToString(resPtr);
    return ret;
  }

  public static void swap(SWIGTYPE_p_agx__String lhs, SWIGTYPE_p_agx__String rhs) {
    // Both native pointers are handed to the native swap, and a pending exception recorded during
    // it is thrown here.
    telvaVoPINVOKE.swap__SWIG_1(SWIGTYPE_p_agx__String.getCPtr(lhs), SWIGTYPE_p_agx__String.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool EqualWith(string str, string name) {
    // Only the second argument is converted with StringToUtf8Bytes; the first goes through the
    // native declaration's own string marshalling.
    bool ret = telvaVoPINVOKE.EqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool NotEqualWith(string str, string name) {
    bool ret = telvaVoPINVOKE.NotEqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string Plus(string str, string name) {
    // The result is decoded before the pending-exception check, so when an exception is pending
    // the decoded string is dropped as the exception is thrown.
    IntPtr resPtr = telvaVoPINVOKE.Plus__SWIG_0(str, StringToUtf8Bytes(name));
    string ret = Utf8BytesToString(resPtr);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void swap(Name lhs, Name rhs) {
    telvaVoPINVOKE.swap__SWIG_2(Name.getCPtr(lhs), Name.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Component root() {
    IntPtr cPtr = telvaVoPINVOKE.root();
    // Each call builds a new non-owning wrapper; a zero pointer yields null.
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    return ret;
  }

  public static void printNode(string path) {
    // The path is handed to the native declaration directly, not through StringToUtf8Bytes as the
    // name-taking lookups do.
    telvaVoPINVOKE.printNode(path);
  }

  public static agxType getType(string name) {
    // The name goes as UTF-8 bytes; the non-owning agxType wrapper is built before the pending
    // check, and a zero pointer yields null.
    IntPtr cPtr = telvaVoPINVOKE.getType__SWIG_0(StringToUtf8Bytes(name));
    agxType ret = (cPtr == IntPtr.Zero) ? null : new agxType(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxType getOrCreateType(string name) {
    // Same flow as getType by name but through the native get-or-create entry; the returned type
    // is still not owned by the wrapper.
    IntPtr cPtr = telvaVoPINVOKE.getOrCreateType(StringToUtf8Bytes(name));
    agxType ret = (cPtr == IntPtr.Zero) ? null : new agxType(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxType getType(ulong id) {
    // The lookup by numeric id has no string to convert and does no pending-exception check.
    IntPtr cPtr = telvaVoPINVOKE.getType__SWIG_1(id);
    agxType ret = (cPtr == IntPtr.Zero) ? null : new agxType(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_agx__Vec2TT_long_long_t calculateCellId(double x, double y, double invCellSize) {
    // The native result is wrapped with true, so the returned wrapper owns it; unlike the
    // non-owning lookups there is no zero-pointer check here.
    SWIGTYPE_p_agx__Vec2TT_long_long_t ret = new SWIGTYPE_p_agx__Vec2TT_long_long_t(telvaVoPINVOKE.calculateCellId__SWIG_0(x, y, invCellSize), true);
    return ret;
  }

  public static SWIGTYPE_p_agx__Vec2TT_long_long_t calculateCellId(Vec2 position, double invCellSize) {
    // The position's native pointer is passed, and the owned result is built before the pending
    // check, so it is dropped if an exception is thrown.
    SWIGTYPE_p_agx__Vec2TT_long_long_t ret = new SWIGTYPE_p_agx__Vec2TT_long_long_t(telvaVoPINVOKE.calculateCellId__SWIG_1(Vec2.getCPtr(position), invCellSize), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint hash(uint x, uint y, uint z) {
    uint ret = telvaVoPINVOKE.hash(x, y, z);
    return ret;
  }

  public static SWIGTYPE_p_agx__Vec3TT_long_long_t calculateCellId(double x, double y, double z, double invCellSize) {
    // Three-coordinate counterpart of the scalar calculateCellId, also returning an owned wrapper
    // with no zero-pointer check.
    SWIGTYPE_p_agx__Vec3TT_long_long_t ret = new SWIGTYPE_p_agx__Vec3TT_long_long_t(telvaVoPINVOKE.calculateCellId__SWIG_2(x, y, z, invCellSize), true);
    return ret;
  }

  public static SWIGTYPE_p_agx__Vec3TT_long_long_t calculateCellId(Vec3 position, double invCellSize) {
    SWIGTYPE_p_agx__Vec3TT_long_long_t ret = new SWIGTYPE_p_agx__Vec3TT_long_long_t(telvaVoPINVOKE.calculateCellId__SWIG_3(Vec3.getCPtr(position), invCellSize), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3 Multiply(Vec3 v, SPDMatrix3x3 m) {
    // The vector goes first and the matrix second, in parameter order; the result wraps a native
    // value with ownership.
    Vec3 ret = new Vec3(telvaVoPINVOKE.Multiply__SWIG_9(Vec3.getCPtr(v), SPDMatrix3x3.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SPDMatrix3x3 Multiply(double r, SPDMatrix3x3 m) {
    // Scalar-times-matrix overload, returning an owned SPDMatrix3x3 wrapper.
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.Multiply__SWIG_10(r, SPDMatrix3x3.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2, double epsilon) {
    // This overload passes the caller's epsilon; the two-argument overload leaves the tolerance to
    // the native side.
    bool ret = telvaVoPINVOKE.equivalent__SWIG_12(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2), epsilon);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2) {
    bool ret = telvaVoPINVOKE.equivalent__SWIG_13(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3 Multiply(Vec3 v, OrthoMatrix3x3 m) {
    // Same pattern as the SPDMatrix3x3 product, for an OrthoMatrix3x3 operand.
    Vec3 ret = new Vec3(telvaVoPINVOKE.Multiply__SWIG_11(Vec3.getCPtr(v), OrthoMatrix3x3.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getAngle(Vec3 a, Vec3 b, Vec3 c) {
    // The three vector pointers are passed in the order given, a then b then c.
    double ret = telvaVoPINVOKE.getAngle(Vec3.getCPtr(a), Vec3.getCPtr(b), Vec3.getCPtr(c));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void addSecondaryConstraints1DOF(HighLevelConstraintImplementation constraint, Angle angle) {
    // No pending-exception check follows these two native calls, unlike most wrappers here that
    // take object arguments.
    telvaVoPINVOKE.addSecondaryConstraints1DOF(HighLevelConstraintImplementation.getCPtr(constraint), Angle.getCPtr(angle));
  }

  public static void addSecondaryConstraints2DOF(HighLevelConstraintImplementation constraint, SeparationAngle sepAngle, RotationalAngle rotAngle) {
    telvaVoPINVOKE.addSecondaryConstraints2DOF(HighLevelConstraintImplementation.getCPtr(constraint), SeparationAngle.getCPtr(sepAngle), RotationalAngle.getCPtr(rotAngle));
  }

  public static SWIGTYPE_p_agx__Physics__SolveGroupPtr getSolveGroup(SWIGTYPE_p_agx__Physics__SolveIslandPtr island, string name) {
    // The name becomes UTF-8 bytes and the returned handle is owned by the new wrapper, which is
    // created before the pending check and dropped if an exception is thrown.
    SWIGTYPE_p_agx__Physics__SolveGroupPtr ret = new SWIGTYPE_p_agx__Physics__SolveGroupPtr(telvaVoPINVOKE.getSolveGroup(SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island), StringToUtf8Bytes(name)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These flags are read from native code once, during type initialization; if any read throws,
  /// the initializer fails and every later use of telvaVo throws TypeInitializationException.
  /// </summary>
  public static readonly int AGX_64BIT_ARCHITECTURE = telvaVoPINVOKE.AGX_64BIT_ARCHITECTURE_get();
  public static readonly int ENABLE_SENSOR_SWIG = telvaVoPINVOKE.ENABLE_SENSOR_SWIG_get();
  public static readonly int ENABLE_FBX_SWIG = telvaVoPINVOKE.ENABLE_FBX_SWIG_get();
  public static readonly int ENABLE_KEYSHOT_SWIG = telvaVoPINVOKE.ENABLE_KEYSHOT_SWIG_get();
  /// <summary>
  /// AGX_LONG_IS_DEFAULT is the only bool flag and DEFAULT_COMPLIANCE the only double; every other
  /// flag in this block is an int.
  /// </summary>
  public static readonly bool AGX_LONG_IS_DEFAULT = telvaVoPINVOKE.AGX_LONG_IS_DEFAULT_get();
  public static readonly int AGX_USE_AGXSENSOR = telvaVoPINVOKE.AGX_USE_AGXSENSOR_get();
  public static readonly int AGX_DYNAMIC = telvaVoPINVOKE.AGX_DYNAMIC_get();
  public static readonly int AGX_USE_STATISTICS = telvaVoPINVOKE.AGX_USE_STATISTICS_get();
  public static readonly int AGX_USE_OPENGL_INSTANCING = telvaVoPINVOKE.AGX_USE_OPENGL_INSTANCING_get();
  public static readonly int AGXSABRE_USE_METIS = telvaVoPINVOKE.AGXSABRE_USE_METIS_get();
  public static readonly int AGX_USE_SSE = telvaVoPINVOKE.AGX_USE_SSE_get();
  public static readonly int AGX_USE_SSE4 = telvaVoPINVOKE.AGX_USE_SSE4_get();
  public static readonly int AGX_USE_AVX = telvaVoPINVOKE.AGX_USE_AVX_get();
  public static readonly int AGX_LOCK_THREADS = telvaVoPINVOKE.AGX_LOCK_THREADS_get();
  public static readonly int AGX_USE_REAL_FLOAT = telvaVoPINVOKE.AGX_USE_REAL_FLOAT_get();
  public static readonly int AGX_USE_CPP11 = telvaVoPINVOKE.AGX_USE_CPP11_get();
  public static readonly int AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST = telvaVoPINVOKE.AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST_get();
  public static readonly int TRACK_REFERENCED = telvaVoPINVOKE.TRACK_REFERENCED_get();
  public static readonly int AGX_USE_MEMORY_DEBUGGER = telvaVoPINVOKE.AGX_USE_MEMORY_DEBUGGER_get();
  public static readonly int AGX_USE_PREFETCHING = telvaVoPINVOKE.AGX_USE_PREFETCHING_get();
  public static readonly int AGXSABRE_USE_SSE3 = telvaVoPINVOKE.AGXSABRE_USE_SSE3_get();
  public static readonly int AGXSABRE_USE_PADDING = telvaVoPINVOKE.AGXSABRE_USE_PADDING_get();
  public static readonly int AGX_DEBUG_INTRUSIVE = telvaVoPINVOKE.AGX_DEBUG_INTRUSIVE_get();
  public static readonly int AGX_DEBUG_REFERENCED = telvaVoPINVOKE.AGX_DEBUG_REFERENCED_get();
  public static readonly int AGX_USE_FBX = telvaVoPINVOKE.AGX_USE_FBX_get();
  public static readonly int AGX_USE_LUA = telvaVoPINVOKE.AGX_USE_LUA_get();
  public static readonly int AGX_USE_TOLUA = telvaVoPINVOKE.AGX_USE_TOLUA_get();
  public static readonly int AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS = telvaVoPINVOKE.AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS_get();
  public static readonly int AGX_USE_TINYXML = telvaVoPINVOKE.AGX_USE_TINYXML_get();
  public static readonly int AGX_TIXML_USE_STL = telvaVoPINVOKE.AGX_TIXML_USE_STL_get();
  public static readonly int BOOST_ALL_NO_LIB = telvaVoPINVOKE.BOOST_ALL_NO_LIB_get();
  public static readonly int AGX_USE_COLLADA = telvaVoPINVOKE.AGX_USE_COLLADA_get();
  public static readonly int AGX_USE_OPENCL = telvaVoPINVOKE.AGX_USE_OPENCL_get();
  public static readonly int AGX_USE_OPENGL = telvaVoPINVOKE.AGX_USE_OPENGL_get();
  public static readonly int AGX_USE_SDL = telvaVoPINVOKE.AGX_USE_SDL_get();
  public static readonly int AGX_USE_OSG = telvaVoPINVOKE.AGX_USE_OSG_get();
  public static readonly int AGX_USE_WEBSOCKETS = telvaVoPINVOKE.AGX_USE_WEBSOCKETS_get();
  public static readonly int AGX_USE_AIO = telvaVoPINVOKE.AGX_USE_AIO_get();
  public static readonly int AGX_USE_HDF5 = telvaVoPINVOKE.AGX_USE_HDF5_get();
  public static readonly int AGX_UNITTEST_ENABLED = telvaVoPINVOKE.AGX_UNITTEST_ENABLED_get();
  public static readonly int AGX_USE_COMPOSITE = telvaVoPINVOKE.AGX_USE_COMPOSITE_get();
  public static readonly int OBSERVER_CONTAINER_TYPE = telvaVoPINVOKE.OBSERVER_CONTAINER_TYPE_get();
  public static readonly int AGX_EXPIRED_SCOPE_ALLOCATION = telvaVoPINVOKE.AGX_EXPIRED_SCOPE_ALLOCATION_get();
  public static readonly int AGX_TYPE_NAME_MAX_LENGTH = telvaVoPINVOKE.AGX_TYPE_NAME_MAX_LENGTH_get();
  public static readonly double DEFAULT_COMPLIANCE = telvaVoPINVOKE.DEFAULT_COMPLIANCE_get();
  public static readonly int AGX_ENTITY_WRAPPER = telvaVoPINVOKE.AGX_ENTITY_WRAPPER_get();
  public static readonly int THREAD_SAFE_NOTIFY = telvaVoPINVOKE.THREAD_SAFE_NOTIFY_get();
  public static readonly int AGX_MAX_NUM_THREADS = telvaVoPINVOKE.AGX_MAX_NUM_THREADS_get();

  public static uint AGX_CALC_VERSION(byte generation, byte major, byte minor, byte patch) {
    // Four byte parts go to native code and come back as a single uint.
    uint ret = telvaVoPINVOKE.AGX_CALC_VERSION(generation, major, minor, patch);
    return ret;
  }

  public static uint AGX_GET_VERSION() {
    uint ret = telvaVoPINVOKE.AGX_GET_VERSION();
    return ret;
  }

  public static void AGX_CONVERT_VERSION(uint version, SWIGTYPE_p_unsigned_char generation, SWIGTYPE_p_unsigned_char major, SWIGTYPE_p_unsigned_char minor, SWIGTYPE_p_unsigned_char patch) {
    // The method returns nothing, so the parts can only come back through the native memory behind
    // the four unsigned-char pointer wrappers the caller supplies.
    telvaVoPINVOKE.AGX_CONVERT_VERSION(version, SWIGTYPE_p_unsigned_char.getCPtr(generation), SWIGTYPE_p_unsigned_char.getCPtr(major), SWIGTYPE_p_unsigned_char.getCPtr(minor), SWIGTYPE_p_unsigned_char.getCPtr(patch));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string agxGetVersion(bool includeRevision) {
    // Version and build strings come back through the native declaration's own string marshalling,
    // not through Utf8BytesToString as the print helpers do.
    string ret = telvaVoPINVOKE.agxGetVersion(includeRevision);
    return ret;
  }

  public static byte agxGetGenerationVersion() {
    byte ret = telvaVoPINVOKE.agxGetGenerationVersion();
    return ret;
  }

  public static byte agxGetMajorVersion() {
    byte ret = telvaVoPINVOKE.agxGetMajorVersion();
    return ret;
  }

  public static byte agxGetMinorVersion() {
    byte ret = telvaVoPINVOKE.agxGetMinorVersion();
    return ret;
  }

  public static byte agxGetPatchVersion() {
    byte ret = telvaVoPINVOKE.agxGetPatchVersion();
    return ret;
  }

  public static ushort agxGetRevision() {
    ushort ret = telvaVoPINVOKE.agxGetRevision();
    return ret;
  }

  public static string agxGetLibraryName() {
    string ret = telvaVoPINVOKE.agxGetLibraryName();
    return ret;
  }

  public static string agxGetCompanyName() {
    string ret = telvaVoPINVOKE.agxGetCompanyName();
    return ret;
  }

  public static string agxGetBuildDate() {
    string ret = telvaVoPINVOKE.agxGetBuildDate();
    return ret;
  }

  public static string agxGetBuildTime() {
    string ret = telvaVoPINVOKE.agxGetBuildTime();
    return ret;
  }

  public static string agxGetBuildType() {
    string ret = telvaVoPINVOKE.agxGetBuildType();
    return ret;
  }

  public static string agxGetCppBuildFlags() {
    string ret = telvaVoPINVOKE.agxGetCppBuildFlags();
    return ret;
  }

  public static string agxGetCBuildFlags() {
    string ret = telvaVoPINVOKE.agxGetCBuildFlags();
    return ret;
  }

  public static ushort agxGetSerializationVersion() {
    ushort ret = telvaVoPINVOKE.agxGetSerializationVersion();
    return ret;
  }

  public static double convertSpringConstantToCompliance(double springConstant) {
    // These conversions come in forward and inverse pairs, each a single native call with no
    // managed check on zero or negative input.
    double ret = telvaVoPINVOKE.convertSpringConstantToCompliance(springConstant);
    return ret;
  }

  public static double convertComplianceToSpringConstant(double compliance) {
    double ret = telvaVoPINVOKE.convertComplianceToSpringConstant(compliance);
    return ret;
  }

  public static double convertElasticityToCompliance(double elasticity) {
    double ret = telvaVoPINVOKE.convertElasticityToCompliance(elasticity);
    return ret;
  }

  public static double convertComplianceToElasticity(double compliance) {
    double ret = telvaVoPINVOKE.convertComplianceToElasticity(compliance);
    return ret;
  }

  public static double convertDampingCoefficientToSpookDamping(double dampingCoefficient, double springConstant) {
    // The damping conversions take the spring constant as a second argument in both directions.
    double ret = telvaVoPINVOKE.convertDampingCoefficientToSpookDamping(dampingCoefficient, springConstant);
    return ret;
  }

  public static double convertSpookDampingToDampingCoefficient(double spookDamping, double springConstant) {
    double ret = telvaVoPINVOKE.convertSpookDampingToDampingCoefficient(spookDamping, springConstant);
    return ret;
  }

}

}
