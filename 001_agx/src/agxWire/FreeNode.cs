/*
 * Wraps a native free node, a subclass of Node, created from a world position given either as a
 * Vec3 or as three doubles. It keeps its own handle alongside the upcast handle held by Node.
 * Dispose deletes the native node when this wrapper owns it and then chains to Node.Dispose.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class FreeNode : Node {
  private HandleRef swigCPtr;

  internal FreeNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.FreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FreeNode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_FreeNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only this Vec3 overload checks for a pending native exception after construction; the
  /// three-double overload does not.
  /// </summary>
  public FreeNode(agx.Vec3 position) : this(agxWireDotNetPINVOKE.new_FreeNode__SWIG_0(agx.Vec3.getCPtr(position)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public FreeNode(double x, double y, double z) : this(agxWireDotNetPINVOKE.new_FreeNode__SWIG_1(x, y, z), true) {
  }

}

}
