/*
 * Three ribbon commands switch the active simulation's structure view between component,
 * constraint and rigid body sorting. Each command is enabled only when
 * StructureViewWrapper.GetStructureView().CanDoSorting accepts its mode. Executing a command
 * assigns that mode to the active controller's StructureMode. The classes differ only in command
 * name, resources and the StructureMode value they use.
 */
using System.Windows.Forms;
using SelsaTo;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Extensibility.Advanced;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Geometry.Creation;
using SelsaTo.Wrappers.V1;
using agx;
using agxCollide;
using agxOSG;
using agxSDK;
using System.Drawing;
using Org.Dna.Aurora.UIFramework.Wpf.Timeline;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Extensibility class for a custom button which is also a command.
    /// </summary>
    internal class SortingComponentCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SortingComponent";

        #region Public methods

        public SortingComponentCapsule() : base(CommandName,
                () => Properties.Resources.SortingComponentText,
                (System.Drawing.Image)(Properties.Resources.Body16x16Image),
                () => Properties.Resources.SortingComponentHint) { }

        #endregion
        #region Protected types

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // Re-evaluated on each update pass, so the button follows the current structure view;
            // this check does not look at the active controller.
            Command.IsEnabled = StructureViewWrapper.GetStructureView().CanDoSorting(SimulationStructureView.StructureMode.COMPONENTS);
        }

        #endregion
        #region Protected methods

        protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            // Does nothing when no simulation is active, even if the button was enabled by the
            // structure view check.
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                // Assigning StructureMode on the controller is the only effect; no document task
                // wraps it here.
                controller.StructureMode = SimulationStructureView.StructureMode.COMPONENTS;
            }
        }

        #endregion
    }

    internal class SortingConstraintCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SortingConstraint";

        #region Public methods

        public SortingConstraintCapsule() : base(CommandName,
                () => Properties.Resources.SortingConstraintText,
                (System.Drawing.Image)(Properties.Resources.Hinge16x16Image),
                () => Properties.Resources.SortingConstraintHint) { }

        #endregion
        #region Protected types

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // Same rule as the component command, applied to the CONSTRAINTS mode.
            Command.IsEnabled = StructureViewWrapper.GetStructureView().CanDoSorting(SimulationStructureView.StructureMode.CONSTRAINTS);
        }

        #endregion
        #region Protected methods

        protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            // As with components, a missing controller makes the click a no-op.
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                controller.StructureMode = SimulationStructureView.StructureMode.CONSTRAINTS;
            }
        }

        #endregion
    }

    internal class SortingRigidBodyCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SortingRigidBody";

        #region Public methods

        public SortingRigidBodyCapsule() : base(CommandName,
                () => Properties.Resources.SortingRigidBodyText,
                (System.Drawing.Image)(Properties.Resources.RigidBody16x16Image),
                () => Properties.Resources.SortingRigidBodyHint) { }

        #endregion
        #region Protected types

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // Same rule again, applied to the BODIES mode.
            Command.IsEnabled = StructureViewWrapper.GetStructureView().CanDoSorting(SimulationStructureView.StructureMode.BODIES);
        }

        #endregion
        #region Protected methods

        protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                // The controller receives BODIES; what the view does with the new mode is left to
                // the controller.
                controller.StructureMode = SimulationStructureView.StructureMode.BODIES;
            }
        }

        #endregion
    }
}
