/*
 * Wraps a native handle to one contact-point entity and builds on EntityPtr for identity, validity
 * and comparison. The constructor gives the base class an upcast pointer and keeps the derived
 * pointer for contact-specific calls. Both levels share the base class's ownership flag. Per-point
 * data is reached either through properties or through paired get/set methods, and each forwards
 * to native code with the derived handle. Disposal deletes the native object through the derived
 * entry point first, then lets EntityPtr clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx
{
    public class ContactPointPtr : EntityPtr
    {
        /// <summary>
        /// Derived-type pointer used by every contact-point call. It is separate from EntityPtr's
        /// private handle, which holds the upcast pointer.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The upcast is computed before the base constructor runs, so EntityPtr stores a pointer
        /// valid for its own native calls. Ownership is recorded only in the inherited swigCMemOwn.
        /// </summary>
        internal ContactPointPtr(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ContactPointPtr_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, matching EntityPtr.getCPtr, so callers can pass a missing
        /// wrapper to native code without a null check.
        /// </summary>
        internal static HandleRef getCPtr(ContactPointPtr obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer goes through the virtual Dispose, so the override below runs even when
        /// this object is collected.
        /// </summary>
        ~ContactPointPtr()
        {
            Dispose();
        }

        /// <summary>
        /// Order matters here. swigCMemOwn is cleared before base.Dispose runs, so the base sees
        /// the object as not owned and only zeroes its handle. The native object is therefore
        /// deleted once, through delete_ContactPointPtr.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        telvaVoPINVOKE.delete_ContactPointPtr(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // SuppressFinalize applies to the whole object, so it covers the EntityPtr
                // finalizer as well. base.Dispose repeats it harmlessly.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates and owns a new native handle with no entity behind it.
        /// </summary>
        public ContactPointPtr() : this(telvaVoPINVOKE.new_ContactPointPtr__SWIG_0(), true)
        {
        }

        /// <summary>
        /// Builds an owned handle from a generic EntityPtr. A null ptr reaches native code as a
        /// zero handle, and any native error is rethrown once the pointer has been stored.
        /// </summary>
        public ContactPointPtr(EntityPtr ptr) : this(telvaVoPINVOKE.new_ContactPointPtr__SWIG_1(EntityPtr.getCPtr(ptr)), true)
        {
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the EntityPtr overload, but starting from an entity instance.
        /// </summary>
        public ContactPointPtr(SWIGTYPE_p_agxData__EntityInstance instance) : this(telvaVoPINVOKE.new_ContactPointPtr__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), true)
        {
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assigns through the native handle and wraps the returned pointer as borrowed. Disposing
        /// the result therefore never deletes anything, and this object still controls the native
        /// lifetime.
        /// </summary>
        public ContactPointPtr Assign(EntityPtr ptr)
        {
            ContactPointPtr ret = new ContactPointPtr(telvaVoPINVOKE.ContactPointPtr_Assign__SWIG_0(swigCPtr, EntityPtr.getCPtr(ptr)), false);
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Instance-based overload of Assign with the same borrowed result and the same exception
        /// check.
        /// </summary>
        public ContactPointPtr Assign(SWIGTYPE_p_agxData__EntityInstance instance)
        {
            ContactPointPtr ret = new ContactPointPtr(telvaVoPINVOKE.ContactPointPtr_Assign__SWIG_1(swigCPtr, SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), false);
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hides EntityPtr.instance() so it can return the contact-specific instance type. The
        /// returned wrapper owns its native object.
        /// </summary>
        public new ContactPointInstance instance()
        {
            ContactPointInstance ret = new ContactPointInstance(telvaVoPINVOKE.ContactPointPtr_instance__SWIG_0(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Borrowed view of the native semantics object, or null when native code returns a zero
        /// pointer.
        /// </summary>
        public ContactPointSemantics __deref__()
        {
            IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr___deref____SWIG_0(swigCPtr);
            ContactPointSemantics ret = (cPtr == IntPtr.Zero) ? null : new ContactPointSemantics(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Read-only here, so changes go through setLocalForce. The Vec3 returned is a borrowed
        /// view and is null for a zero pointer.
        /// </summary>
        public Vec3 localForce
        {
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr_localForce_get(swigCPtr);
                Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Read side of the point data. It pairs with setPoint, because this property has no
        /// setter.
        /// </summary>
        public Vec3 point
        {
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr_point_get(swigCPtr);
                Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Single-precision normal, with the same borrowed and null-on-zero behavior. Writes go
        /// through setNormal.
        /// </summary>
        public Vec3f normal
        {
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr_normal_get(swigCPtr);
                Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
                return ret;
            }
        }

        public Vec3f tangentU
        {
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr_tangentU_get(swigCPtr);
                Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
                return ret;
            }
        }

        public Vec3f tangentV
        {
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr_tangentV_get(swigCPtr);
                Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Scalar properties such as depth pass the double directly. No pending-exception check
        /// follows either accessor.
        /// </summary>
        public double depth
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_depth_set(swigCPtr, value);
            }
            get
            {
                double ret = telvaVoPINVOKE.ContactPointPtr_depth_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Getter only, so setVelocity is the way to write this value.
        /// </summary>
        public Vec3f velocity
        {
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointPtr_velocity_get(swigCPtr);
                Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Plain bool crosses the boundary directly, with no exception check.
        /// </summary>
        public bool enabled
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_enabled_set(swigCPtr, value);
            }
            get
            {
                bool ret = telvaVoPINVOKE.ContactPointPtr_enabled_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Both face indices are uint and are passed by value without range checks on this side.
        /// </summary>
        public uint faceIndex1
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_faceIndex1_set(swigCPtr, value);
            }
            get
            {
                uint ret = telvaVoPINVOKE.ContactPointPtr_faceIndex1_get(swigCPtr);
                return ret;
            }
        }

        public uint faceIndex2
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_faceIndex2_set(swigCPtr, value);
            }
            get
            {
                uint ret = telvaVoPINVOKE.ContactPointPtr_faceIndex2_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Feature values are single bytes, matching the unsigned char attribute type in
        /// ContactPointModel.
        /// </summary>
        public byte faceFeature1
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_faceFeature1_set(swigCPtr, value);
            }
            get
            {
                byte ret = telvaVoPINVOKE.ContactPointPtr_faceFeature1_get(swigCPtr);
                return ret;
            }
        }

        public byte faceFeature2
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_faceFeature2_set(swigCPtr, value);
            }
            get
            {
                byte ret = telvaVoPINVOKE.ContactPointPtr_faceFeature2_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Last of the scalar properties. It has the same pattern and no exception check.
        /// </summary>
        public double area
        {
            set
            {
                telvaVoPINVOKE.ContactPointPtr_area_set(swigCPtr, value);
            }
            get
            {
                double ret = telvaVoPINVOKE.ContactPointPtr_area_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Unlike the point property, this wraps the result with no zero check. A zero pointer
        /// therefore yields a non-null Vec3 holding a zero handle. The wrapper is borrowed.
        /// </summary>
        public Vec3 getPoint()
        {
            Vec3 ret = new Vec3(telvaVoPINVOKE.ContactPointPtr_getPoint(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Same unchecked, borrowed wrapping as getPoint, here for the Vec3f normal.
        /// </summary>
        public Vec3f getNormal()
        {
            Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointPtr_getNormal(swigCPtr), false);
            return ret;
        }

        public Vec3f getTangentU()
        {
            Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointPtr_getTangentU(swigCPtr), false);
            return ret;
        }

        public Vec3f getTangentV()
        {
            Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointPtr_getTangentV(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Scalar getters return the native value directly and make no exception check.
        /// </summary>
        public double getDepth()
        {
            double ret = telvaVoPINVOKE.ContactPointPtr_getDepth(swigCPtr);
            return ret;
        }

        public Vec3f getVelocity()
        {
            Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointPtr_getVelocity(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Returns a Vec3 for local force, matching the localForce property type rather than Vec3f.
        /// </summary>
        public Vec3 getLocalForce()
        {
            Vec3 ret = new Vec3(telvaVoPINVOKE.ContactPointPtr_getLocalForce(swigCPtr), false);
            return ret;
        }

        public bool getEnabled()
        {
            bool ret = telvaVoPINVOKE.ContactPointPtr_getEnabled(swigCPtr);
            return ret;
        }

        public uint getFaceIndex1()
        {
            uint ret = telvaVoPINVOKE.ContactPointPtr_getFaceIndex1(swigCPtr);
            return ret;
        }

        public uint getFaceIndex2()
        {
            uint ret = telvaVoPINVOKE.ContactPointPtr_getFaceIndex2(swigCPtr);
            return ret;
        }

        public byte getFaceFeature1()
        {
            byte ret = telvaVoPINVOKE.ContactPointPtr_getFaceFeature1(swigCPtr);
            return ret;
        }

        public byte getFaceFeature2()
        {
            byte ret = telvaVoPINVOKE.ContactPointPtr_getFaceFeature2(swigCPtr);
            return ret;
        }

        public double getArea()
        {
            double ret = telvaVoPINVOKE.ContactPointPtr_getArea(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Vector setters pass the value's handle, which is zero for null, then rethrow any
        /// exception native code left pending. The scalar setters below skip that check.
        /// </summary>
        public void setPoint(Vec3 value)
        {
            telvaVoPINVOKE.ContactPointPtr_setPoint(swigCPtr, Vec3.getCPtr(value));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setNormal(Vec3f value)
        {
            telvaVoPINVOKE.ContactPointPtr_setNormal(swigCPtr, Vec3f.getCPtr(value));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setTangentU(Vec3f value)
        {
            telvaVoPINVOKE.ContactPointPtr_setTangentU(swigCPtr, Vec3f.getCPtr(value));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setTangentV(Vec3f value)
        {
            telvaVoPINVOKE.ContactPointPtr_setTangentV(swigCPtr, Vec3f.getCPtr(value));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Scalar setter. The value is passed by value, with no pending-exception check.
        /// </summary>
        public void setDepth(double value)
        {
            telvaVoPINVOKE.ContactPointPtr_setDepth(swigCPtr, value);
        }

        public void setVelocity(Vec3f value)
        {
            telvaVoPINVOKE.ContactPointPtr_setVelocity(swigCPtr, Vec3f.getCPtr(value));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses Vec3 rather than Vec3f, which matches getLocalForce.
        /// </summary>
        public void setLocalForce(Vec3 value)
        {
            telvaVoPINVOKE.ContactPointPtr_setLocalForce(swigCPtr, Vec3.getCPtr(value));
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Bool setter, with no exception check.
        /// </summary>
        public void setEnabled(bool value)
        {
            telvaVoPINVOKE.ContactPointPtr_setEnabled(swigCPtr, value);
        }

        public void setFaceIndex1(uint value)
        {
            telvaVoPINVOKE.ContactPointPtr_setFaceIndex1(swigCPtr, value);
        }

        public void setFaceIndex2(uint value)
        {
            telvaVoPINVOKE.ContactPointPtr_setFaceIndex2(swigCPtr, value);
        }

        public void setFaceFeature1(byte value)
        {
            telvaVoPINVOKE.ContactPointPtr_setFaceFeature1(swigCPtr, value);
        }

        public void setFaceFeature2(byte value)
        {
            telvaVoPINVOKE.ContactPointPtr_setFaceFeature2(swigCPtr, value);
        }

        /// <summary>
        /// Last scalar setter, following the same unchecked pattern as setDepth.
        /// </summary>
        public void setArea(double value)
        {
            telvaVoPINVOKE.ContactPointPtr_setArea(swigCPtr, value);
        }
    }
}
