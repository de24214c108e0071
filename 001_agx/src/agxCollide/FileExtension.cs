namespace agxCollide
{

  public class FileExtension : global::System.IDisposable
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Protected so subclasses can see whether Dispose will delete the native object.
    /// </summary>
    protected bool swigCMemOwn;

    internal FileExtension(System.IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(FileExtension obj)
    {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~FileExtension()
    {
      Dispose();
    }

    public virtual void Dispose()
    {
      lock(this)
      {
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
          if(swigCMemOwn)
          {
            swigCMemOwn = false;
            agxCollideDotNetPINVOKE.delete_FileExtension(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    public FileExtension() : this(agxCollideDotNetPINVOKE.new_FileExtension(), true)
    {
    }
  
    /// <summary>
    /// Only the first value is explicit, so UNDEFINED is 0, OBJ is 1 and SHL is 2 whenever they are
    /// treated as integers.
    /// </summary>
    public enum FileType {
      UNDEFINED = 0,
      OBJ,
      SHL
    }
  }
}
