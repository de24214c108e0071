/*
 * Ribbon command that merges the current selection into one rigid body. On each update it is
 * enabled only if the active simulation reports that the selection can be merged. Running it loads
 * the document's dynamics objects and asks the simulation controller to merge.
 */
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using System.Drawing;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
    class MergeCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Merge";
        public MergeCapsule() : 
            base(CommandName, ()=>Properties.Resources.MergeNewBodyText, Resources.MergeImage, ()=>Properties.Resources.MergeNewBodyHint, "Ribbon Edit", "Merge")
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SetEnabled();
        }
        
        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                var dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                sim.MergeSelection(dos);
            }
        }

        /// <summary>
        /// Dynamics objects are reloaded on each update, so the enabled state reflects the current
        /// document.
        /// </summary>
        private void SetEnabled()
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                var dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                // Sets state through the Command property rather than the command passed to
                // OnUpdate.
                Command.IsEnabled = sim.CanMergeSelection(dos);
            }
            else
                Command.IsEnabled = false;
        }
    }
}
