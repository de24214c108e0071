/*
 * Command that switches the active window to the initial-velocity tool. It is available only with
 * developer licensing; otherwise it is hidden and disabled. It is enabled while the current
 * simulation is activated, and checked while that tool is the window's active tool.
 */
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using System.Drawing;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
    public class ShowInitialVelocityCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ShowInitialVelocity";
        public ShowInitialVelocityCapsule()
            : base(CommandName, () => Properties.Resources.ShowInitialVelocityText, Resources.InitialVelocityImage,
              () => Properties.Resources.ShowInitialVelocityHint)
        {

        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            if (LicenseControl.IsDeveloperEnabled)
            {
                Window win = Window.ActiveWindow;
                // With no active window, the method returns and enabled and checked keep their
                // previous values; past this point the win != null tests are always true.
                if (win == null)
                    return;
                command.IsEnabled = (win != null) && SimulationController.IsCurrentActivated();
                command.IsChecked = (win != null) && (win.ActiveTool is InitialVelocityTool);
            }
            else
            {
                command.IsVisible = false;
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window win = Window.ActiveWindow;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                // The tool receives the active simulation document's dynamics objects.
                win.SetTool(new InitialVelocityTool(dos));
            }
        }
    }
}
