/*
 * Wraps a native drum control point made of a cylindrical coordinate, a rest length and a current
 * length. The constructors build and own a native object: a default one, one from a position and
 * two lengths, or one made from another point. After each native call that can raise, the code
 * checks SWIGPendingException so that a native error is thrown as a .NET exception. Assign
 * forwards to the native assignment and returns a non-owning wrapper around the native result.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

  public class WireSimpleDrumControlPoint : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal WireSimpleDrumControlPoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WireSimpleDrumControlPoint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WireSimpleDrumControlPoint() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxWireDotNetPINVOKE.delete_WireSimpleDrumControlPoint(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public WireSimpleDrumControlPoint() : this(agxWireDotNetPINVOKE.new_WireSimpleDrumControlPoint__SWIG_0(), true) {
    }

    public WireSimpleDrumControlPoint(agx.Vec3 position, double rest, double current) : this(agxWireDotNetPINVOKE.new_WireSimpleDrumControlPoint__SWIG_1(agx.Vec3.getCPtr(position), rest, current), true) {
      // Checked after the chained constructor has stored the native pointer, so the wrapper
      // already owns it when the exception is thrown.
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new wrapper owns the native object built from p, whatever p's own ownership flag is.
    /// </summary>
    public WireSimpleDrumControlPoint(WireSimpleDrumControlPoint p) : this(agxWireDotNetPINVOKE.new_WireSimpleDrumControlPoint__SWIG_2(WireSimpleDrumControlPoint.getCPtr(p)), true) {
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public WireSimpleDrumControlPoint Assign(WireSimpleDrumControlPoint p) {
      // The result is wrapped with ownership false, so disposing it frees nothing; the wrapper is
      // created before the pending check, so a native error still throws.
      WireSimpleDrumControlPoint ret = new WireSimpleDrumControlPoint(agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_Assign(swigCPtr, WireSimpleDrumControlPoint.getCPtr(p)), false);
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public CylindricalCoordinateRPY coordinate {
      set {
        agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_coordinate_set(swigCPtr, CylindricalCoordinateRPY.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_coordinate_get(swigCPtr);
        // Returns a non-owning view, or null for a zero pointer; the setter passes value's handle,
        // and a null value sends a null pointer.
        CylindricalCoordinateRPY ret = (cPtr == IntPtr.Zero) ? null : new CylindricalCoordinateRPY(cPtr, false);
        return ret;
      } 
    }

    public double restLength {
      set {
        agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_restLength_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_restLength_get(swigCPtr);
        return ret;
      } 
    }

    public double currentLength {
      set {
        agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_currentLength_set(swigCPtr, value);
      } 
      get {
        double ret = agxWireDotNetPINVOKE.WireSimpleDrumControlPoint_currentLength_get(swigCPtr);
        return ret;
      } 
    }
  }

}
