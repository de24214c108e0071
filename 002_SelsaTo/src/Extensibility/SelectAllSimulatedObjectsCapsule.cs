/*
 * Selects every enabled rigid-body component and joint in the active window's document. OnUpdate
 * enables the command whenever the current selection yields a simulation wrapper, without
 * consulting SimulationController. OnExecute loads the document's dynamics objects and keeps the
 * components and constraints whose hierarchical enable holds. It then replaces the selection with
 * them, components first, then joints.
 */
using System.Collections.Generic;
using System.Drawing;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    internal class SelectAllSimulatedObjectsCapsule : TranslationCommandCapsule
    {
        public static string CommandName = "SelsaTo.SelectAllSimulatedObjects";

        public SelectAllSimulatedObjectsCapsule() : base(CommandName, 
            label: () => Resources.SelectAllSimulatedObjectsText,
            hint: () => Resources.SelectAllSimulatedObjectsHint)
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var window = Window.ActiveWindow;
            if (window != null)
            {
                var currSelection = StructureUtils.LoadDynamicsObjectsSelection(window);
                bool anythingSelected = false;
                // Only the presence of a simulation wrapper matters here; no particular object
                // needs to be selected.
                if (currSelection.SimulationWrapper != null)
                {
                    anythingSelected = true;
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
                // The objects come from the whole document, not from the current selection, so
                // what is selected now has no effect on the result.
                var dynamicsObjects = StructureUtils.LoadDynamicsObjects(window.Document);

                // Each key is a component and each value holds its sub rigid bodies. The enable
                // check runs on the value, but it is the key that gets selected.
                foreach (var pair in dynamicsObjects.ICompToSubRigidBodies)
                {
                    if (pair.Value.GetHierarchicalEnable(dynamicsObjects))
                    {
                        newSelection.Add(pair.Key);
                    }
                }
                // Joints are added by their Subject after all the components, so the new selection
                // lists components first.
                foreach (var joint in dynamicsObjects.Constraints)
                {
                    if (joint.GetHierarchicalEnable(dynamicsObjects))
                    {
                        newSelection.Add(joint.Subject);
                    }
                }
                // The selection is replaced outright; when nothing is enabled it becomes empty.
                window.ActiveContext.Selection = newSelection;
            }
        }
    }
}
