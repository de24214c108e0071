/*
 * Wraps a native pipe, a FlowUnit with a constructor that allocates it from length, area and
 * density and owns the result. The rest is the shared handle and disposal pattern.
 */
namespace valsaLor {

using global::System;
using global::System.Runtime.InteropServices;

public class Pipe : valsaLor.FlowUnit {
  private HandleRef swigCPtr;

  public Pipe(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Pipe_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Pipe obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
      lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The three values go to new_Pipe unchanged, and passing true makes this wrapper the owner that
  /// Dispose acts on.
  /// </summary>
  public Pipe(double length, double area, double density) : this(valsaLorSWIGPINVOKE.new_Pipe(length, area, density), true) {
  }

}

}
