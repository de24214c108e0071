/*
 * A command converts every cable in the active dynamics selection into a spline. OnUpdate enables
 * the button only when a simulation is active and the selection holds at least one cable.
 * OnExecute repeats both checks itself before acting.
 */
using System.Drawing;
using System.Drawing.Imaging;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    internal class ConvertCableToSplineCapsule : TranslationCommandCapsule
    {
        /// <summary>
        /// This identifier is passed to the base constructor, together with the text, the image and
        /// the hint.
        /// </summary>
        public const string CommandName = "SelsaTo.ConvertCableToSpline";

        public ConvertCableToSplineCapsule() : base(CommandName, () => Properties.Resources.ConvertToSplineText, Properties.Resources.Spline16x16Image, () => Properties.Resources.ConvertToSplineHint) { }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simulation = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = simulation != null && StructureUtils.LoadActiveDynamicsObjectsSelection().Cables.Count > 0;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController simulation = SimulationController.ActiveSimulationOrNull;
            if (simulation != null)
            {
                DynamicsObjectsSelection doCount = StructureUtils.LoadActiveDynamicsObjectsSelection();
                if (doCount.Cables.Count > 0)
                {
                    // The lock check runs once, on the simulation's document, before any cable is
                    // converted.
                    SpaceClaimUtils.CheckAndJumpBackIfLocked(simulation.Document);
                    
                    foreach (CableWrapper cableWrapper in doCount.Cables)
                    {
                        // Each selected cable is converted in turn; this code collects no results.
                        cableWrapper.ConvertToSpline();
                    }
                }
            }
        }    
    }
}
