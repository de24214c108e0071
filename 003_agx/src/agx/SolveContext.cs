/*
 * Wraps a native object holding three values: an interaction index array, a solve island pointer
 * and a contact zone. The values are set through the constructors and then read or replaced
 * through properties. Every property access is its own native call followed by a pending-exception
 * check. Getters wrap the native result in a new owning wrapper on every read, so two reads of the
 * same property give two distinct managed objects, each to be disposed separately.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SolveContext : CSBase, IDisposable {
    /// <summary>
    /// Native pointer for this context; HandleRef keeps the wrapper reachable during native calls.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must release the native context; cleared before release so a repeat
    /// Dispose does nothing.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Adopts a native pointer; cMemoryOwn set to true makes Dispose responsible for releasing it.
    /// </summary>
    public SolveContext(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SolveContext obj) {
      // A null context maps to a zero handle, which is how a null context reaches SolveJob's
      // native calls.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SolveContext() {
      Dispose();
    }

    /// <summary>
    /// Reference-counted instances are released through unreference, others through
    /// delete_SolveContext; because the flag is cleared first, the finalizer or a second call does
    /// not release the object again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // Don't throw from destructors.
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_SolveContext(swigCPtr);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a native context with default values, owned by this wrapper.
    /// </summary>
    public SolveContext() : this(agxSWIGPINVOKE.new_SolveContext__SWIG_0(), true) {
    }

    /// <summary>
    /// Supplies all three values; any argument left null is passed as a null native pointer.
    /// </summary>
    public SolveContext(SWIGTYPE_p_agxData__IndexArray interactions, SWIGTYPE_p_agx__Physics__SolveIslandPtr island, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance contactZone) : this(agxSWIGPINVOKE.new_SolveContext__SWIG_1(SWIGTYPE_p_agxData__IndexArray.getCPtr(interactions), SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance.getCPtr(contactZone)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Leaves out the contact zone; its value is whatever the native two-argument overload sets.
    /// </summary>
    public SolveContext(SWIGTYPE_p_agxData__IndexArray interactions, SWIGTYPE_p_agx__Physics__SolveIslandPtr island) : this(agxSWIGPINVOKE.new_SolveContext__SWIG_2(SWIGTYPE_p_agxData__IndexArray.getCPtr(interactions), SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agxData__IndexArray interactions {
      set {
        // Only the pointer inside value is handed to the native setter, so a null value is sent as
        // a null pointer.
        agxSWIGPINVOKE.SolveContext_interactions_set(swigCPtr, SWIGTYPE_p_agxData__IndexArray.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Each read builds a new wrapper that owns the returned native object, so it has to be
        // disposed on its own, apart from this context.
        SWIGTYPE_p_agxData__IndexArray ret = new SWIGTYPE_p_agxData__IndexArray(agxSWIGPINVOKE.SolveContext_interactions_get(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_agx__Physics__SolveIslandPtr island {
      set {
        agxSWIGPINVOKE.SolveContext_island_set(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Follows the same pattern as interactions: a fresh owning wrapper on every read.
        SWIGTYPE_p_agx__Physics__SolveIslandPtr ret = new SWIGTYPE_p_agx__Physics__SolveIslandPtr(agxSWIGPINVOKE.SolveContext_island_get(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance contactZone {
      set {
        agxSWIGPINVOKE.SolveContext_contactZone_set(swigCPtr, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // A fresh owning wrapper on every read, as with the other two properties.
        SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance ret = new SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance(agxSWIGPINVOKE.SolveContext_contactZone_get(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}
