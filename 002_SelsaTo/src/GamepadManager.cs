/*
 * Binds gamepad buttons and axes to constraint motors in an AGX simulation. AddManager initializes
 * the sensor manager for the main window, adds a joystick manager to the simulation and this
 * listener to that manager, then maps each configured motor to a zero-based button or axis. While
 * running, buttonChanged enables motors while their button is held and axisUpdate sets their
 * target speed from the normalized axis value. RemoveManager undoes the registration and shuts the
 * sensor manager down, so it needs the controller whose simulation received the joystick manager.
 */
using System.Collections.Generic;
using agxSensor;
using agx;
using SpaceClaim.Api.V14;

namespace SelsaTo
{
    public class GamepadManager : JoystickListener
    {
        private JoystickManager m_manager;
        private bool m_initialized = false;

        /// <summary>
        /// Keys are zero-based button indices; several motors may share one button.
        /// </summary>
        private Dictionary<int, List<TargetSpeedController>> m_buttons = new Dictionary<int, List<TargetSpeedController>>();
        /// <summary>
        /// Keys are zero-based axis indices, each with the motors it drives and their speed limits.
        /// </summary>
        private Dictionary<int, List<MaxSpeedTargetSpeedControllerPair>> m_axes = new Dictionary<int, List<MaxSpeedTargetSpeedControllerPair>>();

        public GamepadManager()
        {

        }

        /// <summary>
        /// A null controller does nothing. If the sensor manager fails to start, an error is logged
        /// and the method returns before any mapping or flag is set. Mappings are cleared before
        /// rebuilding, so repeated calls do not double up bindings.
        /// </summary>
        public void AddManager(SimulationController controller, DynamicsObjects dos)
        {
            if (controller != null)
            {
                int windowHandle = (int)Application.MainWindow.Handle;
                if (!SensorManager.instance().init(windowHandle))
                {
                    Logger.Error(controller, "Unable to initialize sensor manager");
                    return;
                }

                m_manager = new JoystickManager(windowHandle);
                controller.Simulation.add(m_manager);
                m_manager.add(this);

                m_buttons.Clear();
                m_axes.Clear();

                foreach (SelsaTo.Wrappers.V1.ConstraintWrapper cons in dos.Constraints)
                {
                    var constraint = controller.SimulationData.GetConstraint(cons);

                    // The casts give null for other constraint kinds, so a motor flag on a
                    // constraint of the wrong kind is skipped.
                    var constr1d = constraint as Constraint1DOF;
                    var constr2d = constraint as Constraint2DOF;

                    if (cons.HasMotor1D && constr1d != null)
                    {
                        // Configured indices are one-based; zero or below means unbound.
                        if (cons.MotorGamepadButton > 0)
                            AddGamepadButtonForTargetSpeedController(constr1d.getMotor1D(), cons.MotorGamepadButton);
                        if (cons.MotorGamepadAxis > 0)
                            AddGamepadAxisForTargetSpeedController(constr1d.getMotor1D(), cons.MotorGamepadAxis, cons.MotorSpeed);
                    }

                    if (cons.HasLinearMotor1D && constr2d != null)
                    {
                        // Linear motors sit on the first degree of freedom and angular motors on
                        // the second.
                        if (cons.LinearMotorGamepadButton > 0)
                            AddGamepadButtonForTargetSpeedController(constr2d.getMotor1D(Constraint2DOF.DOF.FIRST), cons.LinearMotorGamepadButton);
                        if (cons.LinearMotorGamepadAxis > 0)
                            AddGamepadAxisForTargetSpeedController(constr2d.getMotor1D(Constraint2DOF.DOF.FIRST), cons.LinearMotorGamepadAxis, cons.LinearMotorSpeed);
                    }

                    if (cons.HasAngularMotor1D && constr2d != null)
                    {
                        if (cons.AngularMotorGamepadButton > 0)
                            AddGamepadButtonForTargetSpeedController(constr2d.getMotor1D(Constraint2DOF.DOF.SECOND), cons.AngularMotorGamepadButton);
                        if (cons.AngularMotorGamepadAxis > 0)
                            AddGamepadAxisForTargetSpeedController(constr2d.getMotor1D(Constraint2DOF.DOF.SECOND), cons.AngularMotorGamepadAxis, cons.AngularMotorSpeed);
                    }

                }
                m_initialized = true;
            }
        }

