/*
 * Wraps a native action implementation that is created from a time, can be triggered with or
 * without a time argument, reports its time, and accepts visitor and callback handles whose types
 * are opaque pointer wrappers. Every method forwards the stored handle to agxControlDotNetPINVOKE,
 * and Action.getImplementation hands out non-owning instances of this class.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ActionImplementation : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in Action, the base receives the pointer upcast by ActionImplementation_SWIGUpcast while
  /// this class keeps the unconverted one.
  /// </summary>
  internal ActionImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ActionImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When this wrapper owns the native object, the flag is cleared and MethodAccessException
        // is thrown, so on that call the handle stays set and base.Dispose is not reached; a
        // second call finds the flag false, zeros the handle and continues.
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

  /// <summary>
  /// Instances built through this constructor own their native object (true), so their first
  /// Dispose takes the throwing branch.
  /// </summary>
  public ActionImplementation(double time) : this(agxControlDotNetPINVOKE.new_ActionImplementation(time), true) {
  }

  /// <summary>
  /// The time overload is virtual, while the parameterless trigger is not; each calls its own
  /// native entry point.
  /// </summary>
  public virtual void trigger(double arg0) {
    agxControlDotNetPINVOKE.ActionImplementation_trigger__SWIG_0(swigCPtr, arg0);
  }

  public void trigger() {
    agxControlDotNetPINVOKE.ActionImplementation_trigger__SWIG_1(swigCPtr);
  }

  public double getTime() {
    double ret = agxControlDotNetPINVOKE.ActionImplementation_getTime(swigCPtr);
    return ret;
  }

  public virtual void visit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, double time) {
    agxControlDotNetPINVOKE.ActionImplementation_visit__SWIG_0(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), time);
  }

  /// <summary>
  /// Adds an end implementation to the visit; a null end is sent as a zero handle through getCPtr.
  /// </summary>
  public virtual void visit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, ActionImplementation end, double time) {
    agxControlDotNetPINVOKE.ActionImplementation_visit__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), ActionImplementation.getCPtr(end), time);
  }

  /// <summary>
  /// The four dispatchVisit overloads differ only in the callback handle type of begin, each mapped
  /// to its own native entry point, __SWIG_0 through __SWIG_3.
  /// </summary>
  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__CallbackActionImplementation begin, double time) {
    agxControlDotNetPINVOKE.ActionImplementation_dispatchVisit__SWIG_0(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__CallbackActionImplementation.getCPtr(begin), time);
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t begin, double time) {
    agxControlDotNetPINVOKE.ActionImplementation_dispatchVisit__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t.getCPtr(begin), time);
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t begin, double time) {
    agxControlDotNetPINVOKE.ActionImplementation_dispatchVisit__SWIG_2(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t.getCPtr(begin), time);
  }

  public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_long_t begin, double time) {
    agxControlDotNetPINVOKE.ActionImplementation_dispatchVisit__SWIG_3(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_long_t.getCPtr(begin), time);
  }
}

}
