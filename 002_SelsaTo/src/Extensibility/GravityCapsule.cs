/*
 * Six commands that point gravity along one signed axis of the active simulation while keeping its
 * magnitude. Each subclass fixes an Axis value and a short label. In update, the shared base reads
 * the simulation wrapper's gravity vector and checks the button whose component sign matches. In
 * execute, it replaces the vector with one along the chosen axis. The vector is a three-element
 * array indexed x, y, z.
 */
using System;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    class GravityDirCapsule : TranslationCommandCapsule
    {
        /// <summary>
        /// The axis this command sets. Any value other than the five tested explicitly falls into
        /// the +Z branch in both update and execute.
        /// </summary>
        private Axis m_dir;

        public GravityDirCapsule(Axis dir, string commandName, Func<string> text, Image image, Func<string> hint) : base(commandName, text, image, hint, "Ribbon Simulation", "Settings")
        {
            m_dir = dir;
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            if (simCont == null)
            {
                command.IsEnabled = false;
                command.IsChecked = false;
                return;
            }
            DynamicsObjects dynamicsObjs = StructureUtils.LoadDynamicsObjects(simCont.Document);
            // The button is disabled when there is no active simulation or its document has no
            // simulation wrapper.
            if (dynamicsObjs.SimWrapper == null)
            {
                command.IsEnabled = false;
                command.IsChecked = false;
                return;
            }
            SimulationWrapper simWrap = dynamicsObjs.SimWrapper;
            double[] gravity = simWrap.Gravity;
            command.IsEnabled = true;
            // A button is checked only from the sign of its own component, so off-axis gravity can
            // check several buttons. For example, (-9.8, 0, -1) checks both -X and -Z, while a
            // zero vector checks none.
            if (m_dir == Axis.NEG_X)
            {
                command.IsChecked = gravity[0] < 0;
            }
            else if (m_dir == Axis.POS_X)
            {
                command.IsChecked = gravity[0] > 0;
            }
            else if (m_dir == Axis.NEG_Y)
            {
                command.IsChecked = gravity[1] < 0;
            }
            else if (m_dir == Axis.POS_Y)
            {
                command.IsChecked = gravity[1] > 0;
            }
            else if (m_dir == Axis.NEG_Z)
            {
                command.IsChecked = gravity[2] < 0;
            }
            else
            {
                command.IsChecked = gravity[2] > 0;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            if (simCont == null)
                return;
            SimulationWrapper simWrap = StructureUtils.LoadSimulationWrapper(simCont.Document);
            if (simWrap == null)
                return;
            double[] gravity = simWrap.Gravity;
            // The magnitude is carried over to the new direction. For example, (0, 0, -9.81) gives
            // mag 9.81, and +X then stores (9.81, 0, 0). A zero vector gives mag 0, so the result
            // stays zero.
            double mag = System.Math.Sqrt(gravity[0] * gravity[0] + gravity[1] * gravity[1] + gravity[2] * gravity[2]);
            // A fresh array leaves the two unchosen components at zero.
            gravity = new double[3];
            if (m_dir == Axis.NEG_X)
            {
                gravity[0] = -mag;
            }
            else if (m_dir == Axis.POS_X)
            {
                gravity[0] = mag;
            }
            else if (m_dir == Axis.NEG_Y)
            {
                gravity[1] = -mag;
            }
            else if (m_dir == Axis.POS_Y)
            {
                gravity[1] = mag;
            }
            else if (m_dir == Axis.NEG_Z)
            {
                gravity[2] = -mag;
            }
            else
            {
                gravity[2] = mag;
            }

            // The change is stored by assigning the new array through the Gravity setter.
            simWrap.Gravity = gravity;
        }
    
    }

    class GravityDirCapsule_PosX : GravityDirCapsule
    {
        public static string CommandName = "SelsaTo.SetGravityDir_PosX";

        /// <summary>
        /// No image is passed for any direction; the label is the signed axis name.
        /// </summary>
        public GravityDirCapsule_PosX() : base(Axis.POS_X, CommandName, () => "+X", null, () => Resources.GravityDirection_PosX) { }
    }

    class GravityDirCapsule_NegX : GravityDirCapsule
    {
        public static string CommandName = "SelsaTo.SetGravityDir_NegX";

        public GravityDirCapsule_NegX() : base(Axis.NEG_X, CommandName, () => "-X", null, () => Resources.GravityDirection_NegX) { }
    }

    class GravityDirCapsule_PosY : GravityDirCapsule
    {
        public static string CommandName = "SelsaTo.SetGravityDir_PosY";

        public GravityDirCapsule_PosY() : base(Axis.POS_Y, CommandName, () => "+Y", null, () => Resources.GravityDirection_PosY) { }
    }

    class GravityDirCapsule_NegY : GravityDirCapsule
    {
        public static string CommandName = "SelsaTo.SetGravityDir_NegY";

        public GravityDirCapsule_NegY() : base(Axis.NEG_Y, CommandName, () => "-Y", null, () => Resources.GravityDirection_NegY) { }
    }

    class GravityDirCapsule_PosZ : GravityDirCapsule
    {
        public static string CommandName = "SelsaTo.SetGravityDir_PosZ";

        public GravityDirCapsule_PosZ() : base(Axis.POS_Z, CommandName, () => "+Z", null, () => Resources.GravityDirection_PosZ) { }
    }

    class GravityDirCapsule_NegZ : GravityDirCapsule
    {
        public static string CommandName = "SelsaTo.SetGravityDir_NegZ";

        public GravityDirCapsule_NegZ() : base(Axis.NEG_Z, CommandName, () => "-Z", null, () => Resources.GravityDirection_NegZ) { }
    }

}
