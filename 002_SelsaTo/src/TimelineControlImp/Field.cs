/*
 * Timeline rows of the sequence editor: a Field groups FieldAttribute rows under one constraint's
 * SequenceObject, and each FieldAttribute holds the Operation blocks drawn on the timeline. A
 * field's expanded state is stored per field kind on the ConstraintWrapper of the constraint's
 * master. It is read when the Field is built and written back in a queued task when
 * IsChildrenVisible changes, after which the owning SequenceEditor refills itself from the
 * simulation's data. Start and End span the operations of all attributes, and moving a field
 * shifts every operation by one clamped delta.
 */
using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace SelsaTo.TimelineControlImp
{
    public class Field : BlockTimeLineItem
    {
        /// <summary>
        /// The attribute rows of this field; FieldAttributes and TreeTasks both return this same
        /// list.
        /// </summary>
        IList<FieldAttribute> attributes;
        /// <summary>
        /// The field's own expand flag; IsChildrenVisible also requires the parent sequence
        /// object's.
        /// </summary>
        private bool isChildrenVisible;
        private SequenceObject parent;

        /// <summary>
        /// One of the FieldType constants; it chooses which wrapper flag holds the expanded state
        /// and which icon is shown.
        /// </summary>
        private int m_fieldID;

        public Field(SequenceObject parent, TimelineControl timeline, SequenceEditor owner, int fieldID)
        {
            attributes = new List<FieldAttribute>();

            m_owner = owner;
            m_fieldID = fieldID;

            this.parent = parent;
            m_timeline = timeline;
            isChildrenVisible = this.GetExpandedFromField();
        }

        /// <summary>
        /// Reads the expand flag kept for this field kind on the wrapper of the constraint's
        /// master, so the state is kept with the constraint; an id outside FieldType gives false, a
        /// collapsed field.
        /// </summary>
        private bool GetExpandedFromField()
        {
            ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(parent.Constraint.Master);

            if (m_fieldID == FieldType.MOTOR)
            {
                return wrapper.SequenceMotorExpanded;
            }
            else if (m_fieldID == FieldType.MOTOR_LINEAR)
            {
                return wrapper.SequenceMotorLinearExpanded;
            }
            else if (m_fieldID == FieldType.MOTOR_ANGULAR)
            {
                return wrapper.SequenceMotorAngularExpanded;
            }
            else if (m_fieldID == FieldType.LOCK)
            {
                return wrapper.SequenceLockExpanded;
            }
            else if (m_fieldID == FieldType.LOCK_LINEAR)
            {
                return wrapper.SequenceLockLinearExpanded;
            }
            else if (m_fieldID == FieldType.LOCK_ANGULAR)
            {
                return wrapper.SequenceLockAngularExpanded;
            }
            else if (m_fieldID == FieldType.RANGE)
            {
                return wrapper.SequenceRangeExpanded;
            }
            else if (m_fieldID == FieldType.RANGE_LINEAR)
            {
                return wrapper.SequenceRangeLinearExpanded;
            }
            else if (m_fieldID == FieldType.RANGE_ANGULAR)
            {
                return wrapper.SequenceRangeAngularExpanded;
            }
            else if (m_fieldID == FieldType.GENERAL)
            {
                return wrapper.SequenceGeneralExpanded;
            }
            return false;
        }

        /// <summary>
        /// Writes the same flag that GetExpandedFromField reads; for an id outside FieldType
        /// nothing is written.
        /// </summary>
        private void SetExpandedFromField(bool expanded)
        {
            ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(parent.Constraint.Master);

            if (m_fieldID == FieldType.MOTOR)
            {
                wrapper.SequenceMotorExpanded = expanded;
            }
            else if (m_fieldID == FieldType.MOTOR_LINEAR)
            {
                wrapper.SequenceMotorLinearExpanded = expanded;
            }
            else if (m_fieldID == FieldType.MOTOR_ANGULAR)
            {
                wrapper.SequenceMotorAngularExpanded = expanded;
            }
            else if (m_fieldID == FieldType.LOCK)
            {
                wrapper.SequenceLockExpanded = expanded;
            }
            else if (m_fieldID == FieldType.LOCK_LINEAR)
            {
                wrapper.SequenceLockLinearExpanded = expanded;
            }
            else if (m_fieldID == FieldType.LOCK_ANGULAR)
            {
                wrapper.SequenceLockAngularExpanded = expanded;
            }
            else if (m_fieldID == FieldType.RANGE)
            {
                wrapper.SequenceRangeExpanded = expanded;
            }
            else if (m_fieldID == FieldType.RANGE_LINEAR)
            {
                wrapper.SequenceRangeLinearExpanded = expanded;
            }
            else if (m_fieldID == FieldType.RANGE_ANGULAR)
            {
                wrapper.SequenceRangeAngularExpanded = expanded;
            }
            else if (m_fieldID == FieldType.GENERAL)
            {
                wrapper.SequenceGeneralExpanded = expanded;
            }
        }

        public string Name
        { get; set; }

        public int DisplayOrder
        { get; set; }

        public SequenceObject Parent
        {
            get { return parent; }
        }

        public bool IsListening
        {
            // True while the base item reports a click or a drag in progress.
            get { return m_clicking || m_dragging; }
        }

        public bool IsChildrenVisible
        {
            // An expanded field still reads as hidden when its sequence object is collapsed.
            get { return isChildrenVisible && parent.IsChildrenVisible; }
            set
            {
                isChildrenVisible = value;
                OnPropertyChanged("IsChildrenVisible");
                // Every operation under every attribute is told to notify its collapse state,
                // because the field's visibility changed without touching them.
                foreach (FieldAttribute fa in attributes)
                {
                    foreach (Operation o in fa.Operations)
                    {
                        o.NotifyIsCollapsed();
                    }
                }

                // The wrapper flag is written in an appended document task rather than here; value
                // is captured by the delegate.
                SpaceClaimUtils.AppendTask(new SpaceClaim.Api.V14.Task(delegate()
                {
                    SetExpandedFromField(value);
                }), false);

                // The owning editor then refills itself from the simulation's dynamics objects;
                // when the constraint's document has no simulation controller, no refill happens.
                SimulationController sim = StructureUtils.TryGetSimulationController(parent.Constraint.Document);
                if (sim != null)
                {
                    DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(sim.Document);
                    m_owner.SetFromData(sim, dynamicsObjects);
                }
            }
        }

        public DateTime Start
        {
            get
            {
                // Earliest start over all operations of all attributes; with no operations at all,
                // DateTime.MinValue.
                IEnumerable<DateTime> values = attributes.SelectMany(t => t.Operations, (t, s) => s.Start);
                if (values.Count() == 0)
                    return DateTime.MinValue;
                return values.Min();

            }
        }

        public DateTime End
        {
            get
            {
                // Latest end over all operations; also DateTime.MinValue when there are none, so
                // an empty field has Start equal to End.
                IEnumerable<DateTime> values = attributes.SelectMany(t => t.Operations, (t, s) => s.End);
                if (values.Count() == 0)
                    return DateTime.MinValue;
                return values.Max();

            }
        }

        public string FieldImage
        {
            get
            {
                bool isRotationalAxis = false;
                bool isLinearAxis = false;
                // Without a wrapper both axis flags stay false, and a plain LOCK field then gets
                // no image.
                ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(parent.Constraint.Master);
                if (wrapper != null)
                {
                    // Hinge counts as rotational and prismatic as linear; any other constraint
                    // type is neither.
                    isRotationalAxis = wrapper.CType == ConstraintWrapper.ConstraintType.HINGE;
                    isLinearAxis = wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC;
                }
                string path = "";
                if (m_fieldID == FieldType.GENERAL)
                {
                    path = Parent.ConstraintImage;
                }
                else
                {
                    // && binds tighter than ||: a LOCK field on a linear axis, or any LOCK_LINEAR
                    // field, uses the linear spring icon; a plain LOCK on a constraint that is
                    // neither hinge nor prismatic falls through all branches and returns an empty
                    // path.
                    if (m_fieldID == FieldType.LOCK && isLinearAxis || m_fieldID == FieldType.LOCK_LINEAR)
                    {
                        System.Drawing.Bitmap bm = Properties.Resources.LinearSpring16x16Image;
                        // A WPF pack URI into the embedded resources of the executing assembly,
                        // named by that assembly.
                        path = @"pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + @";component/Resources/images/common/LinearSpring16x16.png";

                    }
                    else if (m_fieldID == FieldType.LOCK && isRotationalAxis || m_fieldID == FieldType.LOCK_ANGULAR)
                    {
                        System.Drawing.Bitmap bm = Properties.Resources.TorsionSpring16x16Image;
                        path = @"pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + @";component/Resources/images/common/TorsionSpring16x16.png";
                    }
                    else if (m_fieldID == FieldType.MOTOR || m_fieldID == FieldType.MOTOR_LINEAR || m_fieldID == FieldType.MOTOR_ANGULAR)
                    {
                        System.Drawing.Bitmap bm = Properties.Resources.MotorOptionsImage;
                        path = @"pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + @";component/Resources/images/options/Motor.png";
                    }
                    else if (m_fieldID == FieldType.RANGE || m_fieldID == FieldType.RANGE_LINEAR || m_fieldID == FieldType.RANGE_ANGULAR)
                    {
                        System.Drawing.Bitmap bm = Properties.Resources.RangeOptionsImage;
                        path = @"pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + @";component/Resources/images/options/Range.png";
                    }
                }

                return path;
            }
        }

        public string ImagePath
        {
            get
            {
                System.Drawing.Bitmap bm = Properties.Resources.ExpandImage;
                // Every field returns the same expand icon.
                string path = @"pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + @";component/Resources/images/common/Expand.png";
                return path;
            }
        }

        public IList<FieldAttribute> FieldAttributes
        {
            get { return attributes; }
        }

        public IList<FieldAttribute> TreeTasks
        {
            get { return attributes; }
        }

        internal void NotifyIsCollapsed()
        {
            OnPropertyChanged("IsCollapsed");
        }

        public bool IsCollapsed
        {
            // Collapsed means the sequence object is collapsed; the field's own flag plays no part
            // here.
            get { return !parent.IsChildrenVisible; }
        }

        public override void MoveWithDelta(double delta, bool updateTime)
        {
            // Nothing moves when the timeline has no maximum date.
            DateTime? maxDate = m_timeline.MaximumDate;
            if (maxDate.HasValue)
            {
                double start = Timeline.DateToOffset(Start, m_timeline);
                double end = Timeline.DateToOffset(End, m_timeline);
                double dMaxDate = Timeline.DateToOffset(maxDate.Value, m_timeline);

                // Delta is clamped so the field's span stays between offset 0 and the maximum:
                // with start at 10, a delta of -15 becomes -10; with end at 90 and maximum 100, a
                // delta of 20 becomes 10. Only one side is checked per call.
                if (start + delta < 0) delta = -start;
                else if (end + delta > dMaxDate) delta = dMaxDate - end;

                // Every attribute, and through it every operation, moves by the same clamped
                // delta, so the operations keep their spacing.
                foreach (FieldAttribute t in attributes)
                {
                    t.MoveWithDelta(delta, updateTime);
                }
            }

        }

        public override void OnPropertyChangedTimeLine(string name)
        {
            // Notifies this item's listeners and then the parent sequence object, only when
            // HasPropertyChanged is set.
            if (HasPropertyChanged == true)
            {
                CallPropertyChanged(this, new PropertyChangedEventArgs(name));
                this.parent.OnPropertyChanged(name);
            }
        }

        /// <summary>
        /// Ids of field kinds: 1 to 4 are motor, lock, range and general, 5 to 10 the linear and
        /// angular variants of the first three.
        /// </summary>
        public static class FieldType 
        {
            public const int MOTOR = 1;
            public const int MOTOR_LINEAR = 5;
            public const int MOTOR_ANGULAR = 6;
            public const int LOCK = 2;
            public const int LOCK_LINEAR = 7;
            public const int LOCK_ANGULAR = 8;
            public const int RANGE = 3;
            public const int RANGE_LINEAR = 9;
            public const int RANGE_ANGULAR = 10;
            public const int GENERAL = 4;
        }
    }

    /// <summary>
    /// One row under a Field; it holds the operations drawn on the timeline and takes its collapse
    /// state from its field.
    /// </summary>
    public class FieldAttribute : INotifyPropertyChanged
    {
        private List<Operation> m_operations;
        private Field parent;
        private int m_order;
        private int m_attributeID;
        private string m_name;
        private bool m_isSelected;
        private SequenceEditor m_owner;

        public FieldAttribute(Field parent, SequenceEditor owner)
        {
            this.parent = parent;
            this.m_owner = owner;
            m_operations = new List<Operation>();
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public int DisplayOrder
        {
            get { return m_order; }
            set { m_order = value; }
        }

        public int AttributeID
        {
            get { return m_attributeID; }
            set { m_attributeID = value; }
        }

        public List<Operation> Operations
        {
            get { return m_operations; }
        }

        public void MoveWithDelta(double delta, bool updateTime)
        {
            foreach (Operation op in m_operations)
            {
                op.MoveWithDelta(delta, updateTime);
            }
        }

        public bool IsCollapsed
        {
            // Collapsed whenever the field's effective visibility is off, which covers both the
            // field's own flag and its sequence object's.
            get { return !parent.IsChildrenVisible; }
        }

        public bool IsChildrenVisible
        {
            get { return !IsCollapsed; }
            // Setting is ignored; visibility is derived from the field.
            set { }
        }

        public Field Parent
        {
            get { return parent; }
        }

        public DateTime Start
        {
            // An attribute has no span of its own; Start and End are always DateTime.MinValue, and
            // Field computes its span from the operations directly.
            get { return DateTime.MinValue; }
        }

        public DateTime End
        {
            get { return DateTime.MinValue; }
        }

        public bool IsSelected
        {
            get { return m_isSelected; }
            set
            {
                // Selecting asks the owner to unselect everything first, then marks this row;
                // deselecting does not involve the owner.
                if (value == true) m_owner.UnselectAll();
                m_isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        public string ImagePath
        {
            get
            {
                System.Drawing.Bitmap bm = Properties.Resources.EmptyImage;
                string path = @"pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + @";component/Resources/images/common/Empty.bmp";
                return path;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // check and call does not leave it null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
