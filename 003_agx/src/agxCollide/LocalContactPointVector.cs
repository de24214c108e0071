/*
 * Exposes an unmanaged list of contact points as a .NET collection with indexing, range edits and
 * enumeration. Most operations forward the HandleRef to a matching unmanaged routine and then
 * rethrow any error the call left pending. Reads differ in ownership: the indexer and the
 * enumerator return non-owning views of stored elements, while CopyTo fills arrays with owning
 * wrappers from getitemcopy. The nested enumerator records Count when it is created, and MoveNext
 * returns false as soon as the count differs, so adding or removing elements during a foreach ends
 * the loop.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LocalContactPointVector : agx.CSBase, IDisposable, IEnumerable<LocalContactPoint>
    {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn decides whether Dispose releases the list. Vectors returned by points() on a
    /// geometry contact pass false, and GetRange and Repeat pass true.
    /// </summary>
    public LocalContactPointVector
    (IntPtr cPtr, bool cMemoryOwn)
        : base (false)
        {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef (this, cPtr);
        }

    public static HandleRef getCPtr (LocalContactPointVector obj)
        {
        return (obj == null) ? new HandleRef (null, IntPtr.Zero) : obj.swigCPtr;
        }

    ~LocalContactPointVector()
        {
        Dispose();
        }

    /// <summary>
    /// Follows the same release pattern as the point wrapper: the ownership flag is cleared first
    /// so repeated calls are harmless, and unreference() replaces delete for referenced classes.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          // Dispose managed resources.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (AccessViolationException) {}
          }
        } else {
          // Cleanup unmanaged resources.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxCollideSWIGPINVOKE.delete_LocalContactPointVector (swigCPtr);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The foreach casts each element to LocalContactPoint, so a collection holding any other type
    /// throws InvalidCastException partway through, after the earlier elements were already added.
    /// </summary>
    public LocalContactPointVector(System.Collections.ICollection c) : this() {
        if (c == null)
            throw new ArgumentNullException("c");
        foreach (LocalContactPoint element in c) {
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
    /// <summary>
    /// The getter uses getitem, which returns a non-owning view, unlike CopyTo, which takes owning
    /// wrappers.
    /// </summary>
    public LocalContactPoint this[int index]  {
            get {
                return getitem(index);
            }
            set {
                setitem(index, value);
            }
        }
    /// <summary>
    /// The int-to-uint comparison is done as long, so any negative value throws. So does a value
    /// below Count, for example Capacity = 4 with 5 elements. Capacity = 10 reserves room for 10.
    /// </summary>
    public int Capacity {
            get {
                return (int)capacity();
            }
            set {
                if (value < size())
                    throw new ArgumentOutOfRangeException("Capacity");
                reserve((uint)value);
            }
        }
    /// <summary>
    /// size() is unsigned; the cast to int assumes the count fits in an int.
    /// </summary>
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
    public void CopyTo(LocalContactPoint[] array)
        {
        CopyTo(0, array, 0, this.Count);
        }
    public void CopyTo(LocalContactPoint[] array, int arrayIndex)
        {
        CopyTo(0, array, arrayIndex, this.Count);
        }
    /// <summary>
    /// Every argument is validated before anything is copied, so a rejected call leaves the array
    /// untouched. Example: with Count 3, CopyTo(1, arr, 0, 2) passes because 1+2 is not above 3 and
    /// writes elements 1 and 2 into arr[0] and arr[1]; count 3 from index 1 throws.
    /// </summary>
    public void CopyTo(int index, LocalContactPoint[] array, int arrayIndex, int count)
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
        if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");
        // Each slot receives an owning wrapper from getitemcopy, so disposing these array entries
        // releases their pointers, unlike entries read through the indexer.
        for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }
    IEnumerator<LocalContactPoint> IEnumerable<LocalContactPoint>.GetEnumerator() {
            return new LocalContactPointVectorEnumerator(this);
        }
    IEnumerator IEnumerable.GetEnumerator() {
            return new LocalContactPointVectorEnumerator(this);
        }
    /// <summary>
    /// This public overload returns the concrete enumerator, so foreach on a
    /// LocalContactPointVector binds to it directly instead of going through either interface.
    /// </summary>
    public LocalContactPointVectorEnumerator GetEnumerator() {
            return new LocalContactPointVectorEnumerator(this);
        }
    /// <summary>
    /// Walks the vector by index through the indexer, so each Current is a non-owning view of the
    /// stored element.
    /// </summary>
    public sealed class LocalContactPointVectorEnumerator : IEnumerator<LocalContactPoint>, System.Collections.IEnumerator
        {
        private LocalContactPointVector collectionRef;
        /// <summary>
        /// -1 means positioned before the first element; Reset and Dispose both return the
        /// enumerator to this state.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Holds the element fetched by the last successful MoveNext. It is null after a failed
        /// move or a reset, and Current reports that as an error.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// The Count captured at creation; MoveNext and Reset compare the live count against it to
        /// detect insertions or removals.
        /// </summary>
        private int currentSize;

        public LocalContactPointVectorEnumerator(LocalContactPointVector collection)
            {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
            }
            public LocalContactPoint Current
                    {
                    get
                        {
                        // Checks run in order: not started, past the snapshot end, then no element
                        // held.
                        if (currentIndex == -1)
                            throw new InvalidOperationException("Enumeration not started.");
                        if (currentIndex > currentSize - 1)
                            throw new InvalidOperationException("Enumeration finished.");
                        if (currentObject == null)
                            throw new InvalidOperationException("Collection modified.");
                        return (LocalContactPoint)currentObject;
                        }
                    }
            object System.Collections.IEnumerator.Current
                    {
                    get
                        {
                        return Current;
                        }
                    }

        public bool MoveNext()
            {
            int size = collectionRef.Count;
            // Example: with 3 elements, the first three calls advance currentIndex to 0, 1 and 2;
            // the fourth finds 3 < 3 false and returns false. If an element is added after the
            // first call, the live size 4 differs from the snapshot 3, so the next call returns
            // false.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay)
                {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
                }
            else
                currentObject = null;
            return moveOkay;
            }
        public void Reset()
            {
            currentIndex = -1;
            currentObject = null;
            // The index is rewound before the count is checked, so the enumerator is reset even
            // when this throws because the collection changed.
            if (collectionRef.Count != currentSize)
                throw new InvalidOperationException("Collection modified.");
            }
        public void Dispose()
            {
            currentIndex = -1;
            currentObject = null;
            }
        }

    public void Clear() {
      agxCollideSWIGPINVOKE.LocalContactPointVector_Clear(swigCPtr);
    }

    /// <summary>
    /// A null point reaches the unmanaged call as a zero pointer via getCPtr; any error that call
    /// records is rethrown here.
    /// </summary>
    public void Add(LocalContactPoint x) {
      agxCollideSWIGPINVOKE.LocalContactPointVector_Add(swigCPtr, LocalContactPoint.getCPtr(x));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = agxCollideSWIGPINVOKE.LocalContactPointVector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = agxCollideSWIGPINVOKE.LocalContactPointVector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      agxCollideSWIGPINVOKE.LocalContactPointVector_reserve(swigCPtr, n);
    }

    public LocalContactPointVector() : this(agxCollideSWIGPINVOKE.new_LocalContactPointVector__SWIG_0(), true) {
    }

    public LocalContactPointVector(LocalContactPointVector other) : this(agxCollideSWIGPINVOKE.new_LocalContactPointVector__SWIG_1(LocalContactPointVector.getCPtr(other)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int is passed to the unmanaged constructor as is; a rejected value surfaces through the
    /// pending-exception check.
    /// </summary>
    public LocalContactPointVector(int capacity) : this(agxCollideSWIGPINVOKE.new_LocalContactPointVector__SWIG_2(capacity), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Differs from getitem only in the ownership flag: this wrapper is created with true, so its
  /// Dispose releases the pointer it received.
  /// </summary>
  private LocalContactPoint getitemcopy(int index) {
    LocalContactPoint ret = new LocalContactPoint(agxCollideSWIGPINVOKE.LocalContactPointVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LocalContactPoint getitem(int index) {
    LocalContactPoint ret = new LocalContactPoint(agxCollideSWIGPINVOKE.LocalContactPointVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LocalContactPoint val) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_setitem(swigCPtr, index, LocalContactPoint.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LocalContactPointVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_AddRange(swigCPtr, LocalContactPointVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the unmanaged call maps to null; otherwise the returned vector owns its
  /// pointer and releases it on Dispose.
  /// </summary>
  public LocalContactPointVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointVector_GetRange(swigCPtr, index, count);
    LocalContactPointVector ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPointVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LocalContactPoint x) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Insert(swigCPtr, index, LocalContactPoint.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LocalContactPointVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_InsertRange(swigCPtr, index, LocalContactPointVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, because it builds a new vector holding count entries of value instead of changing an
  /// existing one.
  /// </summary>
  public static LocalContactPointVector Repeat(LocalContactPoint value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointVector_Repeat(LocalContactPoint.getCPtr(value), count);
    LocalContactPointVector ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPointVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LocalContactPointVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_SetRange(swigCPtr, index, LocalContactPointVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
