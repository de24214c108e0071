/*
 * A toggle for the plot setup panel, which floats in a fixed-border form with no control box.
 * OnInitialize builds the PlotSetup control inside an ElementHost inside a Form. The form is sized
 * from the control's scale factor once it loads, and is shown owned by the main window, then
 * hidden. The capsule follows the active simulation so the panel hides before playback, and it
 * also hides on any active-window change. The add-curve command fills the panel's selection
 * through SetSelection as curve ids.
 */
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Collections.Generic;
using Xilium.CefGlue.WindowsForms;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
    class PlotSetupCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.PlotSetup";
        private static Func<string> s_1label = () => Resources.PlotText;
        private static Func<string> s_2hint = () => Resources.PlotHint;
        private PlotSetup m_plotSetup;
        private Form m_plotSetupWindow;
        private ElementHost m_host;
        private SimulationController m_activeSim;

        public PlotSetupCapsule()
            : base(CommandName, s_1label, Resources.PlotImage, s_2hint, "Ribbon Plot")
        {                     
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            command.IsWriteBlock = false;
            command.DisabledHint = Resources.NoActiveSimulationDisabledHint;


            m_plotSetup = new PlotSetup();
            m_host = new ElementHost();
            m_host.Child = m_plotSetup;
            // This handler reads m_plotSetupWindow, which is assigned just below. The control
            // loads only once the form is shown, which happens later in OnInitialize. Sizes scale
            // from 600 by 460, so a scale factor of 1.5 gives 900 by 690.
            m_plotSetup.Loaded += (sender, e) =>
            {
                double s = m_plotSetup.ScaleFactor;
                m_host.Size = new Size((int)(600 * s), (int)(460 * s));
                m_plotSetupWindow.Size = m_host.Size;
            };
            m_plotSetupWindow = new Form();
            m_host.Parent = m_plotSetupWindow;
            m_plotSetupWindow.VisibleChanged += m_plotSetupWindow_VisibleChanged;
            m_plotSetupWindow.MaximizeBox = false;
            m_plotSetupWindow.MinimizeBox = false;
            m_plotSetupWindow.ControlBox = false;
            m_plotSetupWindow.FormBorderStyle = FormBorderStyle.FixedSingle;
            m_plotSetupWindow.ShowInTaskbar = false;
            // This log runs before Loaded, so the host and window sizes shown here are the sizes
            // before scaling.
            Logger.Info(null, "NewPLotCapsule sizes: PlotSetupDesired: (" + m_plotSetup.DesiredSize.Width + ", " + m_plotSetup.DesiredSize.Height + ") PlotSetupRender: ("
                               + m_plotSetup.RenderSize.Width + ", " + m_plotSetup.RenderSize.Height + ") Host: (" + m_host.Size.Width + ", " + m_host.Size.Height + ") Window: ("
                               + m_plotSetupWindow.Size.Width + ", " + m_plotSetupWindow.Size.Height + ")");
            Window.ActiveWindowChanged += Window_ActiveWindowChanged;
            SimulationController.ActiveSimulationControllerChanged += SimulationController_ActiveSimulationControllerChanged;
            AddIn.ExecuteWindowsFormsCode(() =>
            {
                var window = SpaceClaim.Api.V14.Application.MainWindow;
                m_plotSetupWindow.Show(window);
                m_plotSetupWindow.Visible = false;

            });
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide, so ParentClosing is called on every toggle,
        /// not only when closing.
        /// </summary>
        private void m_plotSetupWindow_VisibleChanged(object sender, EventArgs e)
        {
            m_plotSetup.ParentClosing();
        }

        /// <summary>
        /// The old simulation is unsubscribed before the new one is subscribed. This way only the
        /// current simulation's BeforePlay hides the panel, and the handler is never attached twice
        /// to the same simulation.
        /// </summary>
        private void SimulationController_ActiveSimulationControllerChanged(object sender, EventArgs e)
        {
            if (m_activeSim != null)
            {
                m_activeSim.BeforePlay -= m_activeSim_BeforePlay;
            }
            m_activeSim = SimulationController.ActiveSimulationOrNull;
            if (m_activeSim != null)
            {
                m_activeSim.BeforePlay += m_activeSim_BeforePlay;
            }
            m_plotSetup.Update();
        }

        private void m_activeSim_Changed(object sender, ChangedEventArgs e)
        {
            m_plotSetup.UpdateAllComponents();
        }


        /// <summary>
        /// The panel is hidden whenever the active simulation is about to play.
        /// </summary>
        private void m_activeSim_BeforePlay(object sender, EventArgs e)
        {
            m_plotSetupWindow.Visible = false;
        }

        private void Window_ActiveWindowChanged(object sender, EventArgs e)
        {
            m_plotSetupWindow.Visible = false;
        }

        /// <summary>
        /// PlotSetup takes curve ids rather than curve objects, and the ids keep the order of the
        /// given list.
        /// </summary>
        public void SetSelection(IPlotFigure figure, List<IPlotCurve> curves)
        {
            List<string> cs = new List<string>();
            foreach (IPlotCurve curve in curves)
            {
                cs.Add(curve.Id);
            }
            m_plotSetup.SetSelection(figure, cs);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window activeWindow = Window.ActiveWindow;
            command.IsEnabled = (activeWindow != null) && SimulationController.IsCurrentActivated();
            // IsChecked mirrors the panel's visibility, so the ribbon button shows as pressed
            // while the panel is open.
            command.IsChecked = IsActive;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            m_plotSetupWindow.Location = new Point(buttonRect.Left, buttonRect.Bottom);
            m_plotSetupWindow.Visible = !m_plotSetupWindow.Visible;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            // The simulation's plot container is opened only when the panel becomes visible, never
            // when it hides.
            if(sim != null && m_plotSetupWindow.Visible)
            {
                sim.PlotContainer.Open(sim);
            }
            // ParentVisible is updated before UpdateAllComponents so the refresh sees the new
            // visibility. Fuzzy search is closed only when the panel has just been hidden.
            m_plotSetup.ParentVisible = m_plotSetupWindow.Visible;
            m_plotSetup.UpdateAllComponents();
            if(!m_plotSetupWindow.Visible)
            {
                m_plotSetup.CloseFuzzySearch();
            }            
            OnUpdate(command);
        }

        public bool IsActive
        {
            get { return m_plotSetupWindow != null && !m_plotSetupWindow.IsDisposed && m_plotSetupWindow.Visible; }
        }
        public PlotSetup PlotSetup
        {
            get { return m_plotSetup; }
        }

    }
}
