/*
 * Adds a new operation to the constraint behind the field attribute selected in the sequence
 * editor, at the time last given through CurrentTime. OnUpdate enables the command only while a
 * field attribute is selected and a simulation is active. OnExecute repeats both checks and does
 * nothing if either fails. It loads the document's dynamics objects and gets the buffered wrapper
 * for the constraint's master. It then appends the operation, opens an edit form for it and
 * refreshes the sequence editor from the same loaded objects.
 */
using System.Drawing;
using System.Windows.Forms;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using ExecutionContext = SpaceClaim.Api.V14.ExecutionContext;

using SelsaTo.TimelineControlImp;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class AddNewOperationCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.AddNewOperation";
		/// <summary>
		/// Time given to the next added operation. It is 0 until CurrentTime is set, and it keeps
		/// its last value across executions because nothing here resets it.
		/// </summary>
		private double m_currentTime;

		public AddNewOperationCapsule()
			: base(CommandName,
				() => Properties.Resources.AddNewOperationToSequenceEditorText,
				() => Properties.Resources.AddNewOperationToSequenceEditorHint)
		{ }

		protected override void OnUpdate(Command command)
		{
			base.OnUpdate(command);
			SimulationController activeSim = SimulationController.ActiveSimulationOrNull;

			command.IsChecked = false;
			command.IsEnabled = (SequenceEditor.GetSequenceEditor().SelectedFieldAttribute != null ) && activeSim != null;
			command.IsVisible = true;
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			// get a FieldNode and put a new operation in it
			FieldAttribute attrib = SequenceEditor.GetSequenceEditor().SelectedFieldAttribute;
			SimulationController activeSim = SimulationController.ActiveSimulationOrNull;
			
			if (attrib != null && activeSim != null)
			{
				// get the (custom) ConstraintWrapper from the SequenceEditor's ConstraintSettings' master
				ICustomObject constraint = attrib.Parent.Parent.Constraint;
				var dynamicsObjects = StructureUtils.LoadDynamicsObjects(activeSim.Document);
				ConstraintWrapper constraintWrapper = dynamicsObjects.GetBufferedConstraintWrapper(constraint.Master);
				// AddOperation returns the number of the new operation, and the edit form below
				// uses that number together with the constraint's subject.
				int operationNumber = constraintWrapper.AddOperation(dynamicsObjects, attrib.AttributeID, m_currentTime);
				UserControl operationEdit = OperationEdit.Create(constraintWrapper.Subject, operationNumber);
				ModificationManager.EditCurrentOperationCapsule.UpdateCurrentForm(operationEdit);
				// Refresh from the same dynamicsObjects instance that received the new operation,
				// not from a fresh load.
				SequenceEditor.GetSequenceEditor().SetFromData(activeSim, dynamicsObjects);
			}
		}

		/// <summary>
		/// Write-only. Callers set the time here before the command executes.
		/// </summary>
		public double CurrentTime
		{
			set
			{ m_currentTime = value; }
		}
	}
}
