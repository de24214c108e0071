/*
 * Turns each pair of solids in the detect-constraints menu's current selection into a constraint
 * of one fixed type. OnUpdate enables the command only with an active window and an activated
 * simulation. OnExecute loads the simulation's dynamics objects, builds each constraint, registers
 * it and refreshes every menu window. Subclasses supply the type number.
 */
using System;
using System.Drawing;
using SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;
using SelsaTo.Gui;

namespace SelsaTo.Extensibility
{
	public class CreateConstraintFromSelectionCapsule : TranslationCommandCapsule
	{
    /// <summary>
    /// Type number passed unchanged to ConstraintWrapper.Create; each subclass fixes it in its
    /// constructor.
    /// </summary>
    private int m_constraintType = 0;
		public CreateConstraintFromSelectionCapsule(int constraintType, string commandName, Func<string> text, Image image, Func<string> hint) : base(commandName, text, image, hint)
		{
      m_constraintType = constraintType;
		}

		protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
		{
			base.OnUpdate(command);
      SpaceClaim.Api.V14.Window activeWindow = SpaceClaim.Api.V14.Window.ActiveWindow;
			command.IsEnabled = activeWindow != null && SimulationController.IsCurrentActivated();
			command.IsChecked = false;
		}

		protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
		{
			SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
			if (simulationController == null)
			{
				return;
			}
			DynamicsObjects dynamicsObjects = simulationController.Document.LoadDynamicsObjects();
      if (Gui.DetectConstraintsMenu.CurrentSelection != null)
      {
        foreach (DetectConstraintsCapsule.AxisInformation axis in Gui.DetectConstraintsMenu.CurrentSelection)
        {
          // Only the first solid on each side is used, and pairs where either one is invalid are
          // skipped.
          if (axis.SolidA[0].IsValid() && axis.SolidB[0].IsValid())
          {
            ConstraintWrapper c = ConstraintWrapper.Create(axis.SolidA[0], axis.SolidB[0], m_constraintType, simulationController, dynamicsObjects);
            if (c != null)
            {
              // The old constraint is deleted only after the new one is created, so a failed
              // Create leaves the previous constraint in place.
              if (axis.Constraint.IsValid())
              {
                axis.Constraint.Delete();
              }
              axis.Constraint = c.Subject;
              dynamicsObjects.AddConstraint(c);
            }
          }
        }
      }

      // The windows are refreshed even when the selection is null or nothing was created.
      DetectConstraintsMenu.UpdateAllWindows();
		}
	}
}
