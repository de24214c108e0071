/*
 * Presents a constraint's settings and live state as properties on the partial ConstraintWrapper
 * class. The settings are locks, motors and ranges for the linear and angular axes, plus hooks,
 * transforms and editor flags. Most configuration setters store a backing field and then call
 * Commit. Elasticity is stored only as compliance: writes go through ElasticityToCompliance and
 * reads through ComplianceToElasticity. The generic Range* members branch on m_type to the linear
 * fields for PRISMATIC and the angular fields for HINGE, and the per-axis properties share those
 * same fields. Base and attach hooks are resolved lazily from stored moniker strings into cached
 * objects, and the cache is cleared when a new hook is assigned. Live readings such as positions
 * and current forces are set without any commit.
 */
using System;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaimMaster = SpaceClaim.Api.V14.Geometry.Matrix;

namespace SelsaTo.Wrappers.V1
{
    public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper>
    {
        #region Public Methods

        /// <summary>
        /// Only the compliance form is kept, in m_lockComplianceYRotation. The elasticity returned
        /// here is recomputed through ComplianceToElasticity on every read, and each write is
        /// converted by ElasticityToCompliance before Commit runs.
        /// </summary>
        public double LockElasticityYRotation
        {
            get
            {
                return ComplianceToElasticity(m_lockComplianceYRotation);
            }
            set
            {
                m_lockComplianceYRotation = ElasticityToCompliance(value);
                Commit();
            }
        }

        /// <summary>
        /// This is read-only; to change the value, write LockElasticityYRotation, which stores into
        /// the same field after conversion.
        /// </summary>
        public double LockComplianceYRotation
        {
            get
            {
                return m_lockComplianceYRotation;
            }
        }

        /// <summary>
        /// This works the same way as the Y-rotation pair above, backed by
        /// m_lockComplianceZRotation, and LockComplianceZRotation exposes the raw stored value.
        /// </summary>
        public double LockElasticityZRotation
        {
            get
            {
                return ComplianceToElasticity(m_lockComplianceZRotation);
            }
            set
            {
                m_lockComplianceZRotation = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double LockComplianceZRotation
        {
            get
            {
                return m_lockComplianceZRotation;
            }
        }

        /// <summary>
        /// Lock damping values, unlike elasticities, are stored exactly as given with no
        /// conversion, and each write calls Commit. The Y/Z translation and X/Y/Z rotation damping
        /// properties below follow the same pattern.
        /// </summary>
        public double LockDampingXTranslation
        {
            get { return m_lockDampingXTranslation; }
            set
            {
                m_lockDampingXTranslation = value;
                Commit();
            }
        }

        public double LockDampingYTranslation
        {
            get { return m_lockDampingYTranslation; }
            set
            {
                m_lockDampingYTranslation = value;
                Commit();
            }
        }

        public double LockDampingZTranslation
        {
            get { return m_lockDampingZTranslation; }
            set
            {
                m_lockDampingZTranslation = value;
                Commit();
            }
        }

        public double LockDampingXRotation
        {
            get { return m_lockDampingXRotation; }
            set
            {
                m_lockDampingXRotation = value;
                Commit();
            }
        }

        public double LockDampingYRotation
        {
            get { return m_lockDampingYRotation; }
            set
            {
                m_lockDampingYRotation = value;
                Commit();
            }
        }

        public double LockDampingZRotation
        {
            get { return m_lockDampingZRotation; }
            set
            {
                m_lockDampingZRotation = value;
                Commit();
            }
        }

        /// <summary>
        /// For PRISMATIC this delegates to LinearRangeEnabled and for HINGE to AngularRangeEnabled.
        /// Every other constraint type reads false, whatever the stored per-axis flags hold.
        /// </summary>
        public bool RangeEnabled
        {
            get 
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return LinearRangeEnabled;
                else if (m_type == ConstraintType.HINGE)
                    return AngularRangeEnabled;
                else
                    return false;
            }
            // For a type other than PRISMATIC or HINGE the value is discarded, but Commit is still
            // called.
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeEnabled = value;
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeEnabled = value;
                
                Commit();
            }
        }

        /// <summary>
        /// Unlike LinearRangeEnabledWithAttribute and AngularRangeEnabledWithAttribute, this passes
        /// the shared AttributeNames.RangeEnabled name together with the flag chosen by type. Types
        /// other than PRISMATIC and HINGE read false without consulting EnableWithAttribute.
        /// </summary>
        public bool RangeEnabledWithAttribute
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return EnableWithAttribute(LinearRangeEnabled, AttributeNames.RangeEnabled);
                else if (m_type == ConstraintType.HINGE)
                    return EnableWithAttribute(AngularRangeEnabled, AttributeNames.RangeEnabled);
                else
                    return false;
            }
        }

        /// <summary>
        /// This reads the same fields as LinearRangeMin and AngularRangeMin. For example, a HINGE
        /// with m_angularRangeMin at 0.5 returns 0.5, while a CYLINDRICAL constraint reads 0 even
        /// if its linear or angular minimum is set.
        /// </summary>
        public double RangeMin
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return m_lineRangeMin;
                else if (m_type == ConstraintType.HINGE)
                    return m_angularRangeMin;
                else
                    return 0;
            }
            // A write on a type other than PRISMATIC or HINGE changes no field; Commit still runs.
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeMin = value;
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeMin = value;
                
                Commit();
            }
        }

        public double RangeMax
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return m_lineRangeMax;
                else if (m_type == ConstraintType.HINGE)
                    return m_angularRangeMax;
                else
                    return 0;
            }
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeMax = value;
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeMax = value;
                
                Commit();
            }
        }

        /// <summary>
        /// RangeMinForce and RangeMaxForce follow the same type dispatch as RangeMin. They share
        /// m_lineRangeMinForce/MaxForce and m_angularRangeMinForce/MaxForce with the per-axis
        /// properties.
        /// </summary>
        public double RangeMinForce
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return m_lineRangeMinForce;
                else if (m_type == ConstraintType.HINGE)
                    return m_angularRangeMinForce;
                else
                    return 0;
            }
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeMinForce = value;
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeMinForce = value;
                
                Commit();
            }
        }

        public double RangeMaxForce
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return m_lineRangeMaxForce;
                else if (m_type == ConstraintType.HINGE)
                    return m_angularRangeMaxForce;
                else
                    return 0;
            }
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeMaxForce = value;
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeMaxForce = value;
                
                Commit();
            }
        }

        /// <summary>
        /// This converts the compliance chosen by type, so for PRISMATIC it equals
        /// LinearRangeElasticity and for HINGE it equals AngularRangeElasticity. Other types read 0
        /// and their writes are dropped.
        /// </summary>
        public double RangeElasticity
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return ComplianceToElasticity(m_lineRangeCompliance);
                else if (m_type == ConstraintType.HINGE)
                    return ComplianceToElasticity(m_angularRangeCompliance);
                else
                    return 0;
            }
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeCompliance = ElasticityToCompliance(value);
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeCompliance = ElasticityToCompliance(value);
                
                Commit();
            }
        }

        /// <summary>
        /// This passes the current RangeElasticity, already chosen by type, together with three
        /// sequence attribute names: the generic range name and both the linear and angular ones.
        /// The per-axis variants further down pass only their own name.
        /// </summary>
        public double GetRangeElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                RangeElasticity,
                AttributeNames.RangeElasticitySequence,
                AttributeNames.LinearRangeElasticitySequence,
                AttributeNames.AngularRangeElasticitySequence);
        }

        /// <summary>
        /// This returns the raw stored compliance for the type's axis without conversion; it is
        /// read-only and is changed through RangeElasticity.
        /// </summary>
        public double RangeCompliance
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return m_lineRangeCompliance;
                else if (m_type == ConstraintType.HINGE)
                    return m_angularRangeCompliance;
                else
                    return 0;
            }
        }

        /// <summary>
        /// RangeDamping dispatches like the other Range* members and shares m_lineRangeDamping or
        /// m_angularRangeDamping with the per-axis damping properties.
        /// </summary>
        public double RangeDamping
        {
            get
            {
                if (m_type == ConstraintType.PRISMATIC)
                    return m_lineRangeDamping;
                else if (m_type == ConstraintType.HINGE)
                    return m_angularRangeDamping;
                else
                    return 0;
            }
            set
            {
                if (m_type == ConstraintType.PRISMATIC)
                    m_lineRangeDamping = value;
                else if (m_type == ConstraintType.HINGE)
                    m_angularRangeDamping = value;
                
                Commit();
            }
        }

        /// <summary>
        /// Besides Commit, this setter calls UpdateDisplayImage(true). Only the linear and angular
        /// motor-enabled setters in this file do that.
        /// </summary>
        public bool LinearMotorEnabled
        {
            get { return m_lineMotorEnabled; }
            set
            {
                m_lineMotorEnabled = value;
                Commit();
                UpdateDisplayImage(true);
            }
        }

        /// <summary>
        /// The stored flag goes through EnableWithAttribute and then also requires CType to be
        /// CYLINDRICAL or PRISMATIC. For example, a HINGE with m_lineMotorEnabled true still reads
        /// false.
        /// </summary>
        public bool LinearMotorEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_lineMotorEnabled, AttributeNames.LinearMotorEnabled) &&
                    (CType == ConstraintType.CYLINDRICAL || CType == ConstraintType.PRISMATIC);
            }
        }

        public bool LinearMotorLockAtZeroSpeed
        {
            get { return m_lineMotorLockAtZeroSpeed; }
            set
            {
                m_lineMotorLockAtZeroSpeed = value;
                Commit();
            }
        }

        /// <summary>
        /// The motor speed and the min/max force values that follow are stored unchanged, with no
        /// range or ordering check between min and max, and each write commits.
        /// </summary>
        public double LinearMotorSpeed
        {
            get { return m_lineMotorSpeed; }
            set
            {
                m_lineMotorSpeed = value;
                Commit();
            }
        }

        public double LinearMotorMinForce
        {
            get { return m_lineMotorMinForce; }
            set
            {
                m_lineMotorMinForce = value;
                Commit();
            }
        }

        public double LinearMotorMaxForce
        {
            get { return m_lineMotorMaxForce; }
            set
            {
                m_lineMotorMaxForce = value;
                Commit();
            }
        }

        /// <summary>
        /// The motor elasticity is backed by m_lineMotorCompliance; the same conversion pair
        /// applies as for the lock elasticities.
        /// </summary>
        public double LinearMotorElasticity
        {
            get { return ComplianceToElasticity(m_lineMotorCompliance); }
            set
            {
                m_lineMotorCompliance = ElasticityToCompliance(value);
                Commit();
            }
        }

        /// <summary>
        /// Only the linear motor sequence name is passed, with the current LinearMotorElasticity
        /// supplied as the value for GetValueAtTime.
        /// </summary>
        public double GetLinearMotorElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                LinearMotorElasticity, 
                AttributeNames.LinearMotorElasticitySequence);
        }

        public double LinearMotorCompliance
        {
            get { return m_lineMotorCompliance; }
        }

        public double LinearMotorDamping
        {
            get { return m_lineMotorDamping; }
            set
            {
                m_lineMotorDamping = value;
                Commit();
            }
        }

        /// <summary>
        /// The gamepad button and axis indices are stored as given; this file applies no bounds
        /// check to them.
        /// </summary>
        public int LinearMotorGamepadButton
        {
            get { return m_linearMotorGamepadButton; }
            set
            {
                m_linearMotorGamepadButton = value;
                Commit();
            }
        }

        public int LinearMotorGamepadAxis
        {
            get { return m_linearMotorGamepadAxis; }
            set
            {
                m_linearMotorGamepadAxis = value;
                Commit();
            }
        }

        /// <summary>
        /// Setting this commits, but unlike the motor toggles it does not refresh the display
        /// image.
        /// </summary>
        public bool LinearLockEnabled
        {
            get { return m_lineLockEnabled; }
            set
            {
                m_lineLockEnabled = value;
                Commit();
            }
        }

        /// <summary>
        /// There is no constraint-type filter here, unlike LinearMotorEnabledWithAttribute, so the
        /// result depends only on the flag and the LinearLockEnabled attribute name.
        /// </summary>
        public bool LinearLockEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_lineLockEnabled, AttributeNames.LinearLockEnabled);
            }
        }

        /// <summary>
        /// LinearLockPosition and the lock min/max forces below are plain stored values, and each
        /// write commits.
        /// </summary>
        public double LinearLockPosition
        {
            get { return m_lineLockPosition; }
            set
            {
                m_lineLockPosition = value;
                Commit();
            }
        }

        public double LinearLockMinForce
        {
            get { return m_lineLockMinForce; }
            set
            {
                m_lineLockMinForce = value;
                Commit();
            }
        }

        public double LinearLockMaxForce
        {
            get { return m_lineLockMaxForce; }
            set
            {
                m_lineLockMaxForce = value;
                Commit();
            }
        }

        /// <summary>
        /// The lock elasticity is backed by m_lineLockCompliance, which LinearLockCompliance
        /// exposes read-only.
        /// </summary>
        public double LinearLockElasticity
        {
            get { return ComplianceToElasticity(m_lineLockCompliance); }
            set
            {
                m_lineLockCompliance = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double GetLinearLockElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                LinearLockElasticity, 
                AttributeNames.LinearLockElasticitySequence);
        }

        public double LinearLockCompliance
        {
            get { return m_lineLockCompliance; }
        }

        public double LinearLockDamping
        {
            get { return m_lineLockDamping; }
            set
            {
                m_lineLockDamping = value;
                Commit();
            }
        }

        /// <summary>
        /// This is the same field that RangeEnabled writes for a PRISMATIC constraint, so a change
        /// through either property is visible through the other.
        /// </summary>
        public bool LinearRangeEnabled
        {
            get { return m_lineRangeEnabled; }
            set
            {
                m_lineRangeEnabled = value;
                Commit();
            }
        }

        /// <summary>
        /// This uses the per-axis LinearRangeEnabled attribute name, whereas
        /// RangeEnabledWithAttribute uses the generic RangeEnabled name for the same flag.
        /// </summary>
        public bool LinearRangeEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_lineRangeEnabled, AttributeNames.LinearRangeEnabled);
            }
        }

        /// <summary>
        /// LinearRangeMin and LinearRangeMax share m_lineRangeMin/m_lineRangeMax with
        /// RangeMin/RangeMax when the type is PRISMATIC, and they are readable and writable here
        /// for any type.
        /// </summary>
        public double LinearRangeMin
        {
            get { return m_lineRangeMin; }
            set
            {
                m_lineRangeMin = value;
                Commit();
            }
        }

        public double LinearRangeMax
        {
            get { return m_lineRangeMax; }
            set
            {
                m_lineRangeMax = value;
                Commit();
            }
        }

        public double LinearRangeMinForce
        {
            get { return m_lineRangeMinForce; }
            set
            {
                m_lineRangeMinForce = value;
                Commit();
            }
        }

        public double LinearRangeMaxForce
        {
            get { return m_lineRangeMaxForce; }
            set
            {
                m_lineRangeMaxForce = value;
                Commit();
            }
        }

        /// <summary>
        /// This shares m_lineRangeCompliance with RangeElasticity and RangeCompliance on PRISMATIC
        /// constraints.
        /// </summary>
        public double LinearRangeElasticity
        {
            get { return ComplianceToElasticity(m_lineRangeCompliance); }
            set
            {
                m_lineRangeCompliance = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double GetLinearRangeElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                LinearRangeElasticity, 
                AttributeNames.LinearRangeElasticitySequence);
        }

        public double LinearRangeCompliance
        {
            get { return m_lineRangeCompliance; }
        }

        public double LinearRangeDamping
        {
            get { return m_lineRangeDamping; }
            set
            {
                m_lineRangeDamping = value;
                Commit();
            }
        }

        /// <summary>
        /// As with the linear motor, enabling or disabling also calls UpdateDisplayImage(true)
        /// after Commit.
        /// </summary>
        public bool AngularMotorEnabled
        {
            get { return m_angularMotorEnabled; }
            set
            {
                m_angularMotorEnabled = value;
                Commit();
                UpdateDisplayImage(true);
            }
        }

        /// <summary>
        /// This requires CType to be CYLINDRICAL or HINGE. For example, a PRISMATIC constraint with
        /// m_angularMotorEnabled true reads false.
        /// </summary>
        public bool AngularMotorEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_angularMotorEnabled, AttributeNames.AngularMotorEnabled) &&
                    (CType == ConstraintType.CYLINDRICAL || CType == ConstraintType.HINGE);
            }
        }

        public bool AngularMotorLockAtZeroSpeed
        {
            get { return m_angularMotorLockAtZeroSpeed; }
            set
            {
                m_angularMotorLockAtZeroSpeed = value;
                Commit();
            }
        }

        public double AngularMotorSpeed
        {
            get { return m_angularMotorSpeed; }
            set
            {
                m_angularMotorSpeed = value;
                Commit();
            }
        }

        public double AngularMotorMinForce
        {
            get { return m_angularMotorMinForce; }
            set
            {
                m_angularMotorMinForce = value;
                Commit();
            }
        }

        public double AngularMotorMaxForce
        {
            get { return m_angularMotorMaxForce; }
            set
            {
                m_angularMotorMaxForce = value;
                Commit();
            }
        }

        public double AngularMotorElasticity
        {
            get { return ComplianceToElasticity(m_angularMotorCompliance); }
            set
            {
                m_angularMotorCompliance = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double GetAngularMotorElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                AngularMotorElasticity, 
                AttributeNames.AngularMotorElasticitySequence);
        }

        public double AngularMotorCompliance
        {
            get { return m_angularMotorCompliance; }
        }

        public double AngularMotorDamping
        {
            get { return m_angularMotorDamping; }
            set
            {
                m_angularMotorDamping = value;
                Commit();
            }
        }

        /// <summary>
        /// The angular gamepad button and axis mirror the linear ones and are stored without
        /// validation.
        /// </summary>
        public int AngularMotorGamepadButton
        {
            get { return m_angularMotorGamepadButton; }
            set
            {
                m_angularMotorGamepadButton = value;
                Commit();
            }
        }

        public int AngularMotorGamepadAxis
        {
            get { return m_angularMotorGamepadAxis; }
            set
            {
                m_angularMotorGamepadAxis = value;
                Commit();
            }
        }

        public bool AngularLockEnabled
        {
            get { return m_angularLockEnabled; }
            set
            {
                m_angularLockEnabled = value;
                Commit();
            }
        }

        /// <summary>
        /// As on the linear side, no type filter is applied to the angular lock flag.
        /// </summary>
        public bool AngularLockEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_angularLockEnabled, AttributeNames.AngularLockEnabled);
            }
        }

        public double AngularLockPosition
        {
            get { return m_angularLockPosition; }
            set
            {
                m_angularLockPosition = value;
                Commit();
            }
        }

        public double AngularLockMinForce
        {
            get { return m_angularLockMinForce; }
            set
            {
                m_angularLockMinForce = value;
                Commit();
            }
        }
        
        public double AngularLockMaxForce
        {
            get { return m_angularLockMaxForce; }
            set
            {
                m_angularLockMaxForce = value;
                Commit();
            }
        }

        /// <summary>
        /// The angular lock elasticity is kept as m_angularLockCompliance and is converted on every
        /// read and write.
        /// </summary>
        public double AngularLockElasticity
        {
            get { return ComplianceToElasticity(m_angularLockCompliance); }
            set
            {
                m_angularLockCompliance = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double GetAngularLockElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                AngularLockElasticity, 
                AttributeNames.AngularLockElasticitySequence);
        }

        public double AngularLockCompliance
        {
            get { return m_angularLockCompliance; }
        }

        public double AngularLockDamping
        {
            get { return m_angularLockDamping; }
            set
            {
                m_angularLockDamping = value;
                Commit();
            }
        }

        /// <summary>
        /// This is the field RangeEnabled targets for HINGE constraints.
        /// </summary>
        public bool AngularRangeEnabled
        {
            get { return m_angularRangeEnabled; }
            set
            {
                m_angularRangeEnabled = value;
                Commit();
            }
        }

        public bool AngularRangeEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_angularRangeEnabled, AttributeNames.AngularRangeEnabled);
            }
        }

        /// <summary>
        /// AngularRangeMin through AngularRangeMaxForce share their fields with the generic Range*
        /// members on HINGE constraints.
        /// </summary>
        public double AngularRangeMin
        {
            get { return m_angularRangeMin; }
            set
            {
                m_angularRangeMin = value;
                Commit();
            }
        }

        public double AngularRangeMax
        {
            get { return m_angularRangeMax; }
            set
            {
                m_angularRangeMax = value;
                Commit();
            }
        }

        public double AngularRangeMinForce
        {
            get { return m_angularRangeMinForce; }
            set
            {
                m_angularRangeMinForce = value;
                Commit();
            }
        }

        public double AngularRangeMaxForce
        {
            get { return m_angularRangeMaxForce; }
            set
            {
                m_angularRangeMaxForce = value;
                Commit();
            }
        }

        /// <summary>
        /// This requires a resolvable, valid base hook: GetBaseHook returns null in that case, and
        /// this getter reads .Master from the result directly. The HookWrapper is looked up from
        /// that master on each read.
        /// </summary>
        public SpaceClaimMaster BaseHookTransformation
        {
            get
            {
                HookWrapper baseHook = CustomWrapper<HookWrapper>.GetWrapper(GetBaseHook(true).Master);
                return baseHook.Transformation;
            }
        }

        /// <summary>
        /// This has the same precondition as BaseHookTransformation; it returns the hook wrapper's
        /// Location instead of its Transformation.
        /// </summary>
        public SpaceClaim.Api.V14.Geometry.Point BaseHookPoint
        {
            get
            {
                HookWrapper baseHook = CustomWrapper<HookWrapper>.GetWrapper(GetBaseHook(true).Master);
                return baseHook.Location;
            }
        }

        /// <summary>
        /// The moniker is resolved against Subject.Document only while the cache is null, and
        /// shouldWarn is passed through to ConvertMoniker. Validity is checked on every call. An
        /// invalid cached object yields null but stays cached, so later calls test it again rather
        /// than re-resolving the moniker.
        /// </summary>
        public ICustomObject GetBaseHook(bool shouldWarn=true)
        {
            if ((m_baseHook) == null)
                m_baseHook = ConversionUtils.ConvertMoniker<ICustomObject>(this.m_baseHookMoniker, this.Subject.Document, shouldWarn);

            if (SpaceClaimUtils.IsValid(m_baseHook))
                return m_baseHook;
            else
                return null;
        }

        /// <summary>
        /// This is write-only. It stores the new hook's moniker as a string and clears m_baseHook
        /// so that the next GetBaseHook resolves the new moniker. The value must be non-null
        /// because its Moniker is read directly.
        /// </summary>
        public ICustomObject BaseHook
        {
            set
            {
                m_baseHookMoniker = value.Moniker.ToString();
                m_baseHook = null;
                Commit();
            }
        }

        /// <summary>
        /// This mirrors BaseHookTransformation for the attach hook and needs GetAttachHook to
        /// return non-null.
        /// </summary>
        public SpaceClaimMaster AttachHookTransformation
        {
            get
            {
                HookWrapper attachHook = CustomWrapper<HookWrapper>.GetWrapper(this.GetAttachHook(true).Master);
                return attachHook.Transformation;
            }
        }

        public SpaceClaim.Api.V14.Geometry.Point AttachHookPoint
        {
            get
            {
                HookWrapper attachHook = CustomWrapper<HookWrapper>.GetWrapper(this.GetAttachHook(true).Master);
                return attachHook.Location;
            }
        }

        /// <summary>
        /// The attach hook uses the same lazy resolve and validity check as GetBaseHook, caching in
        /// m_attachHook and resolving m_attachHookMoniker.
        /// </summary>
        public ICustomObject GetAttachHook(bool shouldWarn=true)
        {
            if ((m_attachHook) == null)
                m_attachHook = ConversionUtils.ConvertMoniker<ICustomObject>(m_attachHookMoniker, Subject.Document, shouldWarn);

            if (SpaceClaimUtils.IsValid(m_attachHook))
                return m_attachHook;
            else
                return null;
        }

        /// <summary>
        /// Assigning a hook replaces the stored moniker and drops the cached object before
        /// committing, so a stale attach hook is never returned after a reassignment.
        /// </summary>
        public ICustomObject AttachHook
        {
            set
            {
                m_attachHookMoniker = value.Moniker.ToString();
                m_attachHook = null;
                Commit();
            }
        }

        /// <summary>
        /// This shares m_angularRangeCompliance with RangeElasticity and RangeCompliance on HINGE
        /// constraints.
        /// </summary>
        public double AngularRangeElasticity
        {
            get { return ComplianceToElasticity(m_angularRangeCompliance); }
            set
            {
                m_angularRangeCompliance = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double GetAngularRangeElasticityAtTime(double time)
        {
            return GetValueAtTime(time,
                AngularRangeElasticity, 
                AttributeNames.AngularRangeElasticitySequence);
        }

        public double AngularRangeCompliance
        {
            get { return m_angularRangeCompliance; }
        }

        public double AngularRangeDamping
        {
            get { return m_angularRangeDamping; }
            set
            {
                m_angularRangeDamping = value;
                Commit();
            }
        }

        /// <summary>
        /// Its setter stores the value without calling Commit, unlike the configuration properties
        /// above. LinearPosition and the Current* force and torque properties below behave the same
        /// way.
        /// </summary>
        public double AngularPosition
        {
            get { return m_angularPosition; }
            set
            {
                m_angularPosition = value;
            }
        }

        /// <summary>
        /// The field is compared against Int32.MaxValue after the cast. When it is larger, whatever
        /// the cast produced is replaced by Int32.MaxValue, so for example 3,000,000,000 reads as
        /// 2,147,483,647. Only the upper bound is clamped here.
        /// </summary>
        public int WindingNumber
        {
            get
            {
                Int32 result = (Int32)m_angularWindingNumber;
                if (m_angularWindingNumber > Int32.MaxValue)
                    result = Int32.MaxValue;
                return result;
            }
        }

        public double LinearPosition
        {
            get { return m_linePosition; }
            set
            {
                m_linePosition = value;
            }
        }

        /// <summary>
        /// The current motor, spring, range and lock forces and torques are plain holders. Their
        /// setters neither commit nor convert.
        /// </summary>
        public double CurrentMotorForce
        {
            get { return m_motorCurrentForce; }
            set
            {
                m_motorCurrentForce = value;
            }
        }

        public double CurrentSpringForce
        {
            get { return m_springCurrentForce; }
            set
            {
                m_springCurrentForce = value;
            }
        }

        public double CurrentMotorTorque
        {
            get { return m_motorCurrentTorque; }
            set
            {
                m_motorCurrentTorque = value;
            }
        }

        public double CurrentRangeTorque
        {
            get { return m_rangeCurrentTorque; }
            set
            {
                m_rangeCurrentTorque = value;
            }
        }

        public double CurrentRangeForce
        {
            get { return m_rangeCurrentForce; }
            set
            {
                m_rangeCurrentForce = value;
            }
        }
        public double CurrentLockTorque
        {
            get { return m_lockCurrentTorque; }
            set
            {
                m_lockCurrentTorque = value;
            }
        }
        public double CurrentLockForce
        {
            get { return m_lockCurrentForce; }
            set
            {
                m_lockCurrentForce = value;
            }
        }

        /// <summary>
        /// Unlike the Current* values, RestingLength commits on write.
        /// </summary>
        public double RestingLength
        {
            get { return m_restingLength; }
            set
            {
                m_restingLength = value;
                Commit();
            }
        }

        /// <summary>
        /// This is the straight-line distance between the base and attach hook locations, computed
        /// as the magnitude of their vector difference. For example, base (0,0,0) and attach
        /// (3,4,0) give 5. Both hooks must resolve, because it reads BaseHookPoint and
        /// AttachHookPoint.
        /// </summary>
        public double CurrentLength
        {
            get
            {
                Point basePoint = this.BaseHookPoint;
                return (basePoint.Vector - this.AttachHookPoint.Vector).Magnitude;
            }
        }

        /// <summary>
        /// This normalizes LineEnd minus LineStart. For example, start (1,0,0) and end (1,0,2) give
        /// (0,0,2) with magnitude 2, so the axis is (0,0,1). The two points must differ for the
        /// division to give a direction.
        /// </summary>
        public Vector LineAxis
        {
            get
            {
                Vector useThis = this.LineEnd - this.LineStart;
                return useThis / useThis.Magnitude;
            }
        }

        /// <summary>
        /// This is the midpoint of LineStart and LineEnd: the two points are added component-wise
        /// and scaled by 0.5. For example, (0,0,0) and (2,4,6) give (1,2,3).
        /// </summary>
        public Point LineCenter
        {
            get
            {
                return ConversionUtils.Add(this.LineStart, this.LineEnd) * 0.5;
            }
        }

        /// <summary>
        /// The setter commits only when the new matrix compares unequal with !=, so assigning the
        /// same transform again produces no Commit.
        /// </summary>
        public SpaceClaimMaster OriginalTransform
        {
            get
            {
                return m_origTransform; 
            }
            set
            {
                if (m_origTransform != value)
                {
                    m_origTransform = value;
                    Commit();
                }
                
            }
        }

        /// <summary>
        /// This applies the same unequal-only commit rule as OriginalTransform, for the
        /// attachment's transform.
        /// </summary>
        public SpaceClaimMaster OriginalTransformAttachment
        {
            get
            {
                return m_origTransformAttachment;
            }
            set
            {
                if (m_origTransformAttachment != value)
                {
                    m_origTransformAttachment = value;
                    Commit();
                }
            }
        }

        /// <summary>
        /// This flag and the other Sequence*Expanded flags below store their value and then call
        /// CommitWithoutDestroyingUpdateState instead of Commit.
        /// </summary>
        public bool SequenceExpanded
        {
            get
            {
                return m_isSequenceExpanded;
            }
            set
            {
                m_isSequenceExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceMotorExpanded
        {
            get
            {
                return m_isSequenceMotorExpanded;
            }
            set
            {
                m_isSequenceMotorExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceMotorLinearExpanded
        {
            get
            {
                return m_isSequenceMotorLinearExpanded;
            }
            set
            {
                m_isSequenceMotorLinearExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceMotorAngularExpanded
        {
            get
            {
                return m_isSequenceMotorAngularExpanded;
            }
            set
            {
                m_isSequenceMotorAngularExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceLockExpanded
        {
            get
            {
                return m_isSequenceLockExpanded;
            }
            set
            {
                m_isSequenceLockExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceLockLinearExpanded
        {
            get
            {
                return m_isSequenceLockLinearExpanded;
            }
            set
            {
                m_isSequenceLockLinearExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceLockAngularExpanded
        {
            get
            {
                return m_isSequenceLockAngularExpanded;
            }
            set
            {
                m_isSequenceLockAngularExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceRangeExpanded
        {
            get
            {
                return m_isSequenceRangeExpanded;
            }
            set
            {
                m_isSequenceRangeExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceRangeLinearExpanded
        {
            get
            {
                return m_isSequenceRangeLinearExpanded;
            }
            set
            {
                m_isSequenceRangeLinearExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceRangeAngularExpanded
        {
            get
            {
                return m_isSequenceRangeAngularExpanded;
            }
            set
            {
                m_isSequenceRangeAngularExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public bool SequenceGeneralExpanded
        {
            get
            {
                return m_isSequenceGeneralExpanded;
            }
            set
            {
                m_isSequenceGeneralExpanded = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        /// <summary>
        /// Flipped is stored as given and commits like the other configuration setters.
        /// </summary>
        public bool Flipped
        {
            get { return m_flipped; }
            set
            {
                m_flipped = value;
                Commit();
            }
        }

        /// <summary>
        /// This reads true only when m_usingControls is set and the type is neither LOCK nor BALL,
        /// so a LOCK constraint reads false even after being set to true.
        /// </summary>
        public bool SequenceEditorEnabled
        {
            get
            {
                return m_usingControls && (this.CType != ConstraintType.LOCK && this.CType != ConstraintType.BALL);
            }
            set
            {
                m_usingControls = value;
                // The flag is persisted before the controller is asked to recompute, so the
                // recompute runs after the change.
                CommitWithoutDestroyingUpdateState();

                // The controller is read once into a local, and nothing past the flag write runs
                // when it is null.
                SimulationController controller = Controller; 

                if (controller != null)
                {
                    DynamicsObjects d = StructureUtils.LoadDynamicsObjects(controller.Document);
                    // This finds the smallest entry in m_sequenceTimes. For example, times 2.0,
                    // 0.5 and 1.5 give 0.5. An empty list leaves PositiveInfinity, and that value
                    // is what gets passed on.
                    double earliestTime = double.PositiveInfinity;
                    for (int j = 0; j < m_sequenceTimes.Count; j++)
                    {
                        if (m_sequenceTimes[j] < earliestTime) 
                            earliestTime = m_sequenceTimes[j];
                    }
                    // The dynamics objects loaded from the controller's document are passed along
                    // with the earliest sequence time.
                    controller.AcceptableEndTimeCalculate(d, earliestTime);
                }
            }
        }

        #endregion
        
        #region Private Properties

        protected override bool IsAlive { get { return m_isAlive; } }

        /// <summary>
        /// LineStart and LineEnd are private accessors over m_tempStart and m_tempEnd and feed
        /// LineAxis and LineCenter.
        /// </summary>
        private Point LineStart
        {
            get { return m_tempStart; }
            set { m_tempStart = value; }
        }

        private Point LineEnd
        {
            get { return m_tempEnd; }
            set { m_tempEnd = value; }
        }

        /// <summary>
        /// This is read-only and exposes m_isReversed only within this class.
        /// </summary>
        private bool LineIsReversed
        {
            get { return m_isReversed; }
        }

        /// <summary>
        /// This is true exactly when Attachment is null.
        /// </summary>
        public bool InWorld
        {
            get 
            {
                return Attachment == null;
            }
        }

        /// <summary>
        /// This picks a 16x16 icon from the common/ resource folder by CType. DISTANCE maps to the
        /// linear-spring image, and any type not listed returns null.
        /// </summary>
        public System.Windows.Media.ImageSource IndexImage
        {
            get
            {
                switch (CType)
                {
                    case ConstraintType.BALL:
                        return SpaceClaimUtils.GetResourceImage("Ball16x16.png", @"common/");
                    case ConstraintType.CYLINDRICAL:
                        return SpaceClaimUtils.GetResourceImage("Cylindrical16x16.png", @"common/");
                    case ConstraintType.DISTANCE:
                        return SpaceClaimUtils.GetResourceImage("LinearSpring16x16.png", @"common/");
                    case ConstraintType.HINGE:
                        return SpaceClaimUtils.GetResourceImage("Hinge16x16.png", @"common/");
                    case ConstraintType.LOCK:
                        return SpaceClaimUtils.GetResourceImage("Lock16x16.png", @"common/");
                    case ConstraintType.PRISMATIC:
                        return SpaceClaimUtils.GetResourceImage("Prismatic16x16.png", @"common/");
                    default:
                        return null;
                }
            }
        }
        #endregion

        #region Utility

        /// <summary>
        /// This returns null for a null input, for an object that is not an ICustomObject, and for
        /// one whose master is deleted. Any exception thrown while resolving is logged as a warning
        /// and also turned into null, so callers see only a wrapper or null.
        /// </summary>
        private static ConstraintWrapper TryGetConstraintWrapperInternal(IDocObject ido)
        {
            try
            {
                if (ido == null)
                    return null;
                ICustomObject probablyConstraintBaseWrapper = ido as ICustomObject;
                if (probablyConstraintBaseWrapper == null)
                    return null;
                CustomObject co = probablyConstraintBaseWrapper.Master;
                if (co.IsDeleted)
                    return null;
                return CustomWrapper<ConstraintWrapper>.GetWrapper(co);
            }
            catch (Exception e)
            {
                Logger.Warning(null, "TryGetWrapper got exception: " + e);
                return null;
            }
        }

        /// <summary>
        /// The object is first tried as a constraint. If that yields null, it is treated as a hook,
        /// and the lookup is retried on that hook's Constraint, so passing a hook returns the
        /// constraint it refers to.
        /// </summary>
        public static ConstraintWrapper TryGetConstraintWrapper(IDocObject ido)
        {
            ConstraintWrapper stuff = TryGetConstraintWrapperInternal(ido);
            if (stuff == null)
            {
                HookWrapper hook = DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(ido, false);
                if (hook != null)
                    return TryGetConstraintWrapperInternal(hook.Constraint);
            }
            return stuff;
        }

        #endregion
    }
}
