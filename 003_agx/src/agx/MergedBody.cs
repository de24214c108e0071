/*
 * Wraps a native merged-body object and its nested helper types, so managed code can group rigid
 * bodies, attach edge interactions and listeners, and query or split the group. Each wrapper holds
 * a HandleRef to a native pointer and a flag saying whether it owns that pointer. Calls go
 * straight to agxSWIGPINVOKE, and the ownership flag decides whether Dispose releases the native
 * object. Lookups wrap a zero pointer as null and otherwise build non-owning wrappers, while
 * constructors, clone and splitIslands build owning ones. Several calls check for a pending native
 * exception right after returning and rethrow it in managed code.
 */
namespace agx {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///  MergedBody (constraint based) representation of a merged set of
    ///  RigidBody instances. It is similar to islands but as they are not
    ///  included in the system. Each merged rigid body stores a reference
    ///  to its corresponding MergedBody. Contains the edge interactions
    ///  (constraints) defining the merge manifold. 
    /// </summary>
    public class MergedBody : Referenced {
        /// <summary>
        /// Pointer at this level of the hierarchy; the base class gets the upcast pointer, which
        /// may be a different address, so each subclass keeps its own copy.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Pass cMemoryOwn true only when this wrapper should release the native object on Dispose;
        /// wrappers for objects that native code hands back use false.
        /// </summary>
        public MergedBody(IntPtr cPtr, bool cMemoryOwn) : 
                base(agxSWIGPINVOKE.MergedBody_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero handle, so passing null to any method here sends a null
        /// pointer to native code rather than throwing in managed code.
        /// </summary>
        public static HandleRef getCPtr(MergedBody obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        public override void Dispose() {
            // The lock keeps an explicit Dispose and a finalizer-driven Dispose from both reaching
            // the release step.
            lock(this) {
              if (isReferencedClass()) {
                if (swigCMemOwn) {
                  if (this.swigCPtr.Handle != IntPtr.Zero) {
                    // The flag is cleared before the release, so a repeated or re-entrant Dispose
                    // skips the release and goes straight on to base.Dispose.
                    swigCMemOwn = false;
                    try
                    {
                      // An AccessViolationException from the release is caught and ignored, so
                      // disposal still reaches SuppressFinalize and base.Dispose.
                      this.unreference();
                    }
                    catch (System.AccessViolationException) 
                    {}
                  }
                }
              }
              else {
                if (swigCMemOwn) {
                  if (this.swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                    // The flag is cleared before throwing, so a second Dispose passes quietly; the
                    // throw leaves the lock before SuppressFinalize and base.Dispose run.
                    throw new System.MethodAccessException("C++ destructor does not have public access");
                  }
                }
              }
              System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }
        
    /// <summary>
    /// A zero result becomes null; otherwise the wrapper does not own the object, so disposing it
    /// leaves the native merged body alive.
    /// </summary>
    public static MergedBody get(RigidBody rb) {
      IntPtr cPtr = agxSWIGPINVOKE.MergedBody_get__SWIG_0(RigidBody.getCPtr(rb));
      MergedBody ret = (cPtr == IntPtr.Zero) ? null : new MergedBody(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Same wrapping as get: null on a zero pointer, otherwise a non-owning wrapper; only the
    /// native entry point differs.
    /// </summary>
    public static MergedBody getActive(RigidBody rb) {
      IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getActive__SWIG_0(RigidBody.getCPtr(rb));
      MergedBody ret = (cPtr == IntPtr.Zero) ? null : new MergedBody(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The returned body can be a different native object from rb; it is wrapped without ownership,
    /// and a zero pointer gives null.
    /// </summary>
    public static RigidBody filter(RigidBody rb) {
      IntPtr cPtr = agxSWIGPINVOKE.MergedBody_filter(RigidBody.getCPtr(rb));
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The boolean comes straight from native code, with no pending-exception check.
    /// </summary>
    public static bool split(RigidBody rb) {
      bool ret = agxSWIGPINVOKE.MergedBody_split(RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// A plain, non-referenced type whose two uint fields live in native memory; an owning instance
    /// frees it with the delete call, not by unreferencing.
    /// </summary>
    public class MergedBodyIndex : agx.CSBase, System.IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;
      
      public MergedBodyIndex(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      public static HandleRef getCPtr(MergedBodyIndex obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      /// <summary>
      /// The finalizer routes through Dispose, so an owning instance that is never disposed still
      /// frees its native memory when collected.
      /// </summary>
      ~MergedBodyIndex() {
        Dispose();
      }
      
      public virtual void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try
                {
                  this.unreference();
                }
                catch (System.AccessViolationException) 
                {}
              }
            }
          }
          else {
            if (swigCMemOwn) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                // Runs only once per owning instance with a non-zero handle, because the flag is
                // cleared just before.
                agxSWIGPINVOKE.delete_MergedBody_MergedBodyIndex(swigCPtr);
              }
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }
      
      /// <summary>
      /// Allocates a fresh native index that this wrapper owns and frees on Dispose or
      /// finalization.
      /// </summary>
      public MergedBodyIndex() : this(agxSWIGPINVOKE.new_MergedBody_MergedBodyIndex(), true) {
      }

      /// <summary>
      /// Every get and set crosses into native code; nothing is cached here, so a value read twice
      /// can differ if native code changed it in between.
      /// </summary>
      public uint index {
        set {
          agxSWIGPINVOKE.MergedBody_MergedBodyIndex_index_set(swigCPtr, value);
        } 
        get {
          uint ret = agxSWIGPINVOKE.MergedBody_MergedBodyIndex_index_get(swigCPtr);
          return ret;
        } 
      }

      public uint originalIndex {
        set {
          agxSWIGPINVOKE.MergedBody_MergedBodyIndex_originalIndex_set(swigCPtr, value);
        } 
        get {
          uint ret = agxSWIGPINVOKE.MergedBody_MergedBodyIndex_originalIndex_get(swigCPtr);
          return ret;
        } 
      }

      public bool isMerged() {
        bool ret = agxSWIGPINVOKE.MergedBody_MergedBodyIndex_isMerged(swigCPtr);
        return ret;
      }

    }

    /// <summary>
    /// Creates a new, empty native merged body that this wrapper owns.
    /// </summary>
    public MergedBody() : this(agxSWIGPINVOKE.new_MergedBody(), true) {
    }

    /// <summary>
    /// The returned ref_ptr holder is created with ownership, so disposing it releases the holder's
    /// reference to the copy.
    /// </summary>
    public virtual SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t clone() {
      SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t ret = new SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody_t(agxSWIGPINVOKE.MergedBody_clone(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Non-owning wrapper, or null when native code returns a zero pointer.
    /// </summary>
    public RigidBody getRigidBody() {
      IntPtr cPtr = agxSWIGPINVOKE.MergedBody_getRigidBody(swigCPtr);
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Callback object that can be registered with add(Listener) and removed with remove(Listener);
    /// its methods forward to the native implementation.
    /// </summary>
    public class Listener : Referenced {
      private HandleRef swigCPtr;
      
      public Listener(IntPtr cPtr, bool cMemoryOwn) : 
              base(agxSWIGPINVOKE.MergedBody_Listener_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      public static HandleRef getCPtr(Listener obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      public override void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try
                {
                  this.unreference();
                }
                catch (System.AccessViolationException) 
                {}
              }
            }
          }
          else {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                throw new System.MethodAccessException("C++ destructor does not have public access");
              }
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }
      
      public virtual SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t clone() {
        SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t ret = new SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t(agxSWIGPINVOKE.MergedBody_Listener_clone(swigCPtr), true);
        return ret;
      }

      /// <summary>
      /// Null arguments reach native code as null pointers, through getCPtr.
      /// </summary>
      public virtual void onAdd(RigidBody arg0, MergedBody arg1) {
        agxSWIGPINVOKE.MergedBody_Listener_onAdd(swigCPtr, RigidBody.getCPtr(arg0), MergedBody.getCPtr(arg1));
      }

      public virtual void onRemove(RigidBody arg0, MergedBody arg1) {
        agxSWIGPINVOKE.MergedBody_Listener_onRemove(swigCPtr, RigidBody.getCPtr(arg0), MergedBody.getCPtr(arg1));
      }

    }

    /// <summary>
    /// Base wrapper for the edges (body pairs) that hold a merged body together; the subclasses
    /// differ in what the native side creates.
    /// </summary>
    public class EdgeInteraction : Referenced {
      private HandleRef swigCPtr;
      
      public EdgeInteraction(IntPtr cPtr, bool cMemoryOwn) : 
              base(agxSWIGPINVOKE.MergedBody_EdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      public static HandleRef getCPtr(EdgeInteraction obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      public override void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try
                {
                  this.unreference();
                }
                catch (System.AccessViolationException) 
                {}
              }
            }
          }
          else {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                throw new System.MethodAccessException("C++ destructor does not have public access");
              }
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }
      
      /// <summary>
      /// Both body getters return non-owning wrappers, or null on a zero pointer.
      /// </summary>
      public RigidBody getRigidBody1() {
        IntPtr cPtr = agxSWIGPINVOKE.MergedBody_EdgeInteraction_getRigidBody1(swigCPtr);
        RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
        return ret;
      }

      public RigidBody getRigidBody2() {
        IntPtr cPtr = agxSWIGPINVOKE.MergedBody_EdgeInteraction_getRigidBody2(swigCPtr);
        RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
        return ret;
      }

      /// <summary>
      /// The native call can leave an exception pending; it is rethrown here, after the native call
      /// returns, so callers see a managed exception.
      /// </summary>
      public virtual void generateInteraction(agxSDK.Simulation simulation, agxCollide.LocalGeometryContactVector newContacts) {
        agxSWIGPINVOKE.MergedBody_EdgeInteraction_generateInteraction(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agxCollide.LocalGeometryContactVector.getCPtr(newContacts));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool containsDeletedBodies() {
        bool ret = agxSWIGPINVOKE.MergedBody_EdgeInteraction_containsDeletedBodies(swigCPtr);
        return ret;
      }

      public bool getValid() {
        bool ret = agxSWIGPINVOKE.MergedBody_EdgeInteraction_getValid(swigCPtr);
        return ret;
      }

    }

    /// <summary>
    /// An edge created from just two bodies, with no other data passed in from managed code.
    /// </summary>
    public class EmptyEdgeInteraction : EdgeInteraction {
      private HandleRef swigCPtr;
      
      public EmptyEdgeInteraction(IntPtr cPtr, bool cMemoryOwn) : 
              base(agxSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      public static HandleRef getCPtr(EmptyEdgeInteraction obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      public override void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try
                {
                  this.unreference();
                }
                catch (System.AccessViolationException) 
                {}
              }
            }
          }
          else {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                throw new System.MethodAccessException("C++ destructor does not have public access");
              }
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }
      
      /// <summary>
      /// The native edge is created from the two body pointers and owned by this wrapper; a null
      /// body is passed on as a null pointer.
      /// </summary>
      public EmptyEdgeInteraction(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_MergedBody_EmptyEdgeInteraction(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      }

    }

    /// <summary>
    /// Built the same way as the empty edge but through a different native constructor.
    /// </summary>
    public class ContactGeneratorEdgeInteraction : EdgeInteraction {
      private HandleRef swigCPtr;
      
      public ContactGeneratorEdgeInteraction(IntPtr cPtr, bool cMemoryOwn) : 
              base(agxSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      public static HandleRef getCPtr(ContactGeneratorEdgeInteraction obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      public override void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try
                {
                  this.unreference();
                }
                catch (System.AccessViolationException) 
                {}
              }
            }
          }
          else {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                throw new System.MethodAccessException("C++ destructor does not have public access");
              }
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }
      
      public ContactGeneratorEdgeInteraction(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_MergedBody_ContactGeneratorEdgeInteraction(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      }

    }

    /// <summary>
    /// Registers the edge with this merged body and returns the native success flag.
    /// </summary>
    public bool add(EdgeInteraction edge) {
      bool ret = agxSWIGPINVOKE.MergedBody_add__SWIG_0(swigCPtr, EdgeInteraction.getCPtr(edge));
      return ret;
    }

    /// <summary>
    /// Only the remove overloads that take an edgeInteractionCaller check for a pending native
    /// exception afterwards; the others return the native result directly.
    /// </summary>
    public bool remove(EdgeInteraction edge, bool silent, SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t edgeInteractionCaller) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_0(swigCPtr, EdgeInteraction.getCPtr(edge), silent, SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t.getCPtr(edgeInteractionCaller));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shorter overloads leave the caller, and in the shortest also silent, for native code to
    /// supply.
    /// </summary>
    public bool remove(EdgeInteraction edge, bool silent) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_1(swigCPtr, EdgeInteraction.getCPtr(edge), silent);
      return ret;
    }

    public bool remove(EdgeInteraction edge) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_2(swigCPtr, EdgeInteraction.getCPtr(edge));
      return ret;
    }

    /// <summary>
    /// Same three-overload pattern as the edge removals, but keyed by body; the caller overload
    /// also checks for a pending exception.
    /// </summary>
    public bool remove(RigidBody rb, bool silent, SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t edgeInteractionCaller) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), silent, SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t.getCPtr(edgeInteractionCaller));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool remove(RigidBody rb, bool silent) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_4(swigCPtr, RigidBody.getCPtr(rb), silent);
      return ret;
    }

    public bool remove(RigidBody rb) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_5(swigCPtr, RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// Returns the native result, so a false value comes from the native side, not from any managed
    /// check.
    /// </summary>
    public bool add(Listener listener) {
      bool ret = agxSWIGPINVOKE.MergedBody_add__SWIG_1(swigCPtr, Listener.getCPtr(listener));
      return ret;
    }

    public bool remove(Listener listener) {
      bool ret = agxSWIGPINVOKE.MergedBody_remove__SWIG_6(swigCPtr, Listener.getCPtr(listener));
      return ret;
    }

    /// <summary>
    /// Values follow declaration order (NONE 0, INTERACTION_GRAPH_DIRTY 1, RESTORED 2); reordering
    /// changes the integers that managed and native code exchange.
    /// </summary>
    public enum State {
      NONE,
      INTERACTION_GRAPH_DIRTY,
      RESTORED
    }

    /// <summary>
    /// An edge built from a geometry contact; it exposes both geometries and a list of points.
    /// </summary>
    public class GeometryContactEdgeInteraction : EdgeInteraction {
      private HandleRef swigCPtr;
      
      public GeometryContactEdgeInteraction(IntPtr cPtr, bool cMemoryOwn) : 
              base(agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      public static HandleRef getCPtr(GeometryContactEdgeInteraction obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      public override void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try
                {
                  this.unreference();
                }
                catch (System.AccessViolationException) 
                {}
              }
            }
          }
          else {
            if (swigCMemOwn) {
              if (this.swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                throw new System.MethodAccessException("C++ destructor does not have public access");
              }
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }
      
      /// <summary>
      /// The pending-exception check runs after the native object has been created and wrapped with
      /// ownership.
      /// </summary>
      public GeometryContactEdgeInteraction(agxCollide.GeometryContact gc) : this(agxSWIGPINVOKE.new_MergedBody_GeometryContactEdgeInteraction(agxCollide.GeometryContact.getCPtr(gc)), true) {
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public agxCollide.Geometry getGeometry1() {
        IntPtr cPtr = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getGeometry1(swigCPtr);
        agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
        return ret;
      }

      public agxCollide.Geometry getGeometry2() {
        IntPtr cPtr = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getGeometry2(swigCPtr);
        agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
        return ret;
      }

      /// <summary>
      /// The vector wrapper is non-owning, so disposing it frees nothing in the interaction.
      /// </summary>
      public SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t getPoints() {
        SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t(agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getPoints(swigCPtr), false);
        return ret;
      }

      /// <summary>
      /// A plain, non-referenced value type in native memory: a depth, a local point and a local
      /// normal.
      /// </summary>
      public class Point : agx.CSBase, System.IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        public Point(IntPtr cPtr, bool cMemoryOwn) : base(false) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(Point obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Point() {
          Dispose();
        }
        
        public virtual void Dispose() {
          lock(this) {
            if (isReferencedClass()) {
              if (swigCMemOwn) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                  swigCMemOwn = false;
                  try
                  {
                    this.unreference();
                  }
                  catch (System.AccessViolationException) 
                  {}
                }
              }
            }
            else {
              if (swigCMemOwn) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                  swigCMemOwn = false;
                  agxSWIGPINVOKE.delete_MergedBody_GeometryContactEdgeInteraction_Point(swigCPtr);
                }
              }
            }
            System.GC.SuppressFinalize(this);
            base.Dispose();
          }
        }
        
        /// <summary>
        /// Allocates a native point owned by this wrapper; the finalizer frees it if Dispose is
        /// never called.
        /// </summary>
        public Point() : this(agxSWIGPINVOKE.new_MergedBody_GeometryContactEdgeInteraction_Point(), true) {
        }

        public double depth {
          set {
            agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_depth_set(swigCPtr, value);
          } 
          get {
            double ret = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_depth_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The getter wraps the native field's address without ownership, so the Vec3 reads and
        /// writes the point's own storage; the setter sends the given Vec3 by handle.
        /// </summary>
        public Vec3 localPoint {
          set {
            agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localPoint_set(swigCPtr, Vec3.getCPtr(value));
          } 
          get {
            IntPtr cPtr = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localPoint_get(swigCPtr);
            Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, false);
            return ret;
          } 
        }

        public Vec3 localNormal {
          set {
            agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localNormal_set(swigCPtr, Vec3.getCPtr(value));
          } 
          get {
            IntPtr cPtr = agxSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localNormal_get(swigCPtr);
            Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, false);
            return ret;
          } 
        }

      }

    }

