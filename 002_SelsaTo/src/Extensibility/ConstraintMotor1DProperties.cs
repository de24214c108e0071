/*
 * Exposes a constraint's settings as editable or read-only entries in the SpaceClaim property
 * panel, each class reading and writing one member of a ConstraintWrapper. There are three groups:
 * the solver type, mapped between stored values and a fixed string list; the names of the two
 * sub-bodies and rigid bodies a constraint connects; and motor settings (enable, lock at zero
 * speed, speed, force or torque limits, elasticity). Each motor setting has a generic class that
 * reads the Motor* members and picks units by CType (1 gives linear units, 0 gives angular), plus
 * Linear and Angular subclasses. Those subclasses override the condition, getter, setter and unit
 * to use the LinearMotor* or AngularMotor* members and add a label prefix. Labels are passed as
 * lambdas, so resource text is read when the label is built, not when the property is constructed.
 */
using System;
using System.Collections.Generic;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Display;

using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Editable solver type, shown as a name taken from ConstraintWrapper.solverTypeStringList and
    /// stored through the parallel ConstraintWrapper.solverTypeArray.
    /// </summary>
    internal class ConstraintSolverTypeProperty : PropertyUtils.DynamicsSimpleProperty<ConstraintWrapper>
    {
        public ConstraintSolverTypeProperty() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.SolverTypeText)
        {
        }

        /// <summary>
        /// Upper-cases only the first letter of the list entry and lower-cases the rest.
        /// </summary>
        protected override string GetDynamicsValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            // SolverType is used directly as an index into the string list, so it must lie within
            // the list's bounds or the lookup throws.
            int iSolverType = wrapper.SolverType;

            // Ex: NORMAL -> Normal
            return ConstraintWrapper.solverTypeStringList[iSolverType].Substring(0, 1) + ConstraintWrapper.solverTypeStringList[iSolverType].Substring(1).ToLower();
        }

        /// <summary>
        /// Looks up the typed name in the string list and stores the entry at the same position in
        /// solverTypeArray, so the two tables must stay in the same order.
        /// </summary>
        protected override bool SetDynamicsValue(ConstraintWrapper constraint, string value, DynamicsObjects dos)
        {
            // Both sides are lower-cased before comparing, so "normal", "Normal" and "NORMAL" all
            // match the same entry.
            int idx = ConstraintWrapper.solverTypeStringList.FindIndex(s => s.ToLower() == value.ToLower());
            // For some reason the value does not get the correct casing when setting
            // so this will do caseless quick patch
            if (idx != -1)
            {
                // The getter reads SolverType back as a string-list index, so a chosen name reads
                // back unchanged only when solverTypeArray[idx] equals idx.
                constraint.SolverType = ConstraintWrapper.solverTypeArray[idx];
            }
            // Returns true even when no entry matched; in that case SolverType is left as it was.
            return true;
        }

        /// <summary>
        /// Offers the raw list entries as choices. The getter shows them re-cased, which is why the
        /// setter compares without regard to case.
        /// </summary>
        public override ICollection<string> AllowableValues
        {
            get
            {
                return ConstraintWrapper.solverTypeStringList;
            }
        }
    }

    /// <summary>
    /// Read-only display of the constraint's base sub-body, labelled with the component text plus
    /// "1".
    /// </summary>
    internal class ConstraintComponent1Property : PropertyUtils.DynamicsReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintComponent1Property() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.ComponentPropertyText + "1")
        {
        }

        protected override string GetDynamicsValue(ConstraintWrapper wrapper)
        {
            // This read-only base hands no DynamicsObjects to the getter, so they are loaded from
            // the subject's document on each read.
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

            SubRigidBodyWrapper subb = wrapper.GetBaseNode(dos);
            // A constraint with no base node shows the fixed text "<None>".
            if (subb == null)
            {
                return "<None>";
            }

            // An enabled sub-body shows its plain name; otherwise the name is inserted into the
            // DisabledConstraintComponent format string.
            if (subb.GetHierarchicalEnable(dos))
            {
                return subb.Name;
            }

            return String.Format(Properties.Resources.DisabledConstraintComponent, subb.Name);
        }
    }

    /// <summary>
    /// Read-only display of the attachment sub-body, labelled with the component text plus "2".
    /// </summary>
    internal class ConstraintComponent2Property : PropertyUtils.DynamicsReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintComponent2Property() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.ComponentPropertyText + "2")
        {
        }

        protected override string GetDynamicsValue(ConstraintWrapper wrapper)
        {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

            SubRigidBodyWrapper sub2 = wrapper.GetAttachmentNode(dos);
            // A missing attachment node is shown as "<World>" rather than "<None>".
            if (sub2 == null)
            {
                return "<World>";
            }

            // The enable test is hierarchical, so a sub-body can be reported as disabled because
            // of the structure above it.
            if (sub2.GetHierarchicalEnable(dos))
            {
                return sub2.Name;
            }

            return String.Format(Properties.Resources.DisabledConstraintComponent, sub2.Name);
        }
    }

    /// <summary>
    /// Read-only display of the rigid body that owns the base sub-body, labelled with the body text
    /// plus "1".
    /// </summary>
    internal class ConstraintBody1Property : PropertyUtils.DynamicsReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintBody1Property() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.BodyPropertyText + "1")
        {
        }

        protected override string GetDynamicsValue(ConstraintWrapper wrapper)
        {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

            SubRigidBodyWrapper subb = wrapper.GetBaseNode(dos);
            if (subb == null)
            {
                return "<None>";
            }

            // Walks from the sub-body up to its rigid body through the loaded DynamicsObjects.
            RigidBodyWrapper bodyb = dos.GetRigidBodyWrapperFromSubRigidBody(subb);
            // When no rigid body is found, null is returned instead of a placeholder string,
            // unlike the missing-node case above.
            if (bodyb == null)
            {
                return null;
            }

            // The enabled state is taken from the rigid body, not from the sub-body.
            if (bodyb.GetHierarchicalEnable(dos))
            {
                return bodyb.Name;
            }

            return String.Format(Properties.Resources.DisabledConstraintComponent, bodyb.Name);
        }
    }

    /// <summary>
    /// Counterpart of ConstraintBody1Property for the attachment side. A missing attachment node
    /// shows "&lt;World&gt;", and a sub-body with no rigid body gives null.
    /// </summary>
    internal class ConstraintBody2Property : PropertyUtils.DynamicsReadOnlyProperty<ConstraintWrapper>
    {
        public ConstraintBody2Property() : base(() => Properties.Resources.ConstraintOptions, () => Properties.Resources.BodyPropertyText + "2")
        {
        }

        protected override string GetDynamicsValue(ConstraintWrapper wrapper)
        {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

            SubRigidBodyWrapper sub2 = wrapper.GetAttachmentNode(dos);
            if (sub2 == null)
            {
                return "<World>";
            }

            // Resolves the owning rigid body of the attachment sub-body.
            RigidBodyWrapper body2 = dos.GetRigidBodyWrapperFromSubRigidBody(sub2);
            if (body2 == null)
            {
                return null;
            }

            if (body2.GetHierarchicalEnable(dos))
            {
                return body2.Name;
            }

            return String.Format(Properties.Resources.DisabledConstraintComponent, body2.Name);
        }

    }

    internal partial class ConstraintMotor1DEnableProperty : PropertyUtils.EnableBooleanSimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Delegates with an empty prefix, so the generic motor enable label is the
        /// ConstraintMotorOptions text alone.
        /// </summary>
        public ConstraintMotor1DEnableProperty() : this(PropertyUtils.EmptyString())
        {

        }

        /// <summary>
        /// The prefix is a function and is evaluated each time the label is built. Here it is
        /// joined to ConstraintMotorOptions in the single text the base takes, giving, for example,
        /// the linear resource text, a space, then the options text.
        /// </summary>
        public ConstraintMotor1DEnableProperty(System.Func<string> prefix)
            : base(() => prefix() + Properties.Resources.ConstraintMotorOptions)
        {
        }

        /// <summary>
        /// Condition for this entry is HasMotor1D; the Linear and Angular subclasses narrow it to
        /// their own motor kind.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasMotor1D;
        }
        /// <summary>
        /// Reads and writes MotorEnabled directly; nothing is committed here, unlike the speed
        /// setters.
        /// </summary>
        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.MotorEnabled;
        }
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.MotorEnabled = value;
        }
    }

    internal partial class ConstraintMotor1DLockAtZeroSpeedEnableProperty : PropertyUtils.BooleanSimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Empty-prefix form used for the generic lock-at-zero-speed entry.
        /// </summary>
        public ConstraintMotor1DLockAtZeroSpeedEnableProperty() : this(PropertyUtils.EmptyString())
        {

        }

        /// <summary>
        /// Unlike the enable property, the category stays ConstraintMotorOptions and the prefix
        /// goes in front of the label text.
        /// </summary>
        public ConstraintMotor1DLockAtZeroSpeedEnableProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + TextSetter())
        {
        }

        /// <summary>
        /// Shown under the same HasMotor1D condition as the generic enable entry.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasMotor1D;
        }
        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.MotorLockAtZeroSpeed;
        }
        /// <summary>
        /// Writes MotorLockAtZeroSpeed directly without a commit.
        /// </summary>
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.MotorLockAtZeroSpeed = value;
        }

        /// <summary>
        /// Static because instance members cannot be referenced from a constructor initializer, and
        /// the label lambda is built there.
        /// </summary>
        static string TextSetter()
        {
            return Properties.Resources.SpringAtZeroSpeedLabel;
        }
    }

    /// <summary>
    /// Linear motor enable, labelled with the linear resource text plus a space in front of the
    /// options text, and bound to the LinearMotor* members.
    /// </summary>
    internal class ConstraintMotor1DLinearEnableProperty : ConstraintMotor1DEnableProperty
    {
        public ConstraintMotor1DLinearEnableProperty()
            : base(() => Properties.Resources.LinearPropertyText + " ")
        {

        }

        /// <summary>
        /// Replaces HasMotor1D with HasLinearMotor1D as the condition.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasLinearMotor1D;
        }
        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.LinearMotorEnabled;
        }
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.LinearMotorEnabled = value;
        }
    }

    /// <summary>
    /// Linear lock-at-zero-speed entry; the linear prefix is placed before the zero-speed label.
    /// </summary>
    internal class ConstraintMotor1DLinearLockAtZeroSpeedEnableProperty : ConstraintMotor1DLockAtZeroSpeedEnableProperty
    {
        public ConstraintMotor1DLinearLockAtZeroSpeedEnableProperty()
            : base(() => Properties.Resources.LinearPropertyText + " ")
        {

        }

        /// <summary>
        /// Uses HasLinearMotor1D and reads and writes LinearMotorLockAtZeroSpeed in place of the
        /// generic members.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasLinearMotor1D;
        }
        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.LinearMotorLockAtZeroSpeed;
        }
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.LinearMotorLockAtZeroSpeed = value;
        }
    }

    /// <summary>
    /// Angular motor enable, built the same way as the linear one but with the angular prefix and
    /// the AngularMotor* members.
    /// </summary>
    internal class ConstraintMotor1DAngularEnableProperty : ConstraintMotor1DEnableProperty
    {
        public ConstraintMotor1DAngularEnableProperty()
            : base(() => Properties.Resources.AngularPropertyText + " ")
        {

        }

        /// <summary>
        /// Replaces HasMotor1D with HasAngularMotor1D as the condition.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasAngularMotor1D;
        }
        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.AngularMotorEnabled;
        }
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.AngularMotorEnabled = value;
        }
    }

    /// <summary>
    /// Angular lock-at-zero-speed entry, using the angular prefix and the
    /// AngularMotorLockAtZeroSpeed member.
    /// </summary>
    internal class ConstraintMotor1DAngularLockAtZeroSpeedEnableProperty : ConstraintMotor1DLockAtZeroSpeedEnableProperty
    {
        public ConstraintMotor1DAngularLockAtZeroSpeedEnableProperty()
            : base(() => Properties.Resources.AngularPropertyText + " ")
        {

        }

        /// <summary>
        /// Uses HasAngularMotor1D as the condition, mirroring the linear subclass.
        /// </summary>
        protected override bool GetBooleanConditionValue(ConstraintWrapper wrapper)
        {
            return wrapper.HasAngularMotor1D;
        }
        protected override bool GetBooleanValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.AngularMotorLockAtZeroSpeed;
        }
        protected override void SetBooleanValue(ConstraintWrapper wrapper, bool value, DynamicsObjects dos)
        {
            wrapper.AngularMotorLockAtZeroSpeed = value;
        }
    }


    internal partial class ConstraintMotor1DSpeedProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Empty-prefix form for the generic motor speed.
        /// </summary>
        public ConstraintMotor1DSpeedProperty() : this(PropertyUtils.EmptyString())
        {
        }

        /// <summary>
        /// Category is ConstraintMotorOptions; the label is the prefix followed by the speed text.
        /// </summary>
        public ConstraintMotor1DSpeedProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + TextSetter())
        {
        }

        static string TextSetter()
        {
            return Properties.Resources.SimulationSpeedPropertyText;
        }

        /// <summary>
        /// Input is bounded by PhysicsUtils.VelocityInterval, and the subclasses inherit the same
        /// bounds.
        /// </summary>
        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }

        /// <summary>
        /// Shown under the HasMotor1D condition; the subclasses replace it with their own motor
        /// kind.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasMotor1D;
        }
        /// <summary>
        /// Unit depends on CType: 1 uses linear speed units, 0 uses angular speed units, and any
        /// other value falls back to the base unit.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, SpaceClaim.Api.V14.Units units)
        {
            switch (wrapper.CType)
            {
                case 1:
                    return new LinearSpeedMeasurementUnit(units);
                case 0:
                    return new AngularSpeedMeasurementUnit(units);
                default:
                    return base.GetDoubleUnit(wrapper, units);
            }
        }
        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorSpeed;
        }
        /// <summary>
        /// Speed setters commit the wrapper right after assigning, whereas the enable, force and
        /// elasticity setters here only assign. The value must be set before DoCommit(true) so the
        /// commit carries it.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.MotorSpeed = value;
            wrapper.DoCommit(true);
            return true;
        }
    }

    /// <summary>
    /// Linear motor speed, with the linear text prefixed to the speed label.
    /// </summary>
    internal class ConstraintMotor1DLinearSpeedProperty : ConstraintMotor1DSpeedProperty
    {
        public ConstraintMotor1DLinearSpeedProperty()
            : base(() => Properties.Resources.LinearPropertyText + " ")
        {

        }

        /// <summary>
        /// Condition is HasLinearMotor1D rather than HasMotor1D.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasLinearMotor1D;
        }

        /// <summary>
        /// Always uses linear speed units, whatever CType holds.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, SpaceClaim.Api.V14.Units units)
        {
            return new LinearSpeedMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorSpeed;
        }
        /// <summary>
        /// Same set-then-commit order as the generic speed setter, applied to LinearMotorSpeed.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.LinearMotorSpeed = value;
            wrapper.DoCommit(true);
            return true;
        }
    }

    /// <summary>
    /// Angular motor speed, with the angular text prefixed to the speed label.
    /// </summary>
    internal class ConstraintMotor1DAngularSpeedProperty : ConstraintMotor1DSpeedProperty
    {
        public ConstraintMotor1DAngularSpeedProperty()
            : base(() => Properties.Resources.AngularPropertyText + " ")
        {

        }

        /// <summary>
        /// Condition is HasAngularMotor1D rather than HasMotor1D.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasAngularMotor1D;
        }

        /// <summary>
        /// Always uses angular speed units, whatever CType holds.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, SpaceClaim.Api.V14.Units units)
        {
            return new AngularSpeedMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorSpeed;
        }
        /// <summary>
        /// Assigns AngularMotorSpeed, then commits.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.AngularMotorSpeed = value;
            wrapper.DoCommit(true);
            return true;
        }
    }

    internal abstract partial class ConstraintMotor1DForceProperty : ForceRangeProperty
    {
        /// <summary>
        /// Empty-prefix form; the flag is passed through unchanged.
        /// </summary>
        public ConstraintMotor1DForceProperty(bool min) : this(PropertyUtils.EmptyString(), min)
        {
        }

        /// <summary>
        /// As with the enable property, the prefix is joined to ConstraintMotorOptions in the first
        /// text given to the base.
        /// </summary>
        public ConstraintMotor1DForceProperty(System.Func<string> prefix, bool min)
            : base(() => prefix() + Properties.Resources.ConstraintMotorOptions, min)
        {
        }


        /// <summary>
        /// Shown only when CType is 1. The torque property uses CType 0 for the same MotorMinForce
        /// and MotorMaxForce members, so only one of the two applies to a given constraint.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.CType == 1;
        }

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorMinForce;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorMaxForce;
        }

        /// <summary>
        /// Force limits are stored as given, with no ordering check between minimum and maximum and
        /// no commit.
        /// </summary>
        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.MotorMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.MotorMaxForce = value;
            return true;
        }
    }

    /// <summary>
    /// Passes true, selecting the lower force limit.
    /// </summary>
    internal class ConstraintMotor1DMinForceProperty : ConstraintMotor1DForceProperty
    {
        public ConstraintMotor1DMinForceProperty() : base(true)
        {
        }
    }

    /// <summary>
    /// Passes false, selecting the upper force limit.
    /// </summary>
    internal class ConstraintMotor1DMaxForceProperty : ConstraintMotor1DForceProperty
    {
        public ConstraintMotor1DMaxForceProperty() : base(false)
        {
        }
    }


    /// <summary>
    /// Linear force limits, prefixed with the linear text and bound to LinearMotorMinForce and
    /// LinearMotorMaxForce.
    /// </summary>
    internal abstract class ConstraintMotor1DLinearForceProperty : ConstraintMotor1DForceProperty
    {
        public ConstraintMotor1DLinearForceProperty(bool min) : base(() => Properties.Resources.LinearPropertyText + " ", min)
        {
        }


        /// <summary>
        /// Replaces the CType test with HasLinearMotor1D.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasLinearMotor1D;
        }

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorMinForce;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorMaxForce;
        }

        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.LinearMotorMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.LinearMotorMaxForce = value;
            return true;
        }
    }

    /// <summary>
    /// Lower end of the linear force range.
    /// </summary>
    internal class ConstraintMotor1DLinearMinForceProperty : ConstraintMotor1DLinearForceProperty
    {
        public ConstraintMotor1DLinearMinForceProperty() : base(true)
        {
        }
    }

    /// <summary>
    /// Upper end of the linear force range.
    /// </summary>
    internal class ConstraintMotor1DLinearMaxForceProperty : ConstraintMotor1DLinearForceProperty
    {
        public ConstraintMotor1DLinearMaxForceProperty() : base(false)
        {
        }
    }

    internal abstract partial class ConstraintMotor1DTorqueProperty : TorqueRangeProperty
    {
        /// <summary>
        /// Empty-prefix form of the generic torque range entry.
        /// </summary>
        public ConstraintMotor1DTorqueProperty(bool min) : this(PropertyUtils.EmptyString(), min)
        {
        }

        /// <summary>
        /// Prefix handling matches the force range: the prefix is joined to the options text in the
        /// first argument.
        /// </summary>
        public ConstraintMotor1DTorqueProperty(System.Func<string> prefix, bool min)
            : base(() => prefix() + Properties.Resources.ConstraintMotorOptions, min)
        {
        }


        /// <summary>
        /// Torque entries apply when CType is 0 and edit the same MotorMinForce and MotorMaxForce
        /// members as the force entries.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.CType == 0;
        }

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorMinForce;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorMaxForce;
        }

        /// <summary>
        /// Stored as given, without validation or commit.
        /// </summary>
        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.MotorMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.MotorMaxForce = value;
            return true;
        }
    }

    /// <summary>
    /// Selects the lower torque limit.
    /// </summary>
    internal class ConstraintMotor1DMinTorqueProperty : ConstraintMotor1DTorqueProperty
    {
        public ConstraintMotor1DMinTorqueProperty() : base(true)
        {
        }
    }

    /// <summary>
    /// Selects the upper torque limit.
    /// </summary>
    internal class ConstraintMotor1DMaxTorqueProperty : ConstraintMotor1DTorqueProperty
    {
        public ConstraintMotor1DMaxTorqueProperty() : base(false)
        {
        }
    }

    /// <summary>
    /// Angular torque limits, prefixed with the angular text. They are stored in the
    /// AngularMotorMinForce and AngularMotorMaxForce members.
    /// </summary>
    internal abstract class ConstraintMotor1DAngularTorqueProperty : ConstraintMotor1DTorqueProperty
    {
        public ConstraintMotor1DAngularTorqueProperty(bool min) : base(() => Properties.Resources.AngularPropertyText + " ", min)
        {
        }


        /// <summary>
        /// Replaces the CType test with HasAngularMotor1D.
        /// </summary>
        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasAngularMotor1D;
        }

        protected override double GetMinDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorMinForce;
        }

        protected override double GetMaxDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorMaxForce;
        }

        protected override bool SetMinDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.AngularMotorMinForce = value;
            return true;
        }

        protected override bool SetMaxDoubleValue(ConstraintWrapper wrapper, double value)
        {
            wrapper.AngularMotorMaxForce = value;
            return true;
        }
    }

    /// <summary>
    /// Lower end of the angular torque range.
    /// </summary>
    internal class ConstraintMotor1DAngularMinTorqueProperty : ConstraintMotor1DAngularTorqueProperty
    {
        public ConstraintMotor1DAngularMinTorqueProperty() : base(true)
        {
        }
    }

    /// <summary>
    /// Upper end of the angular torque range.
    /// </summary>
    internal class ConstraintMotor1DAngularMaxTorqueProperty : ConstraintMotor1DAngularTorqueProperty
    {
        public ConstraintMotor1DAngularMaxTorqueProperty() : base(false)
        {
        }
    }

    internal partial class ConstraintMotor1DElasticityProperty : PropertyUtils.DoubleSimpleProperty<ConstraintWrapper>
    {
        /// <summary>
        /// Empty-prefix form for the generic motor elasticity.
        /// </summary>
        public ConstraintMotor1DElasticityProperty() : this(PropertyUtils.EmptyString())
        {

        }

        /// <summary>
        /// Category is ConstraintMotorOptions; the label is the prefix followed by the elasticity
        /// text.
        /// </summary>
        public ConstraintMotor1DElasticityProperty(System.Func<string> prefix)
            : base(() => Properties.Resources.ConstraintMotorOptions, () => prefix() + TextSetter())
        {
        }

        static string TextSetter()
        {
            return Properties.Resources.ElasticityPropertyText;
        }

        /// <summary>
        /// Input is bounded by PhysicsUtils.ElasticityInterval, which the Linear and Angular
        /// subclasses inherit.
        /// </summary>
        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasMotor1D;
        }

        /// <summary>
        /// Same CType rule as the speed units: 1 uses linear elasticity units, 0 uses angular, and
        /// anything else uses the base unit.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, SpaceClaim.Api.V14.Units units)
        {
            switch (wrapper.CType)
            {
                case 1:
                    return new LinearElasticityMeasurementUnit(units);
                case 0:
                    return new AngularElasticityMeasurementUnit(units);
                default:
                    return base.GetDoubleUnit(wrapper, units);
            }
        }
        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.MotorElasticity;
        }
        /// <summary>
        /// Only strictly positive values are stored. For example, 0 or -2 return false and leave
        /// MotorElasticity unchanged, while 0.5 is stored.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }

            wrapper.MotorElasticity = value;
            return true;
        }
    }

    /// <summary>
    /// Linear motor elasticity, with the linear text in front of the elasticity label.
    /// </summary>
    internal class ConstraintMotor1DLinearElasticityProperty : ConstraintMotor1DElasticityProperty
    {
        public ConstraintMotor1DLinearElasticityProperty()
            : base(() => Properties.Resources.LinearPropertyText + " ")
        {

        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasLinearMotor1D;
        }

        /// <summary>
        /// Always uses linear elasticity units, independent of CType.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, SpaceClaim.Api.V14.Units units)
        {
            return new LinearElasticityMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.LinearMotorElasticity;
        }
        /// <summary>
        /// Same positivity rule as the generic setter, applied to LinearMotorElasticity.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }

            wrapper.LinearMotorElasticity = value;
            return true;
        }
    }

    /// <summary>
    /// Angular motor elasticity, with the angular text in front of the elasticity label.
    /// </summary>
    internal class ConstraintMotor1DAngularElasticityProperty : ConstraintMotor1DElasticityProperty
    {
        public ConstraintMotor1DAngularElasticityProperty()
            : base(() => Properties.Resources.AngularPropertyText + " ")
        {

        }

        protected override bool GetDoubleConditionValue(ConstraintWrapper wrapper, DynamicsObjects dos)
        {
            return wrapper.HasAngularMotor1D;
        }

        /// <summary>
        /// Always uses angular elasticity units, independent of CType.
        /// </summary>
        protected override INumericPresentation GetDoubleUnit(ConstraintWrapper wrapper, SpaceClaim.Api.V14.Units units)
        {
            return new AngularElasticityMeasurementUnit(units);
        }

        protected override double GetDoubleValue(ConstraintWrapper wrapper)
        {
            return wrapper.AngularMotorElasticity;
        }
        /// <summary>
        /// Rejects zero and negative values, as the other elasticity setters do, before writing
        /// AngularMotorElasticity.
        /// </summary>
        protected override bool SetDoubleValue(ConstraintWrapper wrapper, double value)
        {
            if (value <= 0)
            {
                return false;
            }

            wrapper.AngularMotorElasticity = value;
            return true;
        }
    }
}
