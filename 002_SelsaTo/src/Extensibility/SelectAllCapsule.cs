/*
 * Base for commands that replace the current selection with objects reached from the selected
 * rigid bodies and body groups. The two flags set in the constructor decide which selected kinds
 * are walked. Subclasses decide what each rigid body or group contributes, through AddRigidBody
 * and AddGroup. Both hooks share one alreadyFound list, so a body reached both directly and
 * through a group is handled once. OnUpdate enables the command only when a window and an active
 * simulation exist and the selection holds a kind the flags allow. OnExecute builds the new list,
 * clears the simulation's two cached-calculation flags, then sets the window selection.
 */
using System.Collections.Generic;
using System.Drawing;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public abstract class SelectAllCapsule : TranslationCommandCapsule
    {
        /// <summary>
        /// Both flags are fixed at construction. When both are false, OnUpdate never enables the
        /// command and OnExecute selects nothing.
        /// </summary>
        bool m_rigidBodies = false;
        bool m_groups = false;

        protected SelectAllCapsule(string commandName, string text, string hint, bool addSelectableBodies, bool addSelectableGroups)
            : base(commandName, () => text, () => hint)
        {
            m_rigidBodies = addSelectableBodies;
            m_groups = addSelectableGroups;
        }

        /// <summary>
        /// Implementations append to selection and record the visited subject in alreadyFound, so
        /// later visits to the same subject add nothing.
        /// </summary>
        protected abstract void AddRigidBody(RigidBodyWrapper body, List<CustomObject> alreadyFound, List<IDocObject> selection);
        protected abstract void AddGroup(BodyGroupWrapper group, List<CustomObject> alreadyFound, List<IDocObject> selection);

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var window = Window.ActiveWindow;
            var sim = SimulationController.ActiveSimulationOrNull;
            if (window != null && sim != null)
            {
                var currSelection = StructureUtils.LoadDynamicsObjectsSelection(window);
                bool anythingSelected = false;
                if (m_rigidBodies)
                {
                    anythingSelected = currSelection.RigidBodies.Count > 0;
                }
                // Groups are counted only when no rigid body already counted. For example, with
                // the bodies flag false and two groups selected, the command is enabled through
                // the group branch.
                if (!anythingSelected && m_groups)
                {
                    anythingSelected = currSelection.BodyGroups.Count > 0;
                }
                command.IsEnabled = window == null ? false : anythingSelected;
            }
            else
            {
                command.IsEnabled = false;
                command.IsChecked = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            var window = Window.ActiveWindow;
            if (window != null)
            {
                List<IDocObject> newSelection = new List<IDocObject>();
                var currSelection = StructureUtils.LoadDynamicsObjectsSelection(window);
                // Keep track of added in case bodygroup and rigidbody both selected
                List<CustomObject> alreadyFound = new List<CustomObject>();

                // Directly selected rigid bodies are walked before groups, so they are recorded in
                // alreadyFound first and the group walk then skips them.
                if (m_rigidBodies)
                {
                    foreach (var body in currSelection.RigidBodies)
                    {
                        AddRigidBody(body, alreadyFound, newSelection);
                    }
                }

                if (m_groups)
                {
                    foreach (var group in currSelection.BodyGroups)
                    {
                        AddGroup(group, alreadyFound, newSelection);
                    }
                }

                var sim = SimulationController.ActiveSimulationOrNull;
                if (sim != null)
                {
                    // Both flags are cleared before the selection changes, so any total mass or
                    // combined center of mass computed earlier is marked as not calculated.
                    sim.HasCalculatedTotalMass = false;
                    sim.HasCalculatedCombinedCenterOfMass = false;
                }
                // The selection is replaced, not extended. If no hook added anything, the window
                // ends up with an empty selection.
                window.ActiveContext.Selection = newSelection;
            }

            
        }
    }
}
