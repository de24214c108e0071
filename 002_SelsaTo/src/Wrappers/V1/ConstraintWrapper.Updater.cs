/*
 * Carries stored constraint data forward across save-format versions and holds the constant tables
 * the constraint code shares: display colors, display strings, and integer codes for sequence
 * attributes, constraint types and solvers. Every UpdateFrom step in the nested Updater edits the
 * one wrapper it holds, m_wrapper. The steps fill in default values, pad parallel lists, create
 * missing hooks, or rewrite the sequence entries. The 1.2.8 to 1.2.9 step is the involved one: it
 * reads the sequence through GetOperations, writes merged values back through SetOperationValue,
 * and drops the merged duplicates with RemoveOperations. Sequence entries are keyed by
 * SequenceAttributes codes, and boolean entries hold doubles encoded by BoolAttribute.
 */
using System;
using SpaceClaim.Api.V14;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using System.Collections.Generic;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Extensibility;
using System.Security.Policy;
using System.Drawing;
using System.IO;
using SpaceClaim.Api.V14.Display;
using SpaceClaimPoint = SpaceClaim.Api.V14.Geometry.Point;


namespace SelsaTo.Wrappers.V1
{
    public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper>
    {
        #region Colors

        // Enabled colors (purple)
        [NonSerialized] private static Color m_unSelectedColorEnabled = Color.FromArgb(200, 127, 87, 127);
        /// <summary>
        /// Each color family below has five shades in the same order: unselected, preselected,
        /// preselected halo, selected and selected halo. Enabled shades all use alpha 200.
        /// </summary>
        [NonSerialized] private static Color m_preSelectedColorEnabled = Color.FromArgb(200, 225, 218, 232);
        [NonSerialized] private static Color m_preSelectedHaloColorEnabled = Color.FromArgb(200, 105, 70, 139);
        [NonSerialized] private static Color m_selectedColorEnabled = Color.FromArgb(200, 77, 53, 104);
        [NonSerialized] private static Color m_selectedHaloColorEnabled = Color.FromArgb(200, 158, 117, 224);

        // Enabled colors world attached (yellow)
        [NonSerialized] private static Color m_unSelectedWorldColorEnabled = Color.FromArgb(200, 127, 127, 87);
        /// <summary>
        /// These shades follow the same five-slot layout as the purple set above. Only the RGB
        /// channels differ; alpha stays at 200.
        /// </summary>
        [NonSerialized] private static Color m_preSelectedWorldColorEnabled = Color.FromArgb(200, 234, 234, 220);
        [NonSerialized] private static Color m_preSelectedWorldHaloColorEnabled = Color.FromArgb(200, 141, 141, 70);
        [NonSerialized] private static Color m_selectedWorldColorEnabled = Color.FromArgb(200, 104, 102, 53);
        [NonSerialized] private static Color m_selectedWorldHaloColorEnabled = Color.FromArgb(200, 226, 213, 117);

        // Enabled motor colors (orange)
        [NonSerialized] private static Color m_unSelectedMotorColorEnabled = Color.FromArgb(200, 226, 125, 68);
        /// <summary>
        /// These shades follow the same five-slot layout again, at alpha 200, with motor-specific
        /// RGB values.
        /// </summary>
        [NonSerialized] private static Color m_preSelectedMotorColorEnabled = Color.FromArgb(200, 234, 214, 200);
        [NonSerialized] private static Color m_preSelectedMotorHaloColorEnabled = Color.FromArgb(200, 171, 141, 70);
        [NonSerialized] private static Color m_selectedMotorColorEnabled = Color.FromArgb(200, 144, 102, 53);
        [NonSerialized] private static Color m_selectedMotorHaloColorEnabled = Color.FromArgb(200, 226, 183, 117);

        // Disabled colors (gray)
        [NonSerialized] private static Color m_unSelectedColorDisabled = Color.FromArgb(100, Color.LightGray);
        /// <summary>
        /// Color.FromArgb(100, Color.LightGray) keeps LightGray's RGB channels and replaces only
        /// the alpha, so these shades draw more transparently than the alpha-200 grays beside them.
        /// </summary>
        [NonSerialized] private static Color m_preSelectedColorDisabled = Color.FromArgb(100, Color.LightGray);
        [NonSerialized] private static Color m_preSelectedHaloColorDisabled = Color.FromArgb(200, 102, 102, 102);
        [NonSerialized] private static Color m_selectedColorDisabled = Color.FromArgb(200, 102, 102, 102);
        [NonSerialized] private static Color m_selectedHaloColorDisabled = Color.FromArgb(100, Color.LightGray);

        // Disabled world attached colors (gray)
        [NonSerialized] private static Color m_unSelectedWorldColorDisabled = Color.FromArgb(100, Color.LightGray);
        /// <summary>
        /// These values match the general disabled set slot for slot, so a disabled constraint
        /// looks the same whether or not it is world attached.
        /// </summary>
        [NonSerialized] private static Color m_preSelectedWorldColorDisabled = Color.FromArgb(100, Color.LightGray);
        [NonSerialized] private static Color m_preSelectedWorldHaloColorDisabled = Color.FromArgb(200, 102, 102, 102);
        [NonSerialized] private static Color m_selectedWorldColorDisabled = Color.FromArgb(200, 102, 102, 102);
        [NonSerialized] private static Color m_selectedWorldHaloColorDisabled = Color.FromArgb(100, Color.LightGray);

        // Disabled motor colors (gray)
        [NonSerialized] private static Color m_unSelectedMotorColorDisabled = Color.FromArgb(100, Color.LightGray);
        /// <summary>
        /// These values match the other two disabled sets slot for slot, so disabled motors look no
        /// different from disabled constraints.
        /// </summary>
        [NonSerialized] private static Color m_preSelectedMotorColorDisabled = Color.FromArgb(100, Color.LightGray);
        [NonSerialized] private static Color m_preSelectedMotorHaloColorDisabled = Color.FromArgb(200, 102, 102, 102);
        [NonSerialized] private static Color m_selectedMotorColorDisabled = Color.FromArgb(200, 102, 102, 102);
        [NonSerialized] private static Color m_selectedMotorHaloColorDisabled = Color.FromArgb(100, Color.LightGray);

        /// <summary>
        /// The three axis colors keep the named color's RGB channels and set alpha to 200, the same
        /// alpha as the enabled shades.
        /// </summary>
        [NonSerialized] private static Color m_xAxisColor = Color.FromArgb(200, Color.Red);
        [NonSerialized] private static Color m_yAxisColor = Color.FromArgb(200, Color.Green);
        [NonSerialized] private static Color m_zAxisColor = Color.FromArgb(200, Color.Blue);

        #endregion

        #region Public data
        /// <summary>
        /// Each override edits fields of m_wrapper directly, including private ones, which the
        /// nested class may reach. The Pair helper and the two private methods below serve only the
        /// 1.2.8 to 1.2.9 step.
        /// </summary>
        public class Updater : VersionUtils.Updater<ConstraintWrapper>
        {
            /// <summary>
            /// Commit forwards to the wrapper's own Commit, so whatever the update steps changed on
            /// m_wrapper is committed by the wrapper itself.
            /// </summary>
            public override void Commit()
            {
                m_wrapper.Commit();
            }

            /// <summary>
            /// Only a null design-to-follow moniker is replaced, and it is copied from the
            /// attachment moniker. A value that is already set is left as it is.
            /// </summary>
            public override void UpdateFrom_1_1_5_to_1_1_6(Document document)
            {
                // This null check keeps the step from overwriting a moniker that is already set
                // when the step runs on data that already has one.
                if (m_wrapper.m_designToFollowMoniker == null)
                {
                    m_wrapper.m_designToFollowMoniker = m_wrapper.m_attachmentMoniker;
                }
            }

            /// <summary>
            /// This step makes m_sequenceUseStates at least as long as m_sequenceAttributes, so the
            /// two lists can be read with the same index. For example, 3 use states and 5
            /// attributes gives two appended false values.
            /// </summary>
            public override void UpdateFrom_1_1_6_to_1_1_7(Document document)
            {
                // The loop starts at the current use-state count. If that count already equals or
                // exceeds the attribute count, the loop does nothing and no entries are removed.
                for (int i = m_wrapper.m_sequenceUseStates.Count; i < m_wrapper.m_sequenceAttributes.Count; ++i)
                {
                    m_wrapper.m_sequenceUseStates.Add(false);
                }
            }

            /// <summary>
            /// Both lock-at-zero-speed flags are set to true unconditionally, whatever they held
            /// before.
            /// </summary>
            public override void UpdateFrom_1_1_8_to_1_1_9(Document document)
            {
                m_wrapper.m_angularMotorLockAtZeroSpeed = true;
                m_wrapper.m_lineMotorLockAtZeroSpeed = true;
            }

            /// <summary>
            /// A base hook and an attach hook are created only when the wrapper has none. Each new
            /// hook is made in the document's main part, around the wrapper's Subject, with the
            /// wrapper's current transformation.
            /// </summary>
            public override void UpdateFrom_1_1_16_to_1_1_17(Document document)
            {
                // When both hooks are missing, the two Create calls receive the same arguments.
                // The base and attach hooks then start from the same transformation but are
                // separate objects.
                if (m_wrapper.GetBaseHook() == null)
                    m_wrapper.BaseHook = HookWrapper.Create(m_wrapper.Subject.Document.MainPart,
                        m_wrapper.Subject, m_wrapper.GetTransformation()).Subject;

                // This check is independent of the one above, so an existing base hook does not
                // stop an attach hook from being created, and the reverse holds too.
                if (m_wrapper.GetAttachHook() == null)
                    m_wrapper.AttachHook = HookWrapper.Create(m_wrapper.Subject.Document.MainPart,
                        m_wrapper.Subject, m_wrapper.GetTransformation()).Subject;
            }

            /// <summary>
            /// The linear and angular lock damping are both reset to DEFAULT_DAMPING, whatever they
            /// held before.
            /// </summary>
            public override void UpdateFrom_1_1_17_to_1_1_18(Document document)
            {
                m_wrapper.m_lineLockDamping = DEFAULT_DAMPING;
                m_wrapper.m_angularLockDamping = DEFAULT_DAMPING;
            }

            /// <summary>
            /// Queues the previously visited entry of the same group for removal. A last value of
            /// -1 means nothing has been visited yet, so nothing is queued. Only an entry at the
            /// same time as the current one is queued, so min and max pairs at one time merge
            /// while entries of the group at other times are kept.
            /// </summary>
            private void AddIfShouldRemove(double currTime, double oldTime, int last, List<int> toRemove)
            {
                // Times are compared with exact equality on doubles, so two entries merge only
                // when their stored times are identical.
                bool remove = currTime == oldTime;

                if (remove && last >= 0)
                {
                    toRemove.Add(last);
                }
            }

            /// <summary>
            /// The running pair is written into this operation as its primary and secondary values
            /// through SetOperationValue. The operation's time and index are then returned, so the
            /// next entry of the same group can be compared against it.
            /// </summary>
            private void UpdateValues(Operation operation, Pair<double, double> range, out double newTime, out int newIndex)
            {
                m_wrapper.SetOperationValue(null, operation.Index, range.First, range.Second, true);
                newTime = operation.Time;
                newIndex = operation.Index;
            }

            /// <summary>
            /// This step turns separate minimum and maximum sequence entries into single entries
            /// that carry both values, with the minimum as primary and the maximum as secondary.
            /// Every *_MAX code is rewritten to its base code. An entry that shares its time with
            /// another entry of its group is queued for removal, and so is its partner.
            /// </summary>
            public override void UpdateFrom_1_2_8_to_1_2_9(Document document)
            {
                // The secondary-value list is rebuilt as zeros, one per attribute, before any
                // operation writes to it. This keeps it the same length as m_sequenceAttributes
                // for the index-based writes below.
                m_wrapper.m_sequenceSecondaryValues = new List<double>();
                for (int i = 0; i < m_wrapper.m_sequenceAttributes.Count; ++i)
                    m_wrapper.m_sequenceSecondaryValues.Add(0.0);

                List<Operation> ops = m_wrapper.GetOperations(true);

                // The comparison returns 1 when a is earlier than b, so the list is sorted by
                // descending Time. List.Sort is not stable, so entries with equal times may come
                // out in either order; the same-time merge works in either order.
                ops.Sort(delegate (Operation a, Operation b)
                {
                    if (a.Time < b.Time)
                        return 1;

                    if (a.Time > b.Time)
                        return -1;

                    return 0;
                });

                // This list collects the sequence indices of entries that were absorbed into a
                // later-visited entry at the same time. They are removed in one call after the
                // loop.
                List<int> toRemove = new List<int>();

                // Each group keeps three locals: a running (min, max) pair seeded from the
                // wrapper's current values, the time of the last entry visited, and that entry's
                // index. An index of -1 means no entry has been visited yet, so the starting time
                // of 0 cannot cause a false match.
                Pair<double, double> lineMotorValues = new Pair<double, double>(m_wrapper.m_lineMotorMinForce, m_wrapper.m_lineMotorMaxForce);
                double lineMotorTime = 0;
                int lineMotorIndex = -1;

                Pair<double, double> angularMotorValues = new Pair<double, double>(m_wrapper.m_angularMotorMinForce, m_wrapper.m_angularMotorMaxForce);
                double angularMotorTime = 0;
                int angularMotorIndex = -1;

                // Each of the base groups, such as motor, lock and range, is seeded from the
                // wrapper's property values. The linear and angular groups are seeded from fields.
                Pair<double, double> motorValues = new Pair<double, double>(m_wrapper.MotorMinForce, m_wrapper.MotorMaxForce);
                double motorTime = 0;
                int motorIndex = -1;

                Pair<double, double> lineLockValues = new Pair<double, double>(m_wrapper.m_lineLockMinForce, m_wrapper.m_lineLockMaxForce);
                double lineLockTime = 0;
                int lineLockIndex = -1;

                Pair<double, double> angularLockValues = new Pair<double, double>(m_wrapper.m_angularLockMinForce, m_wrapper.m_angularLockMaxForce);
                double angularLockTime = 0;
                int angularLockIndex = -1;

                Pair<double, double> lockValues = new Pair<double, double>(m_wrapper.LockMinForce, m_wrapper.LockMaxForce);
                double lockTime = 0;
                int lockIndex = -1;

                Pair<double, double> lineRangeForceValues = new Pair<double, double>(m_wrapper.m_lineRangeMinForce, m_wrapper.m_lineRangeMaxForce);
                double lineRangeForceTime = 0;
                int lineRangeForceIndex = -1;

                Pair<double, double> angularRangeForceValues = new Pair<double, double>(m_wrapper.m_angularRangeMinForce, m_wrapper.m_angularRangeMaxForce);
                double angularRangeForceTime = 0;
                int angularRangeForceIndex = -1;

                Pair<double, double> rangeForceValues = new Pair<double, double>(m_wrapper.RangeMinForce, m_wrapper.RangeMaxForce);
                double rangeForceTime = 0;
                int rangeForceIndex = -1;

                Pair<double, double> lineRangeValues = new Pair<double, double>(m_wrapper.m_lineRangeMin, m_wrapper.m_lineRangeMax);
                double lineRangeTime = 0;
                int lineRangeIndex = -1;

                Pair<double, double> angularRangeValues = new Pair<double, double>(m_wrapper.m_angularRangeMin, m_wrapper.m_angularRangeMax);
                double angularRangeTime = 0;
                int angularRangeIndex = -1;

                Pair<double, double> rangeValues = new Pair<double, double>(m_wrapper.RangeMin, m_wrapper.RangeMax);
                double rangeTime = 0;
                int rangeIndex = -1;

                // Because the sort runs latest first and the pair is never reset, an entry without
                // a partner at its time takes the partner's value from the nearest later entry of
                // its group, or from the wrapper's seeded value. Example: LOCK_FORCE 5 at t=2,
                // LOCK_FORCE_MAX 9 at t=2, LOCK_FORCE 3 at t=1. The first entry gets (5, seed),
                // the second gets (5, 9) and queues the first, and the third gets (3, 9).
                foreach (Operation operation in ops)
                {
                    // The minimum codes set only First. The matching *_MAX code sets only Second.
                    // Both codes share one group's locals, which is what lets a min and a max at
                    // one time merge.
                    if (operation.Attribute == (int)SequenceAttributes.MOTOR_FORCE)
                    {
                        AddIfShouldRemove(operation.Time, motorTime, motorIndex, toRemove);

                        motorValues.First = operation.Value;

                        // The updated pair is written after the earlier same-time entry has been
                        // queued. The surviving entry therefore holds both halves, and the queued
                        // one does not matter.
                        UpdateValues(operation, motorValues, out motorTime, out motorIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.MOTOR_FORCE_MAX)
                    {
                        AddIfShouldRemove(operation.Time, motorTime, motorIndex, toRemove);

                        motorValues.Second = operation.Value;

                        UpdateValues(operation, motorValues, out motorTime, out motorIndex);

                        // After its values are merged, the max entry takes the base code. From
                        // then on, each merged entry is read as a single MOTOR_FORCE entry
                        // carrying a minimum and a maximum.
                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.MOTOR_FORCE;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.MOTOR_FORCE_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineMotorTime, lineMotorIndex, toRemove);

                        lineMotorValues.First = operation.Value;

                        UpdateValues(operation, lineMotorValues, out lineMotorTime, out lineMotorIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.MOTOR_FORCE_MAX_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineMotorTime, lineMotorIndex, toRemove);

                        lineMotorValues.Second = operation.Value;

                        UpdateValues(operation, lineMotorValues, out lineMotorTime, out lineMotorIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.MOTOR_FORCE_LINEAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.MOTOR_FORCE_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularMotorTime, angularMotorIndex, toRemove);

                        angularMotorValues.First = operation.Value;

                        UpdateValues(operation, angularMotorValues, out angularMotorTime, out angularMotorIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.MOTOR_FORCE_MAX_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularMotorTime, angularMotorIndex, toRemove);

                        angularMotorValues.Second = operation.Value;

                        UpdateValues(operation, angularMotorValues, out angularMotorTime, out angularMotorIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.MOTOR_FORCE_ANGULAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.LOCK_FORCE)
                    {
                        AddIfShouldRemove(operation.Time, lockTime, lockIndex, toRemove);

                        lockValues.First = operation.Value;

                        UpdateValues(operation, lockValues, out lockTime, out lockIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.LOCK_FORCE_MAX)
                    {
                        AddIfShouldRemove(operation.Time, lockTime, lockIndex, toRemove);

                        lockValues.Second = operation.Value;

                        UpdateValues(operation, lockValues, out lockTime, out lockIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.LOCK_FORCE;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.LOCK_FORCE_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineLockTime, lineLockIndex, toRemove);

                        lineLockValues.First = operation.Value;

                        UpdateValues(operation, lineLockValues, out lineLockTime, out lineLockIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.LOCK_FORCE_MAX_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineLockTime, lineLockIndex, toRemove);

                        lineLockValues.Second = operation.Value;

                        UpdateValues(operation, lineLockValues, out lineLockTime, out lineLockIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.LOCK_FORCE_LINEAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.LOCK_FORCE_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularLockTime, angularLockIndex, toRemove);

                        angularLockValues.First = operation.Value;

                        UpdateValues(operation, angularLockValues, out angularLockTime, out angularLockIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.LOCK_FORCE_MAX_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularLockTime, angularLockIndex, toRemove);

                        angularLockValues.Second = operation.Value;

                        UpdateValues(operation, angularLockValues, out angularLockTime, out angularLockIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.LOCK_FORCE_ANGULAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_FORCE)
                    {
                        AddIfShouldRemove(operation.Time, rangeForceTime, rangeForceIndex, toRemove);

                        rangeForceValues.First = operation.Value;

                        UpdateValues(operation, rangeForceValues, out rangeForceTime, out rangeForceIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_FORCE_MAX)
                    {
                        AddIfShouldRemove(operation.Time, rangeForceTime, rangeForceIndex, toRemove);

                        rangeForceValues.Second = operation.Value;

                        UpdateValues(operation, rangeForceValues, out rangeForceTime, out rangeForceIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.RANGE_FORCE;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_FORCE_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineRangeForceTime, lineRangeForceIndex, toRemove);

                        lineRangeForceValues.First = operation.Value;

                        UpdateValues(operation, lineRangeForceValues, out lineRangeForceTime, out lineRangeForceIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_FORCE_MAX_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineRangeForceTime, lineRangeForceIndex, toRemove);

                        lineRangeForceValues.Second = operation.Value;

                        UpdateValues(operation, lineRangeForceValues, out lineRangeForceTime, out lineRangeForceIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.RANGE_FORCE_LINEAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_FORCE_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularRangeForceTime, angularRangeForceIndex, toRemove);

                        angularRangeForceValues.First = operation.Value;

                        UpdateValues(operation, angularRangeForceValues, out angularRangeForceTime,
                            out angularRangeForceIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_FORCE_MAX_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularRangeForceTime, angularRangeForceIndex, toRemove);

                        angularRangeForceValues.Second = operation.Value;

                        UpdateValues(operation, angularRangeForceValues, out angularRangeForceTime,
                            out angularRangeForceIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.RANGE_FORCE_ANGULAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_RANGE)
                    {
                        AddIfShouldRemove(operation.Time, rangeTime, rangeIndex, toRemove);

                        rangeValues.First = operation.Value;

                        UpdateValues(operation, rangeValues, out rangeTime, out rangeIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_RANGE_MAX)
                    {
                        AddIfShouldRemove(operation.Time, rangeTime, rangeIndex, toRemove);

                        rangeValues.Second = operation.Value;

                        UpdateValues(operation, rangeValues, out rangeTime, out rangeIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.RANGE_RANGE;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_RANGE_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineRangeTime, lineRangeIndex, toRemove);

                        lineRangeValues.First = operation.Value;

                        UpdateValues(operation, lineRangeValues, out lineRangeTime, out lineRangeIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_RANGE_MAX_LINEAR)
                    {
                        AddIfShouldRemove(operation.Time, lineRangeTime, lineRangeIndex, toRemove);

                        lineRangeValues.Second = operation.Value;

                        UpdateValues(operation, lineRangeValues, out lineRangeTime, out lineRangeIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.RANGE_RANGE_LINEAR;
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_RANGE_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularRangeTime, angularRangeIndex, toRemove);

                        angularRangeValues.First = operation.Value;

                        UpdateValues(operation, angularRangeValues, out angularRangeTime, out angularRangeIndex);
                    }
                    else if (operation.Attribute == (int)SequenceAttributes.RANGE_RANGE_MAX_ANGULAR)
                    {
                        AddIfShouldRemove(operation.Time, angularRangeTime, angularRangeIndex, toRemove);

                        angularRangeValues.Second = operation.Value;

                        UpdateValues(operation, angularRangeValues, out angularRangeTime, out angularRangeIndex);

                        m_wrapper.m_sequenceAttributes[operation.Index] = (int)SequenceAttributes.RANGE_RANGE_ANGULAR;
                    }
                }

                // Remove old operations
                m_wrapper.RemoveOperations(null, toRemove);
            }

            /// <summary>
            /// This step sets every lock damping axis and every motor and range damping field to
            /// DEFAULT_DAMPING, replacing any values loaded from the older data.
            /// </summary>
            public override void UpdateFrom_1_to_2(Document document)
            {
                // Damping in locks
                m_wrapper.m_lockDampingXTranslation = DEFAULT_DAMPING;
                m_wrapper.m_lockDampingYTranslation = DEFAULT_DAMPING;
                m_wrapper.m_lockDampingZTranslation = DEFAULT_DAMPING;
                m_wrapper.m_lockDampingXRotation = DEFAULT_DAMPING;
                m_wrapper.m_lockDampingYRotation = DEFAULT_DAMPING;
                m_wrapper.m_lockDampingZRotation = DEFAULT_DAMPING;

                // Damping in motors
                m_wrapper.m_lineMotorDamping = DEFAULT_DAMPING;
                m_wrapper.m_lineRangeDamping = DEFAULT_DAMPING;
                m_wrapper.m_angularMotorDamping = DEFAULT_DAMPING;
                m_wrapper.m_angularRangeDamping = DEFAULT_DAMPING;
            }

            /// <summary>
            /// The constraint is marked rigid, and the violation tolerance is set to 2, for data
            /// coming from version 5.
            /// </summary>
            public override void UpdateFrom_5_to_6(Document document)
            {
                m_wrapper.m_isRigid = true;
                m_wrapper.m_violationTolerance = 2;
            }

            /// <summary>
            /// This step only calls UpdateDisplayImage with false; no stored field is changed here.
            /// </summary>
            public override void UpdateFrom_10_to_11(Document document)
            {
                m_wrapper.UpdateDisplayImage(false);
            }

            /// <summary>
            /// The properties can be set, so the update loop can replace one half of a group's pair
            /// per operation while the other half carries over.
            /// </summary>
            private class Pair<T, U>
            {
                public Pair()
                {
                }

                public Pair(T first, U second)
                {
                    First = first;
                    Second = second;
                }

                public T First { get; set; }
                public U Second { get; set; }
            }
        }

        #region Static data
        /// <summary>
        /// This field is static, so one counter starting at zero is shared by all ConstraintWrapper
        /// instances.
        /// </summary>
        [NonSerialized] private static int m_numGenerated = 0;
        /// <summary>
        /// The entries are resource strings in joint-type order. Positions 0 to 4 line up with the
        /// codes in typeArray.
        /// </summary>
        [NonSerialized] static public string[] typeStringArray = { Properties.Resources.HingeType, Properties.Resources.PrismaticType, Properties.Resources.CylindricalType, Properties.Resources.LockType, Properties.Resources.BallJointType };
        /// <summary>
        /// typeStringList and the other lists are built from their arrays once, during static
        /// initialization.
        /// </summary>
        [NonSerialized] static public List<string> typeStringList = new List<string>(typeStringArray);
        /// <summary>
        /// The five threshold labels run from lowest to highest; their list form is built
        /// alongside.
        /// </summary>
        [NonSerialized] static public string[] thresholdStringArray = { Properties.Resources.LowestText, Properties.Resources.LowText, Properties.Resources.MediumText, Properties.Resources.HighText, Properties.Resources.HighestText };
        [NonSerialized] static public List<string> thresholdStringList = new List<string>(thresholdStringArray);
        /// <summary>
        /// Each entry equals its own position, because the ConstraintType codes run from 0 to 5.
        /// typeArray holds one more code, DISTANCE, than typeStringArray holds strings.
        /// </summary>
        [NonSerialized] static public int[] typeArray = { ConstraintType.HINGE, ConstraintType.PRISMATIC, ConstraintType.CYLINDRICAL, ConstraintType.LOCK, ConstraintType.BALL, ConstraintType.DISTANCE };
        /// <summary>
        /// These labels are in the same order as solverTypeArray, so one index selects both a label
        /// and its solver code.
        /// </summary>
        [NonSerialized] static public string[] solverTypeStringArray = { Properties.Resources.DirectSolverType, Properties.Resources.IterativeSolverType, Properties.Resources.DirectAndIterativeSolverType };
        [NonSerialized] static public List<string> solverTypeStringList = new List<string>(solverTypeStringArray);
        /// <summary>
        /// As with typeArray, each solver code equals its position, 0 to 2.
        /// </summary>
        [NonSerialized] static public int[] solverTypeArray = { SolverTypes.DIRECT, SolverTypes.ITERATIVE, SolverTypes.DIRECT_AND_ITERATIVE };


        /// <summary>
        /// These are the integer codes stored in m_sequenceAttributes. Most kinds come as a base,
        /// linear and angular triple. Base codes use 1 to 17, linear and angular codes use 19 to
        /// 50, and the damping triples use 51 to 59.
        /// </summary>
        public static class SequenceAttributes
        {
            public const int MOTOR_ENABLED = 1;
            public const int MOTOR_ENABLED_LINEAR = 19;
            public const int MOTOR_ENABLED_ANGULAR = 20;
            public const int MOTOR_VELOCITY = 2;
            public const int MOTOR_VELOCITY_LINEAR = 21;
            public const int MOTOR_VELOCITY_ANGULAR = 22;
            public const int MOTOR_FORCE = 3;
            public const int MOTOR_FORCE_LINEAR = 23;
            public const int MOTOR_FORCE_ANGULAR = 24;
            public const int MOTOR_FORCE_MAX = 4;
            public const int MOTOR_FORCE_MAX_LINEAR = 25;
            public const int MOTOR_FORCE_MAX_ANGULAR = 26;
            public const int MOTOR_ELASTICITY = 5;
            public const int MOTOR_ELASTICITY_LINEAR = 27;
            public const int MOTOR_ELASTICITY_ANGULAR = 28;
            public const int MOTOR_DAMPING = 51;
            public const int MOTOR_DAMPING_LINEAR = 52;
            public const int MOTOR_DAMPING_ANGULAR = 53;

            public const int LOCK_ENABLED = 6;
            public const int LOCK_ENABLED_LINEAR = 29;
            public const int LOCK_ENABLED_ANGULAR = 30;
            public const int LOCK_POSITION = 7;
            public const int LOCK_POSITION_LINEAR = 31;
            public const int LOCK_POSITION_ANGULAR = 32;
            public const int LOCK_FORCE = 8;
            public const int LOCK_FORCE_LINEAR = 33;
            public const int LOCK_FORCE_ANGULAR = 34;
            public const int LOCK_FORCE_MAX = 9;
            public const int LOCK_FORCE_MAX_LINEAR = 35;
            public const int LOCK_FORCE_MAX_ANGULAR = 36;
            public const int LOCK_ELASTICITY = 10;
            public const int LOCK_ELASTICITY_LINEAR = 37;
            public const int LOCK_ELASTICITY_ANGULAR = 38;
            public const int LOCK_DAMPING = 54;
            public const int LOCK_DAMPING_LINEAR = 55;
            public const int LOCK_DAMPING_ANGULAR = 56;

            public const int RANGE_ENABLED = 11;
            public const int RANGE_ENABLED_LINEAR = 39;
            public const int RANGE_ENABLED_ANGULAR = 40;
            public const int RANGE_RANGE = 12;
            public const int RANGE_RANGE_LINEAR = 41;
            public const int RANGE_RANGE_ANGULAR = 42;
            public const int RANGE_RANGE_MAX = 13;
            public const int RANGE_RANGE_MAX_LINEAR = 43;
            public const int RANGE_RANGE_MAX_ANGULAR = 44;
            public const int RANGE_FORCE = 14;
            public const int RANGE_FORCE_LINEAR = 45;
            public const int RANGE_FORCE_ANGULAR = 46;
            public const int RANGE_FORCE_MAX = 15;
            public const int RANGE_FORCE_MAX_LINEAR = 47;
            public const int RANGE_FORCE_MAX_ANGULAR = 48;
            public const int RANGE_ELASTICITY = 16;
            public const int RANGE_ELASTICITY_LINEAR = 49;
            public const int RANGE_ELASTICITY_ANGULAR = 50;
            public const int RANGE_DAMPING = 57;
            public const int RANGE_DAMPING_LINEAR = 58;
            public const int RANGE_DAMPING_ANGULAR = 59;

            public const int GENERAL_ENABLED = 17;

            /// <summary>
            /// ValueType returns BOOL for exactly the ten ENABLED codes. Every other code gets
            /// DOUBLE, including codes not defined here.
            /// </summary>
            public static int ValueType(int attribute)
            {
                switch (attribute)
                {
                    case SequenceAttributes.MOTOR_ENABLED:
                    case SequenceAttributes.MOTOR_ENABLED_LINEAR:
                    case SequenceAttributes.MOTOR_ENABLED_ANGULAR:
                    case SequenceAttributes.LOCK_ENABLED:
                    case SequenceAttributes.LOCK_ENABLED_LINEAR:
                    case SequenceAttributes.LOCK_ENABLED_ANGULAR:
                    case SequenceAttributes.RANGE_ENABLED:
                    case SequenceAttributes.RANGE_ENABLED_LINEAR:
                    case SequenceAttributes.RANGE_ENABLED_ANGULAR:
                    case SequenceAttributes.GENERAL_ENABLED:
                        return ValueTypes.BOOL;

                    // Any code that is not an ENABLED code, whether a force, position, range,
                    // elasticity or damping code or an unknown value, falls through to this
                    // default.
                    default:
                        return ValueTypes.DOUBLE;
                }
            }

            /// <summary>
            /// These two constants are the only values ValueType returns.
            /// </summary>
            public static class ValueTypes
            {
                public const int DOUBLE = 1;
                public const int BOOL = 2;
            }
        }

        /// <summary>
        /// Boolean sequence values are stored as doubles, and this class converts them in both
        /// directions.
        /// </summary>
        public static class BoolAttribute
        {
            /// <summary>
            /// The encoded values are 1.0 for true and -1.0 for false.
            /// </summary>
            public const double TRUE = 1.0;
            public const double FALSE = -1.0;

            /// <summary>
            /// Any positive value reads as true. Zero, negative values and NaN read as false,
            /// because NaN &gt; 0.0 is false.
            /// </summary>
            public static bool Convert(double val)
            {
                return val > 0.0;
            }

            /// <summary>
            /// Round-tripping true gives 1.0 and then true; round-tripping false gives -1.0 and
            /// then false.
            /// </summary>
            public static double Convert(bool val)
            {
                return val ? TRUE : FALSE;
            }
        }

        /// <summary>
        /// One Operation describes a single sequence entry. The 1.2.8 to 1.2.9 step reads
        /// Attribute, Time, Value and Index from it.
        /// </summary>
        public class Operation
        {
            /// <summary>
            /// Attribute holds one of the SequenceAttributes codes.
            /// </summary>
            public int Attribute;
            /// <summary>
            /// Index is the entry's position in the wrapper's parallel sequence lists. The update
            /// step uses it to write m_sequenceAttributes and to choose which entries to remove.
            /// </summary>
            public int Index;
            /// <summary>
            /// The update step orders entries by Time and merges them only on an exact match.
            /// </summary>
            public double Time;
            public double Value;
            /// <summary>
            /// When min and max entries are merged, SecondaryValue carries the maximum half.
            /// </summary>
            public double SecondaryValue;
            public bool UseState;
        };

        /// <summary>
        /// The codes run 0 to 5. The first five match the positions of their labels in
        /// typeStringArray.
        /// </summary>
        public static class ConstraintType
        {
            public const int HINGE = 0;
            public const int PRISMATIC = 1;
            public const int CYLINDRICAL = 2;
            public const int LOCK = 3;
            public const int BALL = 4;
            public const int DISTANCE = 5;
        }

        /// <summary>
        /// Each member is a separate bit, and NONE is also a bit (32), not zero. "No modifier" is
        /// therefore tested as a flag like any other.
        /// </summary>
        [Flags]
        public enum Modifier
        {
            MOTOR = 1, RANGE = 2, SPRING = 4, LINEAR = 8, ANGULAR = 16, NONE = 32,
            /// <summary>
            /// The combined members are bitwise ORs of single bits. For example, ANGULAR_MOTOR is
            /// 16 | 1 = 17 and LINEAR_SPRING is 8 | 4 = 12.
            /// </summary>
            ANGULAR_MOTOR = ANGULAR | MOTOR,
            ANGULAR_RANGE = ANGULAR | RANGE,
            ANGULAR_SPRING = ANGULAR | SPRING,
            LINEAR_MOTOR = LINEAR | MOTOR,
            LINEAR_RANGE = LINEAR | RANGE,
            LINEAR_SPRING = LINEAR | SPRING
        }

        /// <summary>
        /// The solver codes are positions 0 to 2, in the same order as solverTypeStringArray and
        /// solverTypeArray.
        /// </summary>
        public static class SolverTypes
        {
            public const int DIRECT = 0;
            public const int ITERATIVE = 1;
            public const int DIRECT_AND_ITERATIVE = 2;
        }

        /// <summary>
        /// The names the sequence methods use for the SequenceAttributes codes. The textbox kinds
        /// are the joint types whose units they take: angular for hinges, linear for prismatic.
        /// </summary>
        public const int ATTRIBUTE_ENABLED = SequenceAttributes.GENERAL_ENABLED;
        public const int ATTRIBUTE_MOTOR_ENABLED = SequenceAttributes.MOTOR_ENABLED;
        public const int ATTRIBUTE_MOTOR_LINEAR_ENABLED = SequenceAttributes.MOTOR_ENABLED_LINEAR;
        public const int ATTRIBUTE_MOTOR_ANGULAR_ENABLED = SequenceAttributes.MOTOR_ENABLED_ANGULAR;
        public const int ATTRIBUTE_MOTOR_SPEED = SequenceAttributes.MOTOR_VELOCITY;
        public const int ATTRIBUTE_MOTOR_LINEAR_SPEED = SequenceAttributes.MOTOR_VELOCITY_LINEAR;
        public const int ATTRIBUTE_MOTOR_ANGULAR_SPEED = SequenceAttributes.MOTOR_VELOCITY_ANGULAR;
        public const int ATTRIBUTE_MOTOR_FORCE = SequenceAttributes.MOTOR_FORCE;
        public const int ATTRIBUTE_MOTOR_MIN_LINEAR_FORCE = SequenceAttributes.MOTOR_FORCE_LINEAR;
        public const int ATTRIBUTE_MOTOR_MIN_ANGULAR_FORCE = SequenceAttributes.MOTOR_FORCE_ANGULAR;
        public const int ATTRIBUTE_MOTOR_ELASTICITY = SequenceAttributes.MOTOR_ELASTICITY;
        public const int ATTRIBUTE_MOTOR_LINEAR_ELASTICITY = SequenceAttributes.MOTOR_ELASTICITY_LINEAR;
        public const int ATTRIBUTE_MOTOR_ANGULAR_ELASTICITY = SequenceAttributes.MOTOR_ELASTICITY_ANGULAR;
        public const int ATTRIBUTE_MOTOR_DAMPING = SequenceAttributes.MOTOR_DAMPING;
        public const int ATTRIBUTE_MOTOR_LINEAR_DAMPING = SequenceAttributes.MOTOR_DAMPING_LINEAR;
        public const int ATTRIBUTE_MOTOR_ANGULAR_DAMPING = SequenceAttributes.MOTOR_DAMPING_ANGULAR;
        public const int ATTRIBUTE_LOCK_ENABLED = SequenceAttributes.LOCK_ENABLED;
        public const int ATTRIBUTE_LOCK_LINEAR_ENABLED = SequenceAttributes.LOCK_ENABLED_LINEAR;
        public const int ATTRIBUTE_LOCK_ANGULAR_ENABLED = SequenceAttributes.LOCK_ENABLED_ANGULAR;
        public const int ATTRIBUTE_LOCK_POSITION = SequenceAttributes.LOCK_POSITION;
        public const int ATTRIBUTE_LOCK_LINEAR_POSITION = SequenceAttributes.LOCK_POSITION_LINEAR;
        public const int ATTRIBUTE_LOCK_ANGULAR_POSITION = SequenceAttributes.LOCK_POSITION_ANGULAR;
        public const int ATTRIBUTE_LOCK_FORCE = SequenceAttributes.LOCK_FORCE;
        public const int ATTRIBUTE_LOCK_MIN_LINEAR_FORCE = SequenceAttributes.LOCK_FORCE_LINEAR;
        public const int ATTRIBUTE_LOCK_MIN_ANGULAR_FORCE = SequenceAttributes.LOCK_FORCE_ANGULAR;
        public const int ATTRIBUTE_LOCK_ELASTICITY = SequenceAttributes.LOCK_ELASTICITY;
        public const int ATTRIBUTE_LOCK_LINEAR_ELASTICITY = SequenceAttributes.LOCK_ELASTICITY_LINEAR;
        public const int ATTRIBUTE_LOCK_ANGULAR_ELASTICITY = SequenceAttributes.LOCK_ELASTICITY_ANGULAR;
        public const int ATTRIBUTE_LOCK_DAMPING = SequenceAttributes.LOCK_DAMPING;
        public const int ATTRIBUTE_LOCK_LINEAR_DAMPING = SequenceAttributes.LOCK_DAMPING_LINEAR;
        public const int ATTRIBUTE_LOCK_ANGULAR_DAMPING = SequenceAttributes.LOCK_DAMPING_ANGULAR;
        public const int ATTRIBUTE_RANGE_ENABLED = SequenceAttributes.RANGE_ENABLED;
        public const int ATTRIBUTE_RANGE_LINEAR_ENABLED = SequenceAttributes.RANGE_ENABLED_LINEAR;
        public const int ATTRIBUTE_RANGE_ANGULAR_ENABLED = SequenceAttributes.RANGE_ENABLED_ANGULAR;
        public const int ATTRIBUTE_RANGE_MIN = SequenceAttributes.RANGE_RANGE;
        public const int ATTRIBUTE_RANGE_LINEAR_MIN = SequenceAttributes.RANGE_RANGE_LINEAR;
        public const int ATTRIBUTE_RANGE_ANGULAR_MIN = SequenceAttributes.RANGE_RANGE_ANGULAR;
        public const int ATTRIBUTE_RANGE_FORCE = SequenceAttributes.RANGE_FORCE;
        public const int ATTRIBUTE_RANGE_MIN_LINEAR_FORCE = SequenceAttributes.RANGE_FORCE_LINEAR;
        public const int ATTRIBUTE_RANGE_MIN_ANGULAR_FORCE = SequenceAttributes.RANGE_FORCE_ANGULAR;
        public const int ATTRIBUTE_RANGE_ELASTICITY = SequenceAttributes.RANGE_ELASTICITY;
        public const int ATTRIBUTE_RANGE_LINEAR_ELASTICITY = SequenceAttributes.RANGE_ELASTICITY_LINEAR;
        public const int ATTRIBUTE_RANGE_ANGULAR_ELASTICITY = SequenceAttributes.RANGE_ELASTICITY_ANGULAR;
        public const int ATTRIBUTE_RANGE_DAMPING = SequenceAttributes.RANGE_DAMPING;
        public const int ATTRIBUTE_RANGE_LINEAR_DAMPING = SequenceAttributes.RANGE_DAMPING_LINEAR;
        public const int ATTRIBUTE_RANGE_ANGULAR_DAMPING = SequenceAttributes.RANGE_DAMPING_ANGULAR;

        /// <summary>
        /// These two constants reuse the HINGE and PRISMATIC values, 0 and 1.
        /// </summary>
        public const int TEXTBOX_ANGULAR = ConstraintType.HINGE;
        public const int TEXTBOX_LINEAR = ConstraintType.PRISMATIC;

        /// <summary>
        /// These are more aliases for SequenceAttributes codes. Every one is a base, linear or
        /// angular ENABLED or ELASTICITY code, and ValueType reports each one the same way as the
        /// code it aliases.
        /// </summary>
        public static class AttributeNames
        {
            public const int RangeEnabled = SequenceAttributes.RANGE_ENABLED;
            public const int LinearMotorEnabled = SequenceAttributes.MOTOR_ENABLED_LINEAR;
            public const int AngularMotorEnabled = SequenceAttributes.MOTOR_ENABLED_ANGULAR;
            public const int LinearLockEnabled = SequenceAttributes.LOCK_ENABLED_LINEAR;
            public const int AngularLockEnabled = SequenceAttributes.LOCK_ENABLED_ANGULAR;
            public const int LinearRangeEnabled = SequenceAttributes.RANGE_ENABLED_LINEAR;
            public const int AngularRangeEnabled = SequenceAttributes.RANGE_ENABLED_ANGULAR;
            public const int LinearMotorElasticitySequence = SequenceAttributes.MOTOR_ELASTICITY_LINEAR;
            public const int AngularMotorElasticitySequence = SequenceAttributes.MOTOR_ELASTICITY_ANGULAR;
            public const int LinearLockElasticitySequence = SequenceAttributes.LOCK_ELASTICITY_LINEAR;
            public const int AngularLockElasticitySequence = SequenceAttributes.LOCK_ELASTICITY_ANGULAR;
            /// <summary>
            /// Unlike its neighbours, RangeElasticitySequence maps to the base RANGE_ELASTICITY
            /// code rather than to a linear or angular one.
            /// </summary>
            public const int RangeElasticitySequence = SequenceAttributes.RANGE_ELASTICITY;
            public const int LinearRangeElasticitySequence = SequenceAttributes.RANGE_ELASTICITY_LINEAR;
            public const int AngularRangeElasticitySequence = SequenceAttributes.RANGE_ELASTICITY_ANGULAR;
        }

        #endregion
        #endregion
    }
}
