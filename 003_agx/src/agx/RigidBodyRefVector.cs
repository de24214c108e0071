/*
 * Presents a native vector of rigid body references as a read-only collection that can be indexed,
 * counted and enumerated. Count and the indexer call the native side through the private size and
 * getitem methods, and the nested enumerator uses both. The enumerator records Count when it is
 * created and stops as soon as the native size differs from that recorded value.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class RigidBodyRefVector : agx.CSBase, IDisposable, IEnumerable<RigidBodyRef> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native vector; pass false to leave the native
  /// vector untouched on Dispose.
  /// </summary>
  public RigidBodyRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RigidBodyRefVector() {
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
          agxSWIGPINVOKE.delete_RigidBodyRefVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public RigidBodyRef this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<RigidBodyRef> IEnumerable<RigidBodyRef>.GetEnumerator() {
    return new RigidBodyRefVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RigidBodyRefVectorEnumerator(this);
  }

  public RigidBodyRefVectorEnumerator GetEnumerator() {
    return new RigidBodyRefVectorEnumerator(this);
  }

  public sealed class RigidBodyRefVectorEnumerator : IEnumerator<RigidBodyRef>, IEnumerator {
    private RigidBodyRefVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public RigidBodyRefVectorEnumerator(RigidBodyRefVector collection) {
      collectionRef = collection;
      // Index -1 marks an enumerator before its first MoveNext; currentSize fixes the length that
      // MoveNext later compares against.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public RigidBodyRef Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (RigidBodyRef)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving on needs both another element and an unchanged size. With a recorded size of 3, a
      // native size of 4 stops the loop even at index 0.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches the element again through the indexer rather than keeping a cached
        // copy.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The index and current element are cleared before the size check, so a Reset that throws
      // still leaves the enumerator at its start.
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RigidBodyRefVector_size(swigCPtr);
    return ret;
  }

  private RigidBodyRef getitem(int index) {
    // The wrapper is built with ownership false, so it does not own the element. A native error
    // raised during the call is rethrown here as a managed exception.
    RigidBodyRef ret = new RigidBodyRef(agxSWIGPINVOKE.RigidBodyRefVector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
