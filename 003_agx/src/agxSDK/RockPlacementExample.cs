/*
 * Wraps native AGX objects in managed classes that call into the native library through
 * agxSDKSWIGPINVOKE. Each of the four wrapper classes keeps a HandleRef to its native pointer and
 * a flag that says whether it must release that object. Every property or method passes the handle
 * to a matching native entry point. Calls that can fail natively are followed by a check of
 * SWIGPendingException, which rethrows the stored error as a managed exception. RealStdVector adds
 * the IList<double> contract on top of a native vector, and its nested enumerator stops when the
 * vector's size changes during a walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace agxSDK
{
  /// <summary>
  /// Result record whose fields (geometry, particle, distance, points, hit) live in native memory;
  /// each property reads or writes the native field directly, so no value is cached on the managed
  /// side.
  /// </summary>
  public class PickResult : agx.CSBase, IDisposable
  {
    /// <summary>
    /// Pointer to the native object, wrapped with this instance so the wrapper stays reachable
    /// while a native call that uses it is running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper is responsible for releasing the native object; Dispose clears
    /// it before releasing, so a repeated Dispose skips the release.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later releases it.
    /// </summary>
    public PickResult(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls; a null argument becomes a zero pointer
    /// rather than a NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(PickResult obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Safety net for wrappers that were never disposed explicitly; it runs the same release path
    /// as Dispose.
    /// </summary>
    ~PickResult()
    {
      Dispose();
    }

    /// <summary>
    /// The lock serialises release between an explicit Dispose and other callers. Reference-counted
    /// native types are dropped with unreference(), and an AccessViolationException from that call
    /// is swallowed. Other types are deleted outright. Release happens only when this wrapper owns
    /// a non-zero pointer.
    /// </summary>
    public virtual void Dispose()
    {
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_PickResult(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a fresh native PickResult and takes ownership of it.
    /// </summary>
    public PickResult() : this(agxSDKSWIGPINVOKE.new_PickResult(), true)
    {
    }

    /// <summary>
    /// Each read builds a new non-owning wrapper, or returns null when the native pointer is zero;
    /// disposing that wrapper does not free the geometry reference.
    /// </summary>
    public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t geometry
    {
      get
      {
        IntPtr cPtr = agxSDKSWIGPINVOKE.PickResult_geometry_get(swigCPtr);
        SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(cPtr, false);
        return ret;
      }
      set
      {
        agxSDKSWIGPINVOKE.PickResult_geometry_set(swigCPtr, SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t.getCPtr(value));
      }
    }

    /// <summary>
    /// Same pattern as geometry: a non-owning wrapper per read, null for a zero pointer, and a null
    /// value on write sends a zero pointer.
    /// </summary>
    public agx.ParticlePtr particle
    {
      get
      {
        IntPtr cPtr = agxSDKSWIGPINVOKE.PickResult_particle_get(swigCPtr);
        agx.ParticlePtr ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticlePtr(cPtr, false);
        return ret;
      }
      set
      {
        agxSDKSWIGPINVOKE.PickResult_particle_set(swigCPtr, agx.ParticlePtr.getCPtr(value));
      }
    }

    public double distance
    {
      get
      {
        double ret = agxSDKSWIGPINVOKE.PickResult_distance_get(swigCPtr);
        return ret;
      }
      set
      {
        agxSDKSWIGPINVOKE.PickResult_distance_set(swigCPtr, value);
      }
    }

    /// <summary>
    /// The Vec3 returned is built with ownership false, so modifying or disposing it never frees
    /// native memory; writing passes the value's handle to the native setter.
    /// </summary>
    public agx.Vec3 worldPoint
    {
      get
      {
        IntPtr cPtr = agxSDKSWIGPINVOKE.PickResult_worldPoint_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      }
      set
      {
        agxSDKSWIGPINVOKE.PickResult_worldPoint_set(swigCPtr, agx.Vec3.getCPtr(value));
      }
    }

    public agx.Vec3 localPoint
    {
      get
      {
        IntPtr cPtr = agxSDKSWIGPINVOKE.PickResult_localPoint_get(swigCPtr);
        agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
        return ret;
      }
      set
      {
        agxSDKSWIGPINVOKE.PickResult_localPoint_set(swigCPtr, agx.Vec3.getCPtr(value));
      }
    }

    /// <summary>
    /// Plain value field copied across the native boundary on every access.
    /// </summary>
    public bool hit
    {
      get
      {
        bool ret = agxSDKSWIGPINVOKE.PickResult_hit_get(swigCPtr);
        return ret;
      }
      set
      {
        agxSDKSWIGPINVOKE.PickResult_hit_set(swigCPtr, value);
      }
    }
  }

  /// <summary>
  /// Managed view of one named native statistics entry; all reads and updates go straight to the
  /// native object.
  /// </summary>
  public class RealStatisticsListenerData : agx.CSBase, IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public RealStatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RealStatisticsListenerData obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~RealStatisticsListenerData()
    {
      Dispose();
    }

    public virtual void Dispose()
    {
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_RealStatisticsListenerData(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The id string is converted to UTF-8 bytes before the call. The wrapper takes ownership of
    /// the returned pointer before the pending-exception check, so if an exception is thrown, the
    /// finalizer still owns that pointer.
    /// </summary>
    public RealStatisticsListenerData(StatisticsData parent, string id) : this(agxSDKSWIGPINVOKE.new_RealStatisticsListenerData(StatisticsData.getCPtr(parent), agx.agxSWIG.StringToUtf8Bytes(id)), true)
    {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getTime()
    {
      double ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getTime(swigCPtr);
      return ret;
    }

    public ulong getGeometry1()
    {
      ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getGeometry1(swigCPtr);
      return ret;
    }

    public ulong getGeometry2()
    {
      ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getGeometry2(swigCPtr);
      return ret;
    }

    public ulong getBody1()
    {
      ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getBody1(swigCPtr);
      return ret;
    }

    public ulong getBody2()
    {
      ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getBody2(swigCPtr);
      return ret;
    }

    public double @get()
    {
      double ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_get(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Changes the native value in place; read it back with get().
    /// </summary>
    public void inc()
    {
      agxSDKSWIGPINVOKE.RealStatisticsListenerData_inc(swigCPtr);
    }

    public void @set(double val)
    {
      agxSDKSWIGPINVOKE.RealStatisticsListenerData_set__SWIG_0(swigCPtr, val);
    }

    /// <summary>
    /// The overload taking a time goes to a separate native entry point from the single-value set.
    /// </summary>
    public void @set(double time, double val)
    {
      agxSDKSWIGPINVOKE.RealStatisticsListenerData_set__SWIG_1(swigCPtr, time, val);
    }

    /// <summary>
    /// Two reset overloads map to distinct native entry points, chosen by whether a value is
    /// supplied.
    /// </summary>
    public void reset(double val)
    {
      agxSDKSWIGPINVOKE.RealStatisticsListenerData_reset__SWIG_0(swigCPtr, val);
    }

    public void reset()
    {
      agxSDKSWIGPINVOKE.RealStatisticsListenerData_reset__SWIG_1(swigCPtr);
    }
  }

  /// <summary>
  /// List of doubles backed by a native vector. Index errors are reported by the native side and
  /// rethrown here through the pending-exception check.
  /// </summary>
  public class RealStdVector : agx.CSBase, IDisposable, IList<double>, ICollection<double>, IEnumerable<double>, IEnumerable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public RealStdVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RealStdVector obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~RealStdVector()
    {
      Dispose();
    }

    public virtual void Dispose()
    {
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_RealStdVector(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Runs the parameterless constructor first, so the native vector exists before the null check.
    /// Each element is unboxed to double, so a collection holding boxed ints throws
    /// InvalidCastException partway through the loop.
    /// </summary>
    public RealStdVector(ICollection c) : this()
    {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (double value in c)
      {
        Add(value);
      }
    }

    public bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Both accessors go through private helpers that rethrow native index errors.
    /// </summary>
    public double this[int index]
    {
      get
      {
        return getitem(index);
      }
      set
      {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Rejects any value below the current element count, including every negative value, because
    /// size() is never below zero. For example, with 3 elements, setting 2 throws, while setting 10
    /// reserves room for 10.
    /// </summary>
    public int Capacity
    {
      get
      {
        return (int)capacity();
      }
      set
      {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count
    {
      get
      {
        return (int)size();
      }
    }

    public bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    public void CopyTo(double[] array)
    {
      CopyTo(0, array, 0, Count);
    }

    public void CopyTo(double[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, Count);
    }

    /// <summary>
    /// Validates all arguments before copying anything. For example, with Count 5, index 2 and
    /// count 4, 2+4=6 exceeds 5, so the call throws and the array is left untouched. Elements are
    /// fetched one at a time with getitemcopy.
    /// </summary>
    public void CopyTo(int index, double[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (index + count > Count || arrayIndex + count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i = 0; i < count; i++)
        array.SetValue(getitemcopy(index + i), arrayIndex + i);
    }

    /// <summary>
    /// The interface versions return the same enumerator type as the public GetEnumerator.
    /// </summary>
    IEnumerator<double> IEnumerable<double>.GetEnumerator()
    {
      return new RealStdVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new RealStdVectorEnumerator(this);
    }

    /// <summary>
    /// This public overload returns the concrete enumerator type, so foreach binds to it directly.
    /// </summary>
    public RealStdVectorEnumerator GetEnumerator()
    {
      return new RealStdVectorEnumerator(this);
    }

    public void Clear()
    {
      agxSDKSWIGPINVOKE.RealStdVector_Clear(swigCPtr);
    }

    public void Add(double x)
    {
      agxSDKSWIGPINVOKE.RealStdVector_Add(swigCPtr, x);
    }

    /// <summary>
    /// Native count as unsigned; Count and Capacity cast it to int.
    /// </summary>
    private uint size()
    {
      uint ret = agxSDKSWIGPINVOKE.RealStdVector_size(swigCPtr);
      return ret;
    }

    private uint capacity()
    {
      uint ret = agxSDKSWIGPINVOKE.RealStdVector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n)
    {
      agxSDKSWIGPINVOKE.RealStdVector_reserve(swigCPtr, n);
    }

    public RealStdVector() : this(agxSDKSWIGPINVOKE.new_RealStdVector__SWIG_0(), true)
    {
    }

    /// <summary>
    /// Builds a new native vector from other's handle; a null other sends a zero pointer to the
    /// native side.
    /// </summary>
    public RealStdVector(RealStdVector other) : this(agxSDKSWIGPINVOKE.new_RealStdVector__SWIG_1(getCPtr(other)), true)
    {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native errors for this capacity, such as a negative value, surface through the
    /// pending-exception check.
    /// </summary>
    public RealStdVector(int capacity) : this(agxSDKSWIGPINVOKE.new_RealStdVector__SWIG_2(capacity), true)
    {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Used by CopyTo; it calls a different native entry point from getitem, which serves the
    /// indexer and the enumerator.
    /// </summary>
    private double getitemcopy(int index)
    {
      double ret = agxSDKSWIGPINVOKE.RealStdVector_getitemcopy(swigCPtr, index);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private double getitem(int index)
    {
      double ret = agxSDKSWIGPINVOKE.RealStdVector_getitem(swigCPtr, index);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, double val)
    {
      agxSDKSWIGPINVOKE.RealStdVector_setitem(swigCPtr, index, val);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends the contents of values natively; errors such as a null argument come back as pending
    /// exceptions.
    /// </summary>
    public void AddRange(RealStdVector values)
    {
      agxSDKSWIGPINVOKE.RealStdVector_AddRange(swigCPtr, getCPtr(values));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning vector holding count elements starting at index. It returns null only
    /// if the native call yields a zero pointer.
    /// </summary>
    public RealStdVector GetRange(int index, int count)
    {
      IntPtr cPtr = agxSDKSWIGPINVOKE.RealStdVector_GetRange(swigCPtr, index, count);
      RealStdVector ret = (cPtr == IntPtr.Zero) ? null : new RealStdVector(cPtr, true);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index validity is decided natively; an invalid index is rethrown after the call.
    /// </summary>
    public void Insert(int index, double x)
    {
      agxSDKSWIGPINVOKE.RealStdVector_Insert(swigCPtr, index, x);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, RealStdVector values)
    {
      agxSDKSWIGPINVOKE.RealStdVector_InsertRange(swigCPtr, index, getCPtr(values));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index)
    {
      agxSDKSWIGPINVOKE.RealStdVector_RemoveAt(swigCPtr, index);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count)
    {
      agxSDKSWIGPINVOKE.RealStdVector_RemoveRange(swigCPtr, index, count);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning vector of count copies of value; a native error such as a negative count
    /// is rethrown.
    /// </summary>
    public static RealStdVector Repeat(double value, int count)
    {
      IntPtr cPtr = agxSDKSWIGPINVOKE.RealStdVector_Repeat(value, count);
      RealStdVector ret = (cPtr == IntPtr.Zero) ? null : new RealStdVector(cPtr, true);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The whole-vector overload skips the pending-exception check, while the ranged overload below
    /// checks it.
    /// </summary>
    public void Reverse()
    {
      agxSDKSWIGPINVOKE.RealStdVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count)
    {
      agxSDKSWIGPINVOKE.RealStdVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, RealStdVector values)
    {
      agxSDKSWIGPINVOKE.RealStdVector_SetRange(swigCPtr, index, getCPtr(values));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Search helpers compare values natively and have no failure path checked here.
    /// </summary>
    public bool Contains(double value)
    {
      bool ret = agxSDKSWIGPINVOKE.RealStdVector_Contains(swigCPtr, value);
      return ret;
    }

    public int IndexOf(double value)
    {
      int ret = agxSDKSWIGPINVOKE.RealStdVector_IndexOf(swigCPtr, value);
      return ret;
    }

    public int LastIndexOf(double value)
    {
      int ret = agxSDKSWIGPINVOKE.RealStdVector_LastIndexOf(swigCPtr, value);
      return ret;
    }

    /// <summary>
    /// Returns whether a matching element was found and removed, as reported by the native call.
    /// </summary>
    public bool Remove(double value)
    {
      bool ret = agxSDKSWIGPINVOKE.RealStdVector_Remove(swigCPtr, value);
      return ret;
    }

    /// <summary>
    /// Walks the vector by index. It records Count at creation and refuses to advance once the live
    /// Count differs, which catches adds and removes but not in-place overwrites of the same size.
    /// </summary>
    public sealed class RealStdVectorEnumerator : IEnumerator<double>, IDisposable, IEnumerator
    {
      private RealStdVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the boxed current element; null marks "no valid current value" and makes Current
      /// throw.
      /// </summary>
      private object currentObject;
      private int currentSize;

      /// <summary>
      /// Starts before the first element, so Current throws until MoveNext succeeds.
      /// </summary>
      public RealStdVectorEnumerator(RealStdVector collection)
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      public double Current
      {
        get
        {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (double)currentObject;
        }
      }

      object IEnumerator.Current
      {
        get
        {
          return Current;
        }
      }

      /// <summary>
      /// Advances only if another element exists and the size is unchanged. For example, with a
      /// starting size of 3 and currentIndex 1, an Add makes the size 4, so moveOkay is false,
      /// currentObject becomes null, and Current then reports "Collection modified."
      /// </summary>
      public bool MoveNext()
      {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
        if (moveOkay)
        {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        else
        {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Resets the position before checking the size, so the enumerator is rewound even when the
      /// exception is thrown.
      /// </summary>
      public void Reset()
      {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize)
          throw new InvalidOperationException("Collection modified.");
      }

      /// <summary>
      /// Owns no native resource; it only clears the position.
      /// </summary>
      public void Dispose()
      {
        currentIndex = -1;
        currentObject = null;
      }
    }
  }

  /// <summary>
  /// Managed handle for a native object created from a SimulationController; its native lifetime
  /// ends when this wrapper is disposed or finalized.
  /// </summary>
  public class ScopedStepLock : agx.CSBase, IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ScopedStepLock(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ScopedStepLock obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~ScopedStepLock()
    {
      Dispose();
    }

    public virtual void Dispose()
    {
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_ScopedStepLock(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Takes ownership of the native object created from the controller's handle; a null controller
    /// passes a zero pointer.
    /// </summary>
    public ScopedStepLock(SimulationController simulationController) : this(agxSDKSWIGPINVOKE.new_ScopedStepLock(SimulationController.getCPtr(simulationController)), true)
    {
    }
  }
}
