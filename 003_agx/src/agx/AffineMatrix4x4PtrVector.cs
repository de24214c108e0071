/*
 * Wraps a native vector of AffineMatrix4x4 handles with list-like operations, each forwarding this
 * object's swigCPtr to an agxSWIGPINVOKE entry point. The swigCMemOwn flag records whether this
 * wrapper owns the native vector: public constructors, GetRange and Repeat produce owning
 * wrappers, and Dispose releases only what is owned. Element reads come back as non-owning
 * AffineMatrix4x4 wrappers, so disposing them leaves the stored matrix alone. Insert, RemoveAt,
 * the range methods and the item accessors check SWIGPendingException afterwards and rethrow a
 * queued native error, while Add, Contains, IndexOf, LastIndexOf and Remove do not.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class AffineMatrix4x4PtrVector : CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Ownership flag kept in this class; Dispose clears it before releasing, so release happens at
    /// most once per wrapper.
    /// </summary>
    protected bool swigCMemOwn;
    
    /// <summary>
    /// A false cMemoryOwn gives a view of a vector owned elsewhere, which this wrapper never
    /// deletes.
    /// </summary>
    public AffineMatrix4x4PtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(AffineMatrix4x4PtrVector obj) {
      // A null vector becomes a zero handle instead of throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~AffineMatrix4x4PtrVector() {
      // Same release path as AffineMatrix4x4: the finalizer calls Dispose, which unreferences or
      // deletes only owned, non-zero handles and swallows AccessViolationException.
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        }
        else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_AffineMatrix4x4PtrVector(swigCPtr);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    public void Clear() {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Clear(swigCPtr);
    }
    
    public void Add(AffineMatrix4x4 x) {
      // Only the matrix handle is passed, so a null x reaches the native side as a zero handle,
      // with no pending-exception check after it.
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Add(swigCPtr, AffineMatrix4x4.getCPtr(x));
    }

    private uint size() {
      uint ret = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_size(swigCPtr);
      return ret;
    }
    
    private uint capacity() {
      uint ret = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_capacity(swigCPtr);
      return ret;
    }
    
    private void reserve(uint n) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_reserve(swigCPtr, n);
    }
    
    public AffineMatrix4x4PtrVector() : this(agxSWIGPINVOKE.new_AffineMatrix4x4PtrVector__SWIG_0(), true) {
    }
    
    public AffineMatrix4x4PtrVector(AffineMatrix4x4PtrVector other) : this(agxSWIGPINVOKE.new_AffineMatrix4x4PtrVector__SWIG_1(AffineMatrix4x4PtrVector.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The requested capacity goes to the native constructor; any error it queues is rethrown
    /// below.
    /// </summary>
    public AffineMatrix4x4PtrVector(int capacity) : this(agxSWIGPINVOKE.new_AffineMatrix4x4PtrVector__SWIG_2(capacity), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    private AffineMatrix4x4 getitemcopy(int index) {
      IntPtr cPtr = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_getitemcopy(swigCPtr, index);
      // A zero pointer maps to null; otherwise the wrapper is non-owning, so it does not free the
      // element when disposed.
      AffineMatrix4x4 ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    private AffineMatrix4x4 getitem(int index) {
      IntPtr cPtr = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_getitem(swigCPtr, index);
      AffineMatrix4x4 ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    private void setitem(int index, AffineMatrix4x4 val) {
      // Stores by handle at the given index; an out-of-range index comes back as a pending
      // exception.
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_setitem(swigCPtr, index, AffineMatrix4x4.getCPtr(val));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void AddRange(AffineMatrix4x4PtrVector values) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_AddRange(swigCPtr, AffineMatrix4x4PtrVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public AffineMatrix4x4PtrVector GetRange(int index, int count) {
      IntPtr cPtr = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_GetRange(swigCPtr, index, count);
      // The native call returns a new vector, so this wrapper owns it and the caller should
      // dispose it.
      AffineMatrix4x4PtrVector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4PtrVector(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void Insert(int index, AffineMatrix4x4 x) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Insert(swigCPtr, index, AffineMatrix4x4.getCPtr(x));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void InsertRange(int index, AffineMatrix4x4PtrVector values) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_InsertRange(swigCPtr, index, AffineMatrix4x4PtrVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void RemoveAt(int index) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_RemoveAt(swigCPtr, index);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void RemoveRange(int index, int count) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_RemoveRange(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static AffineMatrix4x4PtrVector Repeat(AffineMatrix4x4 value, int count) {
      // Builds a new owning vector holding value count times; a zero pointer from the native side
      // becomes null.
      IntPtr cPtr = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Repeat(AffineMatrix4x4.getCPtr(value), count);
      AffineMatrix4x4PtrVector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4PtrVector(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void Reverse() {
      // Whole-vector reverse takes no index, so no pending-exception check follows, unlike the
      // ranged overload.
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Reverse__SWIG_0(swigCPtr);
    }
    
    public void Reverse(int index, int count) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetRange(int index, AffineMatrix4x4PtrVector values) {
      agxSWIGPINVOKE.AffineMatrix4x4PtrVector_SetRange(swigCPtr, index, AffineMatrix4x4PtrVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool Contains(AffineMatrix4x4 value) {
      // Lookup goes by the handle of value and has no pending-exception check; IndexOf and
      // LastIndexOf return whatever int the native search gives.
      bool ret = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Contains(swigCPtr, AffineMatrix4x4.getCPtr(value));
      return ret;
    }
    
    public int IndexOf(AffineMatrix4x4 value) {
      int ret = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_IndexOf(swigCPtr, AffineMatrix4x4.getCPtr(value));
      return ret;
    }
    
    public int LastIndexOf(AffineMatrix4x4 value) {
      int ret = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_LastIndexOf(swigCPtr, AffineMatrix4x4.getCPtr(value));
      return ret;
    }
    
    public bool Remove(AffineMatrix4x4 value) {
      // Reports through its bool whether the native vector removed an element for this handle.
      bool ret = agxSWIGPINVOKE.AffineMatrix4x4PtrVector_Remove(swigCPtr, AffineMatrix4x4.getCPtr(value));
      return ret;
    }
  }
  
}
