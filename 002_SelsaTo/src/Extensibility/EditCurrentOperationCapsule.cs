/*
 * Command that opens an editor for the operation selected in the sequence editor. It is enabled
 * only when an operation is selected and a simulation is active. Running it builds an edit control
 * from the operation's owning constraint and index and shows it in a floating form owned by the
 * sequence editor. Only one such form is kept; opening another closes the previous one.
 */
using System;
using System.Linq;
using System.IO;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using Timeline = Org.Dna.Aurora.UIFramework.Wpf.Timeline;
using System.Windows.Forms;
using System.Drawing;
using SelsaTo.Gui;
using SelsaTo.TimelineControlImp;
using Point = System.Drawing.Point;

namespace SelsaTo.Extensibility
{
    public class EditCurrentOperationCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.EditCurrentOperation";
        private double m_currentTime;
        private Form m_currentForm;
        public EditCurrentOperationCapsule()
            : base(
            CommandName, () => Properties.Resources.EditCurrentOperationText, null,
              () => Properties.Resources.EditCurrentOperationHint)
        {

        }

        public void UpdateCurrentForm(UserControl edit)
        {
            // Closing the old form also raises its FormClosed handler, which clears the field too.
            if (m_currentForm != null)
            {
                m_currentForm.Close();
                m_currentForm = null;
            }
            m_currentForm = new OperationEditParentForm(edit);
            m_currentForm.StartPosition = FormStartPosition.Manual;
            // Places the form 100,100 pixels into the sequence editor, converted to screen
            // coordinates.
            m_currentForm.Location = SelsaTo.TimelineControlImp.SequenceEditor.GetSequenceEditor().PointToScreen(new Point(100, 100));
            m_currentForm.Size = new Size(200, 200);
            m_currentForm.Show(SelsaTo.TimelineControlImp.SequenceEditor.GetSequenceEditor());
            // Clearing the field when the user closes the form keeps UpdateCurrentForm from
            // closing a form that is already gone.
            m_currentForm.FormClosed += new FormClosedEventHandler(m_currentForm_FormClosed);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            command.IsChecked = false;
            command.IsEnabled = (SelsaTo.TimelineControlImp.SequenceEditor.GetSequenceEditor().SelectedOperation != null) && (sim != null);
            command.IsVisible = true;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Operation op = SelsaTo.TimelineControlImp.SequenceEditor.GetSequenceEditor().SelectedOperation;
            if (op != null)
            {
                // Walks three parents up from the operation to reach its constraint; the
                // operation's index identifies it within that constraint.
                UserControl uc = OperationEdit.Create(op.Parent.Parent.Parent.Constraint, op.Index);
                UpdateCurrentForm(uc);
            }
        }

        private void m_currentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_currentForm = null;
        }

        public double CurrentTime
        {
            set
            {
                m_currentTime = value;
            }
        }
    }
}
