/*
 * Wraps a native interaction object behind a HandleRef; each accessor forwards swigCPtr to an
 * agxSWIGPINVOKE function, and methods whose native side can fail rethrow a pending exception
 * after the call. The public constructor creates a new native object owned by the wrapper, so
 * Dispose deletes it through delete_Interaction before handing off to Referenced.Dispose.
 */
using System;
using System.Runtime.InteropServices;

// The Interaction baseclass

namespace agx {

public class Interaction : Referenced {
  private HandleRef swigCPtr;

  internal Interaction(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Interaction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Interaction obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Interaction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Interaction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Interaction() : this(agxSWIGPINVOKE.new_Interaction(), true) {
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.Interaction_getPropertyContainer__SWIG_0(swigCPtr);
    // A zero pointer means there is no container and becomes null; otherwise the wrapper is
    // created without ownership, so disposing it leaves the native container alone.
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.Interaction_hasPropertyContainer(swigCPtr);
    return ret;
  }

  public void setPropertyContainer(PropertyContainer container) {
    agxSWIGPINVOKE.Interaction_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
  }

  public virtual void updateForce(DynamicsSystem arg0) {
    agxSWIGPINVOKE.Interaction_updateForce(swigCPtr, DynamicsSystem.getCPtr(arg0));
  }

  public string getName() {
    IntPtr intPtr = agxSWIGPINVOKE.Interaction_getName(swigCPtr);
    // The native name comes back as a UTF-8 buffer and is decoded here, while setName encodes the
    // other way with StringToUtf8Bytes.
    string ret    = agxSWIG.Utf8BytesToString(intPtr);
    return ret;
  }
   
  public void setName(string name) {
    agxSWIGPINVOKE.Interaction_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Uuid getUuid() {
    // Ownership is true here, unlike getPropertyContainer, so the returned Uuid wrapper deletes
    // its native copy when disposed.
    Uuid ret = new Uuid(agxSWIGPINVOKE.Interaction_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.Interaction_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.Interaction_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.Interaction_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.Interaction_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.Interaction_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Values are implicit: WEAK is 0 and STRONG is 1.
  /// </summary>
  public enum InteractionType {
    WEAK,
    STRONG
  }

}

}
