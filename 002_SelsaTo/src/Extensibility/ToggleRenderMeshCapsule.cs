/*
 * Ribbon toggle that flips the RenderMeshes setting stored in the simulation's dynamics objects,
 * which are loaded from the active controller's document on each update and execute. Without
 * developer licensing, the button is hidden, disabled and unchecked, and update returns before
 * reading the document. Otherwise, it is enabled when the current simulation is activated and the
 * active window's document is unlocked, and its checked state mirrors RenderMeshes.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// <para>Add this command to the ribbon to allow Meshes to be hidden for non-mesh-render simulations.</para>
    /// </summary>
    public class ToggleRenderMeshCapsule : TranslationCommandCapsule
    {
        private const string CommandName = "SelsaTo.ToggleRenderMesh";

        public ToggleRenderMeshCapsule() :
            base(CommandName, () => Properties.Resources.RenderMeshText, Properties.Resources.ColorByBodyImage, () => Properties.Resources.RenderMeshHint)
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            var window = Window.ActiveWindow;
            var ctrl = SimulationController.ActiveSimulationOrNull;

            if (!LicenseControl.IsDeveloperEnabled)    //Added for hiding this button, doesn't remove it from ribbon.xml file
            {
                command.IsVisible = false;
                command.IsEnabled = false;
                command.IsChecked = false;
                return;
            }

            if (window != null && ctrl != null)
            {
                command.IsVisible = true;
                command.IsEnabled = window != null && SimulationController.IsCurrentActivated() && !Window.ActiveWindow.Document.IsLocked;
                // Reading the stored setting on every update keeps the check mark in step with the
                // value held by the document's SimWrapper.
                DynamicsObjects simStructure = StructureUtils.LoadDynamicsObjects(ctrl.Document);
                command.IsChecked = simStructure.SimWrapper.RenderMeshes;
            }
            else
            {
                // With no window or no simulation, the button stays visible but is greyed out and
                // unchecked, unlike the unlicensed case where it is hidden.
                command.IsVisible = true;
                command.IsEnabled = false;
                command.IsChecked = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            base.OnExecute(command, context, buttonRect);
            var window = Window.ActiveWindow;
            var ctrl = SimulationController.ActiveSimulationOrNull;

            if (window != null && ctrl != null)
            {
                DynamicsObjects simStructure = StructureUtils.LoadDynamicsObjects(ctrl.Document);
                // Inverts the value stored on the freshly loaded SimWrapper, so each click
                // alternates between rendering meshes and not rendering them.
                simStructure.SimWrapper.RenderMeshes = !simStructure.SimWrapper.RenderMeshes;
            }
        }
    }
}
