/*
 * Wipes the active simulation's data, but only after the user confirms in a Yes/No message box.
 * OnUpdate always leaves the button visible and unchecked, and enables it only while a simulation
 * is active. OnExecute looks up the active simulation again, closes any tool open in the active
 * window, and only then asks the question.
 */
using System.Drawing;
using SelsaTo.Properties;
using System.Windows.Forms;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ClearSimulationDataCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ClearSimulationData";

        public ClearSimulationDataCapsule() : base(CommandName, () => Resources.ClearSimulationDataText, Resources.Body16x16Image, () => Resources.ClearSimulationDataHint, "Ribbon Simulation", "Settings") { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            if (simCont != null)
            {
                command.IsChecked = false;
                command.IsEnabled = true;
                command.IsVisible = true;
            }
            else
            {
                command.IsChecked = false;
                command.IsEnabled = false;
                command.IsVisible = true;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            if (simCont != null)
            {
                // The open tool is closed before the prompt, so it stays closed even if the user
                // then answers No.
                if (Window.ActiveWindow.ActiveTool != null)
                    Window.ActiveWindow.ActiveTool.Close();
                // Any answer other than Yes returns without calling Clear, so the simulation data
                // is left as it was.
                DialogResult result = MessageBox.Show(Resources.ClearSimulationMessage, Resources.ClearSimulationText, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    simCont.Clear();
                }
            }
        }
    }
}
