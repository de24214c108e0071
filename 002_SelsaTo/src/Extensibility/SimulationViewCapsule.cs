/*
 * Hosts an AGX Dynamics graphics window inside a SpaceClaim window tab and keeps it showing the
 * active simulation. SimulationViewWindowTabHandler builds the view in CreateForm. Its
 * UpdateSimulationWindow is reached from paint, key, mouse, activation, the update button and
 * controller changes; it swaps the displayed Simulation when the active controller's one differs,
 * then draws a frame. SimulationViewCapsule is the ribbon toggle that opens and activates the tab,
 * and its OnUpdate also calls UpdateSimulationWindow without forcing a frame. While the tab is
 * open the toggle's text and hint are replaced, and Closed restores them.
 */
using agxOSG;
using agxSDK;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using agxCollide;
using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using Vector = SpaceClaim.Api.V14.Geometry.Vector;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility.Advanced;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Geometry.Creation;
using SelsaTo.Wrappers.V1;
using agx;
using SimulationController = SelsaTo.SimulationController;

namespace SelsaTo.Extensibility
{
    public class SimulationViewWindowTabHandler : DynamicsWindowTabHandler
    {
        public const string CommandName = "SelsaTo.SimulationView";

        /// <summary>
        /// Both stay null until the first CreateForm; UpdateSimulationWindow and RemoveSimulation
        /// do nothing while m_openglWindow is null.
        /// </summary>
        private SimulationView m_view = null;
        private GraphicsWindow m_openglWindow = null;

        public SimulationViewWindowTabHandler() : base(CommandName,
            () => Properties.Resources.SimulationViewText,
            Properties.Resources.SimulationViewImage,
            () => Properties.Resources.SimulationViewHint)
        {
            // Subscribes to a static event, so this handler hears every controller change for as
            // long as that event holds it.
            SimulationController.ActiveSimulationControllerChanged += OnNewActiveSimulation;
        }

        protected override System.Windows.Forms.Control CreateForm(SimulationController simulationController)
        {
            // A new form replaces the old graphics window, so any simulation shown there is
            // detached first.
            if (m_openglWindow != null)
            {
                Simulation sim = m_openglWindow.getActiveSimulation();
                if (sim != null)
                {
                    m_openglWindow.removeSimulation(sim);
                }
            }

            /// Create the SimulationView from the UI/SimulationView.Designer generated .cs file
            m_view = new SimulationView();
            m_view.SimulationViewUpdateButton.Click += SimulationViewUpdate_Click;

            /// --- Initialize the OpenGL graphics window ---
            m_openglWindow = new GraphicsWindow();
            // init receives the view's native handle. If it fails, only a warning is logged and no
            // input handlers are attached, so mouse, key and paint events never refresh the view;
            // the form is still returned.
            if (!m_openglWindow.init(m_view.Handle.ToInt64(), 1))
            {
                Logger.WarnUser(null, Properties.Resources.FailedToInitializeOpenGLWarning);
            }
            else
            {
                // Setup event handlers used for triggering an redraw of the AGX Dynamics scene within the graphics window
                m_view.MouseMove += new MouseEventHandler(MouseEventsHandler);
                m_view.KeyDown += new KeyEventHandler(KeyEventHandler);
                m_view.Paint += new PaintEventHandler(PaintEventHandler);
            }

            // While the tab exists, the toggle command is relabelled as an update action; Closed
            // puts the original text and hint back.
            ModificationManager.SimulationViewCapsule.Command.Text = Properties.Resources.SimulationViewUpdateText;
            ModificationManager.SimulationViewCapsule.Command.Hint = Properties.Resources.SimulationViewUpdateHint;
            return m_view;
        }

        protected override void Closed()
        {
            ModificationManager.SimulationViewCapsule.Command.Text = Properties.Resources.SimulationViewCapsuleText;
            ModificationManager.SimulationViewCapsule.Command.Hint = Properties.Resources.SimulationViewCapsuleHint;
        }
       
        public void RemoveSimulation(Simulation simulation)
        {
            if (m_openglWindow != null)
            {
                m_openglWindow.removeSimulation(simulation);
            }
        }

