/*
 * Wraps a native generator that telvaVoPINVOKE creates and deletes, following the same ownership
 * and Dispose rules as the Uuid wrapper. generate hands back a new Uuid that owns its native
 * object, so the caller disposes it or leaves it to the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class UuidGenerator : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal UuidGenerator(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(UuidGenerator obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  ~UuidGenerator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; the handle is cleared in both cases,
        // so later calls pass a zero handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_UuidGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public UuidGenerator() : this(telvaVoPINVOKE.new_UuidGenerator(), true) {
  }

  public Uuid generate() {
    // The Uuid is wrapped with ownership true, so disposing it deletes the generated native object
    // but leaves the generator untouched.
    Uuid ret = new Uuid(telvaVoPINVOKE.UuidGenerator_generate(swigCPtr), true);
    return ret;
  }

}

}
