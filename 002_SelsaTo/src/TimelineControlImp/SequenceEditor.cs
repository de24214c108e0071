/*
 * Hosts the WPF timeline window inside a WinForms control that serves as the single shared
 * sequence editor; GetSequenceEditor returns it and builds a new one once the previous one is
 * disposed. The control keeps the hosted timeline at its own size. It saves its placement in
 * ApplicationValues on every move or resize and restores that placement on construction. The
 * OpenContextMenu overloads record the selected operation, attribute, field and sequence, store
 * the clicked time on the add-operation command, and show a fresh menu of four SpaceClaim
 * commands. Keys other than Delete are forwarded to matching SpaceClaim commands.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
namespace SelsaTo.TimelineControlImp
{
    public class SequenceEditor : System.Windows.Forms.Control
    {
        /// <summary>
        /// Shared instance handed out by GetSequenceEditor; it is checked for disposal before
        /// reuse.
        /// </summary>
        private static SequenceEditor m_current = null;
        /// <summary>
        /// Selection context for the menu commands, filled in by the OpenContextMenu overloads;
        /// fields that do not apply to the clicked item are null.
        /// </summary>
        private Operation m_selectedOperation = null;
        private Field m_selectedField = null;
        private FieldAttribute m_selectedAttribute = null;
        private SequenceObject m_selectedSequence = null;
        private System.Windows.Forms.Integration.ElementHost m_ctrlHost;
        private TimelineControlWindow m_timeLine;
        private SpaceClaim.Api.V14.PanelTab m_tab;

        #region Constructor / destructor
        /// <summary>
        /// dos may be null when no simulation is active, and it is passed straight to the timeline
        /// window.
        /// </summary>
        public SequenceEditor(DynamicsObjects dos)
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The timeline becomes the host's child before sizing, so SetChildSize can size both.
            m_ctrlHost = new DynamicsElementHost();
            m_timeLine = new TimelineControlWindow(this, dos);
            m_ctrlHost.Child = m_timeLine;
            m_ctrlHost.Size = new System.Drawing.Size(800, 600);
            this.Size = new System.Drawing.Size(800, 600);
            this.SizeChanged += SequenceEditor_SizeChanged;
            this.KeyDown += SequenceEditor_KeyDown;
            m_ctrlHost.KeyPress += m_ctrlHost_KeyPress;
            m_ctrlHost.KeyDown += m_ctrlHost_KeyDown;
            m_ctrlHost.KeyUp += m_ctrlHost_KeyUp;
            SetChildSize();
            this.Controls.Add(m_ctrlHost);
            // Resize and Move both save the placement, so the last position and size carry over to
            // the next editor created.
            this.Resize += SequenceEditor_StorePlacement;
            this.Move += SequenceEditor_StorePlacement;
            this.Text = SelsaTo.Properties.Resources.SequenceEditorText;


            //if available, get the previously used size of the sequence editor
            System.Drawing.Rectangle? seqEditorSize = ApplicationValues.SequenceEditorSize;
            // All four values must be positive. A saved rectangle of (0, 120, 800, 600) is ignored
            // because X is zero, and the default 800 by 600 size stays.
            if (seqEditorSize.HasValue)
                if (seqEditorSize.Value.X > 0 && seqEditorSize.Value.Y > 0 && seqEditorSize.Value.Width > 0 && seqEditorSize.Value.Height > 0) //ensure that the rectangle is on screen
                {
                    this.Location = new System.Drawing.Point(seqEditorSize.Value.X, seqEditorSize.Value.Y);
                    this.Size = new System.Drawing.Size(seqEditorSize.Value.Width, seqEditorSize.Value.Height);
                }
        }

        private void SequenceEditor_LostFocus(object sender, EventArgs e)
        {
            m_timeLine.OnLostFocus(sender,e);
        }

        private void m_ctrlHost_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void m_ctrlHost_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Saves the current location, width and height, overwriting any earlier saved rectangle.
        /// </summary>
        void SequenceEditor_StorePlacement(object sender, EventArgs e)
        {
            System.Drawing.Point position = Location;
            ApplicationValues.SequenceEditorSize = new System.Drawing.Rectangle(position.X, Location.Y, this.Width, this.Height);
        }

        private void m_ctrlHost_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Every key except Delete is looked up by its full KeyData, modifiers included, and run as
        /// a SpaceClaim command when one is bound. Delete is never forwarded.
        /// </summary>
        private void SequenceEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Delete)
            {
                SpaceClaim.Api.V14.Command cmd = SpaceClaim.Api.V14.Command.GetCommand(e.KeyData);
                if (cmd != null)
                {
                    cmd.Execute();
                }
            }
        }

        #region Private methods
        /// <summary>
        /// The host takes this control's full size, and the timeline's RenderSize is set to the
        /// same pixel width and height.
        /// </summary>
        private void SetChildSize()
        {
            int width = this.Size.Width - 15;
            int height = this.Size.Height - 37;
            if (width < 0) width = 0;
            if (height < 0) height = 0;
            m_ctrlHost.Size = this.Size;
            m_timeLine.RenderSize = new System.Windows.Size(this.Size.Width, this.Size.Height);
        }

        private void SequenceEditor_SizeChanged(object sender, EventArgs e)
        {
            SetChildSize();
        }

        /// <summary>
        /// Cancels later openings of the strip assigned to ContextMenuStrip.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Hands the controller and data to the timeline. If the host had focus, WPF keyboard focus
        /// moves to the timeline's Gantt element so key input keeps going there.
        /// </summary>
        public void SetFromData(SimulationController controller, DynamicsObjects dos)
        {
            m_timeLine.SetFromData(controller, dos);
            if (m_ctrlHost.Focused)
            {
                System.Windows.Input.Keyboard.Focus(m_timeLine.TheGantt);
            }
        }

        public void UnselectAll()
        {
            m_timeLine.UnselectAll();
        }

        public void TimeChanged()
        {
            m_timeLine.UpdateTime();
        }

        /// <summary>
        /// Snapping is done by the timeline; the offset and the dragged operation are passed on
        /// unchanged.
        /// </summary>
        public DateTime SnapToDate(double offset, Operation sender)
        {
            return m_timeLine.SnapToDate(offset, sender);
        }

        /// <summary>
        /// Clears every selection field, so the menu commands see no selected item.
        /// </summary>
        public void OpenContextMenuNoItem(System.Drawing.Point location, double time)
        {
            m_selectedOperation = null;
            m_selectedField = null;
            m_selectedSequence = null;
            m_selectedAttribute = null;
            OpenContextMenu(location, time);
        }

        /// <summary>
        /// An attribute's Parent is its field and the field's Parent is its sequence; no operation
        /// is selected.
        /// </summary>
        public void OpenContextMenu(System.Drawing.Point location, FieldAttribute attribute, double time)
        {
            m_selectedOperation = null;
            m_selectedField = attribute.Parent;
            m_selectedSequence = attribute.Parent.Parent;
            m_selectedAttribute = attribute;
            OpenContextMenu(location, time);
        }

        /// <summary>
        /// Walks the parent chain from operation to attribute to field to sequence, so all four
        /// selection fields are set.
        /// </summary>
        public void OpenContextMenu(System.Drawing.Point location, Operation operation, double time)
        {
            m_selectedOperation = operation;
            m_selectedField = operation.Parent.Parent;
            m_selectedSequence = operation.Parent.Parent.Parent;
            m_selectedAttribute = operation.Parent;
            OpenContextMenu(location, time);
        }

        public void OpenContextMenu(System.Drawing.Point location, Field field, double time)
        {
            m_selectedOperation = null;
            m_selectedField = field;
            m_selectedSequence = field.Parent;
            m_selectedAttribute = null;
            OpenContextMenu(location, time);
        }

        public void OpenContextMenu(System.Drawing.Point location, SequenceObject seqObj, double time)
        {
            m_selectedOperation = null;
            m_selectedField = null;
            m_selectedSequence = seqObj;
            m_selectedAttribute = null;
            OpenContextMenu(location, time);
        }

        /// <summary>
        /// The clicked time is stored on the add-operation command before the menu is built, so it
        /// is in place when that command runs from the menu.
        /// </summary>
        private void OpenContextMenu(System.Drawing.Point location, double time)
        {
            Extensibility.ModificationManager.AddNewOperationCapsule.CurrentTime = time;
            CreateContextMenuStrip(location);
        }


        /// <summary>
        /// Creates a new strip on every call, holding the add, edit, remove and remove-from-editor
        /// commands in that order.
        /// </summary>
        private void CreateContextMenuStrip(System.Drawing.Point location)
        {
            ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();

            Extensibility.ModificationManager.AddCommandToContextMenuStrip(Extensibility.ModificationManager.AddNewOperationCapsule, ContextMenuStrip);
            Extensibility.ModificationManager.AddCommandToContextMenuStrip(Extensibility.ModificationManager.EditCurrentOperationCapsule, ContextMenuStrip);
            Extensibility.ModificationManager.AddCommandToContextMenuStrip(Extensibility.ModificationManager.RemoveCurrentOperationCapsule, ContextMenuStrip);
            Extensibility.ModificationManager.AddCommandToContextMenuStrip(Extensibility.ModificationManager.RemoveFromSequenceEditorCapsule, ContextMenuStrip);

            ContextMenuStrip.Show(this, location);
            // Subscribed after Show, so the menu just shown opens normally. Later automatic
            // openings of the strip, such as a right-click on the control, are cancelled.
            ContextMenuStrip.Opening += ContextMenuStrip_Opening;
        }

        /// <summary>
        /// True only when an active simulation exists and is not running.
        /// </summary>
        public bool InteractionEnabled
        {
            get
            {
                SimulationController controller = SimulationController.ActiveSimulationOrNull;
                
                //if there is no simulation or the simulation is running, return false
                return (controller != null && !controller.IsRunning) ;
            }
        }

        /// <summary>
        /// Settable from outside, unlike the other selection properties, which only the
        /// OpenContextMenu overloads change.
        /// </summary>
        public Operation SelectedOperation
        {
            get { return m_selectedOperation; }
            set { m_selectedOperation = value; }
        }

        public Field SelectedField
        {
            get { return m_selectedField; }
        }

        public SequenceObject SelectedSequence
        {
            get { return m_selectedSequence; }
        }

        public FieldAttribute SelectedFieldAttribute
        {
            get { return m_selectedAttribute; }
        }

        public SpaceClaim.Api.V14.PanelTab Tab
        {
            get { return m_tab; }
            set { m_tab = value; }
        }
        #endregion

        /// <summary>
        /// Creates the editor lazily. When none exists or the previous one is disposed, a new one
        /// is built from the active simulation's document, or with null data if no simulation is
        /// active.
        /// </summary>
        public static SequenceEditor GetSequenceEditor()
        {
            if (!HasSequenceEditor())
            {
                SimulationController controller = SimulationController.ActiveSimulationOrNull;
                DynamicsObjects dos = null;
                if (controller != null)
                    dos = StructureUtils.LoadDynamicsObjects(controller.Document);
                m_current = new SequenceEditor(dos);
            }
            return m_current;
        }

        /// <summary>
        /// A disposed editor counts as absent, so closing it lets the next GetSequenceEditor call
        /// build a new one.
        /// </summary>
        public static bool HasSequenceEditor()
        {
            return (m_current != null && !m_current.IsDisposed);
        }

        #region Import from user32.dll
        [DllImport("user32.dll")]
        static extern IntPtr GetFocus();
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SequenceEditor
            // 
            this.Name = "SequenceEditor";
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
    }
}
