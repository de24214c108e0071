/*
 * Defines the ribbon command that launches InteractionTool. It is visible only when developer mode
 * is licensed. It is enabled only when there is also an active window and an active simulation. It
 * appears checked while the tool runs or while the active selection holds an interaction wrapper.
 */
using SpaceClaim.Api.V14;
using System.Drawing;
using Window = SpaceClaim.Api.V14.Window;
using InteractionMode = SpaceClaim.Api.V14.InteractionMode;
using SelsaTo.Properties;


namespace SelsaTo.Extensibility
{
	public class InteractionToolCapsule : TranslationCommandCapsule
	{
		#region Public Static Readonly Fields
		public const string CommandName = "SelsaTo.InteractionTool";
		#endregion

		#region Constructors
		public InteractionToolCapsule()
            : base(
				                                    CommandName,
				() => "Interaction Tool",
				                                                              Resources.InteractionImage,
				() => "This is only available in Developer mode. Move rigid bodies with dynamics." ) { }
		#endregion

		#region Protected Functions
		protected override void OnUpdate( SpaceClaim.Api.V14.Command command )
		{
			var window = Window.ActiveWindow;
			var sc = SimulationController.ActiveSimulationOrNull;
			var dos = StructureUtils.LoadActiveDynamicsObjectsSelection();

		    command.IsVisible = LicenseControl.IsDeveloperEnabled;
			command.IsEnabled = LicenseControl.IsDeveloperEnabled && window != null && sc != null;
			// && binds tighter than ||, so an interaction wrapper in the selection checks the
			// button even with no active window.
			command.IsChecked = window != null && window.ActiveTool is InteractionTool || dos.InteractionWrapper != null;
		}

		protected override void OnExecute( SpaceClaim.Api.V14.Command command, ExecutionContext context, Rectangle buttonRect )
		{
			// Each execution installs a fresh tool instance in the active window.
			Window.ActiveWindow.SetTool( new InteractionTool() );
		}
		#endregion
	}
}
