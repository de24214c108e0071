/*
 * Wraps a native constraint created from a Dot2Data object. Disposal depends on whether the native
 * type is reference counted.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class Dot2 : Dot21Dot2Data {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base receives the upcast pointer, and swigCPtr keeps the original one for calls made as
    /// this type.
    /// </summary>
    public Dot2(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot2_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(Dot2 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    public override void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // pass
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // For an owned object that is not reference counted, the flag is cleared and a
          // MethodAccessException is thrown. On that path SuppressFinalize and base.Dispose below
          // are not reached.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// A null data argument is sent as a zero pointer. Any error the native constructor records is
    /// rethrown once the wrapper exists.
    /// </summary>
    public Dot2(Dot2Data data) : this(agxSWIGPINVOKE.new_Dot2(Dot2Data.getCPtr(data)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
  }

}
