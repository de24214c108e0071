namespace agxCollide
{

  public class Cylinder : Shape
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base Shape wrapper gets the pointer converted by Cylinder_SWIGUpcast, and swigCPtr keeps
    /// the original for cylinder-specific calls such as setHeight.
    /// </summary>
    internal Cylinder(System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Cylinder_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(Cylinder obj)
    {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Cylinder()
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
            agxCollideSWIGPINVOKE.delete_Cylinder(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public Cylinder(double radius, double height) : this(agxCollideSWIGPINVOKE.new_Cylinder(radius, height), true)
    {
    }
  
    public void setHeight(double h)
    {
      agxCollideSWIGPINVOKE.Cylinder_setHeight(swigCPtr, h);
    }
  
    public void setRadius(double radius)
    {
      agxCollideSWIGPINVOKE.Cylinder_setRadius(swigCPtr, radius);
    }
  
    /// <summary>
    /// Sets both dimensions in one native call instead of separate setRadius and setHeight calls.
    /// </summary>
    public void set(double radius, double height)
    {
      agxCollideSWIGPINVOKE.Cylinder_set(swigCPtr, radius, height);
    }
  
    public double getHeight()
    {
      double ret = agxCollideSWIGPINVOKE.Cylinder_getHeight(swigCPtr);
      return ret;
    }
  
    public double getRadius()
    {
      double ret = agxCollideSWIGPINVOKE.Cylinder_getRadius(swigCPtr);
      return ret;
    }
  
    public override agx.SPDMatrix3x3 calculateInertia(double mass)
    {
      // The inertia matrix wrapper owns its native result and frees it when disposed, and mass is
      // passed through unchanged.
      agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Cylinder_calculateInertia(swigCPtr, mass), true);
      return ret;
    }
  
    public override double getVolume()
    {
      double ret = agxCollideSWIGPINVOKE.Cylinder_getVolume(swigCPtr);
      return ret;
    }
  
    public override bool hasSupportFunction()
    {
      bool ret = agxCollideSWIGPINVOKE.Cylinder_hasSupportFunction(swigCPtr);
      return ret;
    }
  
    public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection)
    {
      agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Cylinder_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(supportDirection)), true);
      // A native failure is queued rather than thrown, and this line turns it into a managed
      // exception, so the Vec3 is not returned after such a failure.
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
