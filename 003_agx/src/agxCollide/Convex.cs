/*
 * Wraps a native convex mesh shape for managed code. Each method passes the held native pointer to
 * an agxCollideSWIGPINVOKE entry point and wraps whatever pointer or value comes back. A new
 * native object is built from vertex and index vectors, or an existing pointer is adopted. Dispose
 * uses the ownership flag inherited from the base class to decide how that native object is
 * released.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide
{
  public class Convex : Trimesh
  {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer converted to its own type, while swigCPtr keeps the
    /// Convex-typed pointer that every call below uses; both refer to the same native object.
    /// </summary>
    public Convex(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Convex_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Convex obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose()
    {
      lock (this)
      {
        if (isReferencedClass())
        {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
            {
                // Ownership is cleared before the release, so a second Dispose call finds the flag
                // false and skips this block.
                swigCMemOwn = false;
                try
                {
                    unreference();
                }
                catch (AccessViolationException)
                {
                }
            }
        }
        else
        {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
            {
              swigCMemOwn = false;
              // The flag is already cleared, so this throws at most once; the throw also skips
              // SuppressFinalize and base.Dispose below.
              throw new MethodAccessException("C++ destructor does not have public access");
            }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Convex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask) : this(agxCollideSWIGPINVOKE.new_Convex__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true)
    {
    }

    public Convex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) : this(agxCollideSWIGPINVOKE.new_Convex__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName), true)
    {
    }

    public override bool hasSupportFunction() {
      bool returnValue = agxCollideSWIGPINVOKE.Convex_hasSupportFunction(swigCPtr);
      return returnValue;
    }

    public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
      agx.Vec3 returnValue = new agx.Vec3(agxCollideSWIGPINVOKE.Convex_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(supportDirection)), true);
      // The native call reports errors through a pending-exception slot instead of its return
      // value, so the slot is checked and rethrown here.
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// Copies come back owned, so their wrappers release them. A zero pointer yields null.
    /// </summary>
    public Convex shallowCopy() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.Convex_shallowCopy(swigCPtr);
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, true);
      return ret;
    }

    public Convex deepCopy() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.Convex_deepCopy(swigCPtr);
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, true);
      return ret;
    }

    public override Shape clone() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.Convex_clone(swigCPtr);
      // The copy is wrapped as the base Shape type, so Convex-only members cannot be reached
      // through the returned wrapper.
      Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, true);
      return ret;
    }
  }
}
