/*
 * Ribbon commands that act on the simulation objects in the active window's selection. One command
 * deletes the selected body groups and constraints. A second pair switches the simulation enable
 * flag of the selected constraints, geometries and sub rigid bodies on or off. Every command
 * reloads the selection from the window in both OnUpdate and OnExecute, so nothing carries over
 * between the two calls. The enable/disable pair shares a base class whose bool gives the target
 * state. An item counts only when its hierarchical enable state differs from that target, and the
 * button text names which kinds of item would change.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    public class DeleteSelectionCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.DeleteSelection";

        public DeleteSelectionCapsule() : base(CommandName,
            () => Resources.DeleteText,
            Resources.DeleteImage,
            () => Resources.DeleteHint) { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window window = Window.ActiveWindow;
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            // Enabling needs an active simulation, an active window, at least one selected body
            // group or constraint, and an unlocked document. This method sets IsEnabled and, when
            // disabling, IsChecked, but never IsVisible.
            if (window != null && simCont != null)
            {
                DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
                bool hasSelectables = selection.BodyGroups.Count > 0 || selection.Constraints.Count > 0;
                command.IsEnabled = window != null && hasSelectables && !window.Document.IsLocked;
            }
            else
            {
                command.IsEnabled = false;
                command.IsChecked = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window window = Window.ActiveWindow;
            if (window != null)
            {
                // Every body group is deleted first, then every constraint, all taken from this
                // one selection snapshot loaded before any deletion.
                DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
                foreach (BodyGroupWrapper bgw in selection.BodyGroups)
                    bgw.Delete();
                foreach (ConstraintWrapper cw in selection.Constraints)
                    cw.Delete();

            }
        }
    }

    /// <summary>
    /// Shared update and execute logic for the enable/disable pair. m_enable is the state that
    /// items are driven toward: true for EnableForSimulationCapsule and false for
    /// DisableForSimulationCapsule.
    /// </summary>
    public abstract class EnableDisableForSimulationCapsule : TranslationCommandCapsule
    {
        private bool m_enable;

        public EnableDisableForSimulationCapsule(string commandName, bool enable) : base(commandName)
        {
            m_enable = enable;
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window window = Window.ActiveWindow;
            if (window != null && window.Document != null)
            {
                // Each flag becomes true when at least one selected item of that kind is not yet
                // in the target state.
                bool canEnableConstraint = false;
                bool canEnableGeo = false;
                bool canEnableSubRigidBody = false;
                // Each item is tested with GetHierarchicalEnable against these loaded document
                // objects. Execute repeats exactly the same test, so update and execute agree on
                // which items count.
                DynamicsObjects dynamicsObjs = StructureUtils.LoadDynamicsObjects(window.Document);
                DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
                foreach (ConstraintWrapper constraint in selection.Constraints)
                {
                    if (constraint.GetHierarchicalEnable(dynamicsObjs) != m_enable)
                        canEnableConstraint = true;
                }
                // This geometry collection and the sub rigid body collection below are the same
                // ones OnExecute iterates. Items shown as pending here are therefore the ones that
                // execute will change.
                foreach (GeometryWrapper geo in selection.GeometriesWithGeometriesFromDesignObjects)
                {
                    if (geo.GetHierarchicalEnable(dynamicsObjs) != m_enable)
                        canEnableGeo = true;
                }
                foreach (SubRigidBodyWrapper subRb in selection.SubRigidBodiesWithSubRigidBodiesFromComponents)
                {
                    if (subRb.GetHierarchicalEnable(dynamicsObjs) != m_enable)
                        canEnableSubRigidBody = true;
                }
               
                // The command is enabled whenever a window exists. Visibility carries the real
                // decision, and the command is shown only if some selected item would change.
                command.IsEnabled = window != null;
                command.IsVisible = window != null && (canEnableConstraint || canEnableGeo || canEnableSubRigidBody);
                if (command.IsVisible) 
                {
                    // Two or more pending kinds get the general text; otherwise the single pending
                    // kind names the button. Example: Disable with one enabled constraint and one
                    // enabled geometry selected sets canEnableConstraint and canEnableGeo, so the
                    // general disable text and hint are used.
                    if (canEnableConstraint && canEnableSubRigidBody || (canEnableConstraint && canEnableGeo) || (canEnableSubRigidBody && canEnableGeo))
                    {
                        if (m_enable)
                        {
                            command.Text = Resources.CanEnableForSimulationGeneralText;
                            command.Hint = Resources.CanEnableForSimulationGeneralHint;
                        }
                        else
                        {
                            command.Text = Resources.CanDisableForSimulationGeneralText;
                            command.Hint = Resources.CanDisableForSimulationGeneralHint;
                        }
                    } else if (canEnableConstraint)
                    {
                        if (m_enable)
                        {
                            command.Text = Resources.CanEnableForSimulationConstraintText;
                            command.Hint = Resources.CanEnableForSimulationConstraintHint;
                        }
                        else
                        {
                            command.Text = Resources.CanDisableForSimulationConstraintText;
                            command.Hint = Resources.CanDisableForSimulationConstraintHint;
                        }

                    } else if (canEnableSubRigidBody)
                    {
                        if (m_enable)
                        {
                            command.Text = Resources.CanEnableForSimulationComponentText;
                            command.Hint = Resources.CanEnableForSimulationComponentHint;
                        }
                        else
                        {
                            command.Text = Resources.CanDisableForSimulationComponentText;
                            command.Hint = Resources.CanDisableForSimulationComponentHint;
                        }

                    } else if (canEnableGeo)
                    {
                        if (m_enable)
                        {
                            command.Text = Resources.CanEnableForSimulationGeometryText;
                            command.Hint = Resources.CanEnableForSimulationGeometryHint;
                        }
                        else
                        {
                            command.Text = Resources.CanDisableForSimulationGeometryText;
                            command.Hint = Resources.CanDisableForSimulationGeometryHint;
                        }
                    } 
                }
            } else
            {
                command.IsEnabled = false;
                command.IsVisible = false;
                command.IsChecked = false;
            }            
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window window = Window.ActiveWindow;
            if (window != null)
            {
                DynamicsObjects dynamicsObjs = StructureUtils.LoadDynamicsObjects(window.Document);
                DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(window);
                // CheckAndJumpBackIfLocked runs before any item is written. Each item is then
                // tested again, so items already in the target state are left alone.
                SpaceClaimUtils.CheckAndJumpBackIfLocked(window.Document);
                foreach (ConstraintWrapper constraint in selection.Constraints)
                {
                    if (constraint.GetHierarchicalEnable(dynamicsObjs) != m_enable)
                        constraint.Enable = m_enable;
                }
                foreach (GeometryWrapper geo in selection.GeometriesWithGeometriesFromDesignObjects)
                {
                    if (geo.GetHierarchicalEnable(dynamicsObjs) != m_enable)
                        geo.Enable = m_enable;
                }
                foreach (SubRigidBodyWrapper subRb in selection.SubRigidBodiesWithSubRigidBodiesFromComponents)
                {
                    // Sub rigid bodies are set through SetEnable with the document objects, not
                    // through an Enable property as constraints and geometries are.
                    if (subRb.GetHierarchicalEnable(dynamicsObjs) != m_enable)
                        subRb.SetEnable(m_enable, dynamicsObjs);
                }
            }
        }
    }

    class EnableForSimulationCapsule : EnableDisableForSimulationCapsule
    {
        public static string CommandName = "SelsaTo.EnableForSimulation";

        public EnableForSimulationCapsule() : base(CommandName, true) { }
    }

    class DisableForSimulationCapsule : EnableDisableForSimulationCapsule
    {
        public static string CommandName = "SelsaTo.DisableForSimulation";

        public DisableForSimulationCapsule() : base(CommandName, false) { }
    }
}