        public void RemoveManager(SimulationController controller)
        {
            // m_initialized is never reset, so after removal IsInitialized stays true while
            // m_manager is null, and a second call does nothing.
            if (m_manager != null && m_initialized)
            {
                m_manager.remove(this);
                controller.Simulation.remove(m_manager);
                m_manager = null;
                SensorManager.instance().shutdown();
            }
        }

        public bool IsInitialized => m_initialized;

        public void AddGamepadButtonForTargetSpeedController(TargetSpeedController controller, int button)
        {
            // Converts the one-based configured index to the zero-based key used by events: button
            // 1 becomes key 0.
            button--;
            if (m_buttons.TryGetValue(button, out List<TargetSpeedController> tscs))
            {
                tscs.Add(controller);
            }
            else
            {
                tscs = new List<TargetSpeedController>();
                tscs.Add(controller);
                m_buttons.Add(button, tscs);
            }
        }

        public void AddGamepadAxisForTargetSpeedController(TargetSpeedController controller, int axis, double maxSpeed)
        {
            axis--;
            MaxSpeedTargetSpeedControllerPair pair = new MaxSpeedTargetSpeedControllerPair(maxSpeed, controller);
            if (m_axes.TryGetValue(axis, out List<MaxSpeedTargetSpeedControllerPair> tscs))
            {
                tscs.Add(pair);
            }
            else
            {
                tscs = new List<MaxSpeedTargetSpeedControllerPair>();
                tscs.Add(pair);
                m_axes.Add(axis, tscs);
            }
        }

        public override bool buttonChanged(JoystickState state, int button, bool pushed)
        {
            // Buttons with no mapping are ignored; a mapped motor is enabled on press and disabled
            // on release, so it runs only while held.
            if (m_buttons.TryGetValue(button, out List<TargetSpeedController> controllers))
            {
                foreach (var controller in controllers)
                {
                    controller.setEnable(pushed);
                }
            }

            return false;
        }

        public override bool axisUpdate(JoystickState state, int axis)
        {
            // The axis value is read and normalized before the lookup, so it is computed even for
            // unmapped axes.
            double value = m_manager.normalize(state.axes[axis]);
            if (m_axes.TryGetValue(axis, out List<MaxSpeedTargetSpeedControllerPair> pairs))
            {
                foreach (var pair in pairs)
                {
                    // Only the magnitude of the configured speed is used, so direction comes from
                    // the axis: a value of 0.5 with a max speed of -2 gives a target of 1.0.
                    pair.TargetSpeedController.setSpeed(value * System.Math.Abs(pair.MaxSpeed));
                }
            }
            return false;
        }

        public override bool povMoved(JoystickState arg0, int arg1)
        {
            return false;
        }

        public override bool sliderMoved(JoystickState arg0, int arg1)
        {
            return false;
        }

        /// <summary>
        /// Immutable pairing of a motor with the speed that full axis deflection maps to.
        /// </summary>
        private class MaxSpeedTargetSpeedControllerPair
        {
            private double m_maxSpeed;
            private TargetSpeedController m_targetSpeedController;

            public MaxSpeedTargetSpeedControllerPair(double maxSpeed, TargetSpeedController targetSpeedController)
            {
                m_maxSpeed = maxSpeed;
                m_targetSpeedController = targetSpeedController;
            }

            public double MaxSpeed => m_maxSpeed;

            public TargetSpeedController TargetSpeedController => m_targetSpeedController;
        }
    }
}
