/*
 * Wraps a reference-counted native controller whose update, ownership and reference-node queries
 * are forwarded through a stored handle. Construction either adopts an existing pointer with a
 * given ownership flag or creates a new native object that it owns. Dispose drops that ownership
 * once and releases the native reference. Objects it returns, such as nodes and constraints, are
 * wrapped without ownership, and a zero pointer comes back as null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class WireAttachmentController : agx.Referenced {
  private HandleRef swigCPtr;

  public WireAttachmentController(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.WireAttachmentController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireAttachmentController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // This branch runs only for a class that is not reference counted yet still owns its
        // memory, and the exception leaves before GC.SuppressFinalize and base.Dispose run.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WireAttachmentController() : this(agxWireSWIGPINVOKE.new_WireAttachmentController(), true) {
  }

  public virtual void update(Node controlledNode, Node lumpedNode, bool begin) {
    agxWireSWIGPINVOKE.WireAttachmentController_update(swigCPtr, Node.getCPtr(controlledNode), Node.getCPtr(lumpedNode), begin);
  }

  public virtual bool owns(Node arg0) {
    bool returnValue = agxWireSWIGPINVOKE.WireAttachmentController_owns(swigCPtr, Node.getCPtr(arg0));
    return returnValue;
  }

  public virtual Node getReferenceNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireAttachmentController_getReferenceNode(swigCPtr);
    // The wrapper passes false, so disposing the returned Node does not free the native node this
    // controller still refers to.
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  public virtual bool getForceGeometryListEmpty(bool arg0) {
    bool returnValue = agxWireSWIGPINVOKE.WireAttachmentController_getForceGeometryListEmpty(swigCPtr, arg0);
    return returnValue;
  }

  public virtual double getReferenceCurrentLength(bool arg0) {
    double returnValue = agxWireSWIGPINVOKE.WireAttachmentController_getReferenceCurrentLength(swigCPtr, arg0);
    return returnValue;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireAttachmentController_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

}

}
