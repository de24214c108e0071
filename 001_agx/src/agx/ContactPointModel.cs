/*
 * Wraps a native contact-point model object and exposes its attribute descriptors through static
 * properties that call straight into native code. Each wrapper holds a HandleRef to the native
 * object plus a flag saying whether it owns that object. The constructors create owned objects,
 * while instance() returns a borrowed wrapper. createInstance() returns a ContactPointPtr that
 * owns its native handle. Every static attribute property forwards to a native getter or setter,
 * wraps returned pointers as borrowed views and maps a zero pointer to null.
 */
using System;
using System.Runtime.InteropServices;

namespace agx
{
    public class ContactPointModel : IDisposable
    {
        /// <summary>
        /// Native pointer for this model. Wrapping it in a HandleRef keeps this wrapper reachable
        /// for the length of each native call that receives it. Dispose replaces it with a zero
        /// handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for the native object's lifetime. Set once by the
        /// internal constructor and cleared by Dispose.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer as is, and cMemoryOwn decides how Dispose treats it. A
        /// zero pointer is accepted and yields a wrapper whose Dispose skips all native handling.
        /// </summary>
        internal ContactPointModel(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls. A null wrapper becomes a zero
        /// handle instead of throwing, so native code receives a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(ContactPointModel obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance so two threads cannot act on the same handle at once.
        /// A call on a wrapper whose handle is already zero only suppresses finalization.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // For an owned object the flag is cleared before the exception is thrown, so
                    // the handle stays set. A repeated call then takes the non-owning path and
                    // zeroes the handle.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                    // Zeroing the handle makes any later Dispose skip the native branch entirely.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The name is converted to UTF-8 bytes before crossing into native code, and the new
        /// object is owned. The chained constructor stores the pointer first, then any exception
        /// raised natively during construction is rethrown here.
        /// </summary>
        public ContactPointModel(string name) : this(telvaVoPINVOKE.new_ContactPointModel__SWIG_0(telvaVo.StringToUtf8Bytes(name)), true)
        {
            if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates and owns a native object without a name. No pending-exception check follows this
        /// call, unlike the named constructor.
        /// </summary>
        public ContactPointModel() : this(telvaVoPINVOKE.new_ContactPointModel__SWIG_1(), true)
        {
        }

        /// <summary>
        /// Returns a borrowed wrapper, so its Dispose only zeroes the handle and never reaches the
        /// native object. Returns null when native code gives back a zero pointer.
        /// </summary>
        public static ContactPointModel instance()
        {
            IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_instance();
            ContactPointModel ret = (cPtr == IntPtr.Zero) ? null : new ContactPointModel(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Unlike instance(), the result owns its native handle, which ContactPointPtr.Dispose or
        /// its finalizer deletes. No zero check is made, so a zero pointer still produces a
        /// non-null wrapper.
        /// </summary>
        public static ContactPointPtr createInstance()
        {
            ContactPointPtr ret = new ContactPointPtr(telvaVoPINVOKE.ContactPointModel_createInstance(), true);
            return ret;
        }

        /// <summary>
        /// Pattern shared by every static attribute below: the setter passes the value's handle,
        /// which is zero for null, and the getter wraps the returned pointer as a borrowed view or
        /// returns null for zero. Disposing a wrapper from the getter never frees the native
        /// attribute. The per-point value behind this one is read through ContactPointPtr.point.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t pointAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_pointAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_pointAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Same accessor pattern, but with the Real32 vector attribute type. Its per-point value
        /// surfaces in ContactPointPtr as Vec3f rather than the Vec3 used for point.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t normalAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_normalAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_normalAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Same Real32 vector attribute type as normalAttribute. The per-point value is exposed as
        /// ContactPointPtr.tangentU and getTangentU.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t tangentUAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_tangentUAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_tangentUAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Companion to tangentUAttribute with the same type and accessor pattern. The per-point
        /// value is read through tangentV and getTangentV.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t tangentVAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_tangentVAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_tangentVAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Double-valued attribute, the same type areaAttribute uses. ContactPointPtr reads and
        /// writes the per-point value as a plain double through depth or getDepth and setDepth.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t depthAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_depthAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_depthAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Real32 vector attribute. The per-point value is exposed in ContactPointPtr as a
        /// read-only velocity property plus the setVelocity method.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t velocityAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_velocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_velocityAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Uses the Real vector attribute type like pointAttribute, matching the Vec3 that
        /// ContactPointPtr.localForce returns.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t localForceAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_localForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_localForceAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Bool-valued attribute. The per-point value crosses as a plain bool through
        /// ContactPointPtr.enabled or getEnabled and setEnabled.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t enabledAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_enabledAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_enabledAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// faceIndex1Attribute and faceIndex2Attribute share the unsigned int attribute type, which
        /// ContactPointPtr surfaces as uint.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndex1Attribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_faceIndex1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_faceIndex1Attribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Second face index, the same type and pattern as faceIndex1Attribute.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndex2Attribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_faceIndex2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_faceIndex2Attribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// unsigned char attribute, which ContactPointPtr surfaces as byte through faceFeature1.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeature1Attribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_faceFeature1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_faceFeature1Attribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Same unsigned char type as faceFeature1Attribute, read per point through faceFeature2.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeature2Attribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_faceFeature2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_faceFeature2Attribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Last attribute. It is double-valued like depthAttribute, and per point it is read and
        /// written as a double through ContactPointPtr.area.
        /// </summary>
        public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t areaAttribute
        {
            set
            {
                telvaVoPINVOKE.ContactPointModel_areaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = telvaVoPINVOKE.ContactPointModel_areaAttribute_get();
                SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
                return ret;
            }
        }
    }
}
