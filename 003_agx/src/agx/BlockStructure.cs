using System;
using System.Runtime.InteropServices;

namespace agx {

  public class BlockStructure : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public BlockStructure(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BlockStructure obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BlockStructure() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_BlockStructure(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public BlockStructure() : this(agxSWIGPINVOKE.new_BlockStructure(), true) {
    }

    /// <summary>
    /// numBlocks is a ushort, so counts are limited to 0 to 65535, and an int has to be cast
    /// explicitly; unchecked, (ushort)70000 becomes 4464.
    /// </summary>
    public void setNumBlocks(ushort numBlocks) {
      agxSWIGPINVOKE.BlockStructure_setNumBlocks(swigCPtr, numBlocks);
    }

    public void setNumRows(ushort numRows) {
      agxSWIGPINVOKE.BlockStructure_setNumRows(swigCPtr, numRows);
    }

    public ushort getNumBlocks() {
      ushort ret = agxSWIGPINVOKE.BlockStructure_getNumBlocks(swigCPtr);
      return ret;
    }

    public ushort getNumRows() {
      ushort ret = agxSWIGPINVOKE.BlockStructure_getNumRows(swigCPtr);
      return ret;
    }

    public SWIGTYPE_p_unsigned_short blocks() {
      // The pointer wrapper is created with ownership set to false, so the caller does not take
      // charge of the data it points at; rows and dynBlocks below work the same way.
      SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.BlockStructure_blocks__SWIG_0(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_unsigned_short rows() {
      SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.BlockStructure_rows__SWIG_0(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_unsigned_short dynBlocks() {
      SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.BlockStructure_dynBlocks__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Unlike blocks and dynBlocks, this returns a ushort by value instead of a pointer wrapper.
    /// </summary>
    public ushort kinBlocks() {
      ushort ret = agxSWIGPINVOKE.BlockStructure_kinBlocks(swigCPtr);
      return ret;
    }

    public void reset() {
      agxSWIGPINVOKE.BlockStructure_reset(swigCPtr);
    }
  }

}
