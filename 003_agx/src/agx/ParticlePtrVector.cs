/*
 * Presents a native vector of particle pointers as a managed collection with indexing, range
 * operations and enumeration. Every operation is forwarded through the vector's handle to a native
 * function. After most calls, any exception the native side has left pending is rethrown in
 * managed code. The indexer returns wrappers that do not own their element, while CopyTo fills
 * arrays with owned copies. The nested enumerator notices when the element count changes but not
 * when an element is replaced.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class ParticlePtrVector : CSBase, global::System.IDisposable, System.Collections.Generic.IEnumerable<ParticlePtr> {
        private HandleRef swigCPtr;
        /// <summary>
        /// Whether this wrapper must release the native vector; Dispose clears it before releasing,
        /// so the release happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// The base is given false, and ownership is recorded here instead from cMemoryOwn.
        /// </summary>
        public ParticlePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(ParticlePtrVector obj) {
            if (obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }
        
        ~ParticlePtrVector() {
            Dispose();
        }

        /// <summary>
        /// A reference-counted instance is unreferenced, and any other owned instance is deleted
        /// natively. Either way the finalizer is suppressed before the base disposes.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (isReferencedClass()) {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      swigCMemOwn = false;
                      try {
                        unreference();
                      } catch (System.AccessViolationException){}
                    }
                } else {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      swigCMemOwn = false;
                      agxSWIGPINVOKE.delete_ParticlePtrVector(swigCPtr);
                    }
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

    /// <summary>
    /// An empty native vector is created first and then each element is added in order. Each
    /// element is cast to ParticlePtr by the foreach, so a collection holding another element type
    /// throws an invalid cast exception.
    /// </summary>
    public ParticlePtrVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (ParticlePtr element in c) {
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
    /// Reads go through getitem, so the result shares the native element and does not own it;
    /// bounds errors surface as the native side's pending exception.
    /// </summary>
    public ParticlePtr this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a capacity below the current size throws; a larger value reserves native storage,
    /// and the uint result of capacity() is cast to int on read.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// The native uint size is cast to int, and the enumerator and CopyTo rely on this value.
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

    public void CopyTo(ParticlePtr[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ParticlePtr[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is checked before anything is copied, so an invalid call leaves the array
    /// unchanged. For example, with Count 5, index 3 and count 3, the sum 6 exceeds 5 and an
    /// ArgumentException is thrown.
    /// </summary>
    public void CopyTo(int index, ParticlePtr[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new global::System.ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      // Each slot receives an owning copy from getitemcopy, so the array stays valid after the
      // vector changes or is disposed.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    global::System.Collections.Generic.IEnumerator<ParticlePtr> global::System.Collections.Generic.IEnumerable<ParticlePtr>.GetEnumerator() {
      return new ParticlePtrVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new ParticlePtrVectorEnumerator(this);
    }

    /// <summary>
    /// This public overload returns the concrete enumerator type, so foreach over a
    /// ParticlePtrVector can use it without the interface.
    /// </summary>
    public ParticlePtrVectorEnumerator GetEnumerator() {
      return new ParticlePtrVectorEnumerator(this);
    }
  
    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParticlePtrVectorEnumerator : global::System.Collections.Generic.IEnumerator<ParticlePtr> {
      private ParticlePtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// The count at creation time; MoveNext and Reset compare the live Count with it to detect
      /// that elements were added or removed.
      /// </summary>
      private int currentSize;

      public ParticlePtrVectorEnumerator(ParticlePtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ParticlePtr Current {
        // The checks run in order: not started, past the end, then modified. For example, with 3
        // elements and currentIndex 1, adding an element makes MoveNext fail and clear
        // currentObject, so Current then throws "Collection modified."
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ParticlePtr)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// A move succeeds only if a next index exists and the count still matches currentSize; on
      /// failure currentObject is cleared so Current reports the error.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The index and current object are reset before the size check, so the enumerator is rewound
      /// even when it then throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only the enumeration state is cleared, and the vector it reads from is left alone.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

    public void Clear() {
      agxSWIGPINVOKE.ParticlePtrVector_Clear(swigCPtr);
    }

    /// <summary>
    /// The native side may leave an exception pending, and it is rethrown here as a managed
    /// exception.
    /// </summary>
    public void Add(ParticlePtr x) {
      agxSWIGPINVOKE.ParticlePtrVector_Add(swigCPtr, ParticlePtr.getCPtr(x));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = agxSWIGPINVOKE.ParticlePtrVector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = agxSWIGPINVOKE.ParticlePtrVector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      agxSWIGPINVOKE.ParticlePtrVector_reserve(swigCPtr, n);
    }

    public ParticlePtrVector() : this(agxSWIGPINVOKE.new_ParticlePtrVector__SWIG_0(), true) {
    }

    public ParticlePtrVector(ParticlePtrVector other) : this(agxSWIGPINVOKE.new_ParticlePtrVector__SWIG_1(ParticlePtrVector.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ParticlePtrVector(int capacity) : this(agxSWIGPINVOKE.new_ParticlePtrVector__SWIG_2(capacity), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owning wrapper, in contrast to getitem below, whose wrapper shares the native
    /// element.
    /// </summary>
    private ParticlePtr getitemcopy(int index) {
      ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtrVector_getitemcopy(swigCPtr, index), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private ParticlePtr getitem(int index) {
      ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtrVector_getitem(swigCPtr, index), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ParticlePtr val) {
      agxSWIGPINVOKE.ParticlePtrVector_setitem(swigCPtr, index, ParticlePtr.getCPtr(val));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ParticlePtrVector values) {
      agxSWIGPINVOKE.ParticlePtrVector_AddRange(swigCPtr, ParticlePtrVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning vector that holds the requested range, or null when the native call
    /// returns a zero pointer.
    /// </summary>
    public ParticlePtrVector GetRange(int index, int count) {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePtrVector_GetRange(swigCPtr, index, count);
      ParticlePtrVector ret = (cPtr == IntPtr.Zero) ? null : new ParticlePtrVector(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ParticlePtr x) {
      agxSWIGPINVOKE.ParticlePtrVector_Insert(swigCPtr, index, ParticlePtr.getCPtr(x));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ParticlePtrVector values) {
      agxSWIGPINVOKE.ParticlePtrVector_InsertRange(swigCPtr, index, ParticlePtrVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxSWIGPINVOKE.ParticlePtrVector_RemoveAt(swigCPtr, index);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      agxSWIGPINVOKE.ParticlePtrVector_RemoveRange(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owning vector that holds value count times, or returns null when the native
    /// call returns a zero pointer.
    /// </summary>
    public static ParticlePtrVector Repeat(ParticlePtr value, int count) {
      IntPtr cPtr = agxSWIGPINVOKE.ParticlePtrVector_Repeat(ParticlePtr.getCPtr(value), count);
      ParticlePtrVector ret = (cPtr == IntPtr.Zero) ? null : new ParticlePtrVector(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the ranged overload below, this one does not check for a pending native exception.
    /// </summary>
    public void Reverse() {
      agxSWIGPINVOKE.ParticlePtrVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      agxSWIGPINVOKE.ParticlePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ParticlePtrVector values) {
      agxSWIGPINVOKE.ParticlePtrVector_SetRange(swigCPtr, index, ParticlePtrVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
