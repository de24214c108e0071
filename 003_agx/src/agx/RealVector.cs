/*
 * A read-only, enumerable view of a native vector of doubles. Count and the indexer call
 * agxSWIGPINVOKE on every access. The nested enumerator reads indices 0 to Count-1 through the
 * indexer, and it stops as soon as the native count differs from the one taken when the enumerator
 * was made. The public GetEnumerator returns the sealed enumerator type, so foreach uses it
 * directly, and the two interface versions return the same kind of object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class RealVector : agx.CSBase, IDisposable, IEnumerable<double> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RealVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RealVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RealVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public double this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<double> IEnumerable<double>.GetEnumerator() {
    return new RealVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RealVectorEnumerator(this);
  }

  public RealVectorEnumerator GetEnumerator() {
    return new RealVectorEnumerator(this);
  }

  public sealed class RealVectorEnumerator : IEnumerator<double>, IEnumerator {
    private RealVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed value read by MoveNext; null marks that there is no valid current element.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public RealVectorEnumerator(RealVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The count is taken once here, and MoveNext and Reset compare it with the live count to
      // detect a change in size.
      currentSize = collectionRef.Count;
    }

    public double Current {
      get {
        // Current can be read only after a MoveNext that returned true.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (double)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With three elements, successive calls move currentIndex to 0, 1 and 2 and return true. The
      // fourth call tests 3 < 3, returns false and clears currentObject. If the count has changed
      // since creation, any call fails at once.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The state is reset before the check, so the enumerator is back at its start even when this
      // throws.
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RealVector_size(swigCPtr);
    return ret;
  }

  private double getitem(int index) {
    double ret = agxSWIGPINVOKE.RealVector_getitem(swigCPtr, index);
    // The pending native error is rethrown here, before the value reaches the indexer.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
