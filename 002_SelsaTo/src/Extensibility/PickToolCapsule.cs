/*
 * Developer-only command that activates the pick tool. Without developer licensing it is hidden
 * and disabled, and it is also disabled when no window or simulation is active.
 */
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
  public class PickToolCapsule : TranslationCommandCapsule
  {
    public const string CommandName = "SelsaTo.PickTool";

    public PickToolCapsule()
        : base(CommandName,
               () =>"Pick Tool",
               Properties.Resources.PickImage,
               () => "This is only available in Developer mode.")
    {
    }

    protected override void OnUpdate(Command command)
    {
      var window = Window.ActiveWindow;
      var controller = SimulationController.ActiveSimulationOrNull;

      command.IsVisible = LicenseControl.IsDeveloperEnabled;
      command.IsEnabled = LicenseControl.IsDeveloperEnabled && window != null && controller != null;
      command.IsChecked = window != null && window.ActiveTool is PickTool;
    }

    protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
    {
      // Each click installs a fresh tool; unlike the merge command, there is no toggle off.
      Window.ActiveWindow.SetTool(new PickTool());
    }
  }
}
