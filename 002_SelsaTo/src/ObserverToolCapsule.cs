/*
 * Command that installs a new observer tool. It is enabled only with an active window and an
 * activated simulation, and it shows as checked while the observer tool is the active tool.
 */
using SpaceClaim.Api.V14;

namespace SelsaTo
{
  public class ObserverToolCapsule : TranslationCommandCapsule
  {
    public const string CommandName = "SelsaTo.ObserverTool";

    public ObserverToolCapsule()
        : base(CommandName,
               () => Properties.Resources.ObserverToolText,
               () => Properties.Resources.ObserverToolHint)
    {
    }

    protected override void OnInitialize(Command command)
    {
      base.OnInitialize(command);
    }

    protected override void OnUpdate(Command command)
    {
      base.OnUpdate(command);
      
      Window window = Window.ActiveWindow;
      command.IsEnabled = window != null && SimulationController.IsCurrentActivated();
      command.IsChecked = window != null && window.ActiveTool is ObserverTool;
    }

    protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
    {
      Window window = Window.ActiveWindow;
      // There is no toggle: each click replaces the active tool with a new observer tool, even
      // when one is already running.
      window.SetTool(new ObserverTool());
    }

  }
}
