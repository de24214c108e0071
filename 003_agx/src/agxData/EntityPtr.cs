/*
 * Wraps a native entity pointer handle in C# and forwards identity, index, lifetime and comparison
 * operations to native functions that receive the wrapped pointer. The constructors, copy() and
 * instance() all produce wrappers that own their native objects. Dispose, reached explicitly or
 * from the finalizer, releases each owned pointer once. Calls that take a second EntityPtr check
 * for a pending native exception and rethrow it in C#.
 */
namespace agxData {
  public class EntityPtr : agx.CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public EntityPtr(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(EntityPtr obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose only if Dispose has not already called GC.SuppressFinalize. It runs on the
    /// finalizer thread, where the lock in Dispose still applies.
    /// </summary>
    ~EntityPtr() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException ) {}
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // An owned pointer that is not reference-counted is deleted directly through the native
          // delete function, whereas ConstraintForcesModel throws in this branch.
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_EntityPtr(swigCPtr);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public EntityPtr() : this(agxDataSWIGPINVOKE.new_EntityPtr__SWIG_0(), true) {
    }

    /// <summary>
    /// A null other becomes a zero handle through getCPtr. Any error the native copy reports
    /// surfaces as the rethrown pending exception.
    /// </summary>
    public EntityPtr(EntityPtr other) : this(agxDataSWIGPINVOKE.new_EntityPtr__SWIG_1(EntityPtr.getCPtr(other)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityPtr(EntityInstance instance) : this(agxDataSWIGPINVOKE.new_EntityPtr__SWIG_2(EntityInstance.getCPtr(instance)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call creates a new EntityInstance wrapper that is marked as owning its native object.
    /// </summary>
    public EntityInstance instance() {
      EntityInstance ret = new EntityInstance(agxDataSWIGPINVOKE.EntityPtr_instance__SWIG_0(swigCPtr), true);
      return ret;
    }

    public uint getId() {
      uint ret = agxDataSWIGPINVOKE.EntityPtr_getId(swigCPtr);
      return ret;
    }

    public void invalidate() {
      agxDataSWIGPINVOKE.EntityPtr_invalidate(swigCPtr);
    }

    public uint calculateIndex() {
      uint ret = agxDataSWIGPINVOKE.EntityPtr_calculateIndex(swigCPtr);
      return ret;
    }

    public bool isValid() {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_isValid(swigCPtr);
      return ret;
    }

    public void verifyIndex() {
      agxDataSWIGPINVOKE.EntityPtr_verifyIndex(swigCPtr);
    }

    public void destroy() {
      agxDataSWIGPINVOKE.EntityPtr_destroy(swigCPtr);
    }

    /// <summary>
    /// Returns an owning wrapper. No zero check is made, so a zero native result is still wrapped.
    /// </summary>
    public EntityPtr copy() {
      EntityPtr ret = new EntityPtr(agxDataSWIGPINVOKE.EntityPtr_copy(swigCPtr), true);
      return ret;
    }

    public void copyAttributes(EntityPtr source) {
      agxDataSWIGPINVOKE.EntityPtr_copyAttributes(swigCPtr, EntityPtr.getCPtr(source));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void swapId(EntityPtr other) {
      agxDataSWIGPINVOKE.EntityPtr_swapId(swigCPtr, EntityPtr.getCPtr(other));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void swapIndex(EntityPtr other) {
      agxDataSWIGPINVOKE.EntityPtr_swapIndex(swigCPtr, EntityPtr.getCPtr(other));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint hash() {
      uint ret = agxDataSWIGPINVOKE.EntityPtr_hash(swigCPtr);
      return ret;
    }

    public bool Not() {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_Not(swigCPtr);
      return ret;
    }

    public bool LessThan(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_LessThan(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GreaterThan(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_GreaterThan(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These comparisons are plain methods, not operator overloads, so == on two EntityPtr wrappers
    /// still compares C# references. Comparing through the native side needs EqualWith or
    /// NotEqualWith.
    /// </summary>
    public bool EqualWith(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_EqualWith(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEqualWith(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_NotEqualWith(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void print() {
      agxDataSWIGPINVOKE.EntityPtr_print(swigCPtr);
    }

    /// <summary>
    /// Passes both raw buffers and the element count straight to native code. No managed check of
    /// the buffer sizes or of numElements is made here.
    /// </summary>
    public static void TransformToAscii(global::System.IntPtr targetBuffer, global::System.IntPtr sourceBuffer, uint numElements) {
      agxDataSWIGPINVOKE.EntityPtr_TransformToAscii(targetBuffer, sourceBuffer, numElements);
    }

  }

}
