/*
 * A toggle command that flips or unflips the selected constraints as a group. FindFlipped scans
 * the selection once and reports whether any constraint that is not in the world was found, and
 * whether all such constraints are flipped. Update uses that result to show, enable and check the
 * button. Execute sets every selected constraint to the opposite of the all-flipped result.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using System.Drawing;
using System.Collections.Generic;

namespace SelsaTo.Extensibility
{
    class FlipConstraintCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.FlipConstraint";

        public FlipConstraintCapsule() 
            : base(CommandName, () => Resources.FlipConstraintText, () => Resources.FlipConstraintHint) { }

        protected override void OnUpdate(Command command)
        {
            Window window = Window.ActiveWindow;
            ICollection<ConstraintWrapper> constraints = StructureUtils.LoadDynamicsObjectsSelection(window).Constraints;
            bool anyFound = false;
            bool allFlipped = true;
            FindFlipped(constraints, out anyFound, out allFlipped);

            command.IsEnabled = anyFound;
            command.IsVisible = anyFound;
            command.IsChecked = allFlipped;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window window = Window.ActiveWindow;
            ICollection<ConstraintWrapper> constraints = StructureUtils.LoadDynamicsObjectsSelection(window).Constraints;
            bool anyFound, allFlipped;
            FindFlipped(constraints, out anyFound, out allFlipped);
            foreach (ConstraintWrapper constraint in constraints)
            {
                if (constraint != null)
                {
                    // Every non-null constraint is written, including InWorld ones that
                    // FindFlipped skipped. If all counted constraints are flipped, they are
                    // unflipped; otherwise all are flipped.
                    constraint.Flipped = !allFlipped;
                }
            }
        }

        /// <summary>
        /// Null and InWorld constraints are skipped. The scan stops at the first counted constraint
        /// that is not flipped, because both answers are then settled. Example: one flipped and one
        /// unflipped gives anyFound true and allFlipped false; an empty or all-InWorld selection
        /// gives anyFound false and allFlipped true.
        /// </summary>
        private void FindFlipped(ICollection<ConstraintWrapper> constraints, out bool anyFound, out bool allFlipped)
        {
            bool found = false;
            bool notFlipped = false;

            foreach (ConstraintWrapper constraint in constraints)
            {
                if (constraint != null && !constraint.InWorld)
                {
                    found = true;
                    if (!constraint.Flipped)
                    {
                        notFlipped = true;
                    }
                }

                if (found && notFlipped)
                {
                    anyFound = true;
                    allFlipped = false;
                    return;
                }
            }
            anyFound = found;
            allFlipped = !notFlipped;
        }
    }

}
