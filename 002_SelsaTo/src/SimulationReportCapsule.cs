/*
 * Toggles a report window for the running simulation from a command button. The constructor
 * creates the form once and hides it, and OnExecute then shows or hides it through
 * AddIn.ExecuteWindowsFormsCode, with the command's checked state following the form's visibility.
 * OnUpdate enables the command only while an active simulation is simulating, chooses the disabled
 * hint and icon, and refreshes or clears the report text. UpdateReport and ClearReport act only
 * while the command is visible and the form is shown.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using SelsaTo;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using ExecutionContext = SpaceClaim.Api.V14.ExecutionContext;
using Application = SpaceClaim.Api.V14.Application;

namespace SelsaTo
{
    class SimulationReportCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SimulationReport";
        /// <summary>
        /// A single form instance is kept for the capsule's lifetime and reused between shows.
        /// </summary>
        private SimulationReport m_simulationReport;

        public SimulationReportCapsule()
            : base(CommandName, () => Properties.Resources.SimulationReportText, Properties.Resources.SimulationReport, () => Properties.Resources.SimulationReportCapsuleHint, "SimulationReport")
        {
            m_simulationReport = new SimulationReport();
            // The form exists from construction but stays hidden until the command is executed.
            m_simulationReport.Hide();
        }

        public void UpdateReport()
        {
            if(Command.IsVisible)
            {
                if (m_simulationReport.Visible)
                {
                    m_simulationReport.UpdateText();
                }
            }
        }

        public void ClearReport()
        {
            if (Command.IsVisible)
            {
                if (m_simulationReport.Visible)
                {
                    m_simulationReport.ClearReport();

                }
            }
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // IsChecked stands for whether the form is shown, so each execute flips between the
            // two branches.
            if (!Command.IsChecked)
            {
                AddIn.ExecuteWindowsFormsCode(() => {
                    // Subscribing here lets a direct close of the window reset the checked state;
                    // the handler removes itself when it runs.
                    m_simulationReport.FormClosing += m_simulationReport_FormClosing;
                    UpdateReport();
                    m_simulationReport.Show(Application.MainWindow);
                    Command.IsChecked = true;
                });
            }
            else
            {
                AddIn.ExecuteWindowsFormsCode(() => {
                    m_simulationReport.Hide();
                    Command.IsChecked = false;
                });
            }
        }

        void m_simulationReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the toggle in step when the window is closed directly rather than through the
            // command.
            Command.IsChecked = false;
            m_simulationReport.FormClosing -= m_simulationReport_FormClosing;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            Command.IsVisible = true;

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;

            if(simulationController == null)
            {
                // The hint tells apart no simulation at all from a simulation that exists but is
                // not simulating.
                command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
            else
            {
                command.DisabledHint = Properties.Resources.NoActiveJournalDisabledHint;
            }

            // Enabled only when a controller exists and its IsSimulating is true.
            command.IsEnabled = simulationController != null && simulationController.IsSimulating;

            if (!command.IsEnabled)
            {
                command.Image = Properties.Resources.SimulationReport;
            }
            else
            {
                DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);
                // The error icon appears only with rigid conditions in use and at least one
                // RigidErrors entry: two errors give SimulationReportError, while a null or empty
                // list gives the normal icon.
                if (dynamicsObjects.SimWrapper.UseRigidConditions)
                {
                    command.Image = (command.IsEnabled && simulationController.RigidErrors != null && simulationController.RigidErrors.Count > 0) ? Properties.Resources.SimulationReportError : Properties.Resources.SimulationReport;
                }
                else
                {
                    command.Image = Properties.Resources.SimulationReport;
                }
            }

            // Runs on every update, so a shown report is refreshed while enabled and cleared once
            // the simulation stops.
            if(Command.IsEnabled && m_simulationReport.Visible)
            {
                UpdateReport();
            }
            else
            {
                ClearReport();
            }
        }
    }
}
