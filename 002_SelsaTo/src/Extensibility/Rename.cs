/*
 * Two rename commands for a simulation's objects. RenameCapsule is shown only when the single
 * selected item is one rigid body, one joint constraint or one body group, and on execute it asks
 * the structure view to rename the selection. DoRenameCapsule applies a new name, supplied as the
 * execution context's data, to whichever of those three wrappers the active window's single
 * selection resolves to. It runs the change as a task labelled with the old and new names.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    internal class RenameCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Rename";

        public RenameCapsule()
            : base(CommandName, () => Properties.Resources.RenameText, () => Properties.Resources.RenameHint)
        {
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);

            Window win = SpaceClaim.Api.V14.Window.ActiveWindow;
            if (win != null)
            {
                DynamicsObjectsSelection objectSelection = StructureUtils.LoadDynamicsObjectsSelection(win);

                // Enabled depends only on whether the document can be edited; visibility, set
                // next, carries the selection rule.
                command.IsEnabled = !(win.Document.IsRemoved || win.Document.IsLocked);
                // HasSingleSelection together with one count equal to 1 means exactly one
                // supported object is picked. IsWriteBlock is false because this command only
                // hands off to the structure view and changes no data itself.
                command.IsVisible = objectSelection.HasSingleSelection && (objectSelection.RigidBodies.Count == 1 || objectSelection.Constraints.Count == 1 || objectSelection.BodyGroups.Count == 1);                command.IsWriteBlock = false;
            }
            else
            {
                // With no active window there is nothing to rename, so the command is both
                // disabled and hidden.
                command.IsEnabled = false;
                command.IsVisible = false;
            }
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            StructureViewWrapper structureView = StructureViewWrapper.GetStructureView();
            structureView.RenameSelection();
        }
    }

    internal class DoRenameCapsule : CommandCapsule
    {
        public const string CommandName = "SelsaTo.DoRename";

        public DoRenameCapsule()
            : base(CommandName, "Rename selection")
        {
        }

        protected override void OnInitialize(SpaceClaim.Api.V14.Command command)
        {
            // Marked as a write block because executing it assigns new names to objects.
            command.IsWriteBlock = true;
            command.IsEnabled = true;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            // Nothing happens without an active simulation, even if a window and a selection
            // exist.
            if (SimulationController.ActiveSimulationOrNull != null)
            {
                var selected = Window.ActiveWindow.ActiveContext.SingleSelection;
                var rb = DynamicsCustomWrapper<RigidBodyWrapper>.TryGetWrapper(selected, false);
                var constraint = ConstraintWrapper.TryGetConstraintWrapper(selected);
                var bg = DynamicsCustomWrapper<BodyGroupWrapper>.TryGetWrapper(selected, false);
                // context.Data carries the new name as given; it is not checked for empty or
                // duplicate values here.
                var newName = context.Data;

                // The lookups are tested in the order rigid body, joint, group, so if a selection
                // resolved to more than one kind, only the first would be renamed.
                if (rb != null)
                {
                    var txt = "RigidBody Name Change from '" + rb.Name + "' to '" + newName + "'";
                    // The assignment is wrapped in a Task so that SpaceClaimUtils.ExecuteTask can
                    // run it under the description built above.
                    var rename = new SpaceClaim.Api.V14.Task(() => { rb.Name = newName; });
                    SpaceClaimUtils.ExecuteTask(txt, rename, false);
                    
                }
                else if (constraint != null)
                {
                    var txt = "Joint Name Change from '" + constraint.Name + "' to '" + newName + "'";
                    var rename = new SpaceClaim.Api.V14.Task(() => { constraint.Name = newName; });
                    
                    SpaceClaimUtils.ExecuteTask(txt, rename, false);

                }
                else if (bg != null)
                {
                    var txt = "Group Name Change from '" + bg.Name + "' to '" + newName + "'";
                    var rename = new SpaceClaim.Api.V14.Task(() => { bg.Name = newName; });
                    SpaceClaimUtils.ExecuteTask(txt, rename, false);
                }
            }
        }

    }
}