        public void UpdateSimulationWindow(bool forceFrame = true)
        {
            if (m_openglWindow == null) { return; }

            using (ScopeLogger logger = new ScopeLogger(null, LogLevel.Spam, "SimulationViewCapsule.UpdateSimulationWindow"))
            {
                SimulationController ctrl = SimulationController.ActiveSimulationOrNull;
                bool simulationChanged = false;

                // Any early return or new branch added between the access request and the
                // relinquish call below must still reach RelinquishExclusiveSimulationAccess.
                if (ctrl != null)
                {
                    // --- Locking the thread to interact with the Simulation and DynamicsStructure ---
                    ctrl.RequestExclusiveSimulationAccess();
                    {
                        // --- ACTUAL TRIGGER: Update the current Simulation object ---
                        if (m_openglWindow.getActiveSimulation() != ctrl.Simulation)
                        {
                            Simulation sim = m_openglWindow.getActiveSimulation();
                            if (sim != null)
                            {
                                m_openglWindow.removeSimulation(sim);
                            }
                            if (ctrl.Simulation != null)
                            {
                                m_openglWindow.setActiveSimulation(ctrl.Simulation);
                            }
                            // Marks the swap so that a frame is drawn below even when forceFrame
                            // is false, as in the call from SimulationViewCapsule.OnUpdate.
                            simulationChanged = true;
                        }
                        // Drawing is skipped while the tab's command is hidden, but the simulation
                        // swap above still happens.
                        if (m_command.IsVisible)
                        {
                            if (forceFrame || simulationChanged)
                            {
                                m_openglWindow.frame();
                            }
                        }
                        // --- END: ACTUAL TRIGGER: Update the current Simulation object ---

                    }
                    // --- Unlocking the thread to interact with the Simulation and DynamicsStructure ---
                    ctrl.RelinquishExclusiveSimulationAccess();
                }
                else
                {
                    // With no active controller, whatever simulation is shown is detached, and a
                    // frame is drawn if the command is visible.
                    Simulation sim = m_openglWindow.getActiveSimulation();
                    if (sim != null)
                    {
                        m_openglWindow.removeSimulation(sim);
                        simulationChanged = true;
                    }
                    if (m_command.IsVisible)
                    {
                        if (forceFrame || simulationChanged)
                        {
                            m_openglWindow.frame();
                        }
                    }
                }
            }
        }

        private void SimulationViewUpdate_Click(object sender, EventArgs e)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if(m_view == null || controller == null) { return; }

            // Pending model changes are synchronized first, so the frame drawn by
            // UpdateSimulationWindow reflects them.
            if (controller.NeedsPhysicsSynchronization)
            {
                controller.PhysicsSynchronization(false, true);
            }

            UpdateSimulationWindow();
        }

        protected override void Activated()
        {
            UpdateSimulationWindow();
        }

        private void PaintEventHandler(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The redraw is queued through SpaceClaimUtils.BeginInvoke instead of running inside
            // the paint callback.
            SpaceClaimUtils.BeginInvoke(() =>
            {
                UpdateSimulationWindow();
            });
        }
        private void KeyEventHandler(object sender, KeyEventArgs e)
        {
            UpdateSimulationWindow();
        }

        private void MouseEventsHandler(object sender, MouseEventArgs e)
        {
            // Mouse movement triggers a redraw only while no Animation is running.
            if (!Animation.IsAnimating)
            {
                UpdateSimulationWindow();
            }
        }
        private void OnNewActiveSimulation(object sender, EventArgs e)
        {
            UpdateSimulationWindow();
        }

        public SimulationView SimulationView { get { return m_view; } }
    }

    internal class SimulationViewCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ToggleSimulationView";

        public event EventHandler Updated;

        public SimulationViewCapsule() : base(CommandName,
            () => Properties.Resources.SimulationViewCapsuleText,
            Properties.Resources.SimulationViewCapsuleImage,
            () => Properties.Resources.SimulationViewCapsuleHint)
        { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // Sets the initial enabled state; OnUpdate recomputes it and adds the active-window
            // check.
            command.IsEnabled = SimulationController.IsCurrentActivated();
        }

        public void ForceUpdate()
        {
            OnUpdate(Command);
        }


        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            command.IsEnabled = SpaceClaim.Api.V14.Window.ActiveWindow != null && SimulationController.IsCurrentActivated();
            // Passes forceFrame false, so routine command updates draw a frame only when the
            // displayed simulation has changed.
            ModificationManager.SimulationViewWindowTabHandler.UpdateSimulationWindow(forceFrame:false);

            // Visibility follows LicenseControl.IsDeveloperEnabled and is independent of
            // IsEnabled.
            Command.IsVisible = LicenseControl.IsDeveloperEnabled;

            // Raised after every update, including those triggered through ForceUpdate.
            if (Updated != null)
                Updated(this, EventArgs.Empty);
        }

        protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                SimulationViewWindowTabHandler handler = ModificationManager.SimulationViewWindowTabHandler;
                // UpdateSimulationWindow does nothing while no graphics window exists, so the tab
                // is opened before the forced frame, and activation comes last.
                handler.Open(controller);
                controller.PhysicsSynchronization(false, true);
                handler.UpdateSimulationWindow(true);
                handler.Activate();
            }
        }
    }
}
