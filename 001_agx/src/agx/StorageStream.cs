/*
 * Wraps a native storage stream, opened in STORE or RESTORE mode at construction, that reads and
 * writes byte buffers, rigid bodies, geometries, wire nodes, primitives, vectors, matrices and
 * strings. Each method passes the native handle to agxSWIGPINVOKE. Overloads that share a name
 * differ only by argument type and map to separately numbered native entry points. Named blocks
 * can be opened, closed or skipped, and MD5 checking can be switched on or off. getStatus and
 * getMode report the native state through the nested enums. A stream made with the public
 * constructor owns its native object, which Dispose or the finalizer deletes.
 */
namespace agxStream {

using agx;
using System;
using System.Runtime.InteropServices;

public class StorageStream : IDisposable {
  /// <summary>
  /// Native address of the stream; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native stream; Dispose clears it before deleting, so the
  /// native object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal StorageStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null stream maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(StorageStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owning stream that was never disposed still free its native object when it is
  /// collected.
  /// </summary>
  ~StorageStream() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_StorageStream runs, and the handle is zeroed afterwards, so
  /// a repeated call finds a zero handle and does nothing; GC.SuppressFinalize stops the finalizer
  /// from calling this a second time.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_StorageStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The mode is passed as its int value (RESTORE is 0, STORE is 1), and the wrapper takes
  /// ownership of the new native stream.
  /// </summary>
  public StorageStream(StorageStream.Mode mode) : this(agxSWIGPINVOKE.new_StorageStream((int)mode), true) {
  }

