/*
 * Wraps a native UUID object in a disposable managed class. Each member passes this wrapper's
 * handle, and the handle of any Uuid argument, to agxSWIGPINVOKE, then returns the result either
 * as is or wrapped in a new Uuid. The constructors and generateFromString create owned native
 * objects, which Dispose or the finalizer deletes at most once. After Dispose the handle is zero.
 * Calls that take a string or Uuid argument rethrow any exception the native side left pending;
 * isNil, size, data, str and hash do not check.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Uuid : IDisposable {
	/// <summary>
	/// HandleRef keeps this wrapper reachable for the whole native call, so the finalizer cannot
	/// delete the object while the call is still using it.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// When true, Dispose deletes the native object; wrappers made with false only borrow it.
	/// </summary>
	protected bool swigCMemOwn;

	internal Uuid(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null Uuid becomes a zero handle, so a null rhs reaches native code as a null pointer
	/// instead of throwing in managed code.
	/// </summary>
	internal static HandleRef getCPtr(Uuid obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  ~Uuid() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete. Together with the zero handle set below, this
          // means a second Dispose, for example from the finalizer, deletes nothing.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Uuid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Uuid() : this(agxSWIGPINVOKE.new_Uuid__SWIG_0(), true) {
  }

  public Uuid(string uuidString) : this(agxSWIGPINVOKE.new_Uuid__SWIG_1(agxSWIG.StringToUtf8Bytes(uuidString)), true) {
    // The check runs after the native object exists, so an error recorded by the native
    // constructor surfaces as an exception from new Uuid(...).
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool EqualWith(Uuid rhs) {
    bool ret = agxSWIGPINVOKE.Uuid_EqualWith(swigCPtr, Uuid.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Uuid rhs) {
    bool ret = agxSWIGPINVOKE.Uuid_NotEqualWith(swigCPtr, Uuid.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(Uuid rhs) {
    bool ret = agxSWIGPINVOKE.Uuid_LessThan(swigCPtr, Uuid.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GreaterThan(Uuid rhs) {
    bool ret = agxSWIGPINVOKE.Uuid_GreaterThan(swigCPtr, Uuid.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNil() {
    bool ret = agxSWIGPINVOKE.Uuid_isNil(swigCPtr);
    return ret;
  }

  public static uint size() {
    uint ret = agxSWIGPINVOKE.Uuid_size();
    return ret;
  }

  public SWIGTYPE_p_unsigned_char data() {
    IntPtr cPtr = agxSWIGPINVOKE.Uuid_data__SWIG_0(swigCPtr);
    // The wrapper for the returned pointer is made with ownership false, so disposing it never
    // frees that memory; a zero pointer yields null.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public static Uuid generateFromString(string seed_string) {
    // The result owns its native object, so the caller is responsible for disposing it.
    Uuid ret = new Uuid(agxSWIGPINVOKE.Uuid_generateFromString(agxSWIG.StringToUtf8Bytes(seed_string)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string str() {
    IntPtr ptr = agxSWIGPINVOKE.Uuid_str(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public uint hash() {
    uint ret = agxSWIGPINVOKE.Uuid_hash(swigCPtr);
    return ret;
  }

}

}
