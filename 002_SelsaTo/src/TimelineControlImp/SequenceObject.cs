/*
 * Shows one constraint as a collapsible block on the sequence timeline, grouping the Field items
 * that belong to that constraint. The block's time span is derived from its fields, and a drag
 * moves every field by the same clamped amount. The expanded state starts from the constraint
 * wrapper's stored value. Changing it notifies the bound view and each field, queues a task that
 * writes the state back to the wrapper, and then has the owning editor reload its data from the
 * simulation controller's document. The image properties return pack URIs for bound icons, and the
 * constraint icon depends on the constraint's type.
 */
namespace SelsaTo.TimelineControlImp
{
    using agx;
    using SelsaTo.Wrappers.V1;
    using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using SpaceClaim.Api.V14;
    using Task = SpaceClaim.Api.V14.Task;

    public class SequenceObject : BlockTimeLineItem
    {
        /// <summary>
        /// Owned by this block and exposed through Fields. Start, End and MoveWithDelta all work
        /// over it, so with no fields the span is DateTime.MinValue and a drag does nothing.
        /// </summary>
        private IList<Field> fields;
        private bool isChildrenVisible;
        private ICustomObject m_constraint;

        /// <summary>
        /// The field list starts empty. The expanded state is read from the wrapper of the
        /// constraint's Master only when SpaceClaimUtils.IsValid accepts the constraint; otherwise
        /// the block starts collapsed.
        /// </summary>
        public SequenceObject(TimelineControl timeline, ICustomObject constraint, SequenceEditor owner) : base()
        {
            this.fields = new List<Field>();
            this.m_owner = owner;
            this.m_timeline = timeline;
            this.m_constraint = constraint;

            if (SpaceClaimUtils.IsValid(this.m_constraint))
            {
                ConstraintWrapper wrapper = CustomWrapper<ConstraintWrapper>.GetWrapper(this.m_constraint.Master);
                this.isChildrenVisible = wrapper.SequenceExpanded;
            }
            else
            {
                this.isChildrenVisible = false;
            }
        }

        public string Name
        {
            get;
            set;
        }

        public int DisplayOrder
        {
            get;
            set;
        }

        public bool IsChildrenVisible
        {
            get
            {
                return this.isChildrenVisible;
            }
            set
            {
                // Without a constraint the assignment is dropped entirely: the stored value stays
                // as it was and nothing is notified.
                if (this.m_constraint != null)
                {
                    this.isChildrenVisible = value;
                    this.OnPropertyChanged("IsChildrenVisible");
                    // Every field is told after the value changes, so each one reads the new state
                    // when it refreshes.
                    foreach (Field @field in this.fields)
                    {
                        @field.NotifyIsCollapsed();
                    }

                    var simC = StructureUtils.TryGetSimulationController(this.m_constraint.Document);
                    Task task = null;
                    if (task == null)
                    {
                        // The write-back runs inside a task passed to SpaceClaimUtils.AppendTask
                        // with false. The new value reaches it through the lambda's captured
                        // value.
                        task = new Task(() =>
                        {
                            ConstraintWrapper constraintWrapper = CustomWrapper<ConstraintWrapper>.GetWrapper(this.m_constraint.Master);
                            constraintWrapper.SequenceExpanded = value;
                        });
                    }
                    SpaceClaimUtils.AppendTask(task, false);

                    // After the task is queued, the owning editor is handed the dynamics objects
                    // reloaded from the simulation controller's document.
                    var objects = StructureUtils.LoadDynamicsObjects(simC.Document);
                    this.m_owner.SetFromData(simC, objects);
                }
            }
        }

        public bool IsListening
        {
            get
            {
                // True while either the base item's clicking flag or its dragging flag is set.
                return this.m_clicking || this.m_dragging;
            }
        }

        public bool IsCollapsed
        {
            get
            {
                return false;
            }
        }

        public string ImagePath
        {
            get
            {
                Bitmap background = SelsaTo.Properties.Resources.ExpandImage;
                // A pack URI built from the executing assembly's name, so the resource path
                // follows whatever that assembly is called.
                string curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/Expand.png";
                return curImg;
            }
        }

