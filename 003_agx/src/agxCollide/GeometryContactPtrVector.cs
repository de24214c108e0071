/*
 * Presents a native vector of contact pointers as a read-only, enumerable C# collection. Count and
 * the indexer call the private size and getitem wrappers, and the nested enumerator walks
 * positions 0 to Count minus one while watching for a size change. Elements are wrapped without
 * ownership, so disposing one never frees the native contact. Dispose on the vector frees the
 * vector itself only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

public class GeometryContactPtrVector : agx.CSBase, IDisposable, IEnumerable<GeometryContact> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryContactPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryContactPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryContactPtrVector() {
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
          agxCollideSWIGPINVOKE.delete_GeometryContactPtrVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public GeometryContact this[int index] {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// The native uint size is cast to int without a check, so the value is exact only while the size
  /// fits in int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<GeometryContact> IEnumerable<GeometryContact>.GetEnumerator() {
    return new GeometryContactPtrVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryContactPtrVectorEnumerator(this);
  }

  /// <summary>
  /// The public method returns the concrete enumerator type, so foreach binds to it directly; the
  /// two explicit interface versions serve callers that hold the interface types.
  /// </summary>
  public GeometryContactPtrVectorEnumerator GetEnumerator() {
    return new GeometryContactPtrVectorEnumerator(this);
  }

  public sealed class GeometryContactPtrVectorEnumerator : IEnumerator<GeometryContact>, IEnumerator {
    private GeometryContactPtrVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Size taken when the enumerator is created; MoveNext compares the live Count with it and
    /// stops as soon as the two differ.
    /// </summary>
    private int currentSize;

    public GeometryContactPtrVectorEnumerator(GeometryContactPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public GeometryContact Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (GeometryContact)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Trace with three contacts: calls one to three move currentIndex to 0, 1 and 2 and return
      // true. The fourth call finds 3 < 3 false, leaves currentIndex at 2, clears currentObject
      // and returns false.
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
    /// Rewinds to before the first element first and only then compares sizes, so even a Reset that
    /// throws leaves the enumerator rewound.
    /// </summary>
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
    uint ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_size(swigCPtr);
    return ret;
  }

  private GeometryContact getitem(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContactPtrVector_getitem(swigCPtr, index);
    // A zero pointer becomes null instead of a wrapper, and false means the wrapper borrows the
    // contact. The pending-exception check runs after wrapping, so a native error still surfaces
    // as a thrown exception.
    GeometryContact ret = (cPtr == IntPtr.Zero) ? null : new GeometryContact(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
