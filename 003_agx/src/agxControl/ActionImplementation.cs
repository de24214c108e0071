/*
 * Gives C# a handle on a native object that carries a time: construction creates or adopts the
 * native object, and every other method forwards swigCPtr plus any argument handles to
 * agxControlSWIGPINVOKE. Dispose releases an owned native object by dropping a reference when
 * isReferencedClass reports true, and otherwise refuses with an exception. Visitor and callback
 * arguments are opaque handles unwrapped through their own getCPtr before each call.
 */
namespace agxControl {
    using System;
    using System.Runtime.InteropServices;
    
    public class ActionImplementation : global::agx.Referenced {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base class gets the pointer converted by ActionImplementation_SWIGUpcast while this
        /// class keeps the unconverted one, so each level passes the address its own native entry
        /// points expect; cMemoryOwn decides whether Dispose may release it.
        /// </summary>
        public ActionImplementation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static new HandleRef getCPtr(ActionImplementation obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose() {
            // Locking on the instance keeps two concurrent Dispose calls from both seeing
            // ownership set.
            lock(this) {
              if (isReferencedClass()) {
                if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                  // Ownership is cleared before unreference so a repeated Dispose finds
                  // swigCMemOwn false and releases nothing twice; an access violation during
                  // release is swallowed.
                  swigCMemOwn = false;
                  try {
                    unreference();
                  } catch (global::System.AccessViolationException) {}
                }
              } else {
                if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                  swigCMemOwn = false;
                  // This throw leaves Dispose before SuppressFinalize and base.Dispose run, though
                  // ownership is already cleared so a later Dispose will not throw again.
                  throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
              }
              global::System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }

        /// <summary>
        /// Creates a new native object for the given time and owns it, so Dispose is responsible
        /// for releasing it.
        /// </summary>
        public ActionImplementation(double time) : this(agxControlSWIGPINVOKE.new_ActionImplementation(time), true) {
        }

        public virtual void trigger(double arg0) {
            agxControlSWIGPINVOKE.ActionImplementation_trigger__SWIG_0(swigCPtr, arg0);
        }

        public void trigger() {
            agxControlSWIGPINVOKE.ActionImplementation_trigger__SWIG_1(swigCPtr);
        }

        public double getTime() {
            double ret = agxControlSWIGPINVOKE.ActionImplementation_getTime(swigCPtr);
            return ret;
        }

        public virtual void visit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, double time) {
            agxControlSWIGPINVOKE.ActionImplementation_visit__SWIG_0(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), time);
        }

        public virtual void visit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, ActionImplementation end, double time) {
            // A null end becomes a zero handle through getCPtr.
            agxControlSWIGPINVOKE.ActionImplementation_visit__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), ActionImplementation.getCPtr(end), time);
        }

        public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__CallbackActionImplementation begin, double time) {
            // The four dispatchVisit overloads differ only in the begin handle type; C# overload
            // resolution on that type picks which native entry point, _SWIG_0 to _SWIG_3, receives
            // the call.
            agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_0(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__CallbackActionImplementation.getCPtr(begin), time);
        }

        public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t begin, double time) {
            agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t.getCPtr(begin), time);
        }

        public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t begin, double time) {
            agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_2(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t.getCPtr(begin), time);
        }

        public virtual void dispatchVisit(SWIGTYPE_p_agxControl__ActionImplementationVisitor operation, SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t begin, double time) {
            agxControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_3(swigCPtr, SWIGTYPE_p_agxControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t.getCPtr(begin), time);
        }

    }

}
