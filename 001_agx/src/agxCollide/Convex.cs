namespace agxCollide
{

  public class Convex : Trimesh
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    internal Convex(System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.Convex_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(Convex obj)
    {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Convex()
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
            swigCMemOwn = false;
            agxCollideDotNetPINVOKE.delete_Convex(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// The overload without optionsMask leaves the mask choice to the native constructor, and both
    /// overloads give an owning wrapper.
    /// </summary>
    public Convex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask) : this(agxCollideDotNetPINVOKE.new_Convex__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true)
    {
    }
  
    public Convex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) : this(agxCollideDotNetPINVOKE.new_Convex__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName), true)
    {
    }
  
    public override bool hasSupportFunction()
    {
      bool ret = agxCollideDotNetPINVOKE.Convex_hasSupportFunction(swigCPtr);
      return ret;
    }
  
    public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection)
    {
      agx.Vec3 ret = new agx.Vec3(agxCollideDotNetPINVOKE.Convex_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(supportDirection)), true);
      // Errors from the native call are stored rather than thrown across the boundary, and this
      // check rethrows them here after the result wrapper has been built.
      if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public Convex shallowCopy() {
      System.IntPtr cPtr = agxCollideDotNetPINVOKE.Convex_shallowCopy(swigCPtr);
      // The returned copy is wrapped with ownership off, so Dispose on it skips the native delete,
      // and a zero pointer yields null.
      Convex ret = (cPtr == System.IntPtr.Zero) ? null : new Convex(cPtr, false);
      return ret;
    }
  
    public Convex deepCopy() {
      System.IntPtr cPtr = agxCollideDotNetPINVOKE.Convex_deepCopy(swigCPtr);
      Convex ret = (cPtr == System.IntPtr.Zero) ? null : new Convex(cPtr, false);
      return ret;
    }
  }
}