  /// <summary>
  /// Fills the given byte vector from the native stream and returns the native success flag,
  /// rethrowing any pending native error first.
  /// </summary>
  public bool read(SWIGTYPE_p_agx__VectorT_char_t buffer) {
    bool ret = agxSWIGPINVOKE.StorageStream_read__SWIG_0(swigCPtr, SWIGTYPE_p_agx__VectorT_char_t.getCPtr(buffer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool write(SWIGTYPE_p_agx__VectorT_char_t buffer) {
    bool ret = agxSWIGPINVOKE.StorageStream_write__SWIG_0(swigCPtr, SWIGTYPE_p_agx__VectorT_char_t.getCPtr(buffer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    agxSWIGPINVOKE.StorageStream_clear(swigCPtr);
  }

  public uint getVersion() {
    uint ret = agxSWIGPINVOKE.StorageStream_getVersion(swigCPtr);
    return ret;
  }

  public ushort getSerializationVersion() {
    ushort ret = agxSWIGPINVOKE.StorageStream_getSerializationVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to Status; C# allows a value outside the declared members, so
  /// the result can be an unnamed Status.
  /// </summary>
  public StorageStream.Status getStatus() {
    StorageStream.Status ret = (StorageStream.Status)agxSWIGPINVOKE.StorageStream_getStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reading a rigid body takes a pointer-to-pointer wrapper, while write takes a RigidBody
  /// wrapper; the geometry pair below follows the same pattern.
  /// </summary>
  public virtual bool read(SWIGTYPE_p_p_agx__RigidBody arg0) {
    bool ret = agxSWIGPINVOKE.StorageStream_read__SWIG_1(swigCPtr, SWIGTYPE_p_p_agx__RigidBody.getCPtr(arg0));
    return ret;
  }

  public virtual bool write(RigidBody arg0) {
    bool ret = agxSWIGPINVOKE.StorageStream_write__SWIG_1(swigCPtr, RigidBody.getCPtr(arg0));
    return ret;
  }

  public virtual bool read(SWIGTYPE_p_p_agxCollide__Geometry arg0) {
    bool ret = agxSWIGPINVOKE.StorageStream_read__SWIG_2(swigCPtr, SWIGTYPE_p_p_agxCollide__Geometry.getCPtr(arg0));
    return ret;
  }

  public virtual bool write(agxCollide.Geometry arg0) {
    bool ret = agxSWIGPINVOKE.StorageStream_write__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Wire nodes use the same pointer wrapper type for both reading and writing.
  /// </summary>
  public virtual bool read(SWIGTYPE_p_agxWire__Node arg0) {
    bool ret = agxSWIGPINVOKE.StorageStream_read__SWIG_3(swigCPtr, SWIGTYPE_p_agxWire__Node.getCPtr(arg0));
    return ret;
  }

  public virtual bool write(SWIGTYPE_p_agxWire__Node arg0) {
    bool ret = agxSWIGPINVOKE.StorageStream_write__SWIG_3(swigCPtr, SWIGTYPE_p_agxWire__Node.getCPtr(arg0));
    return ret;
  }

  public StorageStream.Mode getMode() {
    StorageStream.Mode ret = (StorageStream.Mode)agxSWIGPINVOKE.StorageStream_getMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads through pointer wrappers check for a pending native exception, while the ref int, float
  /// and double reads below do not.
  /// </summary>
  public virtual void read(SWIGTYPE_p_char val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_4(swigCPtr, SWIGTYPE_p_char.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(SWIGTYPE_p_bool val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_5(swigCPtr, SWIGTYPE_p_bool.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(SWIGTYPE_p_unsigned_short val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_6(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(SWIGTYPE_p_unsigned_long_long val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_7(swigCPtr, SWIGTYPE_p_unsigned_long_long.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// val is marshalled by reference, so the value the native side reads lands directly in the
  /// caller's variable.
  /// </summary>
  public virtual void read(ref int val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_8(swigCPtr, ref val);
  }

  /// <summary>
  /// Reads take readAsFloat as a bool, while the matching writes take a FloatMode that is cast to
  /// int (AS_DOUBLE is 0, AS_FLOAT is 1).
  /// </summary>
  public virtual void read(ref float val, bool readAsFloat) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_9(swigCPtr, ref val, readAsFloat);
  }

  public virtual void read(ref float val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_10(swigCPtr, ref val);
  }

  public virtual void read(ref double val, bool readAsFloat) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_11(swigCPtr, ref val, readAsFloat);
  }

  public virtual void read(ref double val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_12(swigCPtr, ref val);
  }

  public virtual void read(agxCFG.SWIGTYPE_p_std__string val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_13(swigCPtr, agxCFG.SWIGTYPE_p_std__string.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(Vec3 val, bool readAsFloat) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_14(swigCPtr, Vec3.getCPtr(val), readAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(Vec3 val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_15(swigCPtr, Vec3.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(Vec3f val, bool readAsFloat) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_16(swigCPtr, Vec3f.getCPtr(val), readAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(Vec3f val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_17(swigCPtr, Vec3f.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(AffineMatrix4x4 val, bool readAsFloat) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_18(swigCPtr, AffineMatrix4x4.getCPtr(val), readAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(AffineMatrix4x4 val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_19(swigCPtr, AffineMatrix4x4.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t val, bool readAsFloat) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_20(swigCPtr, SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t.getCPtr(val), readAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void read(SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t val) {
    agxSWIGPINVOKE.StorageStream_read__SWIG_21(swigCPtr, SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numeric and bool values are passed by value, and these writes do not check for a pending
  /// native exception.
  /// </summary>
  public virtual void write(ushort val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_4(swigCPtr, val);
  }

  public virtual void write(char val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_5(swigCPtr, val);
  }

  public virtual void write(bool val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_6(swigCPtr, val);
  }

  public virtual void write(ulong val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_7(swigCPtr, val);
  }

  public virtual void write(int val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_8(swigCPtr, val);
  }

  /// <summary>
  /// For example, FloatMode.AS_FLOAT reaches the native call as 1; the overload without a mode
  /// calls a separate native entry point.
  /// </summary>
  public virtual void write(float val, StorageStream.FloatMode writeAsFloat) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_9(swigCPtr, val, (int)writeAsFloat);
  }

  public virtual void write(float val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_10(swigCPtr, val);
  }

  public virtual void write(double val, StorageStream.FloatMode writeAsFloat) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_11(swigCPtr, val, (int)writeAsFloat);
  }

  public virtual void write(double val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_12(swigCPtr, val);
  }

  /// <summary>
  /// The string is passed as it is, without the UTF-8 conversion used by Statistics, and native
  /// errors are rethrown after the call.
  /// </summary>
  public virtual void write(string val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_13(swigCPtr, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector and matrix writes pass the wrapper's handle, so a null argument reaches the native side
  /// as a zero pointer.
  /// </summary>
  public virtual void write(Vec3 val, StorageStream.FloatMode writeAsFloat) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_14(swigCPtr, Vec3.getCPtr(val), (int)writeAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(Vec3 val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_15(swigCPtr, Vec3.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(Vec3f val, StorageStream.FloatMode writeAsFloat) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_16(swigCPtr, Vec3f.getCPtr(val), (int)writeAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(Vec3f val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_17(swigCPtr, Vec3f.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(AffineMatrix4x4 val, StorageStream.FloatMode writeAsFloat) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_18(swigCPtr, AffineMatrix4x4.getCPtr(val), (int)writeAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(AffineMatrix4x4 val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_19(swigCPtr, AffineMatrix4x4.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t val, StorageStream.FloatMode writeAsFloat) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_20(swigCPtr, SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t.getCPtr(val), (int)writeAsFloat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void write(SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t val) {
    agxSWIGPINVOKE.StorageStream_write__SWIG_21(swigCPtr, SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// beginBlock and endBlock both take the block name and rethrow any error the native side leaves
  /// pending.
  /// </summary>
  public void beginBlock(string blockName) {
    agxSWIGPINVOKE.StorageStream_beginBlock(swigCPtr, blockName);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void endBlock(string blockName) {
    agxSWIGPINVOKE.StorageStream_endBlock(swigCPtr, blockName);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a block name like beginBlock, goes through its own native entry point, and rethrows a
  /// pending native error.
  /// </summary>
  public void skipBlock(string blockName) {
    agxSWIGPINVOKE.StorageStream_skipBlock(swigCPtr, blockName);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the flag is stored here; getEnableMD5 reads it back from the native stream.
  /// </summary>
  public void setEnableMD5(bool flag) {
    agxSWIGPINVOKE.StorageStream_setEnableMD5(swigCPtr, flag);
  }

  public bool getEnableMD5() {
    bool ret = agxSWIGPINVOKE.StorageStream_getEnableMD5(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Always builds a non-owning wrapper around the stream the native side returns, so disposing it
  /// leaves that stream alone.
  /// </summary>
  public SWIGTYPE_p_std__stringstream getStream() {
    SWIGTYPE_p_std__stringstream ret = new SWIGTYPE_p_std__stringstream(agxSWIGPINVOKE.StorageStream_getStream__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The declaration order gives the int values sent to new_StorageStream and read back by getMode.
  /// </summary>
  public enum Mode {
    RESTORE,
    STORE
  }

  /// <summary>
  /// AS_DOUBLE is 0 and AS_FLOAT is 1, the ints passed to the float-mode write overloads.
  /// </summary>
  public enum FloatMode {
    AS_DOUBLE,
    AS_FLOAT
  }

  /// <summary>
  /// SUCCESS is 0 and the other members follow in declaration order up to MIXING_MODES at 9,
  /// matching the int that getStatus casts.
  /// </summary>
  public enum Status {
    SUCCESS,
    MISSING_BODY,
    MISSING_GEOMETRY,
    INVALID_MD5,
    INVALID_HEADER,
    ERROR_WRITING_TO_OUTSTREAM,
    ERROR_READING_FROM_INSTREAM,
    ERROR_WRITING_TO_DATASTREAM,
    ERROR_READING_FROM_DATASTREAM,
    MIXING_MODES
  }

}

}
