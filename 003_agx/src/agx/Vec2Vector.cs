using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class Vec2Vector : agx.CSBase, IDisposable, IEnumerable<Vec2> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vec2Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec2Vector() {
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
          agxSWIGPINVOKE.delete_Vec2Vector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public Vec2 this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<Vec2> IEnumerable<Vec2>.GetEnumerator() {
    return new Vec2VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Vec2VectorEnumerator(this);
  }

  public Vec2VectorEnumerator GetEnumerator() {
    return new Vec2VectorEnumerator(this);
  }

  public sealed class Vec2VectorEnumerator : IEnumerator<Vec2>, IEnumerator {
    private Vec2Vector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public Vec2VectorEnumerator(Vec2Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public Vec2 Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Vec2)currentObject;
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

  public void Add(Vec2 x) {
    agxSWIGPINVOKE.Vec2Vector_Add(swigCPtr, Vec2.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec2Vector_size(swigCPtr);
    return ret;
  }

  private Vec2 getitem(int index) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2Vector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2Vector() : this(agxSWIGPINVOKE.new_Vec2Vector__SWIG_0(), true) {
  }
}

}
