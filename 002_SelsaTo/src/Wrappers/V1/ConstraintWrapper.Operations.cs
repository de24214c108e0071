/*
 * Keeps a constraint's timed operation sequence in five parallel lists (attribute, time, value,
 * secondary value, use-state) and turns stored attribute values into unit-formatted text. It also
 * copies solver results and solver-driven placement back onto the constraint, handles user moves,
 * generates names and decides whether the constraint is still alive. Most edits to the sequence
 * run inside a ScopeDocumentUnlocker on the Controller and commit. They then refresh rendering
 * through UpdateRendering and ask the Controller to recalculate the acceptable end time. The five
 * lists are indexed together, so every add or remove must touch all of them to keep their lengths
 * equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaim.Api.V14.Geometry.Print;
using SelsaTo.Properties;

namespace SelsaTo.Wrappers.V1
{
    /// <summary>
    /// Constraint wrapper.
    /// </summary>
    public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper>
    {

        /// <summary>
        /// Picks a measurement unit from the attribute group and, for the generic attributes shared
        /// by linear and angular joints, from ctype (TEXTBOX_ANGULAR or TEXTBOX_LINEAR), then
        /// formats val in the given units. useState only matters for the lock position attributes.
        /// An unmatched ctype in a ctype-dependent group throws, and so does any attribute that no
        /// branch lists, both with the same message.
        /// </summary>
        public static string StringFromValue(double val, int attribute, bool useState, Units units, int ctype)
        {
            // Generic elasticity attributes: angular textboxes get angular elasticity units,
            // linear ones linear elasticity units.
            if (attribute == ATTRIBUTE_MOTOR_ELASTICITY
            || attribute == ATTRIBUTE_LOCK_ELASTICITY
            || attribute == ATTRIBUTE_RANGE_ELASTICITY)
            {
                if (ctype == TEXTBOX_ANGULAR)
                {
                    AngularElasticityMeasurementUnit unit = new AngularElasticityMeasurementUnit(units);
                    return unit.Format(val);
                }
                else if (ctype == TEXTBOX_LINEAR)
                {
                    LinearElasticityMeasurementUnit unit = new LinearElasticityMeasurementUnit(units);
                    return unit.Format(val);
                }
                else
                    throw new Exception("Unknown textbox type");
            }
            else if (attribute == ATTRIBUTE_MOTOR_DAMPING
            || attribute == ATTRIBUTE_LOCK_DAMPING
            || attribute == ATTRIBUTE_RANGE_DAMPING)
            {

                if (ctype == TEXTBOX_ANGULAR)
                {
                    AngularDampingMeasurementUnit unit = new AngularDampingMeasurementUnit(units);
                    return unit.Format(val);
                }
                else if (ctype == TEXTBOX_LINEAR)
                {
                    LinearDampingMeasurementUnit unit = new LinearDampingMeasurementUnit(units);
                    return unit.Format(val);
                }
                else
                    throw new Exception("Unknown textbox type");
            }
            else if (attribute == ATTRIBUTE_MOTOR_ENABLED
            || attribute == ATTRIBUTE_LOCK_ENABLED
            || attribute == ATTRIBUTE_RANGE_ENABLED
            || attribute == ATTRIBUTE_ENABLED
            || attribute == ATTRIBUTE_MOTOR_LINEAR_ENABLED
            || attribute == ATTRIBUTE_MOTOR_ANGULAR_ENABLED
            || attribute == ATTRIBUTE_LOCK_LINEAR_ENABLED
            || attribute == ATTRIBUTE_LOCK_ANGULAR_ENABLED
            || attribute == ATTRIBUTE_RANGE_LINEAR_ENABLED
            || attribute == ATTRIBUTE_RANGE_ANGULAR_ENABLED)
            {
                // Enabled flags are stored as doubles in the sequence, so the value goes back
                // through BoolAttribute.Convert and that result's ToString is the displayed text;
                // ctype and units play no part.
                return BoolAttribute.Convert(val).ToString();
            }
            else if (attribute == ATTRIBUTE_MOTOR_FORCE
            || attribute == ATTRIBUTE_LOCK_FORCE
            || attribute == ATTRIBUTE_RANGE_FORCE)
            {
                // For a force attribute on an angular textbox the quantity is a torque, so torque
                // units are used instead of force units.
                if (ctype == TEXTBOX_ANGULAR)
                {
                    TorqueMeasurementUnit unit = new TorqueMeasurementUnit(units);
                    return unit.Format(val);
                }
                else if (ctype == TEXTBOX_LINEAR)
                {
                    ForceMeasurementUnit unit = new ForceMeasurementUnit(units);
                    return unit.Format(val);
                }
                else
                    throw new Exception("Unknown textbox type");
            }
            else if (attribute == ATTRIBUTE_RANGE_MIN)
            {
                // The generic range minimum is an angle on angular textboxes and a distance on
                // linear ones.
                if (ctype == TEXTBOX_ANGULAR)
                {
                    AngleMeasurementUnit unit = new AngleMeasurementUnit(units);
                    return unit.Format(val);
                }
                else if (ctype == TEXTBOX_LINEAR)
                {
                    DistanceMeasurementUnit unit = new DistanceMeasurementUnit(units);
                    return unit.Format(val);
                }
                else
                    throw new Exception("Unknown textbox type");
            }
            else if (attribute == ATTRIBUTE_MOTOR_SPEED)
            {
                if (ctype == TEXTBOX_ANGULAR)
                {
                    AngularSpeedMeasurementUnit unit = new AngularSpeedMeasurementUnit(units);
                    return unit.Format(val);
                }
                else if (ctype == TEXTBOX_LINEAR)
                {
                    LinearSpeedMeasurementUnit unit = new LinearSpeedMeasurementUnit(units);
                    return unit.Format(val);
                }
                else
                    throw new Exception("Unknown textbox type");
            }
            else if (attribute == ATTRIBUTE_MOTOR_LINEAR_ELASTICITY
            || attribute == ATTRIBUTE_LOCK_LINEAR_ELASTICITY
            || attribute == ATTRIBUTE_RANGE_LINEAR_ELASTICITY)
            {
                // From here on, the attributes already name linear or angular in themselves, so
                // ctype is ignored and the unit is fixed by the attribute alone.
                LinearElasticityMeasurementUnit unit = new LinearElasticityMeasurementUnit(units);
                return unit.Format(val);
            }

            else if (attribute == ATTRIBUTE_MOTOR_LINEAR_DAMPING
            || attribute == ATTRIBUTE_LOCK_LINEAR_DAMPING
            || attribute == ATTRIBUTE_RANGE_LINEAR_DAMPING)
            {
                LinearDampingMeasurementUnit unit = new LinearDampingMeasurementUnit(units);
                return unit.Format(val);
            }

            else if (attribute == ATTRIBUTE_MOTOR_ANGULAR_ELASTICITY
            || attribute == ATTRIBUTE_LOCK_ANGULAR_ELASTICITY
            || attribute == ATTRIBUTE_RANGE_ANGULAR_ELASTICITY)
            {
                AngularElasticityMeasurementUnit unit = new AngularElasticityMeasurementUnit(units);
                return unit.Format(val);
            }

            else if (attribute == ATTRIBUTE_MOTOR_ANGULAR_DAMPING
            || attribute == ATTRIBUTE_LOCK_ANGULAR_DAMPING
            || attribute == ATTRIBUTE_RANGE_ANGULAR_DAMPING)
            {
                AngularDampingMeasurementUnit unit = new AngularDampingMeasurementUnit(units);
                return unit.Format(val);
            }

            else if (attribute == ATTRIBUTE_MOTOR_MIN_LINEAR_FORCE
            || attribute == ATTRIBUTE_LOCK_MIN_LINEAR_FORCE
            || attribute == ATTRIBUTE_RANGE_MIN_LINEAR_FORCE)
            {
                ForceMeasurementUnit unit = new ForceMeasurementUnit(units);
                return unit.Format(val);
            }

            else if (attribute == ATTRIBUTE_MOTOR_MIN_ANGULAR_FORCE
            || attribute == ATTRIBUTE_LOCK_MIN_ANGULAR_FORCE
            || attribute == ATTRIBUTE_RANGE_MIN_ANGULAR_FORCE)
            {
                TorqueMeasurementUnit unit = new TorqueMeasurementUnit(units);
                return unit.Format(val);
            }
            else if (attribute == ATTRIBUTE_RANGE_LINEAR_MIN)
            {
                DistanceMeasurementUnit unit = new DistanceMeasurementUnit(units);
                return unit.Format(val);
            }
            else if (attribute == ATTRIBUTE_RANGE_ANGULAR_MIN)
            {
                AngleMeasurementUnit unit = new AngleMeasurementUnit(units);
                return unit.Format(val);
            }
            else if (attribute == ATTRIBUTE_MOTOR_LINEAR_SPEED)
            {
                LinearSpeedMeasurementUnit unit = new LinearSpeedMeasurementUnit(units);
                return unit.Format(val);
            }
            else if (attribute == ATTRIBUTE_MOTOR_ANGULAR_SPEED)
            {
                AngularSpeedMeasurementUnit unit = new AngularSpeedMeasurementUnit(units);
                return unit.Format(val);
            }

            else if (attribute == ATTRIBUTE_LOCK_POSITION)
            {
                // When the lock uses the current state, the stored number is not shown; the
                // resource text stands in for it. This check comes before the ctype test, so an
                // unknown ctype does not throw in that case.
                if (useState)
                {
                    return Resources.CurrentPositionText;
                }
                else if (ctype == TEXTBOX_ANGULAR)
                {
                    AngleMeasurementUnit unit = new AngleMeasurementUnit(units);
                    return unit.Format(val);
                }
                else if (ctype == TEXTBOX_LINEAR)
                {
                    DistanceMeasurementUnit unit = new DistanceMeasurementUnit(units);
                    return unit.Format(val);
                }
                else
                    throw new Exception("Unknown textbox type");
            }
            else if (attribute == ATTRIBUTE_LOCK_LINEAR_POSITION)
            {
                // Same use-state rule as the generic lock position, but the unit is always a
                // distance.
                if (useState)
                {
                    return Resources.CurrentPositionText;
                }

                DistanceMeasurementUnit unit = new DistanceMeasurementUnit(units);
                return unit.Format(val);
            }
            else if (attribute == ATTRIBUTE_LOCK_ANGULAR_POSITION)
            {
                if (useState)
                {
                    return Resources.CurrentPositionText;
                }

                AngleMeasurementUnit unit = new AngleMeasurementUnit(units);
                return unit.Format(val);
            }

            // Reached only for an attribute that none of the branches above list.
            throw new Exception("Unknown textbox type");
        }

        /// <summary>
        /// Re-renders and commits only when the master of the followed design has a different
        /// UpdateState than the one cached in m_attachmentUpdateState, or when forceUpdate is set.
        /// The cache is refreshed after the commit, so a second call with an unchanged state does
        /// nothing. A deleted followed design skips all of this.
        /// </summary>
        public void UpdateConstraint(bool forceUpdate, DynamicsObjects dos)
        {
            using (new ScopeDocumentUnlocker(Controller))
            {
                if (((IDeletable)this.DesignToFollow).IsDeleted == false)
                {
                    if (m_attachmentUpdateState != this.DesignToFollow.Master.UpdateState || forceUpdate)
                    {
                        UpdateRendering(dos, false, false);
                        Commit();
                        m_attachmentUpdateState = this.DesignToFollow.Master.UpdateState;
                    }
                }
            }
        }

        /// <summary>
        /// m_isInvalid only ever turns on here: once a constraint has been found to share its rigid
        /// parent body with the other side, later calls keep it invalid. UpdateWithCO reads the
        /// flag to kill the constraint.
        /// </summary>
        public void UpdateAlive(DynamicsObjects dos)
        {
            m_isInvalid = m_isInvalid || HasSameRigidParentRigidBody(dos);
        }

        /// <summary>
        /// Without a Controller there is nothing to recalculate, so the call is silently skipped.
        /// </summary>
        private void UpdateEndTime(DynamicsObjects dos, double time)
        {
            if (Controller != null)
            {
                Controller.AcceptableEndTimeCalculate(dos, time);
            }
        }

        /// <summary>
        /// Appends a new entry holding the constraint's current value (and paired maximum, if any)
        /// for the attribute, so the operation starts from the present setting. Entries are
        /// appended, not sorted by time, so the returned index is the position in insertion order,
        /// not time order.
        /// </summary>
        public int AddOperation(DynamicsObjects dos, int attribute, double time)
        {
            using (new ScopeDocumentUnlocker(Controller))
            {
                m_sequenceAttributes.Add(attribute);
                m_sequenceTimes.Add(time);
                // GetValueFromAttribute throws for an attribute it does not know, which ends this
                // call after the first two lists have already grown.
                m_sequenceValues.Add(GetValueFromAttribute(attribute));
                m_sequenceSecondaryValues.Add(GetSecondaryValueFromAttribute(attribute));
                m_sequenceUseStates.Add(false);
                // The commit comes before the end-time check and the rendering update, so both see
                // the new entry.
                Commit();
                
                //check end time
                UpdateEndTime(dos, time);

                UpdateRendering(dos, false, false);
                return m_sequenceAttributes.Count - 1;
            }
        }

        /// <summary>
        /// Removes the entry at index from all five lists by shifting later entries down one place
        /// and then dropping the last slot. Example: attributes [a, b, c] with index 0 become [b,
        /// c, c] after the loop and [b, c] after the trim. An index outside the lists throws from
        /// the list indexer before anything changes.
        /// </summary>
        public void RemoveOperation(DynamicsObjects dos, int index)
        {
            using (new ScopeDocumentUnlocker(Controller))
            {
                // The removed entry's time is read before the shift overwrites it; it is needed
                // for the end-time recalculation below.
                double lastTime = m_sequenceTimes[index];
                for (int i = index; i < m_sequenceAttributes.Count - 1; i++)
                {
                    m_sequenceAttributes[i] = m_sequenceAttributes[i + 1];
                    m_sequenceTimes[i] = m_sequenceTimes[i + 1];
                    m_sequenceValues[i] = m_sequenceValues[i + 1];
                    m_sequenceSecondaryValues[i] = m_sequenceSecondaryValues[i + 1];
                    m_sequenceUseStates[i] = m_sequenceUseStates[i + 1];
                }

                m_sequenceAttributes.RemoveRange(m_sequenceAttributes.Count - 1, 1);
                m_sequenceTimes.RemoveRange(m_sequenceTimes.Count - 1, 1);
                m_sequenceValues.RemoveRange(m_sequenceValues.Count - 1, 1);
                m_sequenceSecondaryValues.RemoveRange(m_sequenceSecondaryValues.Count - 1, 1);
                m_sequenceUseStates.RemoveRange(m_sequenceUseStates.Count - 1, 1);

                CommitWithoutDestroyingUpdateState();

                // A null dos allows removal without touching rendering or end time.
                if (dos != null)
                {
                    UpdateRendering(dos, false, false);
                    // Negative times are skipped; MoveBackOperations removes exactly the entries
                    // whose shifted time went below zero.
                    if (lastTime >= 0)
                    {
                        UpdateEndTime(dos, lastTime);
                    }
                }
            }
        }

        /// <summary>
        /// Indexes are sorted ascending and each is reduced by the number already removed, because
        /// every removal shifts later entries down by one. Example: {4, 1} sorts to 1, 4; index 1
        /// is removed, then 4 − 1 = 3, which is where the old entry 4 now sits. Duplicates are not
        /// merged: {2, 2} removes index 2 and then index 1.
        /// </summary>
        public void RemoveOperations(DynamicsObjects dos, List<int> indexes)
        {
            // OrderBy gives a lazy query, so Count() and ElementAt sort again on each pass; the
            // results stay consistent only because indexes is not changed in the loop.
            var sortedindexes = indexes.OrderBy(i => i);
            for (int i = 0; i < sortedindexes.Count(); i++)
            {
                RemoveOperation(dos, sortedindexes.ElementAt(i) - i);
            }
        }

        /// <summary>
        /// Empties the sequence by replacing all five lists with new empty ones. The earliest time
        /// of the old entries is passed on so the Controller can recalculate the end time from that
        /// point. With no entries, minTime stays PositiveInfinity and that value is passed as is.
        /// Unlike RemoveOperation, dos is not checked for null before rendering.
        /// </summary>
        public void ClearOperations(DynamicsObjects dos)
        {
            using (new ScopeDocumentUnlocker(Controller))
            {
                m_sequenceAttributes = new List<int>();
                double minTime = double.PositiveInfinity;
                // The minimum must be taken before m_sequenceTimes is replaced below; replacing
                // m_sequenceAttributes first does not affect it.
                foreach (var time in m_sequenceTimes)
                {
                    if (time < minTime)
                        minTime = time;
                }
                m_sequenceTimes = new List<double>();
                m_sequenceValues = new List<double>();
                m_sequenceSecondaryValues = new List<double>();
                m_sequenceUseStates = new List<bool>();
                CommitWithoutDestroyingUpdateState();

                UpdateRendering(dos, false, false);
                if (Controller != null)
                {
                    Controller.AcceptableEndTimeCalculate(dos, minTime);
                }
            }
        }

        /// <summary>
        /// Shifts every operation earlier by time and drops those that end up before zero. Example:
        /// times [0.5, 2.0, 3.0] with time 1.0 become [-0.5, 1.0, 2.0], and index 0 is removed. The
        /// collected indexes are already ascending, which RemoveOperations relies on, and their
        /// negative times make RemoveOperation skip the end-time recalculation.
        /// </summary>
        public void MoveBackOperations(DynamicsObjects dos, double time)
        {
            var indexes = new List<int>();

            for (int i = 0; i < m_sequenceTimes.Count; ++i)
            {
                // The shifted times are written straight into the list and are committed after
                // the loop, before the removals below.
                m_sequenceTimes[i] -= time;
                if (m_sequenceTimes[i] < 0)
                {
                    indexes.Add(i);
                }
            }

            using (new ScopeDocumentUnlocker(Controller))
            {
                CommitWithoutDestroyingUpdateState();
            }

            RemoveOperations(dos, indexes);
        }

        /// <summary>
        /// Changes only the time of one entry. The index test only bounds it from above, so a
        /// negative index throws from the list indexer. Both the old and the new time go to the
        /// Controller, so the end time can be recalculated for the slot that was left and the one
        /// that was entered.
        /// </summary>
        public void SetOperationTime(DynamicsObjects dos, int index, double time)
        {
            if (m_sequenceAttributes.Count > index)
            {
                using (new ScopeDocumentUnlocker(Controller))
                {
                    var storageTime = m_sequenceTimes[index];
                    m_sequenceTimes[index] = time;
                    Commit();
                    if (Controller != null)
                    {
                        Controller.AcceptableEndTimeCalculate(dos, storageTime, time);
                    }
                }
                //Rendering is not changed
            }
        }

        /// <summary>
        /// Overwrites the value of one entry and, only when useSecondaryValue is set, its secondary
        /// value as well; otherwise the stored secondary value is kept. With a null dos the commit
        /// still happens, but rendering and the end-time recalculation are skipped.
        /// </summary>
        public void SetOperationValue(DynamicsObjects dos, int index, double value, double secondaryValue, bool useSecondaryValue)
        {
            if (m_sequenceAttributes.Count > index)
            {
                using (new ScopeDocumentUnlocker(Controller))
                {
                    m_sequenceValues[index] = value;
                    if (useSecondaryValue)
                        m_sequenceSecondaryValues[index] = secondaryValue;
                    Commit();
                    if (dos != null)
                    {
                        UpdateRendering(dos, false, false);
                    }
                    if (Controller != null && dos != null)
                    {
                        Controller.AcceptableEndTimeCalculate(dos, m_sequenceTimes[index]);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the existing secondary value by passing useSecondaryValue as false; the 0 is never
        /// written.
        /// </summary>
        public void SetOperationValue(DynamicsObjects dos, int index, double value)
        {
            SetOperationValue(dos, index, value, 0, false);
        }

        /// <summary>
        /// Sets the use-state flag of one entry; the value and time stay as they are. The
        /// upper-bound-only index test works as in SetOperationTime.
        /// </summary>
        public void SetOperationUseState(DynamicsObjects dos, int index, bool state)
        {
            if (m_sequenceAttributes.Count > index)
            {
                using (new ScopeDocumentUnlocker(Controller))
                {
                    m_sequenceUseStates[index] = state;
                    Commit();
                    
                    //don't need update rendering
                    if (Controller != null)
                    {
                        Controller.AcceptableEndTimeCalculate(dos, m_sequenceTimes[index]);
                    }
                }
            }
        }

        /// <summary>
        /// Used as a multiplier in UpdateConstraintData, so a disabled motor, lock or range reports
        /// a current force of 0.
        /// </summary>
        private double bool2Double(bool enabled)
        {
            return enabled ? 1 : 0;
        }

        /// <summary>
        /// Reads the constraint's current setting for the attribute so a new operation starts from
        /// it. Boolean settings are stored as doubles through BoolAttribute.Convert. An attribute
        /// not listed throws a plain Exception.
        /// </summary>
        private double GetValueFromAttribute(int attribute)
        {
            if (attribute == ATTRIBUTE_MOTOR_ENABLED)
                return BoolAttribute.Convert(MotorEnabled);
            if (attribute == ATTRIBUTE_MOTOR_LINEAR_ENABLED)
                return BoolAttribute.Convert(LinearMotorEnabled);
            if (attribute == ATTRIBUTE_MOTOR_ANGULAR_ENABLED)
                return BoolAttribute.Convert(AngularMotorEnabled);
            if (attribute == ATTRIBUTE_MOTOR_SPEED)
                return MotorSpeed;
            if (attribute == ATTRIBUTE_MOTOR_LINEAR_SPEED)
                return LinearMotorSpeed;
            if (attribute == ATTRIBUTE_MOTOR_ANGULAR_SPEED)
                return AngularMotorSpeed;
            if (attribute == ATTRIBUTE_MOTOR_FORCE)
                return MotorMinForce;
            if (attribute == ATTRIBUTE_MOTOR_MIN_LINEAR_FORCE)
                return LinearMotorMinForce;
            if (attribute == ATTRIBUTE_MOTOR_MIN_ANGULAR_FORCE)
                return AngularMotorMinForce;
            if (attribute == ATTRIBUTE_MOTOR_ELASTICITY)
                return MotorElasticity;
            if (attribute == ATTRIBUTE_MOTOR_LINEAR_ELASTICITY)
                return LinearMotorElasticity;
            if (attribute == ATTRIBUTE_MOTOR_ANGULAR_ELASTICITY)
                return AngularMotorElasticity;
            if (attribute == ATTRIBUTE_MOTOR_DAMPING)
                return MotorDamping;
            if (attribute == ATTRIBUTE_MOTOR_LINEAR_DAMPING)
                return LinearMotorDamping;
            if (attribute == ATTRIBUTE_MOTOR_ANGULAR_DAMPING)
                return AngularMotorDamping;
            if (attribute == ATTRIBUTE_LOCK_ENABLED)
                return BoolAttribute.Convert(LockEnabled);
            if (attribute == ATTRIBUTE_LOCK_LINEAR_ENABLED)
                return BoolAttribute.Convert(LinearLockEnabled);
            if (attribute == ATTRIBUTE_LOCK_ANGULAR_ENABLED)
                return BoolAttribute.Convert(AngularLockEnabled);
            if (attribute == ATTRIBUTE_LOCK_POSITION)
                return LockPosition;
            if (attribute == ATTRIBUTE_LOCK_LINEAR_POSITION)
                return LinearLockPosition;
            if (attribute == ATTRIBUTE_LOCK_ANGULAR_POSITION)
                return AngularLockPosition;
            if (attribute == ATTRIBUTE_LOCK_FORCE)
                return LockMinForce;
            if (attribute == ATTRIBUTE_LOCK_MIN_LINEAR_FORCE)
                return LinearLockMinForce;
            if (attribute == ATTRIBUTE_LOCK_MIN_ANGULAR_FORCE)
                return AngularLockMinForce;
            if (attribute == ATTRIBUTE_LOCK_ELASTICITY)
                return LockElasticity;
            if (attribute == ATTRIBUTE_LOCK_LINEAR_ELASTICITY)
                return LinearLockElasticity;
            if (attribute == ATTRIBUTE_LOCK_ANGULAR_ELASTICITY)
                return AngularLockElasticity;
            if (attribute == ATTRIBUTE_LOCK_DAMPING)
                return LockDamping;
            if (attribute == ATTRIBUTE_LOCK_LINEAR_DAMPING)
                return LinearLockDamping;
            if (attribute == ATTRIBUTE_LOCK_ANGULAR_DAMPING)
                return AngularLockDamping;
            if (attribute == ATTRIBUTE_RANGE_ENABLED)
                return BoolAttribute.Convert(RangeEnabled);
            if (attribute == ATTRIBUTE_RANGE_LINEAR_ENABLED)
                return BoolAttribute.Convert(LinearRangeEnabled);
            if (attribute == ATTRIBUTE_RANGE_ANGULAR_ENABLED)
                return BoolAttribute.Convert(AngularRangeEnabled);
            if (attribute == ATTRIBUTE_RANGE_MIN)
                return RangeMin;
            if (attribute == ATTRIBUTE_RANGE_LINEAR_MIN)
                return LinearRangeMin;
            if (attribute == ATTRIBUTE_RANGE_ANGULAR_MIN)
                return AngularRangeMin;
            if (attribute == ATTRIBUTE_RANGE_FORCE)
                return RangeMinForce;
            if (attribute == ATTRIBUTE_RANGE_MIN_LINEAR_FORCE)
                return LinearRangeMinForce;
            if (attribute == ATTRIBUTE_RANGE_MIN_ANGULAR_FORCE)
                return AngularRangeMinForce;
            if (attribute == ATTRIBUTE_RANGE_ELASTICITY)
                return RangeElasticity;
            if (attribute == ATTRIBUTE_RANGE_LINEAR_ELASTICITY)
                return LinearRangeElasticity;
            if (attribute == ATTRIBUTE_RANGE_ANGULAR_ELASTICITY)
                return AngularRangeElasticity;
            if (attribute == ATTRIBUTE_RANGE_DAMPING)
                return RangeDamping;
            if (attribute == ATTRIBUTE_RANGE_LINEAR_DAMPING)
                return LinearRangeDamping;
            if (attribute == ATTRIBUTE_RANGE_ANGULAR_DAMPING)
                return AngularRangeDamping;
            if (attribute == ATTRIBUTE_ENABLED)
                return BoolAttribute.Convert(m_isEnabled);
            throw new Exception();
        }

        /// <summary>
        /// Only the force attributes and the range minimum attributes have a paired maximum; every
        /// other attribute gets 0 as its secondary value.
        /// </summary>
        private double GetSecondaryValueFromAttribute(int attribute)
        {
            if (attribute == ATTRIBUTE_MOTOR_FORCE)
                return MotorMaxForce;
            if (attribute == ATTRIBUTE_MOTOR_MIN_LINEAR_FORCE)
                return LinearMotorMaxForce;
            if (attribute == ATTRIBUTE_MOTOR_MIN_ANGULAR_FORCE)
                return AngularMotorMaxForce;
            if (attribute == ATTRIBUTE_LOCK_FORCE)
                return LockMaxForce;
            if (attribute == ATTRIBUTE_LOCK_MIN_LINEAR_FORCE)
                return LinearLockMaxForce;
            if (attribute == ATTRIBUTE_LOCK_MIN_ANGULAR_FORCE)
                return AngularLockMaxForce;
            if (attribute == ATTRIBUTE_RANGE_MIN)
                return RangeMax;
            if (attribute == ATTRIBUTE_RANGE_LINEAR_MIN)
                return LinearRangeMax;
            if (attribute == ATTRIBUTE_RANGE_ANGULAR_MIN)
                return AngularRangeMax;
            if (attribute == ATTRIBUTE_RANGE_FORCE)
                return RangeMaxForce;
            if (attribute == ATTRIBUTE_RANGE_MIN_LINEAR_FORCE)
                return LinearRangeMaxForce;
            if (attribute == ATTRIBUTE_RANGE_MIN_ANGULAR_FORCE)
                return AngularRangeMaxForce;
            return 0;
        }

        /// <summary>
        /// Copies solver readings from an agx constraint into the wrapper's position and force
        /// properties. Which readings are taken depends on both the agx constraint class (one or
        /// two degrees of freedom) and CType; any other combination leaves the properties
        /// unchanged.
        /// </summary>
        private void UpdateConstraintData(agx.Constraint constraint)
        {
            agx.ConstraintImplementation implementation = constraint.getRep();
            implementation.getForceData();

            if (constraint is agx.Constraint1DOF)
            {
                agx.Constraint1DOF constraint1DOF = constraint as agx.Constraint1DOF;
                // For a hinge the single degree of freedom is a rotation: the angle becomes
                // AngularPosition and the winding number of attachment angle 0 is kept, so full
                // turns beyond one revolution are not lost. Each current torque is zeroed when its
                // motor, lock or range is disabled.
                if (CType == ConstraintType.HINGE)
                {
                    AngularPosition = constraint1DOF.getAngle();
                    int n = agx.RotationalAngle.safeCast(constraint.getAttachmentPair().getAngle(0)).getWindingNumber();
                    m_angularWindingNumber = n;
                    CurrentMotorTorque = bool2Double(constraint1DOF.getMotor1D().getEnable()) * constraint1DOF.getMotor1D().getCurrentForce();
                    CurrentLockTorque = bool2Double(constraint1DOF.getLock1D().getEnable()) * constraint1DOF.getLock1D().getCurrentForce();
                    CurrentRangeTorque = bool2Double(constraint1DOF.getRange1D().getEnable()) * constraint1DOF.getRange1D().getCurrentForce();
                }
                else if (CType == ConstraintType.PRISMATIC)
                {
                    // For a prismatic joint the 1DOF angle reading holds the linear position along
                    // the axis.
                    LinearPosition = constraint1DOF.getAngle();
                    CurrentMotorForce = bool2Double(constraint1DOF.getMotor1D().getEnable()) * constraint1DOF.getMotor1D().getCurrentForce();
                    CurrentLockForce = bool2Double(constraint1DOF.getLock1D().getEnable()) * constraint1DOF.getLock1D().getCurrentForce();
                    CurrentRangeForce = bool2Double(constraint1DOF.getRange1D().getEnable()) * constraint1DOF.getRange1D().getCurrentForce();
                }
                else if (CType == 5)
                {
                    // With one body the force is read on body 0; with two, body 0 is used if its
                    // motion control is DYNAMICS and body 1 otherwise. CurrentSpringForce is the
                    // length of the linear force vector; the angular part is read but not used.
                    ulong numBodies = constraint.getNumBodies();
                    agx.RigidBody.MotionControl mc = constraint.getBodyAt(0).getMotionControl();
                    int index = numBodies == 1 ? 0 : (mc == agx.RigidBody.MotionControl.DYNAMICS ? 0 : 1);
                    agx.Vec3 linear = new agx.Vec3(), angular = new agx.Vec3();
                    constraint1DOF.getLastForce((uint)index, linear, angular);
                    CurrentSpringForce = linear.length();
                }
            }
            else if (constraint is agx.Constraint2DOF)
            {
                agx.Constraint2DOF constraint2DOF = constraint as agx.Constraint2DOF;
                // For a cylindrical joint the first degree of freedom is the slide and the second
                // is the rotation. Forces come from the first and torques from the second, and the
                // winding number comes from attachment angle 1.
                if (CType == ConstraintType.CYLINDRICAL)
                {
                    LinearPosition = constraint2DOF.getAngle(agx.Constraint2DOF.DOF.FIRST);
                    AngularPosition = constraint2DOF.getAngle(agx.Constraint2DOF.DOF.SECOND);
                    int n = agx.RotationalAngle.safeCast(constraint.getAttachmentPair().getAngle(1)).getWindingNumber();
                    m_angularWindingNumber = n;
                    CurrentMotorForce = bool2Double(constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).getEnable()) * constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).getCurrentForce();
                    CurrentLockForce = bool2Double(constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).getEnable()) * constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).getCurrentForce();
                    CurrentRangeForce = bool2Double(constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).getEnable()) * constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).getCurrentForce();
                    CurrentMotorTorque = bool2Double(constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).getEnable()) * constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).getCurrentForce();
                    CurrentLockTorque = bool2Double(constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).getEnable()) * constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).getCurrentForce();
                    CurrentRangeTorque = bool2Double(constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).getEnable()) * constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).getCurrentForce();
                }
            }
        }

        /// <summary>
        /// Maps a tolerance code to a threshold: any negative code gives PositiveInfinity, 0 gives
        /// 1, 1 gives 0.25, 2 gives DEFAULT_MOTOR_LINEAR_SPEED and 3 gives 0.025. Every code of 4
        /// or more falls through to 0.0075.
        /// </summary>
        private double ConvertToThreshold(int tolerance)
        {
            if (tolerance < 0)
            //   (-999,-1) unconstrained
            {
                return double.PositiveInfinity;
            }
            if (tolerance == 0)
            // (-0.1,0.1) close to no movement, compared to max motion (1)
            {
                return (1);
            }
            if (tolerance == 1)
            // (-0.25, 0.25) locked motion (very little motion is translated into rotation)
            {
                return (0.25);
            }
            if (tolerance == 2)
            // (-1.0,1.0) can have large motion in both directions, rotation and translation (due to sloppy joints)
            {
                return (DEFAULT_MOTOR_LINEAR_SPEED);
            }
            if (tolerance == 3)
            // (-0.025, 0.025) extra locked motion
            {
                return (0.025);
            }
            // (-0.0075, 0.0075) max locked motion
            return (0.0075);
        }

        /// <summary>
        /// Moves the constraint to where the solver has it, as a temporary line transform rather
        /// than a permanent one. The delta is the solver placement times the inverse of the stored
        /// original placement, so a placement equal to m_origTransform gives the identity. Example:
        /// a solver placement that is the original shifted by 2 along X moves the line and base
        /// hook by 2 along X. Without a solver constraint, the placement of the Base component is
        /// used, no hooks are moved and no solver data is read. Either way the result is committed.
        /// </summary>
        public void PushTransform(agx.Constraint constraint, DynamicsObjects dos)
        {
            if (constraint != null)
            {
                Matrix placementMatrix = PhysicsUtils.GetConstraintBaseTransform(constraint);
                Matrix transformMatrix = placementMatrix * m_origTransform.Inverse;
                TempTransform(transformMatrix);

                if (GetBaseHook(true) != null)
                {
                    HookWrapper hook = HookWrapper.TryGetWrapper(GetBaseHook(true), false);
                    hook.DoTransform(transformMatrix, false);
                }

                // The attachment hook has its own original placement, m_origTransformAttachment,
                // so its delta is computed separately from the base delta.
                if (Attachment != null && GetAttachHook(true) != null)
                {
                    Matrix placementMatrixAttachment = PhysicsUtils.GetConstraintAttachmentTransform(constraint);
                    Matrix transformMatrixAttachment = placementMatrixAttachment * m_origTransformAttachment.Inverse;
                    HookWrapper hook = HookWrapper.TryGetWrapper(GetAttachHook(true), false);
                    hook.DoTransform(transformMatrixAttachment, false);
                }

                UpdateConstraintData(constraint);
            }
            else
            {
                IComponent comp = Base;                
                Matrix placementMatrix = ConversionUtils.GetCompositePlacementMatrix(comp);
                Matrix transformMatrix = placementMatrix * m_origTransform.Inverse;
                TempTransform(transformMatrix);
            }

            Commit();
        }

        /// <summary>
        /// Builds a manipulation frame at the midpoint of the constraint line. The tangent is the Y
        /// axis crossed with the line direction, and the binormal completes a right-handed set.
        /// Example: a line along Z gives tangent Y × Z = X and binormal Z × X = Y. A zero-length
        /// line is treated as pointing along Z. A line parallel to Y gives a zero cross product, so
        /// X is crossed with it instead. For CType 5 the frame allows no transformations.
        /// </summary>
        public override bool TryGetTransformFrame(out Frame frame, out Transformations transformations)
        {
            Point midPoint = ConversionUtils.Add(LineStart, LineEnd) * .5;
            Direction lineDir = (LineEnd - LineStart).Direction;
            if (lineDir.IsZero)
                lineDir = Direction.DirZ;
            Direction tangentDir = Vector.Cross(Vector.Create(0, 1, 0), lineDir.UnitVector).Direction;
            if (tangentDir.IsZero)
                tangentDir = Vector.Cross(Vector.Create(1, 0, 0), lineDir.UnitVector).Direction;
            Direction binormalDir = Vector.Cross(lineDir.UnitVector, tangentDir.UnitVector).Direction;

            frame = Frame.Create(midPoint, tangentDir, binormalDir);
            transformations = CType != 5 ? Transformations.All : Transformations.None;
            return true;
        }

        /// <summary>
        /// Applies the move through TempLineTransform; PushTransform uses this for solver-driven
        /// positions, while Transform uses LineTransform for user moves.
        /// </summary>
        public void TempTransform(Matrix trans)
        {
            TempLineTransform(trans);
        }

        /// <summary>
        /// Runs only on the first move of this constraint. Other live constraints that still sit at
        /// their original place and whose line center lies within CONSTRAINT_EPSILON of this one
        /// get evenly spread offsets between 0 and 1. Example: two overlapping ones give n = 3 and
        /// spacing 1/3, so offsets 1/3 and 2/3. A constraint pointing against this one (negative
        /// dot product) is measured from the other end, for example 1 − 1/3 = 2/3. This
        /// constraint's own Offset is not changed.
        /// </summary>
        private void OnMove()
        {
            if (m_hasMovedFromOriginal) return;
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
            Point center = LineCenter;
            var overlapConstraints = new List<ConstraintWrapper>();
            foreach (var con in dos.Constraints)
            {
                if (con.IsDeleted || con.Subject == Subject)
                    continue;
                if ((con.LineCenter - center).Magnitude < CONSTRAINT_EPSILON && !con.HasMovedFromOriginal)
                {
                    overlapConstraints.Add(con);
                }
            }
            int n = overlapConstraints.Count + 1;
            double spacing = 1.0 / n;        

            Vector direction = LineEnd - LineStart;
            for (int i = 0; i < overlapConstraints.Count; i++)
            {
                if (Vector.Dot(direction, overlapConstraints[i].LineEnd - overlapConstraints[i].LineStart) < 0)
                {
                    overlapConstraints[i].Offset = 1.0 - (i + 1) * spacing;
                }
                else
                {
                    overlapConstraints[i].Offset = (i + 1) * spacing;
                }
            }
            m_hasMovedFromOriginal = true;
            Commit();
        }

        public override void Transform(Matrix trans, bool final)
        {
            // OnMove must run before LineTransform, because it compares this line's center with
            // the others while they still coincide.
            OnMove();
            LineTransform(trans);

            // transform Hook Wrapper as well
            HookWrapper hook = HookWrapper.TryGetWrapper(GetBaseHook(true), false);
            if (hook != null)
            {
                hook.Transform(trans, final);
            }

            HookWrapper hookAttach = HookWrapper.TryGetWrapper(GetAttachHook(true), false);
            if (hookAttach != null)
            {
                hookAttach.Transform(trans, final);
            }

            Commit();
        }

        /// <summary>
        /// By default only commits; with updateRendering the DynamicsObjects are loaded from the
        /// subject's document so rendering can be refreshed without a caller-supplied set.
        /// </summary>
        public void DoCommit(bool updateRendering = false)
        {
            Commit();
            if (updateRendering)
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
                UpdateRendering(dos, false, false);
            }
        }

        public void UpdatePosition(Matrix newPlacement)
        {
            // The line is transformed by the change from the previous stored placement to the new
            // one before that placement is replaced. Later solver offsets are then measured from
            // the new placement.
            LineTransform(newPlacement * m_origTransform.Inverse);
            m_origTransform = newPlacement;
        }

        public void OnMasterChanged()
        {
            return;
        }

        /// <summary>
        /// An out-of-range type falls back to the default constraint name instead of throwing.
        /// </summary>
        public static string NameFromType(int type)
        {
            if (0 <= type && type < NameList.Length)
            {
                return NameList[type];
            }
            return Resources.DefaultConstraintName;
        }

        /// <summary>
        /// Unlike NameFromType, an out-of-range type throws here.
        /// </summary>
        public static string AgXNameFromType(int type)
        {
            if (0 <= type && type < AgXNameList.Length)
            {
                return AgXNameList[type];
            }
            else
            {
                throw new Exception("AgXNameFromType parameter type outside of range.");
            }
        }

        /// <summary>
        /// m_numGenerated is static, so the counter is shared by all constraints and types and only
        /// ever grows. Each try, including retries, uses up one number. Example: with the counter
        /// at 3 and name 4 already taken, the call tries 5, and so on until HasConstraintName
        /// reports a free name.
        /// </summary>
        public static string GenerateName(int type, DynamicsObjects dos)
        {
            m_numGenerated++;
            String name = NameFromType(type) + m_numGenerated;
            if (dos.HasConstraintName(name))
            {
                return GenerateName(type, dos);
            }
            return name;
        }

        /// <summary>
        /// Each list name and the default name are used as a regex pattern followed by one or more
        /// digits. Regex.IsMatch is not anchored, so the pattern may appear anywhere in name, with
        /// any text before or after. Characters in the names that have regex meaning are read as
        /// regex syntax.
        /// </summary>
        public static bool IsGeneratedName(string name)
        {
            foreach (string s in NameList)
            {
                if (Regex.IsMatch(name, s + "[0-9]+"))
                {
                    return true;
                }
            }
            if (Regex.IsMatch(name, Resources.DefaultConstraintName + "[0-9]+"))
            {
                return true;
            }
            return false;
        }

        public SubRigidBodyWrapper GetBaseNode(DynamicsObjects dos)
        {
            return dos.GetSubRigidBodyFromComponent(this.Base);
        }

        /// <summary>
        /// Returns null when the constraint has no attachment, so callers must handle a one-sided
        /// constraint.
        /// </summary>
        public SubRigidBodyWrapper GetAttachmentNode(DynamicsObjects dos)
        {
            if (Attachment != null)
            {
                return dos.GetSubRigidBodyFromComponent(this.Attachment);
            }
            return null;
        }

        /// <summary>
        /// Walks from the followed design up through its parents; a deleted ancestor counts the
        /// same as a deleted design.
        /// </summary>
        private bool IsDesignToFollowDeleted()
        {
            IDocObject current = this.DesignToFollow;
            while (current != null)
            {
                if (current.IsDeleted) return true;
                current = current.Parent;
            }
            return false;
        }

        /// <summary>
        /// Decides whether the constraint is still alive. The checks run in order: the invalid
        /// flag, a shared rigid parent body, a valid base and base parent, the attachment state,
        /// the followed design, the hooks, and last the base rigid body; the first failure sets
        /// alive to false. A live constraint is regenerated if it has not been moved by hand and is
        /// then rendered. The state is committed only when alive actually changes.
        /// </summary>
        public override void UpdateWithCO(DynamicsObjects dos)
        {
            bool alive = m_isAlive;
            if (m_isInvalid
                || HasSameRigidParentRigidBody(dos)
                || !SpaceClaimUtils.IsValid(this.Base)
                || !SpaceClaimUtils.IsValid(this.Base.Parent))
            {
                alive = false;
            }
            else if (Attachment != null &&
              (Attachment.IsDeleted ||
               Attachment.Parent.IsDeleted) ||
               // tests cases where attachment is deleted
               Attachment == null && m_attachedNodeMoniker != ""
               //This one is a stopgap fix, we should have a way to see if 
               // user modifies constraint settings.
              )
            {
                alive = false;
            }
            else if (this.DesignToFollow != null
                && IsDesignToFollowDeleted())
            {
                alive = false;
            }
            else if (!SpaceClaimUtils.IsValid(GetBaseHook(true))
              || (GetAttachHook(true) == null &&
                  Attachment != null))
            {
                alive = false;
            }
            else
            {
                RigidBodyWrapper baseRigidBody = GetRigidBodyBase(dos);
                if (SpaceClaimUtils.IsValid(baseRigidBody) == false)
                {
                    alive = false;
                }
            }
            if (alive)
            {
                if (!HasMovedFromOriginal)
                    GenerateFromOriginal(dos);
                // m_isInvalid was false at the first check, so here it can only be true if one of
                // the calls made since then set it.
                if (!m_isInvalid)
                    UpdateRendering(dos, false, false);
                else
                    alive = false; // had trouble updating constraint, destroy this one and put up warning.
            }

            if (m_isAlive != alive)
            {
                m_isAlive = alive;
                CommitWithoutDestroyingUpdateState();
            }
        }

        /// <summary>
        /// The origin is mapped as a point and the unit direction as a vector, and the result is
        /// rebuilt as a line through the new origin.
        /// </summary>
        private static Line Transform(Line baseLine, Matrix transform)
        {
            Point origin = transform * baseLine.Origin;
            Vector direction = transform * baseLine.Direction.UnitVector;
            return Line.Create(origin, direction.Direction);
        }

        /// <summary>
        /// Steps distance along direction from origin and returns that point if the body does not
        /// contain it; otherwise it retries from the same origin with ten times the distance: 0.1,
        /// 1, 10, 100 and so on.
        /// </summary>
        private static Point GetOutsidePoint(Point origin, Direction direction, ITrimmedSpace body, double distance = 0.1)
        {
            Point outPoint = origin + direction * distance;
            if (body.ContainsPoint(outPoint))
            {
                return GetOutsidePoint(origin, direction, body, 10 * distance);
            }
            else
            {
                return outPoint;
            }
        }
    }
}
