/*
 * Registers the command that switches the active window to a ConstraintTool. On initialization it
 * seeds the two shared combo-box capsules on ModificationManager with the tool's default
 * constraint and solver types. On every update it enables the command only when there is a window
 * and an activated current simulation, and shows it checked while a ConstraintTool is the active
 * tool.
 */
using SelsaTo.Extensibility;
using SpaceClaim.Api.V14;
using System.Drawing;
namespace SelsaTo
{
	public class ConstraintToolCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.ConstraintTool";

		public ConstraintToolCapsule()
			: base("SelsaTo.ConstraintTool", () => Properties.Resources.ConstraintToolText, () => Properties.Resources.ConstraintToolHint)
		{
		}

		protected override void OnInitialize(Command command)
		{
			base.OnInitialize(command);
			// Setting these here means the combo boxes already show the defaults before the tool
			// is first chosen.
			ModificationManager.ConstraintTypeComboBoxCapsule.SelectedType = ConstraintTool.GetDefaultConstraintType();
			ModificationManager.ConstraintSolverTypeComboBoxCapsule.SelectedSolverType = ConstraintTool.GetDefaultConstraintSolverType();
		}

		protected override void OnUpdate(Command command)
		{
			base.OnUpdate(command);
			Window activeWindow = Window.ActiveWindow;
			command.IsEnabled = (activeWindow != null && SimulationController.IsCurrentActivated());
			// The checked state follows the active tool, not the click, so it clears as soon as
			// another tool takes over.
			command.IsChecked = (activeWindow != null && activeWindow.ActiveTool is ConstraintTool);
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			Window activeWindow = Window.ActiveWindow;
			activeWindow.SetTool(new ConstraintTool());
		}
	}
}