    /// <summary>
    /// Joins the other merged body into this one through the given edge; the result is the native
    /// success flag.
    /// </summary>
    public bool merge(MergedBody other, EdgeInteraction edgeInteraction) {
      bool ret = agxSWIGPINVOKE.MergedBody_merge(swigCPtr, agx.MergedBody.getCPtr(other), EdgeInteraction.getCPtr(edgeInteraction));
      return ret;
    }

    /// <summary>
    /// The returned vector wrapper owns its native storage.
    /// </summary>
    public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t splitIslands() {
      SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t(agxSWIGPINVOKE.MergedBody_splitIslands(swigCPtr), true);
      return ret;
    }

    public bool merged(RigidBody rb1, RigidBody rb2) {
      bool ret = agxSWIGPINVOKE.MergedBody_merged(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
      return ret;
    }

    public uint getNumPairs() {
      uint ret = agxSWIGPINVOKE.MergedBody_getNumPairs(swigCPtr);
      return ret;
    }

    public bool isEmpty() {
      bool ret = agxSWIGPINVOKE.MergedBody_isEmpty(swigCPtr);
      return ret;
    }

    public bool isInSimulation() {
      bool ret = agxSWIGPINVOKE.MergedBody_isInSimulation(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A non-owning wrapper over the native state bits; see State for the flag values.
    /// </summary>
    public SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t getState() {
      SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t ret = new SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t(agxSWIGPINVOKE.MergedBody_getState(swigCPtr), false);
      return ret;
    }

    public void debugPrint(RigidBody rb) {
      agxSWIGPINVOKE.MergedBody_debugPrint(swigCPtr, RigidBody.getCPtr(rb));
    }

    /// <summary>
    /// The method returns nothing, so any color it yields can only come back through the Vec3 that
    /// is passed in; a pending native exception is rethrown.
    /// </summary>
    public void getDebugRenderColor(Vec3 color) {
      agxSWIGPINVOKE.MergedBody_getDebugRenderColor(swigCPtr, Vec3.getCPtr(color));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void postIntegrate() {
      agxSWIGPINVOKE.MergedBody_postIntegrate(swigCPtr);
    }

    public void storeRelativeTransforms() {
      agxSWIGPINVOKE.MergedBody_storeRelativeTransforms(swigCPtr);
    }

  }

}
