/*
 * Shows one operation of a constraint as a keyframe on a timeline row, with Start and End always
 * set to the same date. The operation stores its time as seconds from m_fixedTime, and the
 * constraint is reached through parent.Parent.Parent. The mouse handlers work as a small state
 * machine. MouseDown arms a 400 ms drag timer and marks a click. Moving more than 30 units, or the
 * timer firing, turns the press into a drag. MouseUp then commits the snapped drop time, opens a
 * context menu, selects the item, or on a quick second left click launches the operation editor.
 * Written times go through UpdateTime, which tells the owning SequenceEditor through TimeChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Org.Dna.Aurora.UIFramework.Wpf.Timeline;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.TimelineControlImp
{
    public class Operation : INotifyPropertyChanged, IClickableTimelineItem
    {
        #region Private members

        /// <summary>
        /// Row attribute this keyframe belongs to; it supplies Name, DisplayOrder and IsCollapsed,
        /// and is the start of the path to the constraint.
        /// </summary>
        FieldAttribute parent;
        bool m_isHovering;
        /// <summary>
        /// True while the keyframe follows the pointer; set by the drag timer or by MouseMove, and
        /// cleared by StopDrag or a right-click release.
        /// </summary>
        bool m_dragging;
        /// <summary>
        /// True from MouseDown until the press becomes a drag or is released; IsListening reports
        /// it together with m_dragging.
        /// </summary>
        bool m_clicking;
        /// <summary>
        /// Set after a left click that selected this item, and cleared by m_recentClickTimer after
        /// 500 ms; a second left release inside that window opens the editor.
        /// </summary>
        bool m_doubleClick = false;
        TimelineControl m_timeline;
        /// <summary>
        /// Pixel gap between the keyframe's offset and the pressed X, so the keyframe keeps its
        /// distance to the pointer while dragged. Example: keyframe at 120 pressed at 115 gives 5,
        /// so a pointer at 200 places it at 205.
        /// </summary>
        double m_offsetDelta;
        SequenceEditor m_owner;
        /// <summary>
        /// Position of the operation in the constraint's list, used for GetOperation and
        /// SetOperationTime.
        /// </summary>
        int m_index;
        /// <summary>
        /// Date that maps to time zero; a stored time is Start minus this date, in seconds.
        /// </summary>
        DateTime m_fixedTime;

        bool m_isSelected;


        /// <summary>
        /// Created per press in MouseDown and set back to null when the press ends, so a non-null
        /// timer means a press is pending.
        /// </summary>
        Timer m_dragTimer = null;
        Timer m_recentClickTimer = null; // used to keep track of whether there have been two quick consecutive clicks

        /// <summary>
        /// Press position in timeline coordinates; the drag offset and the 30-unit click tolerance
        /// are measured from it.
        /// </summary>
        System.Windows.Point m_startPosition;
        System.Windows.Point m_lastPosition;

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Start and End keep their default value until they are assigned.
        /// </summary>
        public Operation(FieldAttribute parent, TimelineControl timeline,
            SequenceEditor owner, int index, DateTime fixedTime)
        {
            this.parent = parent;
            m_isHovering = false;
            m_timeline = timeline;
            m_owner = owner;
            m_index = index;
            m_fixedTime = fixedTime;
            m_dragTimer = null;
            m_doubleClick = false;
        }

        #endregion

        #region Public Interface

        public string Name
        {
            get
            {
                return parent.Name;
            }
        }

        /// <summary>
        /// Builds a WPF pack URI to Keyframe.png, a resource of the executing assembly, keyed by
        /// the assembly's short name.
        /// </summary>
        public string ImagePath
        {
            get
            {
                Object img = Properties.Resources.KeyframeImage;
                string path = "pack://application:,,,/" +
                    System.Reflection.Assembly.GetExecutingAssembly().GetName().Name +
                        ";component/Resources/images/common/Keyframe.png";
                return path;
            }
        }

        public string ParentName
        {
            get
            {
                return parent.Parent.Name;
            }
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }


        /// <summary>
        /// Seconds between Start and m_fixedTime, formatted in the document's time units; a Start
        /// 2.5 s after the fixed date formats 2.5 seconds.
        /// </summary>
        public string TimeFromStart
        {
            get
            {
                ConstraintWrapper c = ConstraintWrapper.GetWrapper(Parent.Parent.Parent.Constraint.Master);

                TimeSpan t = this.Start - this.m_fixedTime;
                double timeInSeconds = t.TotalSeconds;

                TimeMeasurementUnit unit = new TimeMeasurementUnit(c.Subject.Document.Units, false);
                return unit.Format(timeInSeconds);
            }
        }

        /// <summary>
        /// Reads the operation at m_index fresh each time and formats its value by its attribute
        /// and use-state.
        /// </summary>
        public string ValueString
        {
            get
            {
                ConstraintWrapper c = ConstraintWrapper.GetWrapper(Parent.Parent.Parent.Constraint.Master);
                ConstraintWrapper.Operation op = c.GetOperation(m_index);
                string result = c.StringFromValue(op.Value, op.Attribute, op.UseState);

                return result;
            }
        }

        public int DisplayOrder
        {
            get
            {
                return parent.DisplayOrder;
            }
        }

        public bool IsCollapsed
        {
            get
            {
                return parent.IsCollapsed;
            }
        }

        /// <summary>
        /// Setting true first clears every selection through the owner, and only then sets this
        /// flag, so this item ends selected even if UnselectAll cleared it; setting false clears
        /// only this item.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return m_isSelected;
            }
            set
            {
                if (value)
                {
                    m_owner.UnselectAll();
                }
                m_isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool IsHovering
        {
            get
            {
                return m_isHovering;
            }
            set
            {
                m_isHovering = value;
            }
        }

        public FieldAttribute Parent
        {
            get
            {
                return parent;
            }
        }

        public int Index
        {
            get
            {
                return m_index;
            }
        }
        public override string ToString()
        {
            return string.Format("{0} {1}", GetType().Name, Name);
        }

        /// <summary>
        /// Lets bindings re-read IsCollapsed, which comes from the parent and is not stored here.
        /// </summary>
        internal void NotifyIsCollapsed()
        {
            OnPropertyChanged("IsCollapsed");
        }

        #region Mouse Handling

        /// <summary>
        /// Ignored while the owner has interaction disabled. The timer is made only when none is
        /// pending, so repeated presses do not stack timers.
        /// </summary>
        public void MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!m_owner.InteractionEnabled) return;

            if (m_dragTimer == null)
            {
                m_dragTimer = new Timer();
                m_dragTimer.Interval = 400;
                m_dragTimer.Tick += new EventHandler(m_dragTimer_Tick);
                m_dragTimer.Start();
                e.Handled = true;
            }
            if (!m_dragging)
            {
                m_clicking = true;
                m_startPosition = e.GetPosition(m_timeline);
                m_lastPosition = m_startPosition;
                e.Handled = true;
            }
        }


        /// <summary>
        /// The press was held for 400 ms, so a drag starts in place. The keyframe moves to the last
        /// pointer X plus the offset, with no snapping and no change notification here. The timer
        /// stops but stays set until EndPress drops it.
        /// </summary>
        private void m_dragTimer_Tick(object sender, EventArgs e)
        {
            // Start the drag.
            m_dragging = true;

            double screenPosition = m_startPosition.X;
            double screenTime = Timeline.DateToOffset(this.Start, m_timeline);
            m_offsetDelta = (screenTime - screenPosition);

            Start = End = Timeline.OffsetToDate(m_lastPosition.X + m_offsetDelta, m_timeline);
            m_clicking = false;

            m_dragTimer.Stop();
        }


        /// <summary>
        /// Writes the final Start through a task before the flags are cleared, then drops the
        /// timer.
        /// </summary>
        private void StopDrag()
        {
            UpdateTime(true);
            m_dragging = false;
            EndPress();
        }

        /// <summary>
        /// Ends the press: its drag timer is stopped and dropped, so it cannot start a drag.
        /// </summary>
        private void EndPress()
        {
            m_clicking = false;
            if (m_dragTimer != null)
                m_dragTimer.Stop();
            m_dragTimer = null;
        }


        /// <summary>
        /// Release order: a drag commits at the snapped pointer position; otherwise a right click
        /// opens the context menu and a left click selects or opens the editor; any other button
        /// just ends the press.
        /// </summary>
        public void MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (m_dragging)
            {
                Start = End = m_owner.SnapToDate(e.GetPosition(m_timeline).X + m_offsetDelta, this);
                StopDrag();
                e.Handled = true;
                return;
            }

            if (e.ChangedButton == System.Windows.Input.MouseButton.Right && m_clicking)
            {
                m_dragging = false;
                m_clicking = false;
                var contractedPosition = e.GetPosition(m_timeline);
                System.Drawing.Point contractedLocation = new System.Drawing.Point(Convert.ToInt32(contractedPosition.X), Convert.ToInt32(contractedPosition.Y));
                // Passes the time under the pointer, not the keyframe's Start. Example: a pointer
                // at the date 3 s after m_fixedTime passes 3.0.
                m_owner.OpenContextMenu(contractedLocation, this, (Timeline.OffsetToDate(contractedPosition.X, m_timeline) - m_fixedTime).TotalSeconds);
                m_dragTimer.Stop();
                m_dragTimer = null;
                e.Handled = true;
                return;
            }
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left && m_clicking)
            {
                // If the user has clicked an operation, unclicked, and double clicks again, then we want to launch the OperationEditor
                if (IsSelected && m_doubleClick)
                {
                    m_recentClickTimer.Stop();
                    m_doubleClick = false;
                    EndPress();
                    // The capsule gets the selection and the pointer time before ExternalUpdate
                    // and Execute run, so the command sees this operation.
                    m_owner.SelectedOperation = this;
                    // Send CurrentTime for this operation.
                    var ePosition = e.GetPosition(m_timeline);
                    ModificationManager.EditCurrentOperationCapsule.CurrentTime = (Timeline.OffsetToDate(ePosition.X, m_timeline) - m_fixedTime).TotalSeconds;
                    ModificationManager.EditCurrentOperationCapsule.ExternalUpdate();
                    ModificationManager.EditCurrentOperationCapsule.Command.Execute();
                }
                else
                {
                    IsSelected = true;
                    m_dragging = false;
                    m_clicking = false;
                    // Opens the 500 ms window in which a second left release counts as a double
                    // click.
                    m_recentClickTimer = new Timer();
                    m_recentClickTimer.Interval = 500;
                    m_recentClickTimer.Tick += new EventHandler(m_recentClickTimer_Tick);
                    m_doubleClick = true;
                    m_recentClickTimer.Start();
                    m_dragTimer.Stop();
                    m_dragTimer = null;
                }
                e.Handled = true;
            }
            else if (m_clicking)
            {
                // The release of another button ends the press too.
                EndPress();
            }
        }

        /// <summary>
        /// A drag that is still running is committed at its current Start, not discarded.
        /// </summary>
        public void OnLostFocus(object sender, EventArgs e)
        {
            if (m_dragging)
                StopDrag();
        }

        public bool IsListening
        {
            get
            {
                return m_clicking || m_dragging;
            }
        }

        private void m_recentClickTimer_Tick(object sender, EventArgs e)
        {
            m_doubleClick = false;
            m_recentClickTimer.Stop();
        }

        /// <summary>
        /// Leaving the 30-unit radius starts a drag at once, without waiting for the timer. The
        /// distance is compared squared: a move of (20, 25) gives 400 + 625 = 1025, which is more
        /// than 900, so a drag starts.
        /// </summary>
        public void MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (m_clicking)
            {
                const double clickTolerance = 30.0;
                if ((e.GetPosition(m_timeline) - m_startPosition).LengthSquared > clickTolerance * clickTolerance)
                {
                    m_dragTimer.Stop();

                    m_dragging = true;

                    double screenPosition = m_startPosition.X;
                    double screenTime = Timeline.DateToOffset(this.Start, m_timeline);
                    m_offsetDelta = (screenTime - screenPosition);
                    m_clicking = false;
                    e.Handled = true;
                }
            }
            // Tracked only during the click phase, so the drag timer can place the keyframe where
            // the pointer rests.
            if (m_clicking)
            {
                m_lastPosition = e.GetPosition(m_timeline);
            }
            // Also runs in the same call that started the drag, so the keyframe snaps at once.
            // Start and End are auto-properties, so their changes are raised by hand.
            if (m_dragging)
            {
                Start = End = m_owner.SnapToDate(e.GetPosition(m_timeline).X + m_offsetDelta, this);
                OnPropertyChanged("Start");
                OnPropertyChanged("End");
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// Moves by a pixel delta clamped to offsets from 0 to the MaximumDate offset. Example:
        /// position 50 and delta -80 becomes delta -50, which ends at 0. With no MaximumDate
        /// nothing moves.
        /// </summary>
        public void MoveWithDelta(double delta, bool updateTime)
        {
            double timePosition = Timeline.DateToOffset(Start, m_timeline);

            DateTime? max = m_timeline.MaximumDate;
            if (max != null)
            {
                double maxOffset = Timeline.DateToOffset((DateTime)max, m_timeline);

                // Prevent from exceeding limits of the timeline
                if (timePosition + delta < 0)
                    delta = -timePosition;
                else if (timePosition + delta > maxOffset)
                    delta = maxOffset - timePosition;

                Start = End = Timeline.OffsetToDate(timePosition + delta, m_timeline);
                if (updateTime)
                    UpdateTime(false);
                OnPropertyChanged("Start");
                OnPropertyChanged("End");
            }
        }

        /// <summary>
        /// Stores Start as seconds from m_fixedTime into the operation at Index. With doWriteblock
        /// the write runs inside a task with the moved-operation message, and without it the write
        /// happens directly. Either way the owner is told through TimeChanged.
        /// </summary>
        public void UpdateTime(bool doWriteblock)
        {
            ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Parent.Parent.Parent.Constraint.Master);

            Task task = null;
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

            if (doWriteblock == true)
            {
                string message = Properties.Resources.MovedOperationText;
                if (task == null)
                {
                    task = new Task(() =>
                        {
                            wrapper.SetOperationTime(dos, Index, (this.Start - m_fixedTime).TotalSeconds);
                        }
                        );
                }

                SpaceClaimUtils.ExecuteTask(message, task, false);
            }
            else
            {
                wrapper.SetOperationTime(dos, Index, (this.Start - m_fixedTime).TotalSeconds);
            }
            m_owner.TimeChanged();
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Also forwards the change to parent.Parent, but only when this item has subscribers.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
                this.parent.Parent.OnPropertyChanged(name);
            }
        }
        #endregion
    }
}
