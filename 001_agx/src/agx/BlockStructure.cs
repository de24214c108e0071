/*
 * Wraps a native block structure that holds ushort block and row counts. It also exposes
 * non-owning pointer wrappers for its blocks, rows and dynBlocks arrays, plus a kinBlocks count.
 * Every setter and getter goes straight to native code, and reset runs the native reset.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BlockStructure : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BlockStructure(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BlockStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BlockStructure() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BlockStructure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BlockStructure() : this(telvaVoPINVOKE.new_BlockStructure(), true) {
  }

  /// <summary>
  /// The count is a ushort, so values above 65535 cannot be passed, and an int argument needs an
  /// explicit cast.
  /// </summary>
  public void setNumBlocks(ushort numBlocks) {
    telvaVoPINVOKE.BlockStructure_setNumBlocks(swigCPtr, numBlocks);
  }

  public void setNumRows(ushort numRows) {
    telvaVoPINVOKE.BlockStructure_setNumRows(swigCPtr, numRows);
  }

  public ushort getNumBlocks() {
    ushort ret = telvaVoPINVOKE.BlockStructure_getNumBlocks(swigCPtr);
    return ret;
  }

  public ushort getNumRows() {
    ushort ret = telvaVoPINVOKE.BlockStructure_getNumRows(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short blocks() {
    // Wraps the raw pointer without ownership, so disposing the wrapper frees nothing. The result
    // is not a managed array copy.
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(telvaVoPINVOKE.BlockStructure_blocks__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short rows() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(telvaVoPINVOKE.BlockStructure_rows__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short dynBlocks() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(telvaVoPINVOKE.BlockStructure_dynBlocks__SWIG_0(swigCPtr), false);
    return ret;
  }

  public ushort kinBlocks() {
    ushort ret = telvaVoPINVOKE.BlockStructure_kinBlocks(swigCPtr);
    return ret;
  }

  public void reset() {
    // The wrapper keeps no counts of its own, so the getters report whatever native state remains
    // after this call.
    telvaVoPINVOKE.BlockStructure_reset(swigCPtr);
  }

}

}
