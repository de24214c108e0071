/*
 * Toolbar command that toggles the merge tool. It is enabled only while a simulation is active and
 * its document is unlocked. When executed, it either closes a running merge tool or starts a new
 * one that already holds the rigid bodies selected at that moment.
 */
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
  public class MergeToolCapsule : TranslationCommandCapsule
  {
    const string CommandName = "SelsaTo.MergeTool";

    public MergeToolCapsule()
        : base(CommandName,
               () => Properties.Resources.MergeText,
               Properties.Resources.MergeImage,
               () => Properties.Resources.MergeHint)
    {
    }

    protected override void OnInitialize(Command command)
    {
      base.OnInitialize(command);
      // The command itself opens no write block; the tool wraps the merge in its own one.
      command.IsWriteBlock = false;
    }

    protected override void OnUpdate(Command command)
    {
      base.OnUpdate(command);
      var controller = SimulationController.ActiveSimulationOrNull;
      command.IsVisible = true;
      if (controller != null)
      {
        command.IsEnabled = !controller.Document.IsLocked;
        command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
        command.IsChecked = Window.ActiveWindow.ActiveTool is MergeTool;
      }
      else
      {
        command.IsEnabled = false;
        command.IsChecked = false;
        command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
      }
    }

    public void CloseTool()
    {
      Window window = Window.ActiveWindow;

      // Closes whichever tool is active, and only while the command is shown as checked.
      if (Command.IsChecked && window != null && window.ActiveTool != null)
      {
        window.ActiveTool.Close();
        Command.IsChecked = false;
      }
    }

    protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
    {
      Window window = Window.ActiveWindow;
      // The else binds to the inner if, so nothing happens when there is no active window.
      if (window != null)
        if (window.ActiveTool is MergeTool)
          CloseTool();
        else
        {
          MergeTool tool = new MergeTool();
          // The selection is captured before the tool is set, so the tool gets the bodies picked
          // beforehand.
          tool.StoreSelection(StructureUtils.LoadDynamicsObjectsSelection(window));
          SpaceClaimUtils.SetDynamicsTool(window, tool, command.Text);
        }
    }
  }
}