        public DateTime Start
        {
            get
            {
                // Fields whose Start is DateTime.MinValue count as unset and are skipped. For
                // starts of 10:00, MinValue and 09:30 the result is 09:30; if no field has a start
                // set, MinValue is returned.
                var start = from t in this.fields where t.Start != DateTime.MinValue select t.Start;
                var count = start.Count();
                if (count == 0)
                {
                    return DateTime.MinValue;
                }

                return start.Min();
            }
        }

        public DateTime End
        {
            get
            {
                // Mirrors Start: unset ends are skipped and the latest remaining End is returned.
                // For ends of 11:00 and MinValue the result is 11:00.
                var start = from t in this.fields where t.End != DateTime.MinValue select t.End;
                var count = start.Count();
                if (count == 0)
                {
                    return DateTime.MinValue;
                }

                return start.Max();
            }
        }

        public IList<Field> Fields
        {
            get
            {
                return this.fields;
            }
        }

        public ICustomObject Constraint
        {
            get
            {
                return this.m_constraint;
            }
        }

        public string ConstraintImage
        {
            get
            {
                // Stays empty when there is no constraint or when its type is none of the five
                // handled below.
                string curImg = "";
                if (this.m_constraint != null)
                {
                    ConstraintWrapper wrapper = CustomWrapper<ConstraintWrapper>.GetWrapper(this.m_constraint.Master);
                    if (wrapper.CType == ConstraintWrapper.ConstraintType.HINGE)
                    {
                        Bitmap background = SelsaTo.Properties.Resources.Hinge16x16Image;
                        curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/Hinge16x16.png";
                    }
                    else if (wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    {
                        Bitmap background = SelsaTo.Properties.Resources.Prismatic16x16Image;
                        curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/Prismatic16x16.png";
                    }
                    else if (wrapper.CType == ConstraintWrapper.ConstraintType.LOCK)
                    {
                        Bitmap background = SelsaTo.Properties.Resources.Lock16x16Image;
                        curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/Lock16x16.png";
                    }
                    else if (wrapper.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
                    {
                        Bitmap background = SelsaTo.Properties.Resources.Cylindrical16x16Image;
                        curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/Cylindrical16x16.png";
                    }
                    else if (wrapper.CType == ConstraintWrapper.ConstraintType.BALL)
                    {
                        Bitmap background = SelsaTo.Properties.Resources.Ball16x16Image;
                        curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/Ball16x16.png";
                    }
                }

                return curImg;
            }
        }

        public string RemoveImage
        {
            get
            {
                Bitmap background = SelsaTo.Properties.Resources.DeleteImage;
                string curImg = "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/delete.png";
                return curImg;
            }
        }

        public override void MoveWithDelta(double delta, bool updateTime)
        {
            var maxDate = this.m_timeline.MaximumDate;

            // Simulation might not be initialized...
            if (!maxDate.HasValue)
            {
                return;
            }

            // Don't drag beyond the borders of the time axis
            double start = Timeline.DateToOffset(this.Start, this.m_timeline);
            double end = Timeline.DateToOffset(this.End, this.m_timeline);

            double maxDelta = Timeline.DateToOffset(maxDate.Value, this.m_timeline);

            // Only one border is checked per call, the left one first. With start offset 20, end
            // offset 80 and a maximum of 100, a delta of -30 becomes -20, so the block lands at
            // 0..60; a delta of +30 becomes +20, so it lands at 40..100.
            if (start + delta < 0)
            {
                delta = -start;
            }
            else if (end + delta > maxDelta)
            {
                delta = maxDelta - end;
            }

            // Every field gets the same clamped delta, so the spacing between the fields inside
            // the block is kept.
            foreach (Field curField in this.fields)
            {
                curField.MoveWithDelta(delta, updateTime);
            }
        }

        public override void OnPropertyChangedTimeLine(string name)
        {
            // The change is raised only when HasPropertyChanged reports true, with this block as
            // the sender.
            if (this.HasPropertyChanged)
            {
                this.CallPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
