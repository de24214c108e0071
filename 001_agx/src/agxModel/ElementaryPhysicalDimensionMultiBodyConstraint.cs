/*
 * Wraps a native multi-body constraint whose destructor is not reachable from .NET, so an owned
 * instance cannot be freed through this class.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class ElementaryPhysicalDimensionMultiBodyConstraint : ElementaryPhysicalDimensionConstraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the raw one, since the two
  /// addresses can differ within the native class hierarchy.
  /// </summary>
  internal ElementaryPhysicalDimensionMultiBodyConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryPhysicalDimensionMultiBodyConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Reached only when no subclass cleared ownership first; the flag is cleared before
        // throwing, so a second Dispose skips this branch.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ElementaryPhysicalDimensionMultiBodyConstraint() : this(agxModelDotNetPINVOKE.new_ElementaryPhysicalDimensionMultiBodyConstraint(), true) {
  }

}

}
