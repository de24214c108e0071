using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class Vec3Vector : agx.CSBase, IDisposable, IEnumerable<Vec3> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vec3Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec3Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec3Vector() {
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
          agxSWIGPINVOKE.delete_Vec3Vector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public Vec3 this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<Vec3> IEnumerable<Vec3>.GetEnumerator() {
    return new Vec3VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Vec3VectorEnumerator(this);
  }

  public Vec3VectorEnumerator GetEnumerator() {
    return new Vec3VectorEnumerator(this);
  }

  public sealed class Vec3VectorEnumerator : IEnumerator<Vec3>, IEnumerator {
    private Vec3Vector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public Vec3VectorEnumerator(Vec3Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public Vec3 Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Vec3)currentObject;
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

  public void Add(Vec3 x) {
    agxSWIGPINVOKE.Vec3Vector_Add(swigCPtr, Vec3.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec3Vector_size(swigCPtr);
    return ret;
  }

  private Vec3 getitem(int index) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3Vector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3Vector() : this(agxSWIGPINVOKE.new_Vec3Vector__SWIG_0(), true) {
  }
}

}
