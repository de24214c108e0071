/*
 * Ribbon commands that choose how the active simulation colors its rigid bodies. One base capsule
 * holds a ColorByType value, and three subclasses fix it to rigid body, motion control or
 * material. On update, the button whose value matches the controller's current ColorByType is
 * shown checked, so the three behave like radio buttons; all of them are disabled and unchecked
 * when there is no active simulation. Executing one sets that mode and also switches rigid-body
 * rendering on.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using System;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    public class ColorByTypeCapsule : TranslationCommandCapsule
    {
        /// <summary>
        /// The coloring mode this button selects; it is fixed at construction and compared against
        /// the controller on every update.
        /// </summary>
        private ColorByType m_type;

        /// <summary>
        /// No image is passed to the base, only the commandName and the lazily evaluated label and
        /// hint text.
        /// </summary>
        public ColorByTypeCapsule(string commandName, Func<string> label, Func<string> hint, ColorByType type) :
           base(commandName, label, null, hint)
        {
            m_type = type;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController ctrl = SimulationController.ActiveSimulationOrNull;
            if(ctrl != null)
            {
                command.IsEnabled = true;
                command.IsChecked = ctrl.ColorByType == m_type;
            }
            else
            {
                command.IsEnabled = false;
                command.IsChecked = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController ctrl = SimulationController.ActiveSimulationOrNull;
            if(ctrl != null)
            {
                ctrl.ColorByType = m_type;
                // Choosing a coloring mode also forces rendering on, which is the same flag that
                // ToggleColorByCapsule flips.
                ctrl.RenderRigidBodies = true;
            }
        }
    }

    public class ColorByBodyCapsule : ColorByTypeCapsule
    {
        static string CommandName = "SelsaTo.ColorByBody";
        public ColorByBodyCapsule() : base(CommandName, () => Properties.Resources.ColorByBodyText, () => Properties.Resources.ColorByBodyHint, ColorByType.RIGID_BODY)
        {
        }
    }

    public class ColorByMotionCapsule : ColorByTypeCapsule
    {
        static string CommandName = "SelsaTo.ColorByMotion";
        public ColorByMotionCapsule() : base(CommandName, () => Properties.Resources.ColorByMotionText, () => Properties.Resources.ColorByMotionHint, ColorByType.MOTION_CONTROL)
        {
        }
    }

    public class ColorByMaterialCapsule : ColorByTypeCapsule
    {
        static string CommandName = "SelsaTo.ColorByMaterial";
        public ColorByMaterialCapsule() : base(CommandName, () => Properties.Resources.ColorByMaterialText, () => Properties.Resources.ColorByMaterialHint, ColorByType.MATERIAL)
        {
        }
    }
}
