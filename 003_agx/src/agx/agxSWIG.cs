/*
 * Exposes a native library's global constants, build flags, runtime setup, version queries,
 * logging and math helpers as static C# members, each forwarding to a matching entry point on
 * agxSWIGPINVOKE. Strings cross the boundary in two ways: StringToUtf8Bytes turns an argument into
 * a zero-terminated UTF-8 byte array, and Utf8BytesToString reads a returned native char pointer
 * back into a managed string. Native-object results are wrapped around the returned pointer, and a
 * zero pointer becomes null for the pointer-style returns. Many calls check
 * agxSWIGPINVOKE.SWIGPendingException after returning and rethrow an error recorded by native code
 * as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Holds only static members. The readonly fields below are filled once when the type is
/// initialized, while the properties query native code on every read.
/// </summary>
public class agxSWIG {
  /// <summary>
  /// Returns null for null input. Otherwise the buffer is sized to the encoder's worst case for
  /// str.Length characters plus one, and a new byte array starts all zero, so the bytes past the
  /// encoded text supply the zero terminator. For "ab", two bytes are written and every later byte
  /// stays zero. The array is usually longer than the text, so its Length is not the encoded
  /// length.
  /// </summary>
  static internal byte[] StringToUtf8Bytes(string str) {
    if (str == null)
      return null;
    int byteCount = System.Text.Encoding.UTF8.GetMaxByteCount(str.Length);
    // The extra byte keeps at least one zero after the encoded text even if the encoding reaches
    // the worst-case count.
    byte[] bytes = new byte[byteCount + 1];
    // The byte count returned by GetBytes is ignored, because the terminator comes from the zeroed
    // tail rather than from a stored length.
    System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
    return bytes;
  }

  /// <summary>
  /// Reads a zero-terminated UTF-8 string from native memory. It returns null for a zero pointer;
  /// otherwise it counts bytes up to the first zero and decodes exactly those. For bytes 0x68 0x69
  /// 0x00 the loop stops at size 2 and the result is "hi". A pointer to a lone zero byte gives an
  /// empty string.
  /// </summary>
  static internal string Utf8BytesToString(IntPtr pNativeData) {
    if (pNativeData == IntPtr.Zero)
      return null;
    int size = 0;

    // Walks one byte at a time until the terminator, so the pointer must address readable memory
    // that does contain a zero byte.
    while (Marshal.ReadByte(pNativeData, size) != 0)
      ++size;

    byte[] bytes = new byte[size];
    // Copies only the counted bytes, so the terminator is left out of the decoded text.
    Marshal.Copy(pNativeData, bytes, 0, size);
    return System.Text.Encoding.UTF8.GetString(bytes);
  }
  /// <summary>
  /// Each property in this group re-reads its value from native code on every access instead of
  /// caching it.
  /// </summary>
  public static uint UIntMax {
    get {
      uint ret = agxSWIGPINVOKE.UIntMax_get();
      return ret;
    } 
  }

  public static byte UInt8Max {
    get {
      byte ret = agxSWIGPINVOKE.UInt8Max_get();
      return ret;
    } 
  }

  public static ushort UInt16Max {
    get {
      ushort ret = agxSWIGPINVOKE.UInt16Max_get();
      return ret;
    } 
  }

  public static uint UInt32Max {
    get {
      uint ret = agxSWIGPINVOKE.UInt32Max_get();
      return ret;
    } 
  }

  public static ulong UInt64Max {
    get {
      ulong ret = agxSWIGPINVOKE.UInt64Max_get();
      return ret;
    } 
  }

  public static int IntMax {
    get {
      int ret = agxSWIGPINVOKE.IntMax_get();
      return ret;
    } 
  }

  public static sbyte Int8Max {
    get {
      sbyte ret = agxSWIGPINVOKE.Int8Max_get();
      return ret;
    } 
  }

  public static short Int16Max {
    get {
      short ret = agxSWIGPINVOKE.Int16Max_get();
      return ret;
    } 
  }

  public static int Int32Max {
    get {
      int ret = agxSWIGPINVOKE.Int32Max_get();
      return ret;
    } 
  }

  public static long Int64Max {
    get {
      long ret = agxSWIGPINVOKE.Int64Max_get();
      return ret;
    } 
  }

  public static uint SizeMax {
    get {
      uint ret = agxSWIGPINVOKE.SizeMax_get();
      return ret;
    } 
  }

  /// <summary>
  /// The native integer is cast straight to RealModeEnum, so a value with no matching member still
  /// yields an enum value without an error.
  /// </summary>
  public static RealModeEnum RealMode {
    get {
      RealModeEnum ret = (RealModeEnum)agxSWIGPINVOKE.RealMode_get();
      return ret;
    } 
  }

  public static double RealMax {
    get {
      double ret = agxSWIGPINVOKE.RealMax_get();
      return ret;
    } 
  }

  public static double RealMin {
    get {
      double ret = agxSWIGPINVOKE.RealMin_get();
      return ret;
    } 
  }

  public static double RealEpsilon {
    get {
      double ret = agxSWIGPINVOKE.RealEpsilon_get();
      return ret;
    } 
  }

  public static float Real32Max {
    get {
      float ret = agxSWIGPINVOKE.Real32Max_get();
      return ret;
    } 
  }

  public static float Real32Min {
    get {
      float ret = agxSWIGPINVOKE.Real32Min_get();
      return ret;
    } 
  }

  public static float Real32Epsilon {
    get {
      float ret = agxSWIGPINVOKE.Real32Epsilon_get();
      return ret;
    } 
  }

  public static double Real64Max {
    get {
      double ret = agxSWIGPINVOKE.Real64Max_get();
      return ret;
    } 
  }

  public static double Real64Min {
    get {
      double ret = agxSWIGPINVOKE.Real64Min_get();
      return ret;
    } 
  }

  public static double Real64Epsilon {
    get {
      double ret = agxSWIGPINVOKE.Real64Epsilon_get();
      return ret;
    } 
  }

  /// <summary>
  /// Each readonly field here is filled by one native call during type initialization, in the order
  /// written, and then stays fixed for the life of the process. No later than the first read of any
  /// one of them, all of these native reads have run.
  /// </summary>
  public static readonly int AGX_64BIT_ARCHITECTURE = agxSWIGPINVOKE.AGX_64BIT_ARCHITECTURE_get();
  public static readonly int OBSERVER_CONTAINER_TYPE = agxSWIGPINVOKE.OBSERVER_CONTAINER_TYPE_get();
  public static readonly int AGX_EXPIRED_SCOPE_ALLOCATION = agxSWIGPINVOKE.AGX_EXPIRED_SCOPE_ALLOCATION_get();
  public static readonly bool AGX_LONG_IS_DEFAULT = agxSWIGPINVOKE.AGX_LONG_IS_DEFAULT_get();
  public static readonly int AGX_USE_AGXSENSOR = agxSWIGPINVOKE.AGX_USE_AGXSENSOR_get();
  public static readonly int AGX_DYNAMIC = agxSWIGPINVOKE.AGX_DYNAMIC_get();
  public static readonly int AGX_USE_STATISTICS = agxSWIGPINVOKE.AGX_USE_STATISTICS_get();
  public static readonly int AGX_USE_OPENGL_INSTANCING = agxSWIGPINVOKE.AGX_USE_OPENGL_INSTANCING_get();
  public static readonly int AGXSABRE_USE_METIS = agxSWIGPINVOKE.AGXSABRE_USE_METIS_get();
  public static readonly int AGX_USE_SSE = agxSWIGPINVOKE.AGX_USE_SSE_get();
  public static readonly int AGX_USE_SSE4 = agxSWIGPINVOKE.AGX_USE_SSE4_get();
  public static readonly int AGX_USE_AVX = agxSWIGPINVOKE.AGX_USE_AVX_get();
  public static readonly int AGX_LOCK_THREADS = agxSWIGPINVOKE.AGX_LOCK_THREADS_get();
  public static readonly int AGX_USE_REAL_FLOAT = agxSWIGPINVOKE.AGX_USE_REAL_FLOAT_get();
  public static readonly int AGX_USE_CPP11 = agxSWIGPINVOKE.AGX_USE_CPP11_get();
  public static readonly int AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST = agxSWIGPINVOKE.AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST_get();
  public static readonly int TRACK_REFERENCED = agxSWIGPINVOKE.TRACK_REFERENCED_get();
  public static readonly int AGX_USE_MEMORY_DEBUGGER = agxSWIGPINVOKE.AGX_USE_MEMORY_DEBUGGER_get();
  public static readonly int AGX_USE_PREFETCHING = agxSWIGPINVOKE.AGX_USE_PREFETCHING_get();
  public static readonly int AGXSABRE_USE_SSE3 = agxSWIGPINVOKE.AGXSABRE_USE_SSE3_get();
  public static readonly int AGXSABRE_USE_PADDING = agxSWIGPINVOKE.AGXSABRE_USE_PADDING_get();
  public static readonly int AGX_DEBUG_INTRUSIVE = agxSWIGPINVOKE.AGX_DEBUG_INTRUSIVE_get();
  public static readonly int AGX_DEBUG_REFERENCED = agxSWIGPINVOKE.AGX_DEBUG_REFERENCED_get();
  public static readonly int AGX_USE_FBX = agxSWIGPINVOKE.AGX_USE_FBX_get();
  public static readonly int AGX_USE_LUA = agxSWIGPINVOKE.AGX_USE_LUA_get();
  public static readonly int AGX_USE_TOLUA = agxSWIGPINVOKE.AGX_USE_TOLUA_get();
  public static readonly int AGX_USE_FMI = agxSWIGPINVOKE.AGX_USE_FMI_get();
  public static readonly int AGX_USE_FMI2_MASTER = agxSWIGPINVOKE.AGX_USE_FMI2_MASTER_get();
  public static readonly int AGX_USE_AGXCALLABLE = agxSWIGPINVOKE.AGX_USE_AGXCALLABLE_get();
  public static readonly int AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS = agxSWIGPINVOKE.AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS_get();
  public static readonly int AGX_USE_TINYXML = agxSWIGPINVOKE.AGX_USE_TINYXML_get();
  public static readonly int AGX_TIXML_USE_STL = agxSWIGPINVOKE.AGX_TIXML_USE_STL_get();
  public static readonly int BOOST_ALL_NO_LIB = agxSWIGPINVOKE.BOOST_ALL_NO_LIB_get();
  public static readonly int AGX_USE_COLLADA = agxSWIGPINVOKE.AGX_USE_COLLADA_get();
  public static readonly int AGX_USE_OPENCL = agxSWIGPINVOKE.AGX_USE_OPENCL_get();
  public static readonly int AGX_USE_OPENGL = agxSWIGPINVOKE.AGX_USE_OPENGL_get();
  public static readonly int AGX_USE_SDL = agxSWIGPINVOKE.AGX_USE_SDL_get();
  public static readonly int AGX_USE_OSG = agxSWIGPINVOKE.AGX_USE_OSG_get();
  public static readonly int AGX_USE_WEBSOCKETS = agxSWIGPINVOKE.AGX_USE_WEBSOCKETS_get();
  public static readonly int AGX_USE_AIO = agxSWIGPINVOKE.AGX_USE_AIO_get();
  public static readonly int AGX_USE_HDF5 = agxSWIGPINVOKE.AGX_USE_HDF5_get();
  public static readonly int AGX_UNITTEST_ENABLED = agxSWIGPINVOKE.AGX_UNITTEST_ENABLED_get();
  public static readonly int AGX_USE_COMPOSITE = agxSWIGPINVOKE.AGX_USE_COMPOSITE_get();
  public static readonly int AGX_USE_AGX_LIST_IMPL = agxSWIGPINVOKE.AGX_USE_AGX_LIST_IMPL_get();
  /// <summary>
  /// This field and AGX_LONG_IS_DEFAULT are the only ones in this block not read as int: one is a
  /// double and the other a bool.
  /// </summary>
  public static readonly double DEFAULT_COMPLIANCE = agxSWIGPINVOKE.DEFAULT_COMPLIANCE_get();
  public static readonly int AGX_ENTITY_WRAPPER = agxSWIGPINVOKE.AGX_ENTITY_WRAPPER_get();
  public static readonly int MERGED_BODY_SERIALIZATION_VERSION = agxSWIGPINVOKE.MERGED_BODY_SERIALIZATION_VERSION_get();
  public static readonly int THREAD_SAFE_NOTIFY = agxSWIGPINVOKE.THREAD_SAFE_NOTIFY_get();
  public static readonly int AGX_MAX_NUM_THREADS = agxSWIGPINVOKE.AGX_MAX_NUM_THREADS_get();

  /// <summary>
  /// init, shutdown and isShutdown only forward to native code and keep no managed state, so any
  /// required order of these calls is enforced, if at all, on the native side.
  /// </summary>
  public static void init() {
    agxSWIGPINVOKE.init();
  }

  public static void shutdown() {
    agxSWIGPINVOKE.shutdown();
  }

  public static bool isShutdown() {
    bool ret = agxSWIGPINVOKE.isShutdown();
    return ret;
  }

  /// <summary>
  /// The enum is passed to native code as its underlying integer value.
  /// </summary>
  public static bool isBuiltWith(BuildConfiguration config) {
    bool ret = agxSWIGPINVOKE.isBuiltWith((int)config);
    return ret;
  }

  /// <summary>
  /// The thread count is neither stored nor validated here; both the setter and getter forward to
  /// native code.
  /// </summary>
  public static void setNumThreads(uint numThreads) {
    agxSWIGPINVOKE.setNumThreads(numThreads);
  }

  public static uint getNumThreads() {
    uint ret = agxSWIGPINVOKE.getNumThreads();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Any other pointer is wrapped with false as the
  /// second constructor argument, the same pattern used by InvalidIndex and root.
  /// </summary>
  public static Thread getCurrentThread() {
    IntPtr cPtr = agxSWIGPINVOKE.getCurrentThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static void setEntityCreationThreadSafe(bool arg0) {
    agxSWIGPINVOKE.setEntityCreationThreadSafe(arg0);
  }

  public static bool getEntityCreationThreadSafe() {
    bool ret = agxSWIGPINVOKE.getEntityCreationThreadSafe();
    return ret;
  }

  public static ulong getStartTick() {
    ulong ret = agxSWIGPINVOKE.getStartTick();
    return ret;
  }

  public static void resetStartTick() {
    agxSWIGPINVOKE.resetStartTick();
  }

  /// <summary>
  /// Each read creates a new wrapper around the pointer native code returns, so two reads give
  /// distinct C# objects even when the pointer is the same.
  /// </summary>
  public static InvalidIndexStruct InvalidIndex {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.InvalidIndex_get();
      InvalidIndexStruct ret = (cPtr == IntPtr.Zero) ? null : new InvalidIndexStruct(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Formats numBytes bytes starting at ptr. Both values go to native code unchanged, so that whole
  /// range must be readable there. The returned text is decoded by Utf8BytesToString, which gives
  /// null if native code returns a zero pointer.
  /// </summary>
  public static string printBin(IntPtr ptr, uint numBytes) {
    IntPtr cPtr = agxSWIGPINVOKE.printBin__SWIG_1(ptr, numBytes);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printHex(IntPtr ptr, uint numBytes) {
    IntPtr cPtr = agxSWIGPINVOKE.printHex__SWIG_1(ptr, numBytes);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  /// <summary>
  /// The value overloads choose a native entry point by the C# parameter type, so printBin(5u) and
  /// printBin(5UL) reach different native functions.
  /// </summary>
  public static string printBin(uint val) {
    IntPtr cPtr = agxSWIGPINVOKE.printBin__SWIG_2(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printBin(ulong val) {
    IntPtr cPtr = agxSWIGPINVOKE.printBin__SWIG_3(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printBin(float val) {
    IntPtr cPtr = agxSWIGPINVOKE.printBin__SWIG_4(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printBin(double val) {
    IntPtr cPtr = agxSWIGPINVOKE.printBin__SWIG_5(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printHex(uint val) {
    IntPtr cPtr = agxSWIGPINVOKE.printHex__SWIG_2(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printHex(ulong val) {
    IntPtr cPtr = agxSWIGPINVOKE.printHex__SWIG_3(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printHex(float val) {
    IntPtr cPtr = agxSWIGPINVOKE.printHex__SWIG_4(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  public static string printHex(double val) {
    IntPtr cPtr = agxSWIGPINVOKE.printHex__SWIG_5(val);
    string ret = Utf8BytesToString(cPtr);
    return ret;
  }

  /// <summary>
  /// Passes the two native handles from getCPtr. After the call, an error that native code recorded
  /// in SWIGPendingException is rethrown here as a managed exception.
  /// </summary>
  public static void swap(SWIGTYPE_p_agx__String lhs, SWIGTYPE_p_agx__String rhs) {
    agxSWIGPINVOKE.swap__SWIG_1(SWIGTYPE_p_agx__String.getCPtr(lhs), SWIGTYPE_p_agx__String.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// str is handed to the interop layer as a plain string, while name is first converted by
  /// StringToUtf8Bytes into a zero-terminated UTF-8 array. The two arguments therefore reach native
  /// code through different marshaling, and a null name becomes a null array.
  /// </summary>
  public static bool EqualWith(string str, string name) {
    bool ret = agxSWIGPINVOKE.EqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool NotEqualWith(string str, string name) {
    bool ret = agxSWIGPINVOKE.NotEqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result pointer is decoded before the pending-error check. If native code recorded an
  /// error, the decoded string is discarded and the exception is thrown instead.
  /// </summary>
  public static string Plus(string str, string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Plus__SWIG_0(str, StringToUtf8Bytes(name));
    string ret = Utf8BytesToString(cPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void swap(Name lhs, Name rhs) {
    agxSWIGPINVOKE.swap__SWIG_2(Name.getCPtr(lhs), Name.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same zero-to-null wrapping as getCurrentThread.
  /// </summary>
  static public Component root() {
    IntPtr cPtr = agxSWIGPINVOKE.root();
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
      return ret;
  }

  static public void printNode(string path) {
    agxSWIGPINVOKE.printNode(path);
  }

  /// <summary>
  /// The two scalar overloads, 2D and 3D, return the native result without a pending-error check,
  /// while the Vec2 and Vec3 overloads check after the call. All four wrap their result with true
  /// as the second constructor argument, unlike the pointer returns above, which pass false.
  /// </summary>
  static public Vec2i calculateCellId(double x, double y, double invCellSize) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.calculateCellId__SWIG_0(x, y, invCellSize), true);
      return ret;
  }

  static public Vec2i calculateCellId(Vec2 position, double invCellSize) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.calculateCellId__SWIG_1(Vec2.getCPtr(position), invCellSize), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes three uints to native code and returns its uint result, with no pending-error check
  /// afterwards.
  /// </summary>
  static public uint hash(uint x, uint y, uint z) {
    uint ret = agxSWIGPINVOKE.hash(x, y, z);
    return ret;
  }

  static public Vec3i calculateCellId(double x, double y, double z, double invCellSize) {
    Vec3i ret = new Vec3i(agxSWIGPINVOKE.calculateCellId__SWIG_2(x, y, z, invCellSize), true);
      return ret;
  }

  static public Vec3i calculateCellId(Vec3 position, double invCellSize) {
    Vec3i ret = new Vec3i(agxSWIGPINVOKE.calculateCellId__SWIG_3(Vec3.getCPtr(position), invCellSize), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new Vec3 wrapper built from the native result. The operand order is fixed, with the
  /// vector first and the matrix second, and both are passed by their native handles.
  /// </summary>
  static public Vec3 Multiply(Vec3 v, SPDMatrix3x3 m) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Multiply__SWIG_9(Vec3.getCPtr(v), SPDMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public SPDMatrix3x3 Multiply(double r, SPDMatrix3x3 m) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.Multiply__SWIG_10(r, SPDMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One overload takes an explicit epsilon; the other passes none, leaving the tolerance to native
  /// code.
  /// </summary>
  static public bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2, double epsilon) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_12(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2), epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_13(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Vec3 Multiply(Vec3 v, OrthoMatrix3x3 m) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Multiply__SWIG_11(Vec3.getCPtr(v), OrthoMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three points go to native code as handles, and any error native code records is rethrown
  /// after the call.
  /// </summary>
  static public double getAngle(Vec3 a, Vec3 b, Vec3 c) {
    double ret = agxSWIGPINVOKE.getAngle(Vec3.getCPtr(a), Vec3.getCPtr(b), Vec3.getCPtr(c));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both constraint helpers forward handles only and do not check for a pending native error
  /// afterwards.
  /// </summary>
  static public void addSecondaryConstraints1DOF(HighLevelConstraintImplementation constraint, Angle angle) {
    agxSWIGPINVOKE.addSecondaryConstraints1DOF(HighLevelConstraintImplementation.getCPtr(constraint), Angle.getCPtr(angle));
  }

  static public void addSecondaryConstraints2DOF(HighLevelConstraintImplementation constraint, SeparationAngle sepAngle, RotationalAngle rotAngle) {
    agxSWIGPINVOKE.addSecondaryConstraints2DOF(HighLevelConstraintImplementation.getCPtr(constraint), SeparationAngle.getCPtr(sepAngle), RotationalAngle.getCPtr(rotAngle));
  }

  /// <summary>
  /// Each log level forwards the string unchanged and rethrows any error that native code records
  /// while logging.
  /// </summary>
  static public void logDebug(string str) {
    agxSWIGPINVOKE.logDebug(str);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  static public void logInfo(string str) {
    agxSWIGPINVOKE.logInfo(str);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  static public void logWarning(string str) {
    agxSWIGPINVOKE.logWarning(str);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  static public void logError(string str) {
    agxSWIGPINVOKE.logError(str);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// name goes through StringToUtf8Bytes, and the returned handle is wrapped with true as the
  /// second constructor argument.
  /// </summary>
  static public SWIGTYPE_p_agx__Physics__SolveGroupPtr getSolveGroup(SWIGTYPE_p_agx__Physics__SolveIslandPtr island, string name) {
    SWIGTYPE_p_agx__Physics__SolveGroupPtr ret = new SWIGTYPE_p_agx__Physics__SolveGroupPtr(agxSWIGPINVOKE.getSolveGroup(SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island), StringToUtf8Bytes(name)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code combines the four byte parts into one uint. AGX_CONVERT_VERSION below takes a uint
  /// and four byte-pointer wrappers.
  /// </summary>
  static public uint AGX_CALC_VERSION(byte generation, byte major, byte minor, byte patch) {
    uint ret = agxSWIGPINVOKE.AGX_CALC_VERSION(generation, major, minor, patch);
    return ret;
  }

  static public uint AGX_GET_VERSION() {
    uint ret = agxSWIGPINVOKE.AGX_GET_VERSION();
    return ret;
  }

  /// <summary>
  /// Passes version along with the native handles of the four pointer wrappers. Because the method
  /// returns void, any result reaches the caller only through the memory those handles point at.
  /// </summary>
  static public void AGX_CONVERT_VERSION(uint version, SWIGTYPE_p_unsigned_char generation, SWIGTYPE_p_unsigned_char major, SWIGTYPE_p_unsigned_char minor, SWIGTYPE_p_unsigned_char patch) {
    agxSWIGPINVOKE.AGX_CONVERT_VERSION(version, SWIGTYPE_p_unsigned_char.getCPtr(generation), SWIGTYPE_p_unsigned_char.getCPtr(major), SWIGTYPE_p_unsigned_char.getCPtr(minor), SWIGTYPE_p_unsigned_char.getCPtr(patch));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike printBin and Plus, the version and build string getters receive a string already
  /// converted by the interop layer and do not use Utf8BytesToString.
  /// </summary>
  static public string agxGetVersion(bool includeRevision) {
    string ret = agxSWIGPINVOKE.agxGetVersion(includeRevision);
    return ret;
  }

  /// <summary>
  /// Each version-part getter returns a single byte directly from native code, with no
  /// pending-error check.
  /// </summary>
  static public byte agxGetGenerationVersion() {
    byte ret = agxSWIGPINVOKE.agxGetGenerationVersion();
    return ret;
  }

  static public byte agxGetMajorVersion() {
    byte ret = agxSWIGPINVOKE.agxGetMajorVersion();
    return ret;
  }

  static public byte agxGetMinorVersion() {
    byte ret = agxSWIGPINVOKE.agxGetMinorVersion();
    return ret;
  }

  static public byte agxGetPatchVersion() {
    byte ret = agxSWIGPINVOKE.agxGetPatchVersion();
    return ret;
  }

  static public ushort agxGetRevision() {
    ushort ret = agxSWIGPINVOKE.agxGetRevision();
    return ret;
  }

  static public string agxGetLibraryName() {
    string ret = agxSWIGPINVOKE.agxGetLibraryName();
    return ret;
  }

  static public string agxGetCompanyName() {
    string ret = agxSWIGPINVOKE.agxGetCompanyName();
    return ret;
  }

  static public string agxGetBuildDate() {
    string ret = agxSWIGPINVOKE.agxGetBuildDate();
    return ret;
  }

  static public string agxGetBuildTime() {
    string ret = agxSWIGPINVOKE.agxGetBuildTime();
    return ret;
  }

  static public string agxGetBuildType() {
    string ret = agxSWIGPINVOKE.agxGetBuildType();
    return ret;
  }

  static public string agxGetCppBuildFlags() {
    string ret = agxSWIGPINVOKE.agxGetCppBuildFlags();
    return ret;
  }

  static public string agxGetCBuildFlags() {
    string ret = agxSWIGPINVOKE.agxGetCBuildFlags();
    return ret;
  }

  /// <summary>
  /// Returned as a ushort straight from native code, separate from the packed uint that
  /// AGX_GET_VERSION returns.
  /// </summary>
  static public ushort agxGetSerializationVersion() {
    ushort ret = agxSWIGPINVOKE.agxGetSerializationVersion();
    return ret;
  }

  /// <summary>
  /// The conversion helpers below do their arithmetic in native code and pass inputs and results
  /// through unchanged; nothing here rejects zero or negative inputs.
  /// </summary>
  static public double convertSpringConstantToCompliance(double springConstant) {
    double ret = agxSWIGPINVOKE.convertSpringConstantToCompliance(springConstant);
    return ret;
  }

  static public double convertComplianceToSpringConstant(double compliance) {
    double ret = agxSWIGPINVOKE.convertComplianceToSpringConstant(compliance);
    return ret;
  }

  static public double convertElasticityToCompliance(double elasticity) {
    double ret = agxSWIGPINVOKE.convertElasticityToCompliance(elasticity);
    return ret;
  }

  static public double convertComplianceToElasticity(double compliance) {
    double ret = agxSWIGPINVOKE.convertComplianceToElasticity(compliance);
    return ret;
  }

  /// <summary>
  /// Both damping conversions take the spring constant as their second argument and forward both
  /// values to native code.
  /// </summary>
  static public double convertDampingCoefficientToSpookDamping(double dampingCoefficient, double springConstant) {
    double ret = agxSWIGPINVOKE.convertDampingCoefficientToSpookDamping(dampingCoefficient, springConstant);
    return ret;
  }

  static public double convertSpookDampingToDampingCoefficient(double spookDamping, double springConstant) {
    double ret = agxSWIGPINVOKE.convertSpookDampingToDampingCoefficient(spookDamping, springConstant);
    return ret;
  }

}

}
