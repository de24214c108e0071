/*
 * Replaces the selection with the components that StructureUtils.SelectDependentComponents
 * collects, starting from the active document's main part. It then executes the built-in
 * LocateInTree command on the new selection. The command needs only an open window, not a
 * simulation.
 */
using System.Collections.Generic;
using System.Drawing;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Extensibility
{
    internal class SelectDependentComponentsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.SelectDependentComponents";

        public SelectDependentComponentsCapsule() : base(
            CommandName,
            label: () => Resources.SelectDependentComponentsText,
            image: Resources.SelectDependentComponentsImage,
            hint: () => Resources.SelectDependentComponentsHint)
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            // Visibility is forced on at every update, and enablement depends only on whether a
            // window is open.
            command.IsEnabled = Window.ActiveWindow != null;
            command.IsVisible = true;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window window = Window.ActiveWindow;
            if (window != null)
            {
                // A fresh empty set is passed on each run, so nothing collected in an earlier run
                // carries over.
                window.ActiveContext.Selection = StructureUtils.SelectDependentComponents(window.Document.MainPart,
                    new HashSet<Component>());

                // LocateInTree runs after the selection is set, so it acts on the new components
                // rather than the old selection.
                Command.Execute("LocateInTree");
            }
        }
    }
}
