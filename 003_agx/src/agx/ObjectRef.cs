/*
 * Wraps a native reference holder that points at an agxObject. Managed code can create, copy,
 * assign, swap and clear the reference, and query the target's name, path, id, context and
 * reference count. Each method forwards swigCPtr to agxSWIGPINVOKE, and every agxObject it returns
 * is built without ownership. get, __deref__, release and the context getters turn a zero pointer
 * into null. Dispose releases the native holder only when this wrapper owns it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ObjectRef : CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native holder; Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ObjectRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObjectRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObjectRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ObjectRef(swigCPtr);
        }
      }
      // Unlike Notify and NotifyCallback, the handle is reset to zero, so any later call through
      // this disposed wrapper passes a null native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The public constructors create a new native holder and take ownership of it by passing true.
  /// </summary>
  public ObjectRef() : this(agxSWIGPINVOKE.new_ObjectRef__SWIG_0(), true) {
  }

  public ObjectRef(agxObject ptr) : this(agxSWIGPINVOKE.new_ObjectRef__SWIG_1(agxObject.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor, so a native failure during the
  /// copy surfaces as a managed exception from new.
  /// </summary>
  public ObjectRef(ObjectRef rp) : this(agxSWIGPINVOKE.new_ObjectRef__SWIG_2(ObjectRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it leaves the native holder alone.
  /// </summary>
  public ObjectRef Assign(ObjectRef rp) {
    ObjectRef ret = new ObjectRef(agxSWIGPINVOKE.ObjectRef_Assign__SWIG_0(swigCPtr, ObjectRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRef Assign(agxObject ptr) {
    ObjectRef ret = new ObjectRef(agxSWIGPINVOKE.ObjectRef_Assign__SWIG_1(swigCPtr, agxObject.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(ObjectRef rp) {
    bool ret = agxSWIGPINVOKE.ObjectRef_LessThan(swigCPtr, ObjectRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps a zero pointer instead of returning null.
  /// </summary>
  public agxObject __ref__() {
    agxObject ret = new agxObject(agxSWIGPINVOKE.ObjectRef___ref__(swigCPtr), false);
    return ret;
  }

  public agxObject __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ObjectRef___deref__(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public agxObject get() {
    IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_get(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ObjectRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ObjectRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned agxObject wrapper is non-owning; a zero pointer yields null.
  /// </summary>
  public agxObject release() {
    IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_release(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ObjectRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// A null rp reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void swap(ObjectRef rp) {
    agxSWIGPINVOKE.ObjectRef_swap(swigCPtr, ObjectRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.ObjectRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.ObjectRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// bindPath goes out as UTF-8, the result is decoded through Utf8BytesToString, and any pending
  /// native exception is rethrown after decoding.
  /// </summary>
  public string generateName(string bindPath) {
    IntPtr ret = agxSWIGPINVOKE.ObjectRef_generateName(swigCPtr, agxSWIG.StringToUtf8Bytes(bindPath));
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return invalueRet;
  }

  public string getName() {
    IntPtr ret = agxSWIGPINVOKE.ObjectRef_getName(swigCPtr);
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ObjectRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    IntPtr ret = agxSWIGPINVOKE.ObjectRef_getImplementationName(swigCPtr);
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  public string fullName() {
    IntPtr ret = agxSWIGPINVOKE.ObjectRef_fullName(swigCPtr);
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  public string fullPath() {
    IntPtr ret = agxSWIGPINVOKE.ObjectRef_fullPath__SWIG_0(swigCPtr);
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  public string fullPath(agxObject root) {
    IntPtr ret = agxSWIGPINVOKE.ObjectRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root));
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.ObjectRef_getId(swigCPtr);
    return ret;
  }

  public agxObject getContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = agxSWIGPINVOKE.ObjectRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = agxSWIGPINVOKE.ObjectRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = agxSWIGPINVOKE.ObjectRef_isUnique(swigCPtr);
    return ret;
  }

  public void printSubtree() {
    agxSWIGPINVOKE.ObjectRef_printSubtree(swigCPtr);
  }

  public void setContext(agxObject context) {
    agxSWIGPINVOKE.ObjectRef_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  public void rebind() {
    agxSWIGPINVOKE.ObjectRef_rebind(swigCPtr);
  }

  public void setId(uint id) {
    agxSWIGPINVOKE.ObjectRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// The IntPtr overloads pass ptr straight through, with no wrapping or null check.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.ObjectRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxSWIGPINVOKE.ObjectRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ObjectRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxSWIGPINVOKE.ObjectRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ObjectRef_getReferenceCount(swigCPtr);
    return ret;
  }

}

}
