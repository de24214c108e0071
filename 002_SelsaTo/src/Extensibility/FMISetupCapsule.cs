/*
 * A developer-only toggle for a borderless floating FMI setup panel. OnInitialize builds the
 * FMISetup control inside an ElementHost inside a Form once. It shows the form owned by the main
 * window, hides it again, and subscribes to simulation, window and closing events. Execute places
 * the panel under the button, flips its visibility and refreshes the control. Changing the active
 * window hides the panel, a new active simulation is passed on to the control, and closing the
 * form calls HandleClose.
 */
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Xilium.CefGlue.WindowsForms;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
    class FMISetupCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.FMISetup";
        private static Func<string> s_1label = () => "FMISetup";
        private static Func<string> s_2hint = () => Resources.PlotHint;
        private FMISetup m_fmiSetup;
        private Form m_fmiSetupWindow;
        private ElementHost m_host;

        public FMISetupCapsule()
            :base(CommandName, s_1label, Resources.PlotImage, s_2hint, "Ribbon Plot")
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            command.IsWriteBlock = false;
            command.DisabledHint = Resources.NoActiveSimulationDisabledHint;


            m_fmiSetup = new FMISetup();
            m_host = new ElementHost();
            m_host.Child = m_fmiSetup;
            // The host has a fixed size, and the borderless form is sized to match it exactly.
            m_host.Size = new Size(800, 350);
            m_fmiSetupWindow = new Form();
            m_host.Parent = m_fmiSetupWindow;
            m_fmiSetupWindow.FormBorderStyle = FormBorderStyle.None;
            m_fmiSetupWindow.Size = m_host.Size;
            m_fmiSetupWindow.ShowInTaskbar = false;
            SimulationController.ActiveSimulationControllerChanged += SimulationController_ActiveSimulationControllerChanged;


            // Showing the form with the main window as owner and then hiding it creates the window
            // once. After this, toggling only flips Visible. ParentControl is set on the same
            // Windows Forms code path just before the form is shown.
            AddIn.ExecuteWindowsFormsCode(() =>
            {
                var window = SpaceClaim.Api.V14.Application.MainWindow;
                m_fmiSetup.ParentControl = m_fmiSetupWindow;
                m_fmiSetupWindow.Show(window);
                m_fmiSetupWindow.Visible = false;

            });


            Window.ActiveWindowChanged += Window_ActiveWindowChanged;

            m_fmiSetupWindow.Closing += FmiSetupWindow_Closing;
        }

        private void SimulationController_ActiveSimulationControllerChanged(object sender, EventArgs e)
        {
            m_fmiSetup.NewSimulationController();
        }

        private void Window_ActiveWindowChanged(object sender, EventArgs e)
        {
            m_fmiSetupWindow.Visible = false;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window activeWindow = Window.ActiveWindow;
            // Without developer mode, the command is hidden and disabled. In developer mode with
            // no active window, the early return leaves IsEnabled as the base update left it.
            if(LicenseControl.IsDeveloperEnabled)
            {
                if (activeWindow == null)
                {
                    return;
                }
                command.IsEnabled = (activeWindow != null) && SimulationController.IsCurrentActivated();
            }
            else
            {
                command.IsVisible = false;
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // The panel's top-left corner is placed at the bottom-left of the button rectangle, so
            // it drops below the button.
            m_fmiSetupWindow.Location = new Point(buttonRect.Left, buttonRect.Bottom);
            m_fmiSetupWindow.Visible = !m_fmiSetupWindow.Visible;
            m_fmiSetup.UpdateAllComponents();
            // Re-running OnUpdate refreshes the command state right after the toggle.
            OnUpdate(command);
        }

        public void UpdateFMISetup()
        {
            m_fmiSetup.UpdateAllComponents();
        }

        private void FmiSetupWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            m_fmiSetup.HandleClose();
        }

        public bool IsActive
        {
            // IsActive is false when the form is missing, disposed or hidden.
            get { return m_fmiSetupWindow != null && !m_fmiSetupWindow.IsDisposed && m_fmiSetupWindow.Visible; }
        }

        public FMISetup FMISetup
        {
            get { return m_fmiSetup; }
        }
    }
}
