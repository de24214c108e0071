/*
 * Exposes a native vector of geometry references as an indexable, enumerable collection whose
 * Count and indexer make a native call on every access. The nested enumerator records Count when
 * it is created and refuses to advance once the live size differs, and Reset throws in that case
 * after rewinding. Dispose frees the native vector at most once, by delete or unreference
 * depending on isReferencedClass().
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

public class GeometryRefVector : agx.CSBase, IDisposable, IEnumerable<GeometryRef> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryRefVector() {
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
          agxCollideSWIGPINVOKE.delete_GeometryRefVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public GeometryRef this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read crosses into native code, so a loop that reads Count on every pass pays one
      // native call per pass.
      return (int)size();
    }
  }

  IEnumerator<GeometryRef> IEnumerable<GeometryRef>.GetEnumerator() {
    return new GeometryRefVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryRefVectorEnumerator(this);
  }

  public GeometryRefVectorEnumerator GetEnumerator() {
    return new GeometryRefVectorEnumerator(this);
  }

  public sealed class GeometryRefVectorEnumerator : IEnumerator<GeometryRef>, IEnumerator {
    /// <summary>
    /// The enumerator reads the collection on every MoveNext, so it sees the native vector as it is
    /// at that moment, not a copy.
    /// </summary>
    private GeometryRefVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public GeometryRefVectorEnumerator(GeometryRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public GeometryRef Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (GeometryRef)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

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
    /// The rewind happens before the size check, so a throwing Reset still leaves currentIndex at
    /// -1.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    /// <summary>
    /// Only rewinds; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRefVector_size(swigCPtr);
    return ret;
  }

  private GeometryRef getitem(int index) {
    // The result is wrapped without a zero-pointer check, so it is never null, and false keeps
    // disposal of the wrapper from releasing the vector's element.
    GeometryRef ret = new GeometryRef(agxCollideSWIGPINVOKE.GeometryRefVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
