/*
 * A menu and ribbon command that turns coloring by rigid body on or off for the active simulation.
 * OnUpdate shows the stored RenderRigidBodies flag as the check mark and enables the command only
 * when there is a window, the simulation is activated and the document is unlocked. OnExecute
 * inverts that same flag.
 */
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    using DRes = Properties.Resources;

    /// <summary>
    /// Contains methods to handle toggling the coloring by rigid body "ON" or "OFF"
    /// from the UI Ribbon, Menus, or Quick Access Toolbar.
    /// </summary>
    public class ToggleColorByBodyCapsule : TranslationCommandCapsule
    {
        private const string CommandName = "SelsaTo.ToggleColorByBody";

        public ToggleColorByBodyCapsule() : base(CommandName, () => DRes.ColorByBodyText, DRes.ColorByBodyImage, () => DRes.ColorByBodyHint)
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var window = Window.ActiveWindow;
            var sim = SimulationController.ActiveSimulationOrNull;
            if (window != null && sim != null)
            {
                command.IsVisible = true;
                command.IsEnabled = window != null && SimulationController.IsCurrentActivated() && !window.Document.IsLocked;
                // Custom objects come from the simulation's document, not the window's, so the
                // check mark follows the active simulation.
                var co = StructureUtils.LoadCustomObjectsFromDoc(sim.Document);
                command.IsChecked = co.SimWrapper.RenderRigidBodies;
            }
            else
            {
                // Without a window or simulation the command stays visible but disabled and
                // unchecked.
                command.IsVisible = true;
                command.IsEnabled = false;
                command.IsChecked = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            base.OnExecute(command, context, buttonRect);
            var window = Window.ActiveWindow;
            var sim = SimulationController.ActiveSimulationOrNull;
            if (window != null && sim != null)
            {
                var co = StructureUtils.LoadCustomObjectsFromDoc(sim.Document);
                // Executing again restores the previous setting, and the next OnUpdate reads this
                // flag for the check mark.
                co.SimWrapper.RenderRigidBodies =
                !co.SimWrapper.RenderRigidBodies;
            }
        }
    }
}
