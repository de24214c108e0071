/*
 * Wraps native vectors, components, singletons, constraints and constraint data as managed classes
 * that hold a HandleRef to a native object and forward each call through agxSWIGPINVOKE. Each
 * wrapper records whether it owns its native object, and Dispose, under a lock, clears that flag
 * before it unreferences or deletes, so a second call does nothing. Derived wrappers keep their
 * own handle, hand the upcast pointer to their base, and end Dispose with base.Dispose. Calls
 * whose native side can fail check SWIGPendingException afterwards and rethrow it in managed code.
 * Native getters mostly return non-owning wrappers, or null for a zero pointer, while constructors
 * that create a native object, GetRange and Repeat return owning ones.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Presents the native char vector as an IList&lt;char&gt;: the indexer, Count and Capacity go
/// through private size, capacity, getitem and setitem wrappers, and every element is read or
/// written by a separate native call.
/// </summary>
public class CharVector : CSBase, System.IDisposable, System.Collections.Generic.IList<char>, System.Collections.Generic.ICollection<char>, System.Collections.Generic.IEnumerable<char>, System.Collections.IEnumerable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that receives the handle has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native vector; Dispose sets it false first so
  /// repeated calls release nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native vector. Wrappers handed out by GetRange and
  /// Repeat pass true.
  /// </summary>
  public CharVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CharVector obj) {
    // A null wrapper becomes a zero pointer, so native functions receive a null vector instead of
    // a managed NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CharVector() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        // A wrapper that does not own its vector, or already released it, skips the release and
        // only suppresses finalization.
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An access violation while dropping the reference is swallowed so that Dispose,
          // including when called from the finalizer, still reaches SuppressFinalize and
          // base.Dispose.
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // For a class without reference counting, the native vector is deleted outright.
          agxSWIGPINVOKE.delete_CharVector(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }





    /// <summary>
    /// Builds an empty native vector, then appends one element at a time; each item of the
    /// non-generic collection is unboxed to char, so a non-char item throws InvalidCastException
    /// part way through.
    /// </summary>
    public CharVector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (char element in c) {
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

    public char this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Rejects a capacity below the current count; for example, with 10 elements, setting 8
        // throws. A negative value is also below any count, so the cast to uint is only reached
        // for value >= Count.
        if (value < size())
          throw new global::System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The native uint size is cast to int for the IList contract.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(char[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(char[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements starting at vector position index into array from arrayIndex, one
    /// native read per element.
    /// </summary>
    public void CopyTo(int index, char[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new global::System.ArgumentNullException("array");
      if (index < 0)
        throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new global::System.ArgumentException("Multi dimensional array.", "array");
      // With Count 5 and index 2, count 3 passes (2+3 = 5) but count 4 throws (6 > 5); the same
      // check guards the destination array length.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new global::System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    global::System.Collections.Generic.IEnumerator<char> global::System.Collections.Generic.IEnumerable<char>.GetEnumerator() {
      return new CharVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new CharVectorEnumerator(this);
    }

    /// <summary>
    /// foreach over a CharVector binds to this public overload and gets the concrete enumerator;
    /// the two explicit interface versions above return the same kind of object.
    /// </summary>
    public CharVectorEnumerator GetEnumerator() {
      return new CharVectorEnumerator(this);
    }

  public void Clear() {
    agxSWIGPINVOKE.CharVector_Clear(swigCPtr);
  }

  public void Add(char x) {
    agxSWIGPINVOKE.CharVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.CharVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.CharVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.CharVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public CharVector() : this(agxSWIGPINVOKE.new_CharVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the other vector natively; a null argument is passed as a zero pointer, and any error
  /// the native side records is rethrown here after the wrapper is built.
  /// </summary>
  public CharVector(CharVector other) : this(agxSWIGPINVOKE.new_CharVector__SWIG_1(CharVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed to the native constructor unchanged; an error recorded there, such as for a
  /// bad value, is rethrown after construction.
  /// </summary>
  public CharVector(int capacity) : this(agxSWIGPINVOKE.new_CharVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; like getitem, an error recorded by the native call for a bad index is rethrown
  /// as a managed exception.
  /// </summary>
  private char getitemcopy(int index) {
    char ret = agxSWIGPINVOKE.CharVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private char getitem(int index) {
    char ret = agxSWIGPINVOKE.CharVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, char val) {
    agxSWIGPINVOKE.CharVector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CharVector values) {
    // values goes through getCPtr, so a null argument reaches native code as a zero pointer.
    agxSWIGPINVOKE.CharVector_AddRange(swigCPtr, CharVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.CharVector_GetRange(swigCPtr, index, count);
    // The returned wrapper is created with cMemoryOwn true, so disposing it frees its
    // native vector. A zero pointer yields null.
    CharVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, char x) {
    // Index validity is checked on the native side and any recorded error is rethrown here.
    agxSWIGPINVOKE.CharVector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CharVector values) {
    agxSWIGPINVOKE.CharVector_InsertRange(swigCPtr, index, CharVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.CharVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    // Native code checks index and count; on error nothing is returned and the pending exception
    // is thrown.
    agxSWIGPINVOKE.CharVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CharVector Repeat(char value, int count) {
    // Static factory that builds a new native vector of count copies of value.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.CharVector_Repeat(value, count);
    // As in GetRange, the result is an owning wrapper, or null for a zero pointer.
    CharVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // The whole-vector overload makes no pending-exception check, unlike the ranged one below.
    agxSWIGPINVOKE.CharVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.CharVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CharVector values) {
    // Overwrites elements starting at index with those of values; bounds are checked natively.
    agxSWIGPINVOKE.CharVector_SetRange(swigCPtr, index, CharVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(char value) {
    // Contains, IndexOf, LastIndexOf and Remove call native code without a pending-exception
    // check; IndexOf and LastIndexOf return whatever int the native search yields.
    bool ret = agxSWIGPINVOKE.CharVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(char value) {
    int ret = agxSWIGPINVOKE.CharVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(char value) {
    int ret = agxSWIGPINVOKE.CharVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(char value) {
    bool ret = agxSWIGPINVOKE.CharVector_Remove(swigCPtr, value);
    return ret;
  }

/// <summary>
/// Walks a CharVector by index, reading each element through the indexer, and treats a change in
/// Count since construction as modification of the collection.
/// </summary>
public sealed class CharVectorEnumerator : System.Collections.Generic.IEnumerator<char>, System.Collections.IEnumerator
{
    private CharVector collectionRef;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the current char; null marks that there is no valid current element.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction and compared on every MoveNext and Reset.
    /// </summary>
    private int currentSize;

    public CharVectorEnumerator(CharVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Only a change in element count is detected; overwriting an element in place keeps the
      // sizes equal and goes unnoticed.
      currentSize = collectionRef.Count;
    }

    // Type-safe version of IEnumerator.Current
    public char Current
    {
      get
      {
        // Checks run in order: not yet started, past the captured end, then no current element.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // Once MoveNext has returned false, currentObject is null while currentIndex stays at the
        // last element, so Current throws here.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (char)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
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
      // Advances only if another element exists and Count still equals the snapshot; for example,
      // after an Add during iteration the sizes differ and enumeration stops.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads the element with a native call at the moment of the move, not from a cached copy.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      // The position is reset before the size check, so even when Reset throws, the enumerator is
      // back at the start.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the enumerator does not own the vector and releases nothing
    /// native.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
}

}

/// <summary>
/// Wraps a native Component that holds named child objects, with events for objects being added and
/// removed.
/// </summary>
public class Component : agxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the pointer upcast to the base native type, while this class keeps the
  /// original pointer for Component calls.
  /// </summary>
  public Component(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Component_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Component obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For a non-reference-counted native Component an owning wrapper cannot delete it: Dispose
  /// clears ownership and throws MethodAccessException before SuppressFinalize and base.Dispose
  /// run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Component load(string path) {
    // The path is passed as UTF-8 bytes; the loaded component is wrapped without ownership, and a
    // zero result gives null.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Component_load(agxSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == global::System.IntPtr.Zero) ? null : new Component(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get and set pass the event object by pointer; the getter wraps it without ownership, so
  /// disposing the returned wrapper leaves the native event alone.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      agxSWIGPINVOKE.Component_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.Component_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxSWIGPINVOKE.Component_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxSWIGPINVOKE.Component_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public Component(string name) : this(agxSWIGPINVOKE.new_Component__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Component() : this(agxSWIGPINVOKE.new_Component__SWIG_1(), true) {
  }

  /// <summary>
  /// Passes assignContext through to the native add; the single-argument overload below calls a
  /// separate native entry point.
  /// </summary>
  public virtual void addObject(agxObject arg0, bool assignContext) {
    agxSWIGPINVOKE.Component_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0), assignContext);
  }

  public virtual void addObject(agxObject arg0) {
    agxSWIGPINVOKE.Component_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(arg0));
  }

  public virtual void removeObject(agxObject arg0) {
    // The object overload makes no pending-exception check, unlike the name-based overloads.
    agxSWIGPINVOKE.Component_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(arg0));
  }

  public void removeObject(string name, uint index) {
    // Removes the object found under name at the given index among objects of that name; native
    // errors are rethrown.
    agxSWIGPINVOKE.Component_removeObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxSWIGPINVOKE.Component_removeObject__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxSWIGPINVOKE.Component_removeAllObjects(swigCPtr);
  }

  public agxObject getObject(string name, uint index) {
    // Looks up by UTF-8 encoded name and index; the result is a non-owning agxObject wrapper, or
    // null when nothing is found.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Component_getObject__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getObject(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Component_getObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    // Counts objects registered under the given name.
    uint ret = agxSWIGPINVOKE.Component_getNumObjects(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRefVector getObjects() {
    // The returned vector wrapper never owns its native vector and is created without a null
    // check.
    ObjectRefVector ret = new ObjectRefVector(agxSWIGPINVOKE.Component_getObjects(swigCPtr), false);
    return ret;
  }

  public override void rebind() {
    // rebind and printSubtree override the base wrappers so calls reach the native Component
    // functions through this class's own pointer.
    agxSWIGPINVOKE.Component_rebind(swigCPtr);
  }

  public override void printSubtree() {
    agxSWIGPINVOKE.Component_printSubtree(swigCPtr);
  }

}

/// <summary>
/// Base wrapper for native singletons, exposing shutdown, priority and class name.
/// </summary>
public class Singleton : CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Singleton(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // Ownership is always false here, whatever cMemoryOwn says, so a Singleton wrapper never
    // releases its native object on its own.
    swigCMemOwn = false;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Singleton obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With swigCMemOwn false from the constructor, both release branches are skipped unless a
  /// derived class sets the protected field, so Dispose normally only suppresses finalization and
  /// calls base.Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// DEFAULT_PRIORITY lies between the other two: 10000 &lt; 1073741824 &lt; 2147483647.
  /// </summary>
  public enum Priority {
    HIGHEST_PRIORITY = 2147483647,
    LOWEST_PRIORITY = 10000,
    DEFAULT_PRIORITY = 1073741824
  }

  public virtual void shutdown() {
    agxSWIGPINVOKE.Singleton_shutdown(swigCPtr);
  }

  public int getPriority() {
    // Returns the native priority as a plain int, which may be compared with the Priority values.
    int ret = agxSWIGPINVOKE.Singleton_getPriority(swigCPtr);
    return ret;
  }

  public virtual string getClassName() {
    string ret = agxSWIGPINVOKE.Singleton_getClassName(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Singleton subclass that gives static access to the native configuration scripts.
/// </summary>
public class ConfigSingleton : Singleton {
  private HandleRef swigCPtr;

  /// <summary>
  /// Although cMemoryOwn is forwarded, the Singleton constructor ignores it and sets ownership
  /// false.
  /// </summary>
  public ConfigSingleton(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConfigSingleton_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConfigSingleton obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static void loadDefaultConfiguration() {
    // Static call with no wrapper instance needed; it makes no pending-exception check.
    agxSWIGPINVOKE.ConfigSingleton_loadDefaultConfiguration();
  }

  public static agxCFG.ConfigScript settings() {
    // settings and cfg both return non-owning ConfigScript wrappers, or null when the native call
    // gives a zero pointer.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConfigSingleton_settings();
    agxCFG.ConfigScript ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
    return ret;
  }

  public static agxCFG.ConfigScript cfg() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConfigSingleton_cfg();
    agxCFG.ConfigScript ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
    return ret;
  }

}

/// <summary>
/// Wraps a native constraint with one degree of freedom and returns its secondary controllers and
/// current angle and speed.
/// </summary>
public class Constraint1DOF : Constraint {
  private HandleRef swigCPtr;

  public Constraint1DOF(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Constraint1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint1DOF obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Constraint1DOF safeCast(Constraint constraint) {
    // Passes the Constraint's pointer to the native cast; a zero result becomes null, otherwise a
    // non-owning wrapper over the cast pointer is returned.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint1DOF_safeCast(Constraint.getCPtr(constraint));
    Constraint1DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    return ret;
  }

  public LockController getLock1D() {
    // Controllers are wrapped without ownership, so disposing the returned wrapper does not free
    // the controller held by the constraint.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint1DOF_getLock1D__SWIG_0(swigCPtr);
    LockController ret = (cPtr == global::System.IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint1DOF_getMotor1D__SWIG_0(swigCPtr);
    TargetSpeedController ret = (cPtr == global::System.IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public ElectricMotorController getElectricMotorController() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint1DOF_getElectricMotorController__SWIG_0(swigCPtr);
    ElectricMotorController ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
    return ret;
  }

  public RangeController getRange1D() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint1DOF_getRange1D__SWIG_0(swigCPtr);
    RangeController ret = (cPtr == global::System.IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }
    public double getAngle() {
    // Reads the current value straight from native code on each call; nothing is cached in the
    // wrapper.
    double ret = agxSWIGPINVOKE.Constraint1DOF_getAngle(swigCPtr);
    return ret;
  }

  public double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.Constraint1DOF_getCurrentSpeed(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Wraps a native constraint with two degrees of freedom; most accessors take a DOF selecting which
/// one.
/// </summary>
public class Constraint2DOF : Constraint {
  private HandleRef swigCPtr;

  public Constraint2DOF(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Constraint2DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint2DOF obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Constraint2DOF safeCast(Constraint constraint) {
    // Same pattern as Constraint1DOF.safeCast: zero gives null, anything else a non-owning
    // wrapper.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_safeCast(Constraint.getCPtr(constraint));
    Constraint2DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    return ret;
  }

  public enum DOF {
    /// <summary>
    /// Passed to native code as int, so FIRST is 0 and SECOND is 1.
    /// </summary>
    FIRST = 0,
    SECOND = 1
  }

  public LockController getLock1D(Constraint2DOF.DOF dof) {
    // Each per-DOF getter casts dof to int and returns a non-owning controller wrapper or null.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getLock1D__SWIG_0(swigCPtr, (int)dof);
    LockController ret = (cPtr == global::System.IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getMotor1D__SWIG_0(swigCPtr, (int)dof);
    TargetSpeedController ret = (cPtr == global::System.IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
    ElectricMotorController ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
    return ret;
  }

  public RangeController getRange1D(Constraint2DOF.DOF dof) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getRange1D__SWIG_0(swigCPtr, (int)dof);
    RangeController ret = (cPtr == global::System.IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  public ScrewController getScrew1D() {
    // The screw controller takes no DOF argument, unlike the other controller getters.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getScrew1D__SWIG_0(swigCPtr);
    ScrewController ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScrewController(cPtr, false);
    return ret;
  }
    public double getAngle(Constraint2DOF.DOF dof) {
    double ret = agxSWIGPINVOKE.Constraint2DOF_getAngle(swigCPtr, (int)dof);
    return ret;
  }

  public double getCurrentSpeed(Constraint2DOF.DOF dof) {
    double ret = agxSWIGPINVOKE.Constraint2DOF_getCurrentSpeed(swigCPtr, (int)dof);
    return ret;
  }

}

/// <summary>
/// Wraps native data about a constraint's attachment pair, giving access to the pair, single
/// attachments and separation and anchor vectors.
/// </summary>
public class ElementaryConstraintData : CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ElementaryConstraintData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // Unlike Singleton, this wrapper honours cMemoryOwn, and the finalizer below releases an owned
    // native object if Dispose was not called.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementaryConstraintData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // A non-reference-counted object is deleted natively, once, because ownership is cleared
          // first.
          agxSWIGPINVOKE.delete_ElementaryConstraintData(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create a native object that this wrapper owns.
  /// </summary>
  public ElementaryConstraintData() : this(agxSWIGPINVOKE.new_ElementaryConstraintData__SWIG_0(), true) {
  }

  public ElementaryConstraintData(AttachmentPair ap) : this(agxSWIGPINVOKE.new_ElementaryConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
  }

  public void set(AttachmentPair ap) {
    // A null pair reaches native code as a zero pointer via getCPtr.
    agxSWIGPINVOKE.ElementaryConstraintData_set(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  public AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraintData_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    return ret;
  }

  public Attachment getAttachment(uint index) {
    // The index selects one attachment of the pair; the result is a non-owning wrapper or null.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ElementaryConstraintData_getAttachment(swigCPtr, index);
    Attachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  public Vec3 getSeparation() {
    // The Vec3 wrappers here are non-owning and are created without a zero-pointer check, unlike
    // the pair and attachment getters.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ElementaryConstraintData_getSeparation(swigCPtr), false);
    return ret;
  }

  public Vec3 getCmToAnchorPosition(uint index) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ElementaryConstraintData_getCmToAnchorPosition(swigCPtr, index), false);
    return ret;
  }

  public Vec3 getWorldToAnchorPosition(uint index) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ElementaryConstraintData_getWorldToAnchorPosition(swigCPtr, index), false);
    return ret;
  }

}
}
