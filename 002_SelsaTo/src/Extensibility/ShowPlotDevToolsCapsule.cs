/*
 * A developer-only command that opens developer tools for the active simulation's plot container.
 * It is visible only when developer mode is licensed. It is enabled only when there is also an
 * active window and the current simulation is activated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    class ShowPlotDevToolsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ShowPlotDevTools";
        private static Func<string> s_1label = () => "Plot Dev Tools";
        private static Func<string> s_2hint = () => "";

        public ShowPlotDevToolsCapsule()
            : base(CommandName, s_1label, Resources.PlotImage, s_2hint, "Ribbon Plot")
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window activeWindow = Window.ActiveWindow;
            command.IsEnabled = (activeWindow != null) && SimulationController.IsCurrentActivated() && LicenseControl.IsDeveloperEnabled;
            command.IsVisible = LicenseControl.IsDeveloperEnabled;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            // Nothing happens without an active simulation, or when the plot container's tab is
            // not valid.
            if(controller != null)
            {
                if(controller.PlotContainer.IsTabValid())
                {
                    controller.PlotContainer.ShowDevTools();
                }
            }
        }
    }
}
