/*
 * A read-only, enumerable view of a native vector of rigid body pointers. Count and the indexer
 * call agxSWIGPINVOKE each time, and each element comes back as a fresh RigidBody wrapper that
 * does not own its native body. The nested enumerator walks the indices through the indexer and
 * ends early when the native count differs from the count it saw at creation. The typed
 * GetEnumerator lets foreach avoid the interface versions.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class RigidBodyPtrSetVector : agx.CSBase, IDisposable, IEnumerable<RigidBody> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RigidBodyPtrSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyPtrSetVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RigidBodyPtrSetVector() {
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
          agxSWIGPINVOKE.delete_RigidBodyPtrSetVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public RigidBody this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<RigidBody> IEnumerable<RigidBody>.GetEnumerator() {
    return new RigidBodyPtrSetVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RigidBodyPtrSetVectorEnumerator(this);
  }

  public RigidBodyPtrSetVectorEnumerator GetEnumerator() {
    return new RigidBodyPtrSetVectorEnumerator(this);
  }

  public sealed class RigidBodyPtrSetVectorEnumerator : IEnumerator<RigidBody>, IEnumerator {
    private RigidBodyPtrSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public RigidBodyPtrSetVectorEnumerator(RigidBodyPtrSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The size snapshot is what MoveNext and Reset use to detect that the vector was resized
      // during enumeration.
      currentSize = collectionRef.Count;
    }

    public RigidBody Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        // The stored object is cast back to RigidBody; a null element never gets here, because the
        // null check above throws first.
        return (RigidBody)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For a vector of two, calls give indices 0 and 1 and return true, and the third returns
      // false. If a body was added after the enumerator was made, the live count of 3 differs from
      // 2 and the next call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // When getitem yields null for a zero pointer, currentObject stays null, and reading
        // Current then throws "Collection modified."
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The index and object are cleared first, so a throwing Reset still leaves the enumerator at
      // its start.
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RigidBodyPtrSetVector_size(swigCPtr);
    return ret;
  }

  private RigidBody getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyPtrSetVector_getitem(swigCPtr, index);
    // The wrapper is made without ownership, so disposing a returned body leaves the native body
    // to the vector.
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    // The pending check comes after the wrapper is built, so a native error still throws before
    // the body is returned.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
