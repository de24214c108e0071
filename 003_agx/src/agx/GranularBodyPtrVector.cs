/*
 * Wraps a native vector of GranularBodyPtr elements behind a list-like managed API, sending every
 * storage operation through agxSWIGPINVOKE calls on the handle in swigCPtr. The public Count,
 * Capacity, indexer, CopyTo and enumerator are built on the private size, capacity, reserve,
 * getitem, getitemcopy and setitem helpers. Most mutating calls check afterwards for a pending
 * native exception and rethrow it as a managed one. swigCMemOwn records whether this wrapper must
 * release the native vector, and Dispose clears it before releasing so that this wrapper releases
 * the vector at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class GranularBodyPtrVector : CSBase, IDisposable, IEnumerable<GranularBodyPtr> {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper reachable for the duration of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector; Dispose sets it to
  /// false before releasing.
  /// </summary>
  protected bool swigCMemOwn;

  public GranularBodyPtrVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyPtrVector obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GranularBodyPtrVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Referenced classes are released with unreference rather than delete_GranularBodyPtrVector.
      // In both branches swigCMemOwn is cleared first, so a second Dispose call releases nothing.
      // An AccessViolationException thrown by unreference is caught and discarded.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_GranularBodyPtrVector(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor to create an empty native vector, then appends each
    /// element of c in enumeration order. An element that is not a GranularBodyPtr makes the
    /// foreach cast throw InvalidCastException.
    /// </summary>
    public GranularBodyPtrVector(System.Collections.ICollection c) : this() {
      if (c == null) throw new ArgumentNullException("c");
      foreach (GranularBodyPtr element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    public GranularBodyPtr this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Shrinking below the element count is rejected: with Count 5, setting Capacity to 3
        // throws, while setting 10 calls reserve(10).
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(GranularBodyPtr[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(GranularBodyPtr[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, GranularBodyPtr[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // Both ranges must fit. With Count 4, index 2 and count 3 would need elements 2 to 4; since
      // 2+3 > 4, this throws before anything is copied.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Uses getitemcopy, whose wrappers are created with ownership true, rather than the
      // non-owning getitem that the indexer uses.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<GranularBodyPtr> global::System.Collections.Generic.IEnumerable<GranularBodyPtr>.GetEnumerator() {
      return new GranularBodyPtrVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new GranularBodyPtrVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type, so foreach over this class binds
    /// to it directly; both explicit interface versions return the same type.
    /// </summary>
    public GranularBodyPtrVectorEnumerator GetEnumerator() {
      return new GranularBodyPtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class GranularBodyPtrVectorEnumerator : System.Collections.Generic.IEnumerator<GranularBodyPtr>, IEnumerator {
      private GranularBodyPtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured when the enumerator was created; MoveNext and Reset compare against it to
      /// detect additions or removals.
      /// </summary>
      private int currentSize;

      public GranularBodyPtrVectorEnumerator(GranularBodyPtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public GranularBodyPtr Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // MoveNext sets currentObject to null whenever it returns false, so reading Current
          // after a failed move throws here.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (GranularBodyPtr)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
	get {
	    return Current;
	}
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advancing needs both a next index and an unchanged size. With three elements, the fourth
        // call finds 3 < 3 false and returns false. If an element was added, size 4 differs from
        // currentSize 3 and the move fails.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each Current is a non-owning wrapper from getitem.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // Index and object are reset before the size check, so the enumerator is rewound even when
        // this throws.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public void Clear() {
    agxSWIGPINVOKE.GranularBodyPtrVector_Clear(swigCPtr);
  }

  public void Add(GranularBodyPtr x) {
    agxSWIGPINVOKE.GranularBodyPtrVector_Add(swigCPtr, GranularBodyPtr.getCPtr(x));
    // If the native call left an exception pending, it is retrieved and thrown here; the same
    // check follows the other calls below that use it.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtrVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtrVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.GranularBodyPtrVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Each of these constructors passes true for ownership, so Dispose will release the vector it
  /// creates.
  /// </summary>
  public GranularBodyPtrVector() : this(agxSWIGPINVOKE.new_GranularBodyPtrVector__SWIG_0(), true) {
  }

  public GranularBodyPtrVector(GranularBodyPtrVector other) : this(agxSWIGPINVOKE.new_GranularBodyPtrVector__SWIG_1(GranularBodyPtrVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyPtrVector(int capacity) : this(agxSWIGPINVOKE.new_GranularBodyPtrVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private GranularBodyPtr getitemcopy(int index) {
    // The wrapper is created with ownership true, unlike the one from getitem.
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtrVector_getitemcopy(swigCPtr, index), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private GranularBodyPtr getitem(int index) {
    // The wrapper is created with ownership false, so it is not responsible for the native element
    // it refers to.
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtrVector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, GranularBodyPtr val) {
    agxSWIGPINVOKE.GranularBodyPtrVector_setitem(swigCPtr, index, GranularBodyPtr.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GranularBodyPtrVector values) {
    agxSWIGPINVOKE.GranularBodyPtrVector_AddRange(swigCPtr, GranularBodyPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrVector_GetRange(swigCPtr, index, count);
    // A zero pointer from native code yields null; otherwise the returned wrapper owns the new
    // vector. Repeat follows the same rule.
    GranularBodyPtrVector ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyPtrVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GranularBodyPtr x) {
    agxSWIGPINVOKE.GranularBodyPtrVector_Insert(swigCPtr, index, GranularBodyPtr.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GranularBodyPtrVector values) {
    agxSWIGPINVOKE.GranularBodyPtrVector_InsertRange(swigCPtr, index, GranularBodyPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.GranularBodyPtrVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.GranularBodyPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GranularBodyPtrVector Repeat(GranularBodyPtr value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtrVector_Repeat(GranularBodyPtr.getCPtr(value), count);
    GranularBodyPtrVector ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyPtrVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.GranularBodyPtrVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.GranularBodyPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GranularBodyPtrVector values) {
    agxSWIGPINVOKE.GranularBodyPtrVector_SetRange(swigCPtr, index, GranularBodyPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
