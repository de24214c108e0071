/*
 * Command that opens the Lua script editor tab through the shared ScriptEditorWindowTabHandler
 * held by ModificationManager. It is visible only while LicenseControl.IsExportPathSupportEnabled
 * holds, enabled only while a simulation is also active, and shown checked while the editor tab is
 * valid.
 */
using System.Drawing;
using SelsaTo.Extensibility;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using Window = SpaceClaim.Api.V14.Window;

namespace SelsaTo
{
    internal class ScriptEditorCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.OpenScriptEditor";

        public ScriptEditorCapsule() : base(
            CommandName,
            label: () => Resources.ScriptEditorText,
            image: Resources.ScriptEditorImage,
            hint: () => Resources.ScriptEditorHint)
        {
            
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // OnInitialize sets visibility and enablement from the license alone. OnUpdate later
            // narrows IsEnabled to also require an active simulation.
            command.IsVisible = LicenseControl.IsExportPathSupportEnabled;
            command.IsEnabled = LicenseControl.IsExportPathSupportEnabled;
            // With IsWriteBlock false, opening the editor does not run inside a document write
            // block.
            command.IsWriteBlock = false;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // The simulation check lives in ShowIfActiveSimulation; this method adds none of its
            // own.
            ModificationManager.ScriptEditorWindowTabHandler.ShowIfActiveSimulation();
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            command.IsVisible = LicenseControl.IsExportPathSupportEnabled;
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = (simulationController != null && command.IsVisible);
            // IsChecked tracks whether the editor tab is valid.
            // ScriptEditorWindowTabHandler.Closed calls ExternalUpdate on this capsule when the
            // tab closes.
            command.IsChecked = ModificationManager.ScriptEditorWindowTabHandler.IsTabValid();
        }
    }
}
