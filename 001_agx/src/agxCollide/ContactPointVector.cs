/*
 * Wraps a native array of contact points so managed code can create one, read its elements and
 * pass it to native calls. Each instance keeps a handle to the native array, and its base class
 * holds the ownership flag. Construction through raw or a public constructor gives an owning
 * wrapper, while the element accessors return wrappers that point into native storage without
 * owning it. Dispose, called directly or from the finalizer, frees the native array at most once.
 */
namespace agxCollide
{

  public class ContactPointVector : agx.AbstractArray
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base class is given the pointer after the Upcast conversion, while this class keeps the
    /// unconverted pointer for its own native calls.
    /// </summary>
    internal ContactPointVector(System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.ContactPointVector_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(ContactPointVector obj)
    {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing in managed code.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~ContactPointVector()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
          if(swigCMemOwn)
          {
            // Clearing the flag here, and zeroing the handle below, makes any later Dispose call,
            // including the finalizer's, skip the delete.
            swigCMemOwn = false;
            agxCollideDotNetPINVOKE.delete_ContactPointVector(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public static ContactPointVector raw(ContactPoint buffer, uint size)
    {
      ContactPointVector ret = new ContactPointVector(agxCollideDotNetPINVOKE.ContactPointVector_raw__SWIG_0(ContactPoint.getCPtr(buffer), size), true);
      return ret;
    }
  
    public ContactPointVector() : this(agxCollideDotNetPINVOKE.new_ContactPointVector__SWIG_0(), true)
    {
    }
  
    public ContactPointVector(SWIGTYPE_p_agxData__Buffer buffer) : this(agxCollideDotNetPINVOKE.new_ContactPointVector__SWIG_1(SWIGTYPE_p_agxData__Buffer.getCPtr(buffer)), true)
    {
    }
  
    public ContactPoint back()
    {
      // The element wrapper is created with ownership off, so disposing it never deletes native
      // memory.
      ContactPoint ret = new ContactPoint(agxCollideDotNetPINVOKE.ContactPointVector_back__SWIG_0(swigCPtr), false);
      return ret;
    }
  
    public ContactPoint front()
    {
      ContactPoint ret = new ContactPoint(agxCollideDotNetPINVOKE.ContactPointVector_front__SWIG_0(swigCPtr), false);
      return ret;
    }
  
    public ContactPoint at(uint index)
    {
      ContactPoint ret = new ContactPoint(agxCollideDotNetPINVOKE.ContactPointVector_at__SWIG_0(swigCPtr, index), false);
      return ret;
    }
  
    public ContactPoint begin() {
      System.IntPtr cPtr = agxCollideDotNetPINVOKE.ContactPointVector_begin(swigCPtr);
      // A zero pointer from the native side becomes null rather than a wrapper around a null
      // pointer.
      ContactPoint ret = (cPtr == System.IntPtr.Zero) ? null : new ContactPoint(cPtr, false);
      return ret;
    }
  
    public ContactPoint end() {
      System.IntPtr cPtr = agxCollideDotNetPINVOKE.ContactPointVector_end(swigCPtr);
      ContactPoint ret = (cPtr == System.IntPtr.Zero) ? null : new ContactPoint(cPtr, false);
      return ret;
    }
  
    public uint commitResult(uint numElements, System.IntPtr localResult, uint sortIndex)
    {
      uint ret = agxCollideDotNetPINVOKE.ContactPointVector_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
      return ret;
    }
  
    public uint commitResult(uint numElements, System.IntPtr localResult)
    {
      uint ret = agxCollideDotNetPINVOKE.ContactPointVector_commitResult__SWIG_1(swigCPtr, numElements, localResult);
      return ret;
    }
  
    public static readonly bool IsScalar = agxCollideDotNetPINVOKE.ContactPointVector_IsScalar_get();
  }
}
