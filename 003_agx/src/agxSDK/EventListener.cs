/*
 * Wraps a native listener object and lets a C# subclass override its virtual methods: the
 * protected constructors create the native object and then register delegates for whichever
 * virtual methods the subclass overrides, so native code can call back into those overrides.
 * Overrides are detected by reflection against fixed parameter-type lists, one list per delegate
 * slot, and the same check later steers setMask, addNotification and removeNotification to an
 * explicit entry point when overridden. Type, mask, enabled state and priority are read and
 * written straight through to the native object, with nothing cached in C#. Dispose drops a
 * reference on an owned object when isReferencedClass holds, otherwise throws.
 */
namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class EventListener : global::agx.Component {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base class receives the pointer from EventListener_SWIGUpcast and this class keeps
        /// the original for its own native calls.
        /// </summary>
        public EventListener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.EventListener_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static new HandleRef getCPtr(EventListener obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        public override void Dispose() {
            // Clearing swigCMemOwn under the lock before releasing means only the first Dispose
            // call unreferences the native object; an AccessViolationException from unreference is
            // caught and dropped.
            lock(this) {
              if (isReferencedClass()) {
                if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                  swigCMemOwn = false;
                  try {
                    unreference();
                  } catch (global::System.AccessViolationException) {}
                }
              } else {
                if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                  swigCMemOwn = false;
                  // Throwing here skips SuppressFinalize and base.Dispose for this call.
                  throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
              }
              global::System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }

        /// <summary>
        /// Members take the default values 0 to 3; they cross to native code as int and come back
        /// by a cast, so an int outside that range becomes an unnamed EventType value.
        /// </summary>
        public enum EventType {
            UNDEFINED_TYPE,
            STEP_EVENT_LISTENER,
            CONTACT_EVENT_LISTENER,
            GUI_EVENT_LISTENER
        }

    /* define callback delegate types and members */
        public delegate void SwigDelegateEventListener_0();
        public delegate void SwigDelegateEventListener_1(global::System.IntPtr context);
        public delegate void SwigDelegateEventListener_2();
        public delegate void SwigDelegateEventListener_3(global::System.IntPtr arg0, bool assignContext);
        public delegate void SwigDelegateEventListener_4(global::System.IntPtr arg0);
        public delegate void SwigDelegateEventListener_5(global::System.IntPtr arg0);
        public delegate void SwigDelegateEventListener_6(int f);
        public delegate void SwigDelegateEventListener_7();
        public delegate void SwigDelegateEventListener_8();

        /// <summary>
        /// One delegate per callback slot, numbered 0 to 8; each field stays null unless
        /// SwigDirectorConnect finds an override, and keeping the instance in a field leaves it
        /// reachable from this object while native code holds it as a callback.
        /// </summary>
        private SwigDelegateEventListener_0 swigDelegate0;
        private SwigDelegateEventListener_1 swigDelegate1;
        private SwigDelegateEventListener_2 swigDelegate2;
        private SwigDelegateEventListener_3 swigDelegate3;
        private SwigDelegateEventListener_4 swigDelegate4;
        private SwigDelegateEventListener_5 swigDelegate5;
        private SwigDelegateEventListener_6 swigDelegate6;
        private SwigDelegateEventListener_7 swigDelegate7;
        private SwigDelegateEventListener_8 swigDelegate8;

        /// <summary>
        /// Parameter type lists for the reflection lookup, indexed like the delegates: list 6
        /// matches setMask(int), and lists 1, 3, 4 and 5 name agx.agxObject because the overridable
        /// C# methods take wrapped objects even though the delegates receive IntPtr.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] {  };
        private static Type[] swigMethodTypes1 = new Type[] { typeof(global::agx.agxObject) };
        private static Type[] swigMethodTypes2 = new Type[] {  };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(global::agx.agxObject), typeof(bool) };
        private static Type[] swigMethodTypes4 = new Type[] { typeof(global::agx.agxObject) };
        private static Type[] swigMethodTypes5 = new Type[] { typeof(global::agx.agxObject) };
        private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] {  };

        public virtual void setMask(int f) {
            // When a subclass overrides setMask, a base.setMask call from that override arrives
            // here, so the explicit entry point is used instead of the virtual one, which would
            // dispatch back through the director into the override again; the reflection check
            // runs on every call.
            if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
              agxSDKSWIGPINVOKE.EventListener_setMaskSwigExplicitEventListener(swigCPtr, f);
            else agxSDKSWIGPINVOKE.EventListener_setMask(swigCPtr, f);
        }

        public int getMask() {
            int ret = agxSDKSWIGPINVOKE.EventListener_getMask(swigCPtr);
            return ret;
        }

        public void setEnable(bool enable) {
            agxSDKSWIGPINVOKE.EventListener_setEnable(swigCPtr, enable);
        }

        public bool isEnabled() {
            bool ret = agxSDKSWIGPINVOKE.EventListener_isEnabled(swigCPtr);
            return ret;
        }

        public Simulation getSimulation() {
            global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.EventListener_getSimulation__SWIG_0(swigCPtr);
            // A zero pointer gives null; otherwise a new Simulation wrapper is made on each call
            // with cMemoryOwn false, so it does not own the native simulation.
            Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new Simulation(cPtr, false);
            return ret;
        }

        public virtual void addNotification() {
            // Same override check and explicit-call routing as setMask, using list 7.
            if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
              agxSDKSWIGPINVOKE.EventListener_addNotificationSwigExplicitEventListener(swigCPtr);
            else agxSDKSWIGPINVOKE.EventListener_addNotification(swigCPtr);
        }

        public virtual void removeNotification() {
            // Same routing as addNotification, using list 8.
            if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
              agxSDKSWIGPINVOKE.EventListener_removeNotificationSwigExplicitEventListener(swigCPtr);
            else agxSDKSWIGPINVOKE.EventListener_removeNotification(swigCPtr);
        }

        public EventListener.EventType getType() {
            EventListener.EventType ret = (EventListener.EventType)agxSDKSWIGPINVOKE.EventListener_getType(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The native object must exist before SwigDirectorConnect, since registration passes
        /// swigCPtr; the wrapper owns it (true) so Dispose can release it.
        /// </summary>
        protected EventListener(EventListener.EventType type) : this(agxSDKSWIGPINVOKE.new_EventListener__SWIG_0((int)type), true) {
            SwigDirectorConnect();
        }

        /// <summary>
        /// Same create-then-connect order, without passing a type.
        /// </summary>
        protected EventListener() : this(agxSDKSWIGPINVOKE.new_EventListener__SWIG_1(), true) {
            SwigDirectorConnect();
        }

        protected void setSimulation(Simulation simulation) {
            agxSDKSWIGPINVOKE.EventListener_setSimulation(swigCPtr, Simulation.getCPtr(simulation));
        }

        /// <summary>
        /// m_type, m_mask, m_enabled and m_priority are properties that read and write the native
        /// object's fields on every access; no value is stored in C#.
        /// </summary>
        protected EventListener.EventType m_type {
            set {
                agxSDKSWIGPINVOKE.EventListener_m_type_set(swigCPtr, (int)value);
            } 
            get {
                EventListener.EventType ret = (EventListener.EventType)agxSDKSWIGPINVOKE.EventListener_m_type_get(swigCPtr);
                return ret;
            } 
        }

        protected int m_mask {
            set {
                agxSDKSWIGPINVOKE.EventListener_m_mask_set(swigCPtr, value);
            } 
            get {
                int ret = agxSDKSWIGPINVOKE.EventListener_m_mask_get(swigCPtr);
                return ret;
            } 
        }

        protected bool m_enabled {
            set {
                agxSDKSWIGPINVOKE.EventListener_m_enabled_set(swigCPtr, value);
            } 
            get {
                bool ret = agxSDKSWIGPINVOKE.EventListener_m_enabled_get(swigCPtr);
                return ret;
            } 
        }

        protected uint m_priority {
            set {
                agxSDKSWIGPINVOKE.EventListener_m_priority_set(swigCPtr, value);
            } 
            get {
                uint ret = agxSDKSWIGPINVOKE.EventListener_m_priority_get(swigCPtr);
                return ret;
            } 
        }

    /* register the callbacks for the virtual methods a derived class overrides */
        private void SwigDirectorConnect() {
            // Each of the nine slots gets a delegate only if reflection finds its method declared
            // in a subclass; for example, a subclass that overrides setMask(int) gets
            // swigDelegate6, while unoverridden slots stay null.
            if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0)) swigDelegate0 = new SwigDelegateEventListener_0(SwigDirectorprintSubtree);
            if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1)) swigDelegate1 = new SwigDelegateEventListener_1(SwigDirectorsetContext);
            if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2)) swigDelegate2 = new SwigDelegateEventListener_2(SwigDirectorrebind);
            if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3)) swigDelegate3 = new SwigDelegateEventListener_3(SwigDirectoraddObject__SWIG_0);
            if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4)) swigDelegate4 = new SwigDelegateEventListener_4(SwigDirectoraddObject__SWIG_1);
            if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5)) swigDelegate5 = new SwigDelegateEventListener_5(SwigDirectorremoveObject__SWIG_0);
            if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) swigDelegate6 = new SwigDelegateEventListener_6(SwigDirectorsetMask);
            if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7)) swigDelegate7 = new SwigDelegateEventListener_7(SwigDirectoraddNotification);
            if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8)) swigDelegate8 = new SwigDelegateEventListener_8(SwigDirectorremoveNotification);
            // All nine slots, null or not, are handed to native code in one call, in the order 0
            // to 8 that matches the delegate types.
            agxSDKSWIGPINVOKE.EventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
        }

    /* helper method to check if Csharp class has overriden a virtual method */
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            // Searches public and non-public instance methods with exactly the given parameter
            // types, starting from the runtime type, so a subclass override is the one found.
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // True only when the declaring type is a strict subclass of EventListener; a method
            // declared on EventListener itself or above it yields false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EventListener));
            return hasDerivedMethod;
        }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectorprintSubtree() {
          // The SwigDirector methods are the targets native code calls; each calls the virtual
          // method so the C# override runs.
          printSubtree();
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectorsetContext(global::System.IntPtr context) {
          // Native pointers arrive as IntPtr; zero becomes null, any other value a non-owning
          // agx.agxObject wrapper built fresh for this call.
          setContext((context == global::System.IntPtr.Zero) ? null : new global::agx.agxObject(context, false));
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectorrebind() {
          rebind();
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectoraddObject__SWIG_0(global::System.IntPtr arg0, bool assignContext) {
          // assignContext passes through unchanged beside the wrapped object.
          addObject((arg0 == global::System.IntPtr.Zero) ? null : new global::agx.agxObject(arg0, false), assignContext);
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectoraddObject__SWIG_1(global::System.IntPtr arg0) {
          addObject((arg0 == global::System.IntPtr.Zero) ? null : new global::agx.agxObject(arg0, false));
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectorremoveObject__SWIG_0(global::System.IntPtr arg0) {
          removeObject((arg0 == global::System.IntPtr.Zero) ? null : new global::agx.agxObject(arg0, false));
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectorsetMask(int f) {
          // The mask is an int and needs no conversion.
          setMask(f);
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectoraddNotification() {
          // Calling the virtual addNotification here runs the override, whose own base call then
          // takes the explicit path in addNotification.
          addNotification();
      }

    /* method to invoke virtual method of Csharp base class */
      private void SwigDirectorremoveNotification() {
          removeNotification();
      }
    }

}
