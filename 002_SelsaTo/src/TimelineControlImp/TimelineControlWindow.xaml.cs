/*
 * Shows the enabled constraints of the active simulation as rows on a timeline, each with its
 * scheduled operations, and keeps the highlighted row in step with the SpaceClaim window's
 * selection. SetFromData rebuilds a four-level hierarchy of sequence objects, fields, field
 * attributes and operations from ConstraintWrapper data. Every row except an operation gets a
 * running DisplayOrder number, which is also its key in the lookup dictionaries that RowFromPoint
 * results are resolved against. Mouse and key events from the timeline, tree and slider are
 * forwarded to every item, or become document edits run as tasks, after which the view is rebuilt.
 * Operation times are seconds measured from the static FixedTime, and selection changes in either
 * direction are shielded so they do not feed back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
using Org.Dna.Aurora.UIFramework.Wpf.Timeline.TreeListViewControl;

using SelsaTo.Wrappers.V1;
using SelsaTo.Extensibility;
using SelsaTo.Properties;
using Window = SpaceClaim.Api.V14.Window;

namespace SelsaTo.TimelineControlImp
{
    /// <summary>
    /// Interaction logic for TimelineControlWindow.xaml
    /// </summary>
    public partial class TimelineControlWindow : UserControl
    {
        /// <summary>
        /// Common time origin for every timeline in the process. It is set once when the type is
        /// initialised. An operation stored at t seconds is shown at FixedTime + t, and a clicked
        /// position turns back into seconds by subtracting FixedTime again.
        /// </summary>
        private static DateTime FixedTime = DateTime.Now;

        /// <summary>
        /// Holds the syncer created in SyncScrollViewers, which links the tree's scroll viewer with
        /// the timeline's. It stays null if either viewer could not be found.
        /// </summary>
        private ScrollViewerSyncer syncher;
        private SequenceEditor m_parent;
        private DateTime START = new DateTime(2001, 1, 1);
        /// <summary>
        /// Field rows keyed by their DisplayOrder. AddConstraint hands out each order number once
        /// per rebuild, so a row number returned by RowFromPoint is a key in at most one of fields,
        /// sequenceObjects and fieldAttributes.
        /// </summary>
        private Dictionary<int, Field> fields = new Dictionary<int, Field>();
        /// <summary>
        /// Top-level rows keyed by DisplayOrder, one per enabled constraint. When nothing was
        /// added, it holds only a placeholder row whose Constraint is null.
        /// </summary>
        private Dictionary<int, SequenceObject> sequenceObjects = new Dictionary<int, SequenceObject>();
        /// <summary>
        /// Flat list of every operation under every attribute. Operations have no row of their own,
        /// so this is a list and not a dictionary keyed by order.
        /// </summary>
        private List<Operation> operationsMap = new List<Operation>();
        /// <summary>
        /// Attribute rows keyed by DisplayOrder. These are the only rows on which a double-click
        /// adds an operation.
        /// </summary>
        private Dictionary<int, FieldAttribute> fieldAttributes = new Dictionary<int, FieldAttribute>();
        /// <summary>
        /// The three modifier flags are set in TheGantt_KeyDown and cleared in TheGantt_KeyUp. They
        /// are ORed onto other keys to form shortcut combinations.
        /// </summary>
        private bool m_ctrlHeld;
        private bool m_altHeld;
        private bool m_shiftHeld;
        /// <summary>
        /// While false, PropertyChanged ignores IsSelected changes, so rebinding the items sources
        /// does not rewrite the window selection.
        /// </summary>
        private bool m_allowSelectionModification;
        /// <summary>
        /// True only around the UpdateLayout call in SetFromData. ScrollViewer_ScrollChanged uses
        /// it to put the saved offsets back after the rebuild.
        /// </summary>
        private bool m_refreshing;
        bool m_failedScroll;
        /// <summary>
        /// The scroll offsets captured at the start of SetFromData, restored while m_refreshing is
        /// set.
        /// </summary>
        double m_hOffset;
        double m_vOffset;

        /// <summary>
        /// The timeline, the slider, the tree and this control all share the same key handlers, so
        /// the modifier flags are tracked whichever of them has keyboard focus. The tree and the
        /// timeline also share the mouse handlers.
        /// </summary>
        public TimelineControlWindow(SequenceEditor parent, DynamicsObjects dos)
        {
            InitializeComponent();
            m_parent = parent;
            m_allowSelectionModification = true;
            m_failedScroll = false;
            // Sets a 60-second tick interval on the timeline.
            TheGantt.TickTimeSpan = TimeSpan.FromSeconds(60);
            TheGantt.MouseDown += new MouseButtonEventHandler(TheGantt_MouseDown);
            TheGantt.MouseMove += new MouseEventHandler(TheGantt_MouseMove);
            TheGantt.MouseUp += new MouseButtonEventHandler(TheGantt_MouseUp);
            TheGantt.MouseDoubleClick += new MouseButtonEventHandler(TheGantt_MouseDoubleClick);
            TheGantt.KeyUp += new KeyEventHandler(TheGantt_KeyUp);
            TheGantt.KeyDown += new KeyEventHandler(TheGantt_KeyDown);
            // When the pointer leaves the control, every item receives OnLostFocus through
            // TheGantt_LostMouseCapture.
            this.MouseLeave += new MouseEventHandler(TheGantt_LostMouseCapture);

            Slid.KeyUp += new KeyEventHandler(TheGantt_KeyUp);
            Slid.KeyDown += new KeyEventHandler(TheGantt_KeyDown);

            this.KeyDown += new KeyEventHandler(TheGantt_KeyDown);
            this.KeyUp += new KeyEventHandler(TheGantt_KeyUp);
            ContentTree.KeyUp += new KeyEventHandler(TheGantt_KeyUp);
            ContentTree.KeyDown += new KeyEventHandler(TheGantt_KeyDown);
            ContentTree.MouseMove += new MouseEventHandler(TheGantt_MouseMove);
            ContentTree.MouseDown += new MouseButtonEventHandler(TheGantt_MouseDown);
            ContentTree.MouseUp += new MouseButtonEventHandler(TheGantt_MouseUp);
            ContentTree.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(ContentTree_SelectedItemChanged);
            this.m_ctrlHeld = this.m_altHeld = this.m_shiftHeld = false;
            this.TimeKeepingLine.TimelineControl = TheGantt;
            this.TimeKeepingField.TimelineControl = TheGantt;

            if (dos != null && dos.SimWrapper != null)
            {
                // The stored zoom is applied before ValueChanged is subscribed, so this assignment
                // does not trigger UpdateTime. UpdateTime is called explicitly further down
                // instead.
                Slid.Value = dos.SimWrapper.SequenceEditorZoom;
            }
            Slid.ValueChanged += new RoutedPropertyChangedEventHandler<double>(Slid_ValueChanged);
            // Reverses the slider direction, so its low end sits where the high end normally
            // would.
            Slid.IsDirectionReversed = true;

            ZoomIn.Source = new BitmapImage(new Uri(ZoomInImage));
            ZoomOut.Source = new BitmapImage(new Uri(ZoomOutImage));

            UpdateTime();
            // Must run before the ScrollChanged subscription on the next line, because
            // SyncScrollViewers applies the templates that create TheGantt.ScrollViewer.
            SyncScrollViewers();
            TheGantt.ScrollViewer.ScrollChanged += new ScrollChangedEventHandler(ScrollViewer_ScrollChanged);
            // WindowSelectionChanged is a static event, so this instance follows selection changes
            // in any SpaceClaim window.
            Window.WindowSelectionChanged += Window_WindowSelectionChanged;
        }

        /// <summary>
        /// Bound to MouseLeave in the constructor. It does nothing but forward to OnLostFocus.
        /// </summary>
        private void TheGantt_LostMouseCapture(object sender, EventArgs e)
        {
            OnLostFocus(sender, e);
        }

        /// <summary>
        /// A null subject is ignored. A single selection containing exactly one constraint
        /// highlights that constraint's sequence object, and any other selection clears the
        /// highlight through SetSelection(null).
        /// </summary>
        void Window_WindowSelectionChanged(object sender, SubjectEventArgs<Window> e)
        {
            if (e.Subject != null)
            {
                ICollection<IDocObject> selection = e.Subject.ActiveContext.Selection;
                DynamicsObjectsSelection wrapperSelection = StructureUtils.LoadDynamicsObjectsSelection(e.Subject);
                if (wrapperSelection.HasSingleSelection && wrapperSelection.Constraints.Count == 1)
                {
                    foreach (var constraint in wrapperSelection.Constraints)
                    {
                        SetSelection(constraint.Subject);
                    }
                }
                else
                {
                    SetSelection(null);
                }
            }
        }

        private void ContentTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }

        /// <summary>
        /// The handler detaches itself while UpdateTime runs, so any scroll change raised during
        /// the update does not re-enter it. During a rebuild it also scrolls back to the offsets
        /// saved by SetFromData.
        /// </summary>
        void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            TheGantt.ScrollViewer.ScrollChanged -= new ScrollChangedEventHandler(ScrollViewer_ScrollChanged);
            UpdateTime();
            TheGantt.ScrollViewer.ScrollChanged += new ScrollChangedEventHandler(ScrollViewer_ScrollChanged);
            if (m_refreshing)
            {
                TheGantt.ScrollViewer.ScrollToHorizontalOffset(m_hOffset);
                TheGantt.ScrollViewer.ScrollToVerticalOffset(m_vOffset);
            }
        }

        #region Resources
        public string ZoomInImage
        {
            get
            {
                Object img = Properties.Resources.ZoomInImage;

                return "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/ZoomIn.png";
            }
        }

        /// <summary>
        /// Same scheme as ZoomInImage, pointing at ZoomOut.png.
        /// </summary>
        public string ZoomOutImage
        {
            get
            {
                Object img = Properties.Resources.ZoomOutImage;

                return "pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/common/ZoomOut.png";
            }
        }
        #endregion;


        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

        }
        /// <summary>
        /// While interaction is enabled, Delete removes the selected operations, the operations
        /// under selected fields and all operations of selected constraints, then rebuilds the
        /// view. Any other key either updates a modifier flag or runs the command bound to the
        /// combined shortcut.
        /// </summary>
        void TheGantt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete && m_parent.InteractionEnabled)
            {
                bool bAnyOperationsSelected = false;


                // Each of the three loops only sets the flag. Once it is true, the remaining items
                // are still visited but nothing changes.
                foreach (var data in operationsMap)
                {
                    if (!bAnyOperationsSelected && data.IsSelected)
                    {
                        bAnyOperationsSelected = true;
                    }
                }
                foreach (var data in fields.Values)
                {
                    if (!bAnyOperationsSelected && data.IsSelected)
                    {
                        bAnyOperationsSelected = true;
                    }
                }
                foreach (var data in sequenceObjects.Values)
                {
                    if (!bAnyOperationsSelected && data.IsSelected)
                    {
                        bAnyOperationsSelected = true;
                    }
                }


                if (bAnyOperationsSelected)
                {

                    SimulationController simController = SimulationController.ActiveSimulationOrNull;
                    if (simController == null)
                    {
                        // With no active simulation the method returns early, and the Delete key
                        // is left unhandled.
                        return;
                    }
                    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(simController.Document);
                    // All removals go into one task, so they run together as a single operation
                    // titled by DeleteOperationsText.
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.DeleteOperationsText,
                        new Task(() =>
                        {
                            foreach (var data in operationsMap)
                            {
                                if (data.IsSelected)
                                {
                                    // An operation reaches its constraint in three steps:
                                    // attribute, then field, then sequence object. It is removed
                                    // by its stored index.
                                    ICustomObject constraintObject = data.Parent.Parent.Parent.Constraint;
                                    ConstraintWrapper constraint = ConstraintWrapper.GetWrapper(constraintObject.Master);
                                    constraint.RemoveOperation(dos, data.Index);
                                }
                            }
                            foreach (var data in fields.Values)
                            {
                                if (data.IsSelected)
                                {
                                    ICustomObject constraintObject = data.Parent.Constraint;
                                    ConstraintWrapper constraint = ConstraintWrapper.GetWrapper(constraintObject.Master);
                                    // Collects the indices of every operation under every
                                    // attribute of the field and removes them in a single
                                    // RemoveOperations call.
                                    List<int> indices = new List<int>();
                                    foreach (FieldAttribute attribute in data.FieldAttributes)
                                    {
                                        foreach (Operation oper in attribute.Operations)
                                        {
                                            indices.Add(oper.Index);
                                        }
                                    }
                                    constraint.RemoveOperations(dos, indices);
                                }
                            }
                            foreach (var data in sequenceObjects.Values)
                            {
                                if (data.IsSelected)
                                {
                                    ICustomObject constraintObject = data.Constraint;
                                    ConstraintWrapper constraint = ConstraintWrapper.GetWrapper(constraintObject.Master);
                                    // A selected top-level row clears every operation of its
                                    // constraint.
                                    constraint.ClearOperations(dos);
                                }
                            }
                        }), false);

                    // Rebuilds all rows from the changed data, so the objects just processed are
                    // discarded and recreated.
                    SetFromData(simController, dos);
                }

                // Delete is marked handled whenever interaction is enabled and an active
                // simulation exists, even if nothing was selected.
                e.Handled = true;
            }
            else
            {
                // When Alt is involved, WPF reports Key.System and puts the real key in SystemKey,
                // so that key is used instead.
                Key nonSystemKey = (e.Key == Key.System) ? e.SystemKey : e.Key;
                if (nonSystemKey == Key.LeftCtrl || nonSystemKey == Key.RightCtrl)
                {
                    this.m_ctrlHeld = true;
                }
                else if (nonSystemKey == Key.LeftAlt || nonSystemKey == Key.RightAlt)
                {
                    this.m_altHeld = true;
                }
                else if (nonSystemKey == Key.LeftShift || nonSystemKey == Key.RightShift)
                {
                    this.m_shiftHeld = true;
                }
                else
                {
                    // Converts the WPF key to a Win32 virtual-key code, cast to the WinForms Keys
                    // enum, and ORs in the held modifiers. For example, Ctrl held with Z pressed
                    // gives Keys.Z | Keys.Control, which is then looked up with
                    // Command.GetCommand.
                    System.Windows.Forms.Keys key = (System.Windows.Forms.Keys)KeyInterop.VirtualKeyFromKey(nonSystemKey);
                    if (this.m_ctrlHeld)
                        key |= System.Windows.Forms.Keys.Control;
                    if (this.m_altHeld)
                        key |= System.Windows.Forms.Keys.Alt;
                    if (this.m_shiftHeld)
                        key |= System.Windows.Forms.Keys.Shift;

                    Command command = Command.GetCommand(key);
                    if (command != null)
                    {
                        command.Execute();
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only clears modifier flags. A non-modifier key release has no effect here.
        /// </summary>
        void TheGantt_KeyUp(object sender, KeyEventArgs e)
        {
            Key nonSystemKey = (e.Key == Key.System) ? e.SystemKey : e.Key;
            if (nonSystemKey == Key.LeftCtrl || nonSystemKey == Key.RightCtrl)
            {
                this.m_ctrlHeld = false;
            }
            else if (nonSystemKey == Key.LeftAlt || nonSystemKey == Key.RightAlt)
            {
                this.m_altHeld = false;
            }
            else if (nonSystemKey == Key.LeftShift || nonSystemKey == Key.RightShift)
            {
                this.m_shiftHeld = false;
            }
        }

        /// <summary>
        /// Discards every row and recreates the hierarchy from the constraints in dos. It keeps the
        /// scroll position, zoom and window selection as they were. When controller is null, dos is
        /// not read for constraints, and the view shows only the placeholder row.
        /// </summary>
        public void SetFromData(SimulationController controller, DynamicsObjects dos)
        {
            m_hOffset = TheGantt.ScrollViewer.HorizontalOffset;
            m_vOffset = TheGantt.ScrollViewer.VerticalOffset;

            // The window selection is captured here and reassigned at the end, so the rebuild
            // leaves the document selection as it found it.
            ICollection<SpaceClaim.Api.V14.IDocObject> currentSelection = SpaceClaim.Api.V14.Window.ActiveWindow.ActiveContext.Selection;
            sequenceObjects.Clear();
            fields.Clear();
            fieldAttributes.Clear();
            operationsMap.Clear();

            TheGantt.Items.Clear();

            // Running row counter threaded through AddConstraint, so row numbers continue across
            // constraints.
            int order = 0;

            if (controller != null)
            {
                List<ConstraintWrapper> constraintsInOrder = new List<ConstraintWrapper>(dos.Constraints);
                constraintsInOrder.Sort(delegate(ConstraintWrapper x, ConstraintWrapper y)
                {
                    // Orders constraints by name, treating an invalid constraint's name as the
                    // empty string. AddConstraint then skips invalid ones.
                    return string.Compare(x.IsValid() ? x.Name : "", y.IsValid() ? y.Name : "");
                });
                foreach (ConstraintWrapper constraint in constraintsInOrder)
                {
                    // A constraint gets rows only if it is not deleted and is enabled for the
                    // sequence editor. Clearing SequenceEditorEnabled, as deleteButton_Click does,
                    // removes it at the next rebuild.
                    if (!constraint.IsDeleted)
                    {
                        if (constraint.SequenceEditorEnabled)
                        {
                            order = AddConstraint(constraint, order);
                        }
                    }
                }

                

                TheGantt.MinimumDate = FixedTime;
                if (dos.SimWrapper != null)
                {
                    // The visible range spans the simulation duration. For example, a duration of
                    // 10 seconds gives FixedTime through FixedTime + 10 s. Without a SimWrapper
                    // the range is 2 seconds.
                    TheGantt.MaximumDate = FixedTime.AddSeconds(dos.SimWrapper.Duration);
                }
                else
                {
                    TheGantt.MaximumDate = FixedTime.AddSeconds(2);
                }
            }
            // When no constraint produced a row, a single placeholder row with a null constraint
            // is shown. It takes the next free order number.
            if (sequenceObjects.Count == 0)
            {
                SequenceObject enableNoMore = new SequenceObject(TheGantt, null, m_parent);
                enableNoMore.Name = Properties.Resources.SequenceEditorNoJointsEnabledText;
                enableNoMore.DisplayOrder = order;
                sequenceObjects.Add(order, enableNoMore);
            }

            // Selection pushes are suppressed only while the items sources are replaced.
            // UnselectAll runs after the flag is restored, but PropertyChanged reacts only to rows
            // becoming selected, so clearing selections pushes nothing.
            m_allowSelectionModification = false;
            // The timeline is given every item in order: sequence objects, then fields, then
            // attributes, then operations. The tree gets only the top-level rows and reaches the
            // deeper levels through their children.
            TheGantt.ItemsSource = sequenceObjects.Values.Cast<object>().Concat(
                    fields.Values.Cast<object>().Concat(
                    fieldAttributes.Values.Cast<object>().Concat(
                    operationsMap.Cast<object>())));
            ContentTree.ItemsSource = new List<SequenceObject>(sequenceObjects.Values);
            m_allowSelectionModification = true;
            UnselectAll();
            if (dos != null && dos.SimWrapper != null)
            {
                Slid.Value = dos.SimWrapper.SequenceEditorZoom;
            }
            // Forces layout while m_refreshing is set, so any resulting ScrollChanged restores the
            // saved offsets.
            m_refreshing = true;
            TheGantt.UpdateLayout();
            m_refreshing = false;
            SpaceClaim.Api.V14.Window.ActiveWindow.ActiveContext.Selection = currentSelection;
        }

        /// <summary>
        /// Repositions the time markers after a zoom change.
        /// </summary>
        void Slid_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            UpdateTime();
        }

        /// <summary>
        /// Places TimeKeepingLine and TimeKeepingField from the tree's position. The origin is the
        /// tree's top-left corner in this control's coordinates, moved right by the tree width, up
        /// by this control's height, and left by the horizontal scroll offset.
        /// </summary>
        public void UpdateTime()
        {
            System.Windows.Point relativeLocation = ContentTree.TranslatePoint(new System.Windows.Point(0, 0), this);
            double height;
            
            if (TheGantt.ScrollViewer != null && TheGantt.ScrollViewer.Visibility == System.Windows.Visibility.Visible)
            {
                // When the timeline's scroll viewer is visible, 16 pixels are taken off the marker
                // height.
                height = (double)TheGantt.ActualHeight - 16;
            }
            else
            {
                height = (double)TheGantt.ActualHeight;
            }

            // For example, with the tree at (0, 0), 200 wide, the control 500 high and a
            // horizontal offset of 50, the final point is (150, -500).
            relativeLocation.Offset(ContentTree.ActualWidth, -this.ActualHeight);

            // The height is clamped at 0, for instance before layout has given the timeline a
            // size.
            if (height < 0)
            {
                height = 0;
            }

            double horizontalOffset = TheGantt.ScrollViewer == null ? 0 : TheGantt.ScrollViewer.HorizontalOffset;
            relativeLocation.X -= horizontalOffset;

            this.TimeKeepingLine.Update(relativeLocation, height, ContentTree.ActualWidth);
            this.TimeKeepingField.Update(relativeLocation, height, horizontalOffset);
        }

        /// <summary>
        /// Clears IsSelected on every row and operation. Because PropertyChanged only acts on rows
        /// becoming selected, this does not change the window selection.
        /// </summary>
        public void UnselectAll()
        {
            foreach (var item in operationsMap)
            {
                item.IsSelected = false;
            }
            foreach (var item in fieldAttributes.Values)
            {
                item.IsSelected = false;
            }
            foreach (var item in fields.Values)
            {
                item.IsSelected = false;
            }
            foreach (var item in sequenceObjects.Values)
            {
                item.IsSelected = false;
            }
        }

        /// <summary>
        /// Snaps a dragged position to the start of a visible operation in another attribute row
        /// when it lies within 8 pixels. The first match in list order wins, not the nearest. For
        /// example, an operation starting at 120 px captures offsets from 112.x to 127.x. Without a
        /// match the raw offset is converted to a date.
        /// </summary>
        public DateTime SnapToDate(double offset, Operation sender)
        {
            foreach (var operation in operationsMap)
            {
                // Operations sharing the sender's attribute are skipped, as are collapsed ones.
                if (!operation.IsCollapsed && operation.Parent != sender.Parent)
                {
                    if (Math.Abs(Timeline.DateToOffset(operation.Start, TheGantt) - offset) < 8)
                    {
                        return operation.Start;
                    }
                }
            }
            return Timeline.OffsetToDate(offset, TheGantt);
        }

        /// <summary>
        /// Creates one attribute row at order, hooks its selection changes, registers it under that
        /// order, attaches it to the field and loads its operations. It returns order + 1, because
        /// operations do not use up row numbers.
        /// </summary>
        private int AddAttribute(ConstraintWrapper constraint, Field field, string name, int attribute, int order)
        {
            FieldAttribute motorEnabledAttribute = new FieldAttribute(field, m_parent);
            motorEnabledAttribute.Name = name;
            motorEnabledAttribute.DisplayOrder = order;
            motorEnabledAttribute.AttributeID = attribute;
            motorEnabledAttribute.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
            order++;
            fieldAttributes[motorEnabledAttribute.DisplayOrder] = motorEnabledAttribute;
            field.FieldAttributes.Add(motorEnabledAttribute);
            CreateOperations(constraint, motorEnabledAttribute);
            return order;
        }

        /// <summary>
        /// Adds the rows for one valid constraint and returns the next free order. CType 0 or 1
        /// uses 21 numbers: the constraint, a general field with one attribute, and three fields
        /// with five attributes each. CType 2 uses 39, with six such fields. Any other CType uses
        /// 3. An invalid constraint adds nothing and returns order unchanged.
        /// </summary>
        private int AddConstraint(ConstraintWrapper constraint, int order)
        {
            if (constraint.IsValid())
            {
                SequenceObject con = new SequenceObject(TheGantt, constraint.Subject, m_parent);
                con.Name = constraint.Name;
                con.DisplayOrder = order;
                sequenceObjects.Add(order, con);
                order++;
                con.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);

                Field general = new Field(con, TheGantt, this.m_parent, 4);
                general.Name = Properties.Resources.GeneralText;
                general.DisplayOrder = order;
                con.Fields.Add(general);
                fields.Add(order, general);
                order++;
                general.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);

                // Traced from order 0 with CType 0, the constraint is row 0 and the general field
                // row 1. This attribute is row 2, the motor field row 3 with attributes 4 to 8,
                // position row 9 with attributes 10 to 14, and range row 15 with attributes 16 to
                // 20, returning 21.
                order = AddAttribute(constraint, general, Properties.Resources.EnablePropertyText, 17, order);


                // For CType 0 the limit rows of the motor, position and range fields use the
                // torque label. For CType 1 they use the force label.
                string limit = (constraint.CType == 0) ? Properties.Resources.TorqueLimitPropertyText : Properties.Resources.ForceLimitPropertyText;
                if (constraint.CType == 0 || constraint.CType == 1)
                {
                    Field motor = new Field(con, TheGantt, this.m_parent, 1);
                    motor.Name = Properties.Resources.MotorText;
                    motor.DisplayOrder = order;
                    motor.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(motor);
                    fields.Add(order, motor);
                    order++;
                    order = AddAttribute(constraint, motor, Properties.Resources.EnablePropertyText, 1, order);
                    order = AddAttribute(constraint, motor, Properties.Resources.SimulationSpeedPropertyText, 2, order);
                    order = AddAttribute(constraint, motor, limit, 3, order);
                    order = AddAttribute(constraint, motor, Properties.Resources.ElasticityPropertyText, 5, order);
                    order = AddAttribute(constraint, motor, Properties.Resources.DampingPropertyText, 51, order);


                    Field position = new Field(con, TheGantt, this.m_parent, 2);
                    position.Name = Properties.Resources.ConstraintLockOptions;
                    position.DisplayOrder = order;
                    position.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(position);
                    fields.Add(order, position);
                    order++;
                    order = AddAttribute(constraint, position, Properties.Resources.EnablePropertyText, 6, order);
                    order = AddAttribute(constraint, position, Properties.Resources.PositionPropertyText, 7, order);
                    order = AddAttribute(constraint, position, limit, 8, order);
                    order = AddAttribute(constraint, position, Properties.Resources.ElasticityPropertyText, 10, order);
                    order = AddAttribute(constraint, position, Properties.Resources.DampingPropertyText, 54, order);

                    Field range = new Field(con, TheGantt, this.m_parent, 3);
                    range.Name = Properties.Resources.RangeText;
                    range.DisplayOrder = order;
                    range.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(range);
                    fields.Add(order, range);
                    order++;
                    order = AddAttribute(constraint, range, Properties.Resources.EnablePropertyText, 11, order);
                    order = AddAttribute(constraint, range, Properties.Resources.RangePropertyText, 12, order);
                    order = AddAttribute(constraint, range, limit, 14, order);
                    order = AddAttribute(constraint, range, Properties.Resources.ElasticityPropertyText, 16, order);
                    order = AddAttribute(constraint, range, Properties.Resources.DampingPropertyText, 57, order);
                }
                else if (constraint.CType == 2)
                {
                    Field linMotor = new Field(con, TheGantt, this.m_parent, 5);
                    linMotor.Name = Properties.Resources.LinearPropertyText + " " + Properties.Resources.MotorText;
                    linMotor.DisplayOrder = order;
                    linMotor.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(linMotor);
                    fields.Add(order, linMotor);
                    order++;
                    order = AddAttribute(constraint, linMotor, Properties.Resources.EnablePropertyText, 19, order);
                    order = AddAttribute(constraint, linMotor, Properties.Resources.SimulationSpeedPropertyText, 21, order);
                    order = AddAttribute(constraint, linMotor, Properties.Resources.ForceLimitPropertyText, 23, order);
                    order = AddAttribute(constraint, linMotor, Properties.Resources.ElasticityPropertyText, 27, order);
                    order = AddAttribute(constraint, linMotor, Properties.Resources.DampingPropertyText, 52, order);


                    Field angMotor = new Field(con, TheGantt, this.m_parent, 6);
                    angMotor.Name = Properties.Resources.AngularPropertyText + " " + Properties.Resources.MotorText;
                    angMotor.DisplayOrder = order;
                    angMotor.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(angMotor);
                    fields.Add(order, angMotor);
                    order++;
                    order = AddAttribute(constraint, angMotor, Properties.Resources.EnablePropertyText, 20, order);
                    order = AddAttribute(constraint, angMotor, Properties.Resources.SimulationSpeedPropertyText, 22, order);
                    order = AddAttribute(constraint, angMotor, Properties.Resources.TorqueLimitPropertyText, 24, order);
                    order = AddAttribute(constraint, angMotor, Properties.Resources.ElasticityPropertyText, 28, order);
                    order = AddAttribute(constraint, angMotor, Properties.Resources.DampingPropertyText, 53, order);

                    Field linSpring = new Field(con, TheGantt, this.m_parent, 7);
                    linSpring.Name = Properties.Resources.LinearPropertyText + " " + Properties.Resources.SpringText;
                    linSpring.DisplayOrder = order;
                    linSpring.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(linSpring);
                    fields.Add(order, linSpring);
                    order++;
                    order = AddAttribute(constraint, linSpring, Properties.Resources.EnablePropertyText, 29, order);
                    order = AddAttribute(constraint, linSpring, Properties.Resources.PositionPropertyText, 31, order);
                    order = AddAttribute(constraint, linSpring, Properties.Resources.ForceLimitPropertyText, 33, order);
                    order = AddAttribute(constraint, linSpring, Properties.Resources.ElasticityPropertyText, 37, order);
                    order = AddAttribute(constraint, linSpring, Properties.Resources.DampingPropertyText, 55, order);


                    Field angSpring = new Field(con, TheGantt, this.m_parent, 8);
                    angSpring.Name = Properties.Resources.AngularPropertyText + " " + Properties.Resources.SpringText;
                    angSpring.DisplayOrder = order;
                    angSpring.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(angSpring);
                    fields.Add(order, angSpring);
                    order++;
                    order = AddAttribute(constraint, angSpring, Properties.Resources.EnablePropertyText, 30, order);
                    order = AddAttribute(constraint, angSpring, Properties.Resources.PositionPropertyText, 32, order);
                    order = AddAttribute(constraint, angSpring, Properties.Resources.TorqueLimitPropertyText, 34, order);
                    order = AddAttribute(constraint, angSpring, Properties.Resources.ElasticityPropertyText, 38, order);
                    order = AddAttribute(constraint, angSpring, Properties.Resources.DampingPropertyText, 56, order);

                    Field linRange = new Field(con, TheGantt, this.m_parent, 9);
                    linRange.Name = Properties.Resources.LinearPropertyText + " " + Properties.Resources.RangeText;
                    linRange.DisplayOrder = order;
                    linRange.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(linRange);
                    fields.Add(order, linRange);
                    order++;
                    order = AddAttribute(constraint, linRange, Properties.Resources.EnablePropertyText, 39, order);
                    order = AddAttribute(constraint, linRange, Properties.Resources.RangePropertyText, 41, order);
                    order = AddAttribute(constraint, linRange, Properties.Resources.ForceLimitPropertyText, 45, order);
                    order = AddAttribute(constraint, linRange, Properties.Resources.ElasticityPropertyText, 49, order);
                    order = AddAttribute(constraint, linRange, Properties.Resources.DampingPropertyText, 58, order);


                    Field angRange = new Field(con, TheGantt, this.m_parent, 10);
                    angRange.Name = Properties.Resources.AngularPropertyText + " " + Properties.Resources.RangeText;
                    angRange.DisplayOrder = order;
                    angRange.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
                    con.Fields.Add(angRange);
                    fields.Add(order, angRange);
                    order++;
                    order = AddAttribute(constraint, angRange, Properties.Resources.EnablePropertyText, 40, order);
                    order = AddAttribute(constraint, angRange, Properties.Resources.RangePropertyText, 42, order);
                    order = AddAttribute(constraint, angRange, Properties.Resources.TorqueLimitPropertyText, 46, order);
                    order = AddAttribute(constraint, angRange, Properties.Resources.ElasticityPropertyText, 50, order);
                    order = AddAttribute(constraint, angRange, Properties.Resources.DampingPropertyText, 59, order);
                }
            }
            return order;
        }

        /// <summary>
        /// Each sequence object is selected exactly when its Constraint equals the argument, so
        /// passing a constraint not on the timeline clears every real row.
        /// </summary>
        public void SetSelection(ICustomObject selectedConstraint)
        {
            foreach (var constraint in sequenceObjects.Values)
            {
                constraint.IsSelected = (constraint.Constraint == selectedConstraint);
            }
        }

        /// <summary>
        /// When a row becomes selected, the owning constraint is selected in the SpaceClaim window.
        /// A field reaches it through Parent, and an attribute through Parent.Parent. Deselection
        /// does nothing, and operations are not subscribed to this handler.
        /// </summary>
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsSelected" && m_allowSelectionModification)
            {
                SequenceObject sequenceObject = sender as SequenceObject;
                if (sequenceObject != null && sequenceObject.IsSelected)
                {
                    SelectConstraint(sequenceObject.Constraint);
                }
                else
                {
                    Field field = sender as Field;
                    if (field != null && field.IsSelected)
                    {
                        SelectConstraint(field.Parent.Constraint);
                    }
                    else
                    {
                        FieldAttribute fieldAttribute = sender as FieldAttribute;
                        if (fieldAttribute != null && fieldAttribute.IsSelected)
                        {
                            SelectConstraint(fieldAttribute.Parent.Parent.Constraint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the window selection with the single constraint. Window_WindowSelectionChanged
        /// is detached around the assignment so the change does not return through it and re-run
        /// SetSelection on the timeline.
        /// </summary>
        private void SelectConstraint(ICustomObject constraint)
        {
            Window window = Window.ActiveWindow;
            InteractionContext interactionContext = window.ActiveContext;
            List<IDocObject> selection = new List<IDocObject>();
            selection.Add((IDocObject)constraint);

            Window.WindowSelectionChanged -= Window_WindowSelectionChanged;
            interactionContext.Selection = selection;
            Window.WindowSelectionChanged += Window_WindowSelectionChanged;
        }

        /// <summary>
        /// Creates one zero-length operation per stored operation of the attribute's ID. For
        /// example, a stored time of 1.5 gives Start = End = FixedTime + 1.5 s. Each operation is
        /// added to the attribute and to operationsMap, and the new ones are also returned.
        /// </summary>
        private List<Operation> CreateOperations(ConstraintWrapper constraint, FieldAttribute attribute)
        {
            List<Operation> myOp = new List<Operation>();
            List<ConstraintWrapper.Operation> ops = constraint.GetOperations(attribute.AttributeID);
            foreach (ConstraintWrapper.Operation op in ops)
            {
                Operation enabledOperation = new Operation(attribute, TheGantt, m_parent, op.Index, FixedTime);
                enabledOperation.Start = FixedTime.AddSeconds(op.Time);
                enabledOperation.End = FixedTime.AddSeconds(op.Time);
                attribute.Operations.Add(enabledOperation);
                operationsMap.Add(enabledOperation);
                myOp.Add(enabledOperation);
            }
            return myOp;
        }

        /// <summary>
        /// A double-click on an attribute row adds an operation at the time under the pointer.
        /// Nothing happens while any item is listening or while interaction is disabled. Any other
        /// row is ignored.
        /// </summary>
        void TheGantt_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!IsAnyComponentListening() && m_parent.InteractionEnabled)
            {
                Task task = null;
                Point wpfPoint = e.GetPosition(TheGantt);
                int row = RowFromPoint(wpfPoint);
                FieldAttribute relevantAttribute;
                if (fieldAttributes.ContainsKey(row))
                {
                    relevantAttribute = fieldAttributes[row];
                }
                else
                {
                    relevantAttribute = null;
                }
                if (relevantAttribute != null)
                {
                    string title = Properties.Resources.AddNewOperationToSequenceEditorText;
                    if (task == null)
                    {

                        task = new Task(
                            delegate()
                            {
                                ICustomObject constraintObject = relevantAttribute.Parent.Parent.Constraint;
                                DynamicsObjects LD = StructureUtils.LoadDynamicsObjects(constraintObject.Document);
                                ConstraintWrapper constraint = ConstraintWrapper.GetWrapper(constraintObject.Master);
                                // The time is the pointer's x plus the horizontal scroll,
                                // converted to a date, minus FixedTime, giving seconds. The scroll
                                // offset is read when the task runs, while the point was captured
                                // at the click.
                                int index = constraint.AddOperation(LD, relevantAttribute.AttributeID, Timeline.OffsetToDate(wpfPoint.X + TheGantt.ScrollViewer.HorizontalOffset, TheGantt).Subtract(FixedTime).TotalSeconds);

                                // Opens the editing form for the newly added operation, then
                                // rebuilds the editor so the new operation appears.
                                System.Windows.Forms.UserControl op = OperationEdit.Create(constraint.Subject, index);
                                ModificationManager.EditCurrentOperationCapsule.UpdateCurrentForm(op);

                                var seqEdit = SequenceEditor.GetSequenceEditor();
                                seqEdit.SetFromData(SimulationController.ActiveSimulationOrNull, LD);
                            }
                        );
                    }
                    SpaceClaimUtils.ExecuteTask(title, task, false);
                }
            }
        }
        /// <summary>
        /// Returns true as soon as any operation, field or sequence object reports IsListening. It
        /// checks in that order and stops at the first match.
        /// </summary>
        private bool IsAnyComponentListening()
        {
            foreach (Operation operation in operationsMap)
            {
                if (operation.IsListening)
                {
                    return true;
                }
            }
            foreach (Field field in fields.Values)
            {
                if (field.IsListening)
                {
                    return true;
                }
            }
            foreach (SequenceObject seqObj in sequenceObjects.Values)
            {
                if (seqObj.IsListening)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Forwards to every item, operations first and top-level rows last. Each collection is
        /// copied before the loop, so a handler that changes the collections does not break the
        /// enumeration.
        /// </summary>
        public void OnLostFocus(object sender, EventArgs e)
        {
            List<Operation> array = new List<Operation>(operationsMap);
            foreach (Operation operation in array)
            {
                operation.OnLostFocus(sender, e);
            }
            List<Field> array2 = new List<Field>(fields.Values);
            foreach (Field field in array2)
            {
                field.OnLostFocus(sender, e);
            }
            List<SequenceObject> array3 = new List<SequenceObject>(sequenceObjects.Values);
            foreach (SequenceObject seqObj in array3)
            {
                seqObj.OnLostFocus(sender, e);
            }
        }

        /// <summary>
        /// Items get the release first. If none of them handled it, a right-click or a left
        /// double-click opens a context menu for the row under the pointer, along with the time
        /// there in seconds. Nothing happens while interaction is disabled.
        /// </summary>
        void TheGantt_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (m_parent.InteractionEnabled)
            {
                List<Operation> array = new List<Operation>(operationsMap);
                foreach (Operation operation in array)
                {
                    operation.MouseUp(sender, e);
                }
                List<Field> array2 = new List<Field>(fields.Values);
                foreach (Field field in array2)
                {
                    field.MouseUp(sender, e);
                }
                List<SequenceObject> array3 = new List<SequenceObject>(sequenceObjects.Values);
                foreach (SequenceObject seqObj in array3)
                {
                    seqObj.MouseUp(sender, e);
                }
                if (!e.Handled)
                {
                    if (e.ChangedButton == MouseButton.Right || ((e.ChangedButton == MouseButton.Left) && (e.ClickCount == 2)))
                    {
                        Point wpfPoint = e.GetPosition(TheGantt);
                        // Convert.ToInt32 rounds halves to the even neighbour, so 10.5 becomes 10
                        // and 11.5 becomes 12.
                        System.Drawing.Point lPiontergoal = new System.Drawing.Point(Convert.ToInt32(wpfPoint.X), Convert.ToInt32(wpfPoint.Y));
                        int row = RowFromPoint(wpfPoint);
                        // The dictionaries are checked in the order attributes, sequence objects,
                        // fields. Since row numbers are unique, at most one matches, and -1 or an
                        // unused number falls through to the menu without an item.
                        if (fieldAttributes.ContainsKey(row))
                        {
                            m_parent.OpenContextMenu(lPiontergoal, fieldAttributes[row], Timeline.OffsetToDate(wpfPoint.X + TheGantt.ScrollViewer.HorizontalOffset, TheGantt).Subtract(FixedTime).TotalSeconds);
                        }
                        else if (sequenceObjects.ContainsKey(row))
                        {
                            m_parent.OpenContextMenu(lPiontergoal, sequenceObjects[row], Timeline.OffsetToDate(wpfPoint.X + TheGantt.ScrollViewer.HorizontalOffset, TheGantt).Subtract(FixedTime).TotalSeconds);
                        }
                        else if (fields.ContainsKey(row))
                        {
                            m_parent.OpenContextMenu(lPiontergoal, fields[row], Timeline.OffsetToDate(wpfPoint.X + TheGantt.ScrollViewer.HorizontalOffset, TheGantt).Subtract(FixedTime).TotalSeconds);
                        }
                        else
                        {
                            m_parent.OpenContextMenuNoItem(lPiontergoal, Timeline.OffsetToDate(wpfPoint.X + TheGantt.ScrollViewer.HorizontalOffset, TheGantt).Subtract(FixedTime).TotalSeconds);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the visible rows in DisplayOrder, each 18 px high, adding the vertical scroll
        /// offset to the pointer's y. Children are counted only when their parent is expanded. For
        /// example, at y = 40 the first row ends at 34 and the second at 52, so the second row is
        /// returned. Any y below 34, including the header, returns the first row, and a y past the
        /// last row returns -1.
        /// </summary>
        private int RowFromPoint(Point p)
        {
            double pos = p.Y + TheGantt.ScrollViewer.ContentVerticalOffset;
            double upto = 16;  // Row zero is at height 16
            IOrderedEnumerable<SequenceObject> list0 = sequenceObjects.Values.OrderBy(t => t.DisplayOrder);
            foreach (SequenceObject list in list0)
            {
                upto += 18;
                if (upto > pos) return list.DisplayOrder;

                if (list.IsChildrenVisible)
                {
                    IOrderedEnumerable<Field> list1 = list.Fields.OrderBy(t => t.DisplayOrder);
                    foreach (Field field in list1)
                    {
                        upto += 18;
                        if (upto > pos) return field.DisplayOrder;

                        if (field.IsChildrenVisible)
                        {
                            IOrderedEnumerable<FieldAttribute> list2 = field.FieldAttributes.OrderBy(t => t.DisplayOrder);
                            foreach (FieldAttribute attribute in list2)
                            {
                                upto += 18;
                                if (upto > pos) return attribute.DisplayOrder;
                            }
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Forwards every move to all items, without copying the collections first.
        /// </summary>
        void TheGantt_MouseMove(object sender, MouseEventArgs e)
        {
            foreach (Operation operation in operationsMap)
            {
                operation.MouseMove(sender, e);
            }
            foreach (Field field in fields.Values)
            {
                field.MouseMove(sender, e);
            }
            foreach (SequenceObject seqObj in sequenceObjects.Values)
            {
                seqObj.MouseMove(sender, e);
            }
        }

        void TheGantt_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Templates are applied first so the inner ScrollViewers exist before they are searched
        /// for. If either is missing, no syncer is created.
        /// </summary>
        private void SyncScrollViewers()
        {
            ContentTree.ApplyTemplate();
            TheGantt.ApplyTemplate();

            ScrollViewer contentTreeSv = ContentTree.FindVisualChild<ScrollViewer>();
            ScrollViewer svToSync = TheGantt.FindVisualChild<ScrollViewer>();
            if (contentTreeSv != null && svToSync != null)
            {
                syncher = new ScrollViewerSyncer(contentTreeSv, svToSync);
            }
        }

        /// <summary>
        /// Parses with the current culture and throws on text it cannot read as a date.
        /// </summary>
        private static DateTime dt(string dateString)
        {
            return DateTime.Parse(dateString);
        }
        /// <summary>
        /// Reports 10000 items. FetchRange returns startIndex through startIndex + count - 1 as the
        /// values themselves, returns an empty list when count is 0, and does not clamp to that
        /// count.
        /// </summary>
        class ListGen : IItemsProvider<int>
        {
            #region IItemsProvider Members

            public int FetchCount()
            {
                return 10000;
            }

            public IList<int> FetchRange(int startIndex, int count)
            {
                List<int> list = new List<int>(count);
                for (int i = startIndex; i < startIndex + count; i++)
                    list.Add(i);
                return list;
            }
            #endregion
        }

        /// <summary>
        /// Builds a sample sequence with one joint, one field, one attribute and two operations.
        /// </summary>
        private void GenerateDependentTasks()
        {
            SequenceObject con = new SequenceObject(TheGantt, null, m_parent);
            con.Name = "Hinge";
            sequenceObjects.Add(0, con);

            Field field = new Field(con, TheGantt, this.m_parent, 1);
            field.Name = "Motor";
            fields.Add(1, field);
            con.Fields.Add(field);

            FieldAttribute attribute = new FieldAttribute(field, m_parent);
            attribute.Name = "Enabled";
            field.FieldAttributes.Add(attribute);

            operationsMap[1] = new Operation(attribute, TheGantt, m_parent, 0, FixedTime);
            operationsMap[1].Start = FixedTime.AddMilliseconds(300);
            operationsMap[1].End = FixedTime.AddMilliseconds(300);

            operationsMap[2] = new Operation(attribute, TheGantt, m_parent, 0, FixedTime);
            operationsMap[2].Start = FixedTime.AddMilliseconds(500);
            operationsMap[2].End = FixedTime.AddMilliseconds(700);
            attribute.Operations.Add(operationsMap[1]);
            attribute.Operations.Add(operationsMap[2]);

            ApplySorting();

        }

        /// <summary>
        /// Renumbers DisplayOrder: sequence objects by Start, fields by Name, and attributes by
        /// Name, with attributes of equal name sharing one number. For example, attributes Enabled,
        /// Enabled and Speed under a field at 1 get 2, 2 and 3, and the next field gets 4. The
        /// dictionary keys are not changed.
        /// </summary>
        private void ApplySorting()
        {
            int order = 0;
            foreach (SequenceObject SeqObj in sequenceObjects.Values.OrderBy(t => t.Start))
            {
                SeqObj.DisplayOrder = order;
                foreach (Field field in SeqObj.Fields.OrderBy(t => t.Name))
                {
                    order++;
                    field.DisplayOrder = order;
                    string lastName = null;
                    foreach (FieldAttribute attribute in field.FieldAttributes.OrderBy(t => t.Name))
                    {
                        if (attribute.Name != lastName)
                        {
                            order++;
                            lastName = attribute.Name;
                        }
                        attribute.DisplayOrder = order;
                    }
                }
                order++;
            }
        }




        /// <summary>
        /// Takes the sequence object from the DataContext of the button's parent. When its
        /// constraint has a wrapper and the document is not locked, a task clears
        /// SequenceEditorEnabled, so the next SetFromData leaves the constraint out.
        /// </summary>
        void deleteButton_Click(object sender, RoutedEventArgs e)
        {
            Task task = null;

            

            SequenceObject dataContext = (sender as System.Windows.Controls.Button).Parent.GetValue(StackPanel.DataContextProperty) as SequenceObject;
            ConstraintWrapper wrapper = ConstraintWrapper.TryGetWrapper(dataContext.Constraint, false);
            if (wrapper != null && !SpaceClaimUtils.CheckAndJumpBackIfLocked(wrapper.Subject.Document))
            {
                string title = Properties.Resources.RemoveFromSequenceEditorText;
                if (task == null)
                {
                    task = new Task(
                        delegate()
                        {
                            wrapper.SequenceEditorEnabled = false;
                        }
                    );
                }
                SpaceClaimUtils.ExecuteTask(title, task, false);
            }
            
        }

        /// <summary>
        /// When the user lets go of the zoom slider, its value is written to SequenceEditorZoom as
        /// an appended task. The constructor and SetFromData read this value back. Nothing is
        /// stored when no simulation is active.
        /// </summary>
        private void Slid_LostMouseCapture(object sender, MouseEventArgs e)
        {
            SimulationController simController = SimulationController.ActiveSimulationOrNull;
            if (simController != null)
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(simController.Document);
                WriteBlock.AppendTask(
                    new Task(delegate()
                    {
                        dos.SimWrapper.SequenceEditorZoom = Slid.Value;
                    }));
            }
        }
    }

}
