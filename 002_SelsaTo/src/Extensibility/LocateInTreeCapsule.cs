/*
 * Command that reveals the selected simulation objects in the structure tree. It is shown and
 * enabled only when the active window has a simulation controller and its selection holds any
 * constraint, rigid body, sub rigid body or geometry. Running it gathers the subjects of all four
 * kinds and passes them to Locate in a single call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using System.Drawing;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    class LocateInTreeCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.LocateInTree";

        public LocateInTreeCapsule() : 
            base(CommandName, ()=>Properties.Resources.LocateInTreeText, null, ()=>Properties.Resources.LocateInTreeHint)
        {
            
        }

        /// <summary>
        /// Checks the same four collections that OnExecute gathers, so the command is enabled
        /// exactly when there is something to locate.
        /// </summary>
        private bool ContainsLocatable(DynamicsObjectsSelection doss)
        { return (doss.Constraints.Count > 0 || doss.RigidBodies.Count > 0 || doss.SubRigidBodiesWithSubRigidBodiesFromComponents.Count > 0 || doss.GeometriesWithGeometriesFromDesignObjects.Count > 0); }


        protected override void OnUpdate(Command command)
        {
            Window win = Window.ActiveWindow;
            // With no active window, the command keeps whatever state it had.
            if (win != null)
            {
                var doss = StructureUtils.LoadDynamicsObjectsSelection(win);
                SimulationController sim = StructureUtils.TryGetSimulationController(win);
                if (ContainsLocatable(doss) && (sim != null))
                {
                    command.IsEnabled = true;
                    command.IsVisible = true;
                }
                else
                {
                    command.IsEnabled = false;
                    command.IsVisible = false;
                }
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window win = Window.ActiveWindow;
            if (win != null)
            {
                var doss = StructureUtils.LoadDynamicsObjectsSelection(win);
                var dos = StructureUtils.LoadDynamicsObjects(win.Document);
                // Targets are gathered in order: sub rigid bodies, constraints, rigid bodies, then
                // geometries.
                var targets = new List<ICustomObject>();
                foreach (var item in doss.SubRigidBodiesWithSubRigidBodiesFromComponents)
                    targets.Add(item.Subject);
                foreach (var item in doss.Constraints)
                    targets.Add(item.Subject);
                foreach (var item in doss.RigidBodies)
                    targets.Add(item.Subject);
                foreach (var item in doss.GeometriesWithGeometriesFromDesignObjects)
                    targets.Add(item.Subject);
                StructureViewWrapper.GetStructureView().Locate(targets);
            }
        }

    }
}
