/*
 * Wraps a native builder that takes a triangle mesh, as vertex and index vectors or through a
 * ralnoBex.MeshReader, and exposes the convex pieces it produces. The tuning setters and getters
 * and the result accessors all act on the same native builder through swigCPtr. Settings made
 * before build and results read after it therefore live in that one object. Each tuning value also
 * has a parameterless setter that calls a separate native overload with no argument. Lifetime
 * follows the reference-counted base: an owned wrapper is released through unreference on Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide
{
  public class ConvexBuilder : agx.Referenced
  {
    private HandleRef swigCPtr;

    public ConvexBuilder(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ConvexBuilder_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ConvexBuilder obj)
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
                // Ownership is cleared first so the release runs at most once, even if Dispose is
                // called again. An access violation raised by the release is caught and ignored,
                // so finalization is still suppressed afterwards.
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
              throw new MethodAccessException("C++ destructor does not have public access");
            }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The wrapper owns the new native builder (true), so Dispose releases it.
    /// </summary>
    public ConvexBuilder() : this(agxCollideSWIGPINVOKE.new_ConvexBuilder(), true)
    {
    }

    /// <summary>
    /// numTriangles is passed separately from the index vector, and the returned uint comes
    /// straight from native code. Errors surface through the pending-exception slot checked below.
    /// </summary>
    public uint build(agx.Vec3Vector vertices, agx.UInt32Vector indices, uint numTriangles) {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_build__SWIG_0(swigCPtr, agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), numTriangles);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    public uint build(ralnoBex.MeshReader reader) {
      // Unlike the vector overload, this call does not check for a pending native exception.
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_build__SWIG_1(swigCPtr, ralnoBex.MeshReader.getCPtr(reader));
      return returnValue;
    }

    public ConvexVector getConvexShapes() {
      // The vector is wrapped with ownership false, so disposing it frees nothing and its contents
      // stay tied to this builder's native state.
      ConvexVector returnValue = new ConvexVector(agxCollideSWIGPINVOKE.ConvexBuilder_getConvexShapes(swigCPtr), false);
      return returnValue;
    }

    public ConvexRef getShape(uint i) {
      // The returned ConvexRef owns its native reference object and releases it on its own
      // Dispose.
      ConvexRef returnValue = new ConvexRef(agxCollideSWIGPINVOKE.ConvexBuilder_getShape(swigCPtr, i), true);
      return returnValue;
    }

    public uint getNumShapes() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_getNumShapes(swigCPtr);
      return returnValue;
    }

    public void setMaxVertices(uint n) {
      agxCollideSWIGPINVOKE.ConvexBuilder_setMaxVertices__SWIG_0(swigCPtr, n);
    }

    public void setMaxVertices() {
      // Each parameterless form calls a separate native entry point; the value it applies is
      // chosen on the native side, not here.
      agxCollideSWIGPINVOKE.ConvexBuilder_setMaxVertices__SWIG_1(swigCPtr);
    }

    public uint getMaxVertices() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_getMaxVertices(swigCPtr);
      return returnValue;
    }

    public void setDepth(uint depth) {
      agxCollideSWIGPINVOKE.ConvexBuilder_setDepth__SWIG_0(swigCPtr, depth);
    }

    public void setDepth() {
      agxCollideSWIGPINVOKE.ConvexBuilder_setDepth__SWIG_1(swigCPtr);
    }

    public uint getDepth() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_getDepth(swigCPtr);
      return returnValue;
    }

    public void setConcavityPercent(uint concPercent) {
      agxCollideSWIGPINVOKE.ConvexBuilder_setConcavityPercent__SWIG_0(swigCPtr, concPercent);
    }

    public void setConcavityPercent() {
      agxCollideSWIGPINVOKE.ConvexBuilder_setConcavityPercent__SWIG_1(swigCPtr);
    }

    public uint getConcavityPercent() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_getConcavityPercent(swigCPtr);
      return returnValue;
    }

    public void setVolumePercent(uint volumePercent) {
      agxCollideSWIGPINVOKE.ConvexBuilder_setVolumePercent__SWIG_0(swigCPtr, volumePercent);
    }

    public void setVolumePercent() {
      agxCollideSWIGPINVOKE.ConvexBuilder_setVolumePercent__SWIG_1(swigCPtr);
    }

    public uint getVolumePercent() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_getVolumePercent(swigCPtr);
      return returnValue;
    }

    public void setSkinWidth(double swidth) {
      agxCollideSWIGPINVOKE.ConvexBuilder_setSkinWidth__SWIG_0(swigCPtr, swidth);
    }

    public void setSkinWidth() {
      agxCollideSWIGPINVOKE.ConvexBuilder_setSkinWidth__SWIG_1(swigCPtr);
    }

    public double getSkinWidth() {
      double returnValue = agxCollideSWIGPINVOKE.ConvexBuilder_getSkinWidth(swigCPtr);
      return returnValue;
    }
  }
}
