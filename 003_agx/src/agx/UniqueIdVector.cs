using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class UniqueIdVector : agx.CSBase, IDisposable, IEnumerable<ulong> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UniqueIdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UniqueIdVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniqueIdVector() {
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
          agxSWIGPINVOKE.delete_UniqueIdVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public ulong this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<ulong> IEnumerable<ulong>.GetEnumerator() {
    return new UniqueIdVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new UniqueIdVectorEnumerator(this);
  }

  public UniqueIdVectorEnumerator GetEnumerator() {
    return new UniqueIdVectorEnumerator(this);
  }

  public sealed class UniqueIdVectorEnumerator : IEnumerator<ulong>, IEnumerator {
    private UniqueIdVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public UniqueIdVectorEnumerator(UniqueIdVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public ulong Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ulong)currentObject;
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

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.UniqueIdVector_size(swigCPtr);
    return ret;
  }

  private ulong getitem(int index) {
    ulong ret = agxSWIGPINVOKE.UniqueIdVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
